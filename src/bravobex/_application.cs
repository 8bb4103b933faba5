/*
 * Declares the managed view of a COM dual interface so .NET code can call an existing automation
 * object; nothing here has a body, and each call is forwarded by the runtime to the COM object
 * behind a runtime callable wrapper. No InterfaceType attribute is given, so the interface counts
 * as dual: early-bound calls use vtable slots assigned in declaration order after the seven
 * IDispatch methods, while late-bound callers use each member's DispId. Strings cross as BSTRs,
 * bools as VARIANT_BOOL, and object values as VARIANTs or IDispatch pointers as marked. Ref
 * parameters copy the callee's value back to the caller. Two values are exposed as get_/set_
 * method pairs that share one DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace bravobex
{
    /// <summary>
    /// The GUID is the interface identifier the runtime passes to QueryInterface when a COM object
    /// is cast to this type, so it must equal the IID the COM server implements or the cast throws
    /// InvalidCastException.
    /// </summary>
    [Guid("971319CC-D3EA-4F2C-AC6C-49D974CEA80D")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _application
    {
        /// <summary>
        /// Every member carries InternalCall and a DispId; the DispId is the number a late-bound
        /// IDispatch::Invoke caller uses, and it must match the server's own identifier. The
        /// VBA.Collection return has no MarshalAs, so the returned interface pointer is wrapped as
        /// that referenced interop type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809364)]
        VBA.Collection plugin();

        /// <summary>
        /// C# callers may omit the last four arguments: level then becomes 6, pass the empty
        /// string, RemoveBase true and Flatten false. level is a 16-bit short, so an int argument
        /// needs a cast such as (short)9.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809365)]
        void Zip([In][MarshalAs(UnmanagedType.BStr)] string WhatToZip, [In][MarshalAs(UnmanagedType.BStr)] string zipFileName, [In][Optional][DefaultParameterValue((short)6)] short level, [In][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string pass, [In][Optional][DefaultParameterValue(true)] bool RemoveBase, [In][Optional][DefaultParameterValue(false)] bool Flatten);

        /// <summary>
        /// The optional parameters here have no declared defaults, so when a C# caller omits them
        /// the compiler supplies default(T): destination and password arrive as null BSTRs and both
        /// bools as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809366)]
        void UnZip([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][Optional][MarshalAs(UnmanagedType.BStr)] string destination, [In][Optional] bool IgnoreZipDirs, [In][Optional] bool OverWrite, [In][Optional][MarshalAs(UnmanagedType.BStr)] string password);

        /// <summary>
        /// host defaults to the empty string when omitted; the same optional host shape recurs in
        /// UnMuteAudio, PauseAudio, MuteAudio, SetVolumeEx and the other audio status members, so
        /// one calling pattern serves them all.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809367)]
        void UnPauseAudio([In][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string host);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809368)]
        void UnMuteAudio([In][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string host);

        /// <summary>
        /// Takes and returns nothing, so the only way a caller observes its effect is through other
        /// members of this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809369)]
        void SwitchLog();

        /// <summary>
        /// level comes first and is required, before the optional host; GetVolumeEx returns the
        /// same short type, so a value read there can be passed here without conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809370)]
        void SetVolumeEx([In] short level, [In][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string host);

        /// <summary>
        /// The returned BSTR is copied into a managed string by the marshaler, which then frees the
        /// native BSTR, so the caller holds only the managed copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809371)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ScriptsRunning();

        /// <summary>
        /// A null managed SourceDir is sent as a null BSTR, which is distinct from an empty BSTR at
        /// the COM level.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809372)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string RecurseFiles([In][MarshalAs(UnmanagedType.BStr)] string SourceDir);

        /// <summary>
        /// Both the day count and the result are 16-bit shorts; a C# caller passing an int must
        /// cast, for example PruneLogs((short)30), and values above 32767 cannot be expressed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809373)]
        short PruneLogs([In] short iDays);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809374)]
        void PauseAudio([In][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string host);

        /// <summary>
        /// Returns a 32-bit reference, the same type GetDeviceByRef and DeleteDevice take, whereas
        /// NewDevice further down returns only a short.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809375)]
        int NewDeviceRef([In][MarshalAs(UnmanagedType.BStr)] string name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809376)]
        void MuteAudio([In][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string host);

        /// <summary>
        /// MessageInfo defaults to false when omitted, so the parameterless call form and an
        /// explicit false reach the COM side identically.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809377)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string LastVoiceMailInfo([In][Optional][DefaultParameterValue(false)] bool MessageInfo);

        /// <summary>
        /// line is passed in and out by reference, so the caller must supply a short variable;
        /// whatever the COM side writes to it is copied back after the call returns, alongside the
        /// BSTR result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809378)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string LastCallerInfo([In][Out] ref short line);

        /// <summary>
        /// The bool return has no MarshalAs, and in COM interface methods bool marshals as
        /// VARIANT_BOOL by default, so this behaves like the members that name VariantBool
        /// explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809379)]
        bool IsSpeakerBusy([In][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string host);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809380)]
        bool IsLicensed();

        /// <summary>
        /// Returns a short that pairs with the level parameter of SetVolumeEx; both calls accept
        /// the same optional host.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809381)]
        short GetVolumeEx([In][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string host);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809382)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVoiceName([In][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string host);

        /// <summary>
        /// The IDispatch result is wrapped as a plain object, and a null pointer comes back as
        /// null; since no interface type is declared for it, its members are reached through
        /// dynamic or reflection. port is a short, so 8080 fits but 49152 cannot be passed as a
        /// positive value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809383)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetURLImage([In][MarshalAs(UnmanagedType.BStr)] string host_str, [In][MarshalAs(UnmanagedType.BStr)] string page, [In] bool strip_tags, [In] short port);

        /// <summary>
        /// item is a 32-bit int while user is a BSTR; both are required and passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809384)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTVGTData([In][MarshalAs(UnmanagedType.BStr)] string user, [In] int item);

        /// <summary>
        /// This DispId is not consecutive with the preceding member's, so late-bound callers must
        /// take the number from the attribute rather than counting members. The status comes back
        /// as a short, unlike the bool returned by GetMuteStatus.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809386)]
        short GetPauseStatus([In][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string host);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809387)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOSVersion();

        /// <summary>
        /// Returns bool marshaled as VARIANT_BOOL; like the other host-taking status calls,
        /// omitting host sends the empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809388)]
        bool GetMuteStatus([In][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string host);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809389)]
        bool GetListenStatus([In][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string host);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809390)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetInstanceList();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809391)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurrentConfigName();

        /// <summary>
        /// The first five parameters are required and passed by value; only the last three bool
        /// flags are optional, and with no declared default each arrives as false when omitted from
        /// C#.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809392)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPageHeader([In][MarshalAs(UnmanagedType.BStr)] string title, [In][MarshalAs(UnmanagedType.BStr)] string extra_meta, [In][MarshalAs(UnmanagedType.BStr)] string HSOnload, [In] bool ExcludeNavLinks, [In] bool NoHeader, [In][Optional] bool HeadContentOnly, [In][Optional] bool BodyContentOnly, [In][Optional] bool BodyOnLoadOnly);

        /// <summary>
        /// NoEndTags defaults to false, so the parameterless form and GetPageFooter(false) make the
        /// same call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809393)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPageFooter([In][Optional][DefaultParameterValue(false)] bool NoEndTags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809394)]
        void PrepForUpdates();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809395)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetEventByRef([In] int @ref);

        /// <summary>
        /// Returns an int reference usable with GetEventByRef, ClearConditions and the other evref
        /// members, whereas GetEventRefByName returns a short.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809396)]
        int NewEventGetRef([In][MarshalAs(UnmanagedType.BStr)] string name);

        /// <summary>
        /// Returns an IDispatch-wrapped object with no declared interface type, so callers reach
        /// its members late-bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809397)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object NewEventAction();

        /// <summary>
        /// All three arguments are required; the order of the MarshalAs and In attributes on host
        /// has no effect on marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809398)]
        short SendMessage([In][MarshalAs(UnmanagedType.BStr)] string message, [MarshalAs(UnmanagedType.BStr)][In] string host, [In] bool showballoon);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809399)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetHSRef();

        /// <summary>
        /// The object return has no MarshalAs, which COM interop marshals as a VARIANT, so the
        /// managed result may be a boxed number, a string, null or another object depending on the
        /// VARIANT's type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809400)]
        object ApplicationName();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809401)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUsers();

        /// <summary>
        /// data travels as a BSTR, a UTF-16 string, and Length is a separate int that the marshaler
        /// does not derive from data, so the caller must keep the two consistent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809402)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SendZwaveRaw([In] int nodeid, [In][MarshalAs(UnmanagedType.BStr)] string data, [In] int Length, [In] bool wait_response);

        /// <summary>
        /// The I4 return marshaling here and on LocalTimeZone matches the default for int and
        /// changes nothing about the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809403)]
        [return: MarshalAs(UnmanagedType.I4)]
        int LocalDST();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809404)]
        [return: MarshalAs(UnmanagedType.I4)]
        int LocalTimeZone();

        /// <summary>
        /// hc and dc are BSTRs while stat and level are 16-bit shorts; all four are required.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809405)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string UpdateSingleDevice([In][MarshalAs(UnmanagedType.BStr)] string hc, [In][MarshalAs(UnmanagedType.BStr)] string dc, [In] short stat, [In] short level);

        /// <summary>
        /// All four strings are ref BSTRs: each value is sent in and then replaced by whatever the
        /// callee writes back, so variables passed here may hold different text after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809406)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string URLAction([MarshalAs(UnmanagedType.BStr)][In][Out] ref string url, [MarshalAs(UnmanagedType.BStr)][In][Out] ref string action, [MarshalAs(UnmanagedType.BStr)][In][Out] ref string data, [MarshalAs(UnmanagedType.BStr)][In][Out] ref string headers);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809407)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetHSPRef();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809408)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string version();

        /// <summary>
        /// The parameter named Class is legal C# because identifiers are case-sensitive and only
        /// lowercase class is reserved.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809409)]
        void WriteLog([In][MarshalAs(UnmanagedType.BStr)] string Class, [In][MarshalAs(UnmanagedType.BStr)] string message);

        /// <summary>
        /// dv goes out as an IDispatch pointer, the same marshaling used for objects returned by
        /// GetDeviceEx and GetDeviceByRef, so such a result can be passed straight in; row and
        /// column are 32-bit ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809410)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object NewIRKey([In][MarshalAs(UnmanagedType.IDispatch)] object dv, [In][MarshalAs(UnmanagedType.BStr)] string label, [In][MarshalAs(UnmanagedType.BStr)] string ircommand, [In][MarshalAs(UnmanagedType.BStr)] string image, [In] int row, [In] int column);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809411)]
        void RestartSystem();

        /// <summary>
        /// timeout is a 32-bit int, unlike the short timeouts taken by SetRemoteTimeout and ping.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809412)]
        bool CheckRunStatus([In][MarshalAs(UnmanagedType.BStr)] string app_name, [In] int timeout);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809413)]
        void PowerFailRecover();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809414)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DeviceVCBuild();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809415)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DeviceVCProcess([In][MarshalAs(UnmanagedType.BStr)] string command, [In] int id, [In][MarshalAs(UnmanagedType.BStr)] string phrase);

        /// <summary>
        /// val is a 16-bit short, so values outside -32768..32767 cannot be sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809416)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ControlThermostat([In][MarshalAs(UnmanagedType.BStr)] string device, [In][MarshalAs(UnmanagedType.BStr)] string command, [In] short val);

        /// <summary>
        /// host is an optional ref BSTR; C# lets callers omit ref arguments on COM interface
        /// methods, and the compiler then passes a temporary whose updated value is discarded.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809417)]
        void SpeakToFile([In][MarshalAs(UnmanagedType.BStr)] string txt, [In][MarshalAs(UnmanagedType.BStr)] string voice, [In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string host);

        /// <summary>
        /// show is a required bool passed as VARIANT_BOOL, so the COM side receives -1 for true and
        /// 0 for false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809418)]
        void DeviceValuesAdd([In][MarshalAs(UnmanagedType.BStr)] string device, [In][MarshalAs(UnmanagedType.BStr)] string values, [In] bool show);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809419)]
        void DeviceValuesGraphicsAdd([In][MarshalAs(UnmanagedType.BStr)] string device, [In][MarshalAs(UnmanagedType.BStr)] string graphics);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809420)]
        void DeviceButtonAdd([In][MarshalAs(UnmanagedType.BStr)] string device, [In][MarshalAs(UnmanagedType.BStr)] string @ref, [In][MarshalAs(UnmanagedType.BStr)] string name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809421)]
        void DeviceButtonRemove([In][MarshalAs(UnmanagedType.BStr)] string device, [In][MarshalAs(UnmanagedType.BStr)] string name);

        /// <summary>
        /// The lowercase name is the member name as declared; it returns an IDispatch-wrapped
        /// object of no declared interface type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809422)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object system();

        /// <summary>
        /// Only vol_left is passed by reference, so the call may change the caller's left value
        /// while vol_right stays the caller's own; host is optional and arrives as null when
        /// omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809423)]
        void PlayWavFileEx([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] short deviceid, [In][Out] ref short vol_left, [In] short vol_right, [In] bool wait_here, [In][Optional][MarshalAs(UnmanagedType.BStr)] string host);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809424)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetURLIE([In][MarshalAs(UnmanagedType.BStr)] string host, [In] bool strip_tags);

        /// <summary>
        /// param is marshaled as a VARIANT: a managed int becomes VT_I4, a string VT_BSTR and null
        /// VT_EMPTY, so the boxed type the caller picks decides what the COM side receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809425)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string InstallScript([In][MarshalAs(UnmanagedType.BStr)] string scr_name, [In][MarshalAs(UnmanagedType.Struct)] object param);

        /// <summary>
        /// Returns an IDispatch-wrapped object keyed by event name; the By-ref and index forms are
        /// GetEventByRef and GetEvent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809426)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetEventEx([In][MarshalAs(UnmanagedType.BStr)] string event_name);

        /// <summary>
        /// The device-name lookup pairs with GetDeviceRefByName, which returns the int reference
        /// instead of the object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809427)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDeviceEx([In][MarshalAs(UnmanagedType.BStr)] string device_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809428)]
        [return: MarshalAs(UnmanagedType.I4)]
        int GetDeviceRefByName([In][MarshalAs(UnmanagedType.BStr)] string device_name);

        /// <summary>
        /// Takes an address string rather than a name, and returns the same I4 reference type as
        /// GetDeviceRefByName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809429)]
        [return: MarshalAs(UnmanagedType.I4)]
        int GetDeviceRef([In][MarshalAs(UnmanagedType.BStr)] string sAddress);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809430)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object SaveEventsDevices();

        /// <summary>
        /// Returns an IDispatch-wrapped object, whereas NewEvent takes the same name but returns a
        /// short.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809431)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object NewEventEx([In][MarshalAs(UnmanagedType.BStr)] string name);

        /// <summary>
        /// Returns an IDispatch-wrapped object, whereas NewDevice and NewDeviceRef take the same
        /// name but return a short and an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809432)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object NewDeviceEx([In][MarshalAs(UnmanagedType.BStr)] string name);

        /// <summary>
        /// Returns a VBA.Collection, which indexes items from 1 rather than 0, as do GetDeviceList,
        /// GetPlugins and plugin.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809433)]
        VBA.Collection GetEventList();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809434)]
        VBA.Collection GetDeviceList();

        /// <summary>
        /// Returns a bool, while the device checks DeviceExists and DeviceExistsRef return a short
        /// and an int, so the three results cannot be tested the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809435)]
        bool EventExists([In][MarshalAs(UnmanagedType.BStr)] string event_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809436)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetPrinter();

        /// <summary>
        /// The object result is marshaled as a VARIANT, so its managed type depends on what the COM
        /// side stores.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809437)]
        object PrintOut([In][MarshalAs(UnmanagedType.BStr)] string txt);

        /// <summary>
        /// port is a ref BSTR, so the caller's string may be replaced after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809438)]
        object PrintOutRaw([In][MarshalAs(UnmanagedType.BStr)] string txt, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string port);

        /// <summary>
        /// host is an optional ref BSTR; omitting it passes a compiler temporary, so any value
        /// written back is lost.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809439)]
        void StopSpeaking([In][Out][MarshalAs(UnmanagedType.BStr)][Optional] ref string host);

        /// <summary>
        /// channel and deviceid are 32-bit ints while the result is a 16-bit short; the matching
        /// setter is SetVolume, which takes int levels.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809440)]
        short GetVolume([In] int channel, [In] int deviceid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809441)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FTPLastError();

        /// <summary>
        /// The I2 attribute matches the default for short and does not change the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809442)]
        [return: MarshalAs(UnmanagedType.I2)]
        short InterfaceVersion();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809443)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetINISection([In][MarshalAs(UnmanagedType.BStr)] string section, [In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809444)]
        void ClearINISection([In][MarshalAs(UnmanagedType.BStr)] string section, [In][MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Value is marshaled as a VARIANT, so a boxed int, string or bool each reach the COM side
        /// as a different VARIANT type; FileName is optional and arrives as null when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809445)]
        void SaveINISetting([In][MarshalAs(UnmanagedType.BStr)] string section, [In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.Struct)] object Value, [In][Optional][MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809446)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetINISetting([In][MarshalAs(UnmanagedType.BStr)] string section, [In][MarshalAs(UnmanagedType.BStr)] string key, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string @default, [In][Optional][MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Both section names are passed by reference and may be updated; the result is a short.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809447)]
        short MoveSettings([In][Out][MarshalAs(UnmanagedType.BStr)] ref string section_from, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string section_to);

        /// <summary>
        /// timeout is a 16-bit short, so values above 32767 cannot be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809448)]
        void SetRemoteTimeout([In] short timeout);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809449)]
        VBA.Collection GetPlugins();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809450)]
        bool IsScriptRunning([In][MarshalAs(UnmanagedType.BStr)] string scr);

        /// <summary>
        /// index is a short, the same type used by MailDate, MailFrom, MailSubject and the other
        /// indexed mail calls, and by the MailMsgCount result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809451)]
        void MailDelete([In] short index);

        /// <summary>
        /// Returns a short rather than a bool, while DeviceExistsRef returns an int for the same
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809452)]
        short DeviceExists([In][MarshalAs(UnmanagedType.BStr)] string device);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809453)]
        [return: MarshalAs(UnmanagedType.I4)]
        int DeviceExistsRef([In][MarshalAs(UnmanagedType.BStr)] string device);

        /// <summary>
        /// host is an in/out BSTR and timeout an optional in/out short; both caller variables may
        /// hold new values after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809454)]
        short ping([In][Out][MarshalAs(UnmanagedType.BStr)] ref string host, [In][Optional][Out] ref short timeout);

        /// <summary>
        /// VariantBool makes the return a VARIANT_BOOL, where 0 maps to false and any other value
        /// to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809455)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool AppStarting();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809456)]
        void ShutDown();

        /// <summary>
        /// Both arguments are in/out by reference; if the callee replaces obj, the caller's
        /// variable receives a new wrapper for the returned IDispatch pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809457)]
        void RegisterEventCB([In][Out] ref int evtype, [In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object obj);

        /// <summary>
        /// username and password are both ref BSTRs, so the caller's variables may be rewritten by
        /// the callee, and the bool result is a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809458)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool WEBValidateUser([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string username, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string password);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809459)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WEBLoggedInUser();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809460)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SystemUpTime();

        /// <summary>
        /// host is marked both optional and out; when omitted from C#, a temporary is passed and
        /// anything written back is discarded.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809461)]
        void PlayWavFile([In] [MarshalAs(UnmanagedType.BStr)] string fname, [In] [Optional] [Out] [MarshalAs(UnmanagedType.BStr)] ref string host);

        /// <summary>
        /// script and func are required BSTRs; the result is an IDispatch-wrapped object of no
        /// declared interface type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809462)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object RegisterStatusChangeCB([In] [MarshalAs(UnmanagedType.BStr)] string script, [In] [MarshalAs(UnmanagedType.BStr)] string func);

        /// <summary>
        /// Takes no arguments; no value links it to a particular earlier RegisterStatusChangeCB
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809463)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object UnRegisterStatusChangeCB();

        /// <summary>
        /// cbo is passed in and out as an IDispatch pointer, so the caller's object variable may
        /// refer to a different wrapper afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809464)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object RegisterLink([In] [Out] [MarshalAs(UnmanagedType.IDispatch)] ref object cbo);

        /// <summary>
        /// Same in/out object shape as RegisterLink, plus an in/out iface_name BSTR; there is no
        /// return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809465)]
        void RegisterLinkEx([In] [Out] [MarshalAs(UnmanagedType.IDispatch)] ref object cbo, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string iface_name);

        /// <summary>
        /// Has the same signature as RegisterLinkEx but a different DispId and vtable slot, so the
        /// two cannot be swapped without changing which member runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809466)]
        void RegisterConfigLink([In] [Out] [MarshalAs(UnmanagedType.IDispatch)] ref object cbo, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string iface_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809467)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPlugLinks();

        /// <summary>
        /// SpecialName and the DispId shared with get_MEDIAFilename mark this as the put half of
        /// one COM property; the value is taken by ref, so the caller's string may be updated by
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027085)]
        void set_MEDIAFilename([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// The get half of the same property, sharing DispId 1745027085 with set_MEDIAFilename; its
        /// vtable slot follows directly after the setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027085)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_MEDIAFilename();

        /// <summary>
        /// Both FileName and host are optional in/out BSTRs; omitting either from C# sends a
        /// temporary whose returned value is dropped.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809468)]
        void MEDIAPlay([In] [Optional] [Out] [MarshalAs(UnmanagedType.BStr)] ref string FileName, [In] [Optional] [Out] [MarshalAs(UnmanagedType.BStr)] ref string host);

        /// <summary>
        /// host is an optional in/out BSTR, and the bool comes back as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809469)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool MEDIAIsPlaying([In] [Optional] [Out] [MarshalAs(UnmanagedType.BStr)] ref string host);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809470)]
        void MEDIAStop([In] [Optional] [Out] [MarshalAs(UnmanagedType.BStr)] ref string host);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809471)]
        void MEDIAPause([In] [Optional] [Out] [MarshalAs(UnmanagedType.BStr)] ref string host);

        /// <summary>
        /// The put half of a property that shares DispId 1745027084 with get_MEDIAVolume; the int
        /// is taken by ref and may be changed by the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027084)]
        void set_MEDIAVolume([In] [Out] ref int p0);

        /// <summary>
        /// Returns the same int the setter takes, marshaled as I4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027084)]
        [return: MarshalAs(UnmanagedType.I4)]
        int get_MEDIAVolume();

        /// <summary>
        /// mode is a required ref bool, so the caller must pass a bool variable; host is optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809472)]
        void MEDIAMute([In] [Out] ref bool mode, [In] [Optional] [Out] [MarshalAs(UnmanagedType.BStr)] ref string host);

        /// <summary>
        /// All three arguments are in/out refs and may be rewritten; the result is an
        /// IDispatch-wrapped object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809473)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object PhoneEvent([In] [Out] ref short eline, [In] [Out] ref short evnum, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string dtmf);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809474)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool IsRegistered();

        /// <summary>
        /// secs is a 16-bit short, so the largest value is 32767; local_wait near the end takes the
        /// same type but by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809475)]
        void WaitSecs([In] short secs);

        /// <summary>
        /// level_left and level_right are ints; deviceid is optional with no declared default, so
        /// it arrives as 0 when omitted from C#.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809476)]
        void SetVolume([In] int level_left, [In] int level_right, [In] [Optional] int deviceid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809477)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateVar([In] [MarshalAs(UnmanagedType.BStr)] string name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809478)]
        void DeleteVar([In] [MarshalAs(UnmanagedType.BStr)] string name);

        /// <summary>
        /// obj is marshaled as a VARIANT; GetVar hands a VARIANT back, so a value saved here
        /// returns as a boxed object whose managed type follows the VARIANT type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809479)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SaveVar([In] [MarshalAs(UnmanagedType.BStr)] string name, [In] [MarshalAs(UnmanagedType.Struct)] object obj);

        /// <summary>
        /// Returns a VARIANT unboxed to a managed object; an empty VARIANT comes back as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809480)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetVar([In] [MarshalAs(UnmanagedType.BStr)] string name);

        /// <summary>
        /// rtsval and dtrval are sent as VARIANT_BOOL, and port is the same short used by
        /// OpenComPort, SendToComPort and CloseComPort.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809481)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object SetComPortRTSDTR([In] [MarshalAs(UnmanagedType.I2)] short port, [In] [MarshalAs(UnmanagedType.VariantBool)] bool rtsval, [In] [MarshalAs(UnmanagedType.VariantBool)] bool dtrval);

        /// <summary>
        /// cb_script and cb_func are required BSTRs; mode and port are 16-bit shorts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809482)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string OpenComPort([In] [MarshalAs(UnmanagedType.I2)] short port, [In] [MarshalAs(UnmanagedType.BStr)] string Config, [In] [MarshalAs(UnmanagedType.I2)] short mode, [In] [MarshalAs(UnmanagedType.BStr)] string cb_script, [In] [MarshalAs(UnmanagedType.BStr)] string cb_func);

        /// <summary>
        /// Extends OpenComPort with two optional trailing arguments: term defaults to carriage
        /// return plus line feed and res to 0, so the shorter form is OpenComPortEx with those
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809483)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string OpenComPortEx([In] [MarshalAs(UnmanagedType.I2)] short port, [In] [MarshalAs(UnmanagedType.BStr)] string Config, [In] [MarshalAs(UnmanagedType.I2)] short mode, [In] [MarshalAs(UnmanagedType.BStr)] string cb_script, [In] [MarshalAs(UnmanagedType.BStr)] string cb_func, [Optional] [DefaultParameterValue("\r\n")] [In] [MarshalAs(UnmanagedType.BStr)] string term, [Optional] [DefaultParameterValue((short)0)] [In] [MarshalAs(UnmanagedType.I2)] short res);

        /// <summary>
        /// This DispId is not consecutive with OpenComPortEx's, so late-bound numbering must come
        /// from the attribute. str1 travels as a BSTR, a UTF-16 string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809485)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object SendToComPort([In] [MarshalAs(UnmanagedType.I2)] short port, [In] [MarshalAs(UnmanagedType.BStr)] string str1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809486)]
        [return: MarshalAs(UnmanagedType.I2)]
        short GetComPortCount([In] [MarshalAs(UnmanagedType.I2)] short port);

        /// <summary>
        /// Returns an IDispatch-wrapped object; GetComPortCount on the same port gives a separate
        /// short count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809487)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetComPortData([In] [MarshalAs(UnmanagedType.I2)] short port);

        /// <summary>
        /// Returns a BSTR; the port number is the same short used to open the port.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809488)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CloseComPort([In] [MarshalAs(UnmanagedType.I2)] short port);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809489)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLastEvent();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809490)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDeviceCode([In] [MarshalAs(UnmanagedType.BStr)] string name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809491)]
        void RemoveDelayedEvent([In] [MarshalAs(UnmanagedType.BStr)] string device, [In] [MarshalAs(UnmanagedType.BStr)] string event_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809492)]
        void SetSecurityMode([In] short mode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809493)]
        void ClearLog();

        /// <summary>
        /// port is a 16-bit short, so ports above 32767 cannot be given as positive values; host,
        /// page and strip_tags are required.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809494)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUrl([In] [MarshalAs(UnmanagedType.BStr)] string host, [In] [MarshalAs(UnmanagedType.BStr)] string page, [In] bool strip_tags, [In] [MarshalAs(UnmanagedType.I2)] short port);

        /// <summary>
        /// data is a ref BSTR, so the caller's string may be replaced after the call, separately
        /// from the BSTR result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809495)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PutURL([In] [MarshalAs(UnmanagedType.BStr)] string page, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string data);

        /// <summary>
        /// All seven arguments are required BSTRs bound by position, so the order host, username,
        /// password, command, Path, local_file, remote_file must be kept; FTPLastError is a
        /// separate call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809496)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ftp([In] [MarshalAs(UnmanagedType.BStr)] string host, [In] [MarshalAs(UnmanagedType.BStr)] string username, [In] [MarshalAs(UnmanagedType.BStr)] string password, [In] [MarshalAs(UnmanagedType.BStr)] string command, [In] [MarshalAs(UnmanagedType.BStr)] string Path, [In] [MarshalAs(UnmanagedType.BStr)] string local_file, [In] [MarshalAs(UnmanagedType.BStr)] string remote_file);

        /// <summary>
        /// pport and ptype are 16-bit shorts; the three strings are required BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809497)]
        void ftpSetProxy([In] [MarshalAs(UnmanagedType.BStr)] string phost, [In] [MarshalAs(UnmanagedType.BStr)] string puser, [In] [MarshalAs(UnmanagedType.BStr)] string ppassword, [In] [MarshalAs(UnmanagedType.I2)] short pport, [In] [MarshalAs(UnmanagedType.I2)] short ptype);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809498)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAppPath();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809499)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetScriptPath();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809500)]
        void SetSpeaker([In] [MarshalAs(UnmanagedType.BStr)] string spkr, [In] [Out] [Optional] [MarshalAs(UnmanagedType.BStr)] ref string host);

        /// <summary>
        /// Both the speed and the result are 16-bit shorts, marshaled as I2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809501)]
        [return: MarshalAs(UnmanagedType.I2)]
        short SetSpeakingSpeed([In] [MarshalAs(UnmanagedType.I2)] short speed);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809502)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetIPAddress();

        /// <summary>
        /// idx is a 32-bit int and sep a BSTR; the result is an IDispatch-wrapped object rather
        /// than a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809503)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object StringItem([In] [MarshalAs(UnmanagedType.BStr)] string st, [In] [MarshalAs(UnmanagedType.I4)] int idx, [In] [MarshalAs(UnmanagedType.BStr)] string sep);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809504)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string lastx10();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809505)]
        void ClearLastX10();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809506)]
        int Launch([In] [MarshalAs(UnmanagedType.BStr)] string name, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string @params, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string direc);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809507)]
        void Run([In] [MarshalAs(UnmanagedType.BStr)] string scr);

        /// <summary>
        /// param is an in/out VARIANT, so the caller's object variable may hold a different boxed
        /// value after the call; the result is an IDispatch-wrapped object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809508)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object RunEx([In] [MarshalAs(UnmanagedType.BStr)] string scr, [In] [MarshalAs(UnmanagedType.BStr)] string func, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object param);

        /// <summary>
        /// waitf is optional with no declared default, so it arrives as false when omitted from C#.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809509)]
        void keys([In] [MarshalAs(UnmanagedType.BStr)] string k, [In] [MarshalAs(UnmanagedType.BStr)] string title, [In] [Optional] bool waitf);

        /// <summary>
        /// Takes a short index, while GetEventByRef takes an int reference; the two are different
        /// lookups, not overloads.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809510)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetEvent([In] [MarshalAs(UnmanagedType.I2)] short index);

        /// <summary>
        /// Returns a VARIANT-marshaled object, unlike the IDispatch returns of NewEventAction and
        /// NewEventEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809511)]
        object NewDevFunc();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809512)]
        object NewCondition();

        /// <summary>
        /// Returns a short, so results are limited to -32768..32767, unlike NewEventGetRef's int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809513)]
        short NewEvent([In] [MarshalAs(UnmanagedType.BStr)] string name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809514)]
        short NewDevice([In] [MarshalAs(UnmanagedType.BStr)] string name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809515)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDeviceByRef([In] int @ref);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809516)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDevice([In] [MarshalAs(UnmanagedType.I2)] short index);

        /// <summary>
        /// Takes the int reference and returns a bool marshaled as VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809517)]
        bool DeleteDevice([In] int @ref);

        /// <summary>
        /// ioname is an in/out BSTR and may be changed by the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809518)]
        void DeleteIODevices([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string ioname);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809519)]
        void PollDevice([In] [MarshalAs(UnmanagedType.BStr)] string dev);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809520)]
        void WaitEvents();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809521)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MailDate([In] [MarshalAs(UnmanagedType.I2)] short index);

        /// <summary>
        /// The I2 count and the short index taken by the mail accessors share one range, so counts
        /// above 32767 cannot be represented.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809522)]
        [return: MarshalAs(UnmanagedType.I2)]
        short MailMsgCount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809523)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MailFrom([In] [MarshalAs(UnmanagedType.I2)] short index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809524)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MailFromDisplay([In] [MarshalAs(UnmanagedType.I2)] short index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809525)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MailSubject([In] [MarshalAs(UnmanagedType.I2)] short index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809526)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MailTo([In] [MarshalAs(UnmanagedType.I2)] short index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809527)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MailToDisplay([In] [MarshalAs(UnmanagedType.I2)] short index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809528)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MailText([In] [MarshalAs(UnmanagedType.I2)] short index);

        /// <summary>
        /// Returns an I4, unlike the short-typed mail count and indexes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809529)]
        [return: MarshalAs(UnmanagedType.I4)]
        int MailTrigger();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809530)]
        void AddVoiceCommand([In] [MarshalAs(UnmanagedType.BStr)] string cmd);

        /// <summary>
        /// level is a 16-bit short passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809531)]
        void SetVRThreshold([In] short level);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809532)]
        void ClearAllVoiceCommands();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809533)]
        [return: MarshalAs(UnmanagedType.I2)]
        short ListenMode();

        /// <summary>
        /// action is passed as VARIANT_BOOL, so true reaches the COM side as -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809534)]
        void ListenForCommands([In] bool action);

        /// <summary>
        /// host is an optional in/out BSTR; StopListen below has the identical shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809535)]
        void StartListen([In] [Out] [Optional] [MarshalAs(UnmanagedType.BStr)] ref string host);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809536)]
        void StopListen([In] [Out] [Optional] [MarshalAs(UnmanagedType.BStr)] ref string host);

        /// <summary>
        /// Reset is optional with no declared default, so it is false when omitted;
        /// SetDeviceStringByName takes a name with the same shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809537)]
        void SetDeviceString([In] [MarshalAs(UnmanagedType.BStr)] string dev, [In] [MarshalAs(UnmanagedType.BStr)] string str, [In] [Optional] bool Reset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809538)]
        void SetDeviceStringByName([In] [MarshalAs(UnmanagedType.BStr)] string name, [In] [MarshalAs(UnmanagedType.BStr)] string str, [In] [Optional] bool Reset);

        /// <summary>
        /// attach is the only optional argument and arrives as a null BSTR when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809539)]
        void SendEmail([In] [MarshalAs(UnmanagedType.BStr)] string mto, [In] [MarshalAs(UnmanagedType.BStr)] string mfrom, [In] [MarshalAs(UnmanagedType.BStr)] string msubject, [In] [MarshalAs(UnmanagedType.BStr)] string message, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string attach);

        /// <summary>
        /// secs and evname are in/out VARIANTs, so when passed by ref they must be object-typed
        /// variables whose boxed values may be replaced by the callee.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809540)]
        void DelayTrigger([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object secs, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object evname);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809541)]
        void SendIR([In] [MarshalAs(UnmanagedType.BStr)] string ir);

        /// <summary>
        /// host is optional but by value here, unlike the ref host on Speak and SetSpeaker; the
        /// result is a short.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809542)]
        short SetVoice([In] [MarshalAs(UnmanagedType.BStr)] string vname, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string host);

        /// <summary>
        /// wait_here and host are optional in/out refs; when either is omitted from C#, the
        /// compiler passes a temporary and drops what the callee writes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809543)]
        void Speak([In] [MarshalAs(UnmanagedType.BStr)] string text, [In] [Out] [Optional] ref bool wait_here, [In] [Out] [Optional] [MarshalAs(UnmanagedType.BStr)] ref string host);

        /// <summary>
        /// Same shape as Speak with a leading required short device; SpeakProxy below repeats this
        /// exact signature under a different DispId and slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809544)]
        void speakEx([In] short device, [In] [MarshalAs(UnmanagedType.BStr)] string text, [In] [Out] [Optional] ref bool wait_here, [In] [Out] [Optional] [MarshalAs(UnmanagedType.BStr)] ref string host);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809545)]
        void SpeakProxy([In] short device, [In] [MarshalAs(UnmanagedType.BStr)] string text, [In] [Out] [Optional] ref bool wait_here, [In] [Out] [Optional] [MarshalAs(UnmanagedType.BStr)] ref string host);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809546)]
        [return: MarshalAs(UnmanagedType.I2)]
        short TriggerEvent([In] [MarshalAs(UnmanagedType.BStr)] string name);

        /// <summary>
        /// Same as TriggerEvent with a leading short line; both return I2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809547)]
        [return: MarshalAs(UnmanagedType.I2)]
        short TriggerEventEx([In] short line, [In] [MarshalAs(UnmanagedType.BStr)] string name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809548)]
        [return: MarshalAs(UnmanagedType.I2)]
        short X10InterfaceStatus();

        /// <summary>
        /// dimval, data2 and wait are optional without declared defaults, so omitting them sends 0,
        /// 0 and false; ExecX10 and ExecX10NoLog share this shape with a code instead of a name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809549)]
        [return: MarshalAs(UnmanagedType.I2)]
        short ExecX10ByName([In] [MarshalAs(UnmanagedType.BStr)] string dev_name, [In] [MarshalAs(UnmanagedType.BStr)] string cmd, [In] [Optional] short dimval, [In] [Optional] short data2, [In] [Optional] bool wait);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809550)]
        [return: MarshalAs(UnmanagedType.I2)]
        short Transmit([In] [MarshalAs(UnmanagedType.BStr)] string code, [In] [MarshalAs(UnmanagedType.BStr)] string cmd, [In] short dimval, [In] short data2, [In] bool wait, [In] bool raw, [In] bool update, [In] short @interface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809551)]
        [return: MarshalAs(UnmanagedType.I2)]
        short ExecX10([In] [MarshalAs(UnmanagedType.BStr)] string code, [In] [MarshalAs(UnmanagedType.BStr)] string cmd, [In] [Optional] short dimval, [In] [Optional] short data2, [In] [Optional] bool wait);

        /// <summary>
        /// Identical signature to ExecX10 but a different DispId and slot, so swapping the two
        /// would change which member runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809552)]
        [return: MarshalAs(UnmanagedType.I2)]
        short ExecX10NoLog([In] [MarshalAs(UnmanagedType.BStr)] string code, [In] [MarshalAs(UnmanagedType.BStr)] string cmd, [In] [Optional] short dimval, [In] [Optional] short data2, [In] [Optional] bool wait);

        /// <summary>
        /// The VariantBool return maps 0 to false and any nonzero value to true; IsOffByName, IsOff
        /// and IsOn follow the same pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809553)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool IsOnByName([In] [MarshalAs(UnmanagedType.BStr)] string dev_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809554)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool IsOffByName([In] [MarshalAs(UnmanagedType.BStr)] string dev_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809555)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool IsOff([In] [MarshalAs(UnmanagedType.BStr)] string device);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809556)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool IsOn([In] [MarshalAs(UnmanagedType.BStr)] string device);

        /// <summary>
        /// Returns a short status; SetDeviceStatus takes the same short type back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809557)]
        [return: MarshalAs(UnmanagedType.I2)]
        short DeviceStatus([In] [MarshalAs(UnmanagedType.BStr)] string dev);

        /// <summary>
        /// Returns an I4 value matching the int taken by SetDeviceValueByName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809558)]
        [return: MarshalAs(UnmanagedType.I4)]
        int DeviceValueByName([In] [MarshalAs(UnmanagedType.BStr)] string devname);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809559)]
        [return: MarshalAs(UnmanagedType.I4)]
        int DeviceValue([In] [MarshalAs(UnmanagedType.BStr)] string dev);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809560)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DeviceString([In] [MarshalAs(UnmanagedType.BStr)] string dev);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809561)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DeviceStringByName([In] [MarshalAs(UnmanagedType.BStr)] string name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809562)]
        void SetDeviceStatus([In] [MarshalAs(UnmanagedType.BStr)] string dev, [In] [MarshalAs(UnmanagedType.I2)] short status);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809563)]
        void SetDeviceValue([In] [MarshalAs(UnmanagedType.BStr)] string dev, [In] [MarshalAs(UnmanagedType.I4)] int Value);

        /// <summary>
        /// Adds a required trigger flag to SetDeviceValue, sent as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809564)]
        void SetDeviceValueEX([In] [MarshalAs(UnmanagedType.BStr)] string dev, [In] [MarshalAs(UnmanagedType.I4)] int Value, [In] [MarshalAs(UnmanagedType.VariantBool)] bool trigger);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809565)]
        void SetDeviceValueByName([In] [MarshalAs(UnmanagedType.BStr)] string devname, [In] [MarshalAs(UnmanagedType.I4)] int Value);

        /// <summary>
        /// Returns an int, the same type SetDeviceTime takes; DeviceTimeByName looks up by name
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809566)]
        [return: MarshalAs(UnmanagedType.I4)]
        int DeviceTime([In] [MarshalAs(UnmanagedType.BStr)] string dev);

        /// <summary>
        /// DateTime crosses COM as an OLE Automation DATE, a double day count, so precision below
        /// about a millisecond is not kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809567)]
        DateTime DeviceLastChange([In] [MarshalAs(UnmanagedType.BStr)] string dev);

        /// <summary>
        /// change_time is sent as an OLE Automation DATE, the same conversion used by
        /// DeviceLastChange.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809568)]
        void SetDeviceLastChange([In] [MarshalAs(UnmanagedType.BStr)] string dev, [In] DateTime change_time);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809569)]
        void SetDeviceTime([In] [MarshalAs(UnmanagedType.BStr)] string dev, [In] [MarshalAs(UnmanagedType.I4)] int Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809570)]
        [return: MarshalAs(UnmanagedType.I4)]
        int DeviceTimeByName([In] [MarshalAs(UnmanagedType.BStr)] string dev_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809571)]
        void DeleteEvent([In] [MarshalAs(UnmanagedType.BStr)] string evname);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809572)]
        void DisableEvent([In] [MarshalAs(UnmanagedType.BStr)] string evname);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809573)]
        void EnableEvent([In] [MarshalAs(UnmanagedType.BStr)] string evname);

        /// <summary>
        /// The seven bools m, t, w, th, F, sa and su follow as separate positional arguments, so
        /// swapping any two silently changes the call; group is optional and arrives as null when
        /// omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809574)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool NewTimeEvent([In] [MarshalAs(UnmanagedType.BStr)] string evname1, [In] [MarshalAs(UnmanagedType.BStr)] string when1, [In] [MarshalAs(UnmanagedType.BStr)] string dt1, [In] bool m, [In] bool t, [In] bool w, [In] bool th, [In] bool F, [In] bool sa, [In] bool su, [In] [MarshalAs(UnmanagedType.BStr)] string devices1, [In] bool DeleteWhenTriggered1, [In] [MarshalAs(UnmanagedType.BStr)] string scr1, [Optional] [In] [MarshalAs(UnmanagedType.BStr)] string group);

        /// <summary>
        /// min1 is a 16-bit short, so intervals above 32767 cannot be passed; the rest matches
        /// NewTimeEvent without when1 and dt1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809575)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool NewRecurringEvent([In] [MarshalAs(UnmanagedType.BStr)] string evname1, [In] [MarshalAs(UnmanagedType.I2)] short min1, [In] bool m, [In] bool t, [In] bool w, [In] bool th, [In] bool F, [In] bool sa, [In] bool su, [In] [MarshalAs(UnmanagedType.BStr)] string devices1, [In] bool DeleteWhenTriggered1, [In] [MarshalAs(UnmanagedType.BStr)] string scr1, [Optional] [In] [MarshalAs(UnmanagedType.BStr)] string group);

        /// <summary>
        /// Takes no arguments and returns nothing; no value links this call to ExitCriticalSection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809576)]
        void EnterCriticalSection();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809577)]
        void ExitCriticalSection();

        /// <summary>
        /// bDisplay defaults to true when omitted, unlike most optional bools here, which default
        /// to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809578)]
        [return: MarshalAs(UnmanagedType.I2)]
        short ValidateScriptLicense([In] [MarshalAs(UnmanagedType.BStr)] string LicenseID, [In] [MarshalAs(UnmanagedType.BStr)] string ProductID, [Optional] [DefaultParameterValue(true)] [In] bool bDisplay);

        /// <summary>
        /// bRecurse is an optional in/out ref bool defaulting to false; the unannotated string
        /// return is marshaled as a BSTR by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809579)]
        string EncryptString([In] [MarshalAs(UnmanagedType.BStr)] string sToEncrypt, [In] [MarshalAs(UnmanagedType.BStr)] string sPassword, [In] [Out] [Optional] [DefaultParameterValue(false)] ref bool bRecurse);

        /// <summary>
        /// Takes two required BSTRs; the unannotated string return marshals as a BSTR like
        /// EncryptString's.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809580)]
        string DecryptString([In] [MarshalAs(UnmanagedType.BStr)] string sToDecrypt, [In] [MarshalAs(UnmanagedType.BStr)] string sPassword);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809581)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateStringClass();

        /// <summary>
        /// The short result widens implicitly to the int evref taken by ClearConditions,
        /// ClearActions and EnableEventByRef, but references above 32767 cannot be returned here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809582)]
        [return: MarshalAs(UnmanagedType.I2)]
        short GetEventRefByName([In] [MarshalAs(UnmanagedType.BStr)] string event_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809583)]
        bool ClearConditions([In] int evref);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809584)]
        bool ClearActions([In] int evref);

        /// <summary>
        /// cdorindex is optional and sends 0 when omitted; omitted parm1 and parm2 are passed as
        /// Type.Missing, which COM receives as VT_ERROR with DISP_E_PARAMNOTFOUND rather than an
        /// empty VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809585)]
        string AddCondition([In] int evref, [In] short cdtypei, [In] short cdsubtypei, [In] [Optional] short cdorindex, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object parm1, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object parm2);

        /// <summary>
        /// atype is an int, unlike AddCondition's short cdtypei; the four optional VARIANT
        /// parameters arrive as Type.Missing when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809586)]
        string AddAction([In] int evref, [In] int atype, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object parm1, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object parm2, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object parm3, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object parm4);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809587)]
        void DisableEventByRef([In] int evref);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809588)]
        void EnableEventByRef([In] int evref);

        /// <summary>
        /// The enumerator comes back IDispatch-wrapped with no declared interface type, so it is
        /// used late-bound; GetEventEnumerator has the same shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809589)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDeviceEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809590)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetEventEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809591)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool RunningAsService();

        /// <summary>
        /// This DispId is not consecutive with RunningAsService's, so late-bound numbering must
        /// come from the attribute; unregister defaults to false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809593)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool RegisterActiveX([In] [MarshalAs(UnmanagedType.BStr)] string fname, [Optional] [DefaultParameterValue(false)] [In] bool unregister);

        /// <summary>
        /// secs is an in/out ref short, so the caller must pass a short variable and may find it
        /// changed after the call, unlike WaitSecs, which takes it by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809594)]
        void local_wait([In] [Out] ref short secs);
    }
}
