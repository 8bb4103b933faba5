/*
 * Declares a COM coclass wrapper. Constructing it asks COM to create the native object registered
 * under the class GUID, and the runtime forwards each method call to that object through the
 * _application and application interfaces. Every member is a virtual extern method marked
 * InternalCall and tagged with a DispId, so no logic runs in managed code. The class has no
 * fields, and all state lives in the native object. The interop marshaler converts arguments
 * according to their attributes and copies [In, Out] ref arguments back into the caller's
 * variables after the call; a failing HRESULT comes back as a managed exception because no member
 * uses PreserveSig.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace bravobex {

    /// <summary>
    /// With ComImport and this Guid, `new applicationClass()` becomes a COM activation of that
    /// CLSID rather than a managed constructor, and it throws a COMException if nothing is
    /// registered under it. ClassInterfaceType.None exposes no class interface of its own, so every
    /// call binds through the two implemented interfaces listed on the declaration.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("E42CF104-DB12-4E6D-9053-D5424128DB72")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class applicationClass : _application, application {
        /// <summary>
        /// Returns the Collection type from the VBA type library. Its items come out as object and
        /// must be cast or used late-bound, and VBA Collection indexing starts at 1, not 0.
        /// </summary>
        [DispId(0x60030014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern VBA.Collection plugin();

        /// <summary>
        /// level, pass, RemoveBase and Flatten carry C# defaults of 6, an empty string, true and
        /// false. The compiler copies these constants into each calling site, so a changed default
        /// reaches existing callers only after they are rebuilt. The two leading strings are
        /// required and travel as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030015)]
        public virtual extern void Zip([In, MarshalAs(UnmanagedType.BStr)] string WhatToZip, [In, MarshalAs(UnmanagedType.BStr)] string zipFileName, [In] short level = 6, [In, MarshalAs(UnmanagedType.BStr)] string pass = "", [In] bool RemoveBase = true, [In] bool Flatten = false);

        /// <summary>
        /// The last three parameters are [Optional] with no default value. A C# caller that omits
        /// them passes default(T): null for destination and password, which marshal as null BSTRs,
        /// and false for the two bools.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030016)]
        public virtual extern void UnZip([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, Optional, MarshalAs(UnmanagedType.BStr)] string destination, [In, Optional] bool IgnoreZipDirs, [In, Optional] bool OverWrite, [In, Optional, MarshalAs(UnmanagedType.BStr)] string password);

        /// <summary>
        /// host defaults to an empty string, and that constant, not null, crosses as the BSTR when
        /// the argument is left out. The same host default recurs on several audio, volume, voice
        /// and status calls below.
        /// </summary>
        [DispId(0x60030017)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnPauseAudio([In, MarshalAs(UnmanagedType.BStr)] string host = "");

        [DispId(0x60030018)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnMuteAudio([In, MarshalAs(UnmanagedType.BStr)] string host = "");

        [DispId(0x60030019)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SwitchLog();

        /// <summary>
        /// level is a 16-bit short, so it holds -32768 to 32767. An int variable needs an explicit
        /// cast, and in an unchecked cast 40000 wraps to -25536 instead of failing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001a)]
        public virtual extern void SetVolumeEx([In] short level, [In, MarshalAs(UnmanagedType.BStr)] string host = "");
        /// <summary>
        /// Takes no arguments and returns one BSTR converted to a managed string; a null BSTR from
        /// the native side arrives as null.
        /// </summary>
        [DispId(0x6003001b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string ScriptsRunning();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001c)]
        public virtual extern string RecurseFiles([In, MarshalAs(UnmanagedType.BStr)] string SourceDir);

        /// <summary>
        /// Both the day count and the result are 16-bit shorts, so neither can exceed 32767. An int
        /// constant within range converts implicitly, but an int variable needs a cast.
        /// </summary>
        [DispId(0x6003001d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short PruneLogs([In] short iDays);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001e)]
        public virtual extern void PauseAudio([In, MarshalAs(UnmanagedType.BStr)] string host = "");
        /// <summary>
        /// Takes a single string like NewDevice but returns a 32-bit int, where NewDevice returns a
        /// 16-bit short. GetDeviceByRef and DeleteDevice take int, so this result passes to them
        /// without conversion.
        /// </summary>
        [DispId(0x6003001f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int NewDeviceRef([In, MarshalAs(UnmanagedType.BStr)] string name);

        [DispId(0x60030020)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MuteAudio([In, MarshalAs(UnmanagedType.BStr)] string host = "");

        [DispId(0x60030021)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string LastVoiceMailInfo([In] bool MessageInfo = false);

        /// <summary>
        /// line is [In, Out] by ref: the caller's value goes in, and whatever the native side
        /// writes is copied back into the same variable alongside the returned string. Pass a
        /// variable, not a constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030022)]
        public virtual extern string LastCallerInfo([In, Out] ref short line);

        /// <summary>
        /// bool results such as this one cross as VARIANT_BOOL, where 0 becomes false and any
        /// nonzero value becomes true.
        /// </summary>
        [DispId(0x60030023)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSpeakerBusy([In, MarshalAs(UnmanagedType.BStr)] string host = "");
        [DispId(0x60030024)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsLicensed();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030025)]
        public virtual extern short GetVolumeEx([In, MarshalAs(UnmanagedType.BStr)] string host = "");

        [DispId(0x60030026)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetVoiceName([In, MarshalAs(UnmanagedType.BStr)] string host = "");

        /// <summary>
        /// Returns object, so the result is whatever VARIANT the native side produces, converted by
        /// the marshaler into a matching boxed managed value or wrapper. port is a 16-bit short, so
        /// 8080 fits but 50000 does not.
        /// </summary>
        [DispId(0x60030027)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetURLImage([In, MarshalAs(UnmanagedType.BStr)] string host_str, [In, MarshalAs(UnmanagedType.BStr)] string page, [In] bool strip_tags, [In] short port);

        [DispId(0x60030028)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetTVGTData([In, MarshalAs(UnmanagedType.BStr)] string user, [In] int item);

        /// <summary>
        /// Returns a 16-bit status value, while GetMuteStatus and GetListenStatus below return bool
        /// for the same optional host argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002a)]
        public virtual extern short GetPauseStatus([In, MarshalAs(UnmanagedType.BStr)] string host = "");

        [DispId(0x6003002b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetOSVersion();

        [DispId(0x6003002c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetMuteStatus([In, MarshalAs(UnmanagedType.BStr)] string host = "");
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002d)]
        public virtual extern bool GetListenStatus([In, MarshalAs(UnmanagedType.BStr)] string host = "");
        [DispId(0x6003002e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetInstanceList();
        [DispId(0x6003002f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetCurrentConfigName();

        /// <summary>
        /// The first five parameters are required. The three trailing bool flags are [Optional]
        /// with no default value, so a C# caller who omits them passes false. With eight positional
        /// arguments, named ones such as BodyOnLoadOnly: true keep each flag in place.
        /// </summary>
        [DispId(0x60030030)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetPageHeader([In, MarshalAs(UnmanagedType.BStr)] string title, [In, MarshalAs(UnmanagedType.BStr)] string extra_meta, [In, MarshalAs(UnmanagedType.BStr)] string HSOnload, [In] bool ExcludeNavLinks, [In] bool NoHeader, [In, Optional] bool HeadContentOnly, [In, Optional] bool BodyContentOnly, [In, Optional] bool BodyOnLoadOnly);
        /// <summary>
        /// NoEndTags defaults to false, so a call with no argument passes false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030031)]
        public virtual extern string GetPageFooter([In] bool NoEndTags = false);

        [DispId(0x60030032)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PrepForUpdates();

        /// <summary>
        /// Takes a 32-bit reference and returns an untyped object. C# code reaches its members
        /// through dynamic or reflection, resolved by name through IDispatch at call time, so a
        /// misspelled member fails at run time rather than at compile time.
        /// </summary>
        [DispId(0x60030033)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetEventByRef([In] int @ref);
        /// <summary>
        /// The returned int is the same width as the argument of GetEventByRef and of the int evref
        /// parameters further down, so it can be passed to them directly.
        /// </summary>
        [DispId(0x60030034)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int NewEventGetRef([In, MarshalAs(UnmanagedType.BStr)] string name);
        [DispId(0x60030035)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object NewEventAction();

        /// <summary>
        /// All three arguments are required here, showballoon included, unlike the optional flags
        /// on many neighbouring calls; the 16-bit result is returned as is.
        /// </summary>
        [DispId(0x60030036)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short SendMessage([In, MarshalAs(UnmanagedType.BStr)] string message, [In, MarshalAs(UnmanagedType.BStr)] string host, [In] bool showballoon);
        [DispId(0x60030037)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetHSRef();
        /// <summary>
        /// Returns object rather than string, so a caller that wants text must check or convert the
        /// runtime type of the result.
        /// </summary>
        [DispId(0x60030038)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object ApplicationName();
        [DispId(0x60030039)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetUsers();

        /// <summary>
        /// Length is a separate 32-bit argument; the wrapper does not derive it from data, whose
        /// BSTR carries its own length independently.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003003a)]
        public virtual extern string SendZwaveRaw([In] int nodeid, [In, MarshalAs(UnmanagedType.BStr)] string data, [In] int Length, [In] bool wait_response);
        /// <summary>
        /// Returns a 32-bit int, as does LocalTimeZone below; both take no arguments.
        /// </summary>
        [DispId(0x6003003b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int LocalDST();
        [DispId(0x6003003c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int LocalTimeZone();

        /// <summary>
        /// hc and dc are strings, while stat and level are 16-bit shorts and follow the same range
        /// limits as other short parameters here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003003d)]
        public virtual extern string UpdateSingleDevice([In, MarshalAs(UnmanagedType.BStr)] string hc, [In, MarshalAs(UnmanagedType.BStr)] string dc, [In] short stat, [In] short level);
        /// <summary>
        /// All four strings are [In, Out] by ref, so any of url, action, data or headers may hold a
        /// different value after the call. Copy a variable first if its original content is still
        /// needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003003e)]
        public virtual extern string URLAction([In, Out, MarshalAs(UnmanagedType.BStr)] ref string url, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string action, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string data, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string headers);
        [DispId(0x6003003f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetHSPRef();

        /// <summary>
        /// Returns one string and takes no arguments; it is a plain call and no property is
        /// declared for it.
        /// </summary>
        [DispId(0x60030040)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string version();

        /// <summary>
        /// The first parameter is named Class with a capital C, so it is not a keyword and needs no
        /// @ escape in named arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030041)]
        public virtual extern void WriteLog([In, MarshalAs(UnmanagedType.BStr)] string Class, [In, MarshalAs(UnmanagedType.BStr)] string message);

        /// <summary>
        /// dv marshals as an IDispatch pointer, so an object returned as object by another call on
        /// this server can be handed straight back. row and column are 32-bit ints, and the result
        /// is again an untyped object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030042)]
        public virtual extern object NewIRKey([In, MarshalAs(UnmanagedType.IDispatch)] object dv, [In, MarshalAs(UnmanagedType.BStr)] string label, [In, MarshalAs(UnmanagedType.BStr)] string ircommand, [In, MarshalAs(UnmanagedType.BStr)] string image, [In] int row, [In] int column);

        [DispId(0x60030043)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RestartSystem();
        [DispId(0x60030044)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CheckRunStatus([In, MarshalAs(UnmanagedType.BStr)] string app_name, [In] int timeout);
        [DispId(0x60030045)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PowerFailRecover();
        [DispId(0x60030046)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string DeviceVCBuild();

        [DispId(0x60030047)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string DeviceVCProcess([In, MarshalAs(UnmanagedType.BStr)] string command, [In] int id, [In, MarshalAs(UnmanagedType.BStr)] string phrase);
        /// <summary>
        /// val is a 16-bit short, while device and command are strings; the outcome comes back as a
        /// string.
        /// </summary>
        [DispId(0x60030048)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string ControlThermostat([In, MarshalAs(UnmanagedType.BStr)] string device, [In, MarshalAs(UnmanagedType.BStr)] string command, [In] short val);

        /// <summary>
        /// host is an optional [In, Out] ref string, so when a variable is passed its content may
        /// be replaced after the call, just as with the other optional ref host parameters below.
        /// </summary>
        [DispId(0x60030049)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SpeakToFile([In, MarshalAs(UnmanagedType.BStr)] string txt, [In, MarshalAs(UnmanagedType.BStr)] string voice, [In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, Out, MarshalAs(UnmanagedType.BStr), Optional] ref string host);
        [DispId(0x6003004a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeviceValuesAdd([In, MarshalAs(UnmanagedType.BStr)] string device, [In, MarshalAs(UnmanagedType.BStr)] string values, [In] bool show);

        [DispId(0x6003004b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeviceValuesGraphicsAdd([In, MarshalAs(UnmanagedType.BStr)] string device, [In, MarshalAs(UnmanagedType.BStr)] string graphics);

        [DispId(0x6003004c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeviceButtonAdd([In, MarshalAs(UnmanagedType.BStr)] string device, [In, MarshalAs(UnmanagedType.BStr)] string @ref, [In, MarshalAs(UnmanagedType.BStr)] string name);

        [DispId(0x6003004d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeviceButtonRemove([In, MarshalAs(UnmanagedType.BStr)] string device, [In, MarshalAs(UnmanagedType.BStr)] string name);

        [DispId(0x6003004e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object system();

        /// <summary>
        /// vol_left is [In, Out] by ref, but vol_right is passed by value. Only the left value can
        /// be written back to the caller, and the optional host here is by value, not by ref.
        /// </summary>
        [DispId(0x6003004f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PlayWavFileEx([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] short deviceid, [In, Out] ref short vol_left, [In] short vol_right, [In] bool wait_here, [In, Optional, MarshalAs(UnmanagedType.BStr)] string host);

        [DispId(0x60030050)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetURLIE([In, MarshalAs(UnmanagedType.BStr)] string host, [In] bool strip_tags);
        /// <summary>
        /// param marshals as a VARIANT built from the runtime type of the object: an int becomes a
        /// 32-bit integer VARIANT, a string a BSTR VARIANT, and null an empty VARIANT.
        /// </summary>
        [DispId(0x60030051)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string InstallScript([In, MarshalAs(UnmanagedType.BStr)] string scr_name, [In, MarshalAs(UnmanagedType.Struct)] object param);

        [DispId(0x60030052)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetEventEx([In, MarshalAs(UnmanagedType.BStr)] string event_name);

        /// <summary>
        /// Looks up by name and returns an object, while GetDeviceRefByName below takes the same
        /// kind of argument and returns a 32-bit int; GetDeviceRef takes an sAddress string
        /// instead.
        /// </summary>
        [DispId(0x60030053)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetDeviceEx([In, MarshalAs(UnmanagedType.BStr)] string device_name);
        [DispId(0x60030054)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetDeviceRefByName([In, MarshalAs(UnmanagedType.BStr)] string device_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030055)]
        public virtual extern int GetDeviceRef([In, MarshalAs(UnmanagedType.BStr)] string sAddress);
        [DispId(0x60030056)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object SaveEventsDevices();

        [DispId(0x60030057)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object NewEventEx([In, MarshalAs(UnmanagedType.BStr)] string name);

        [DispId(0x60030058)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object NewDeviceEx([In, MarshalAs(UnmanagedType.BStr)] string name);
        /// <summary>
        /// Returns a VBA Collection like GetDeviceList below; both are 1-based and yield object
        /// items.
        /// </summary>
        [DispId(0x60030059)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern VBA.Collection GetEventList();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003005a)]
        public virtual extern VBA.Collection GetDeviceList();
        [DispId(0x6003005b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool EventExists([In, MarshalAs(UnmanagedType.BStr)] string event_name);

        [DispId(0x6003005c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetPrinter();
        [DispId(0x6003005d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object PrintOut([In, MarshalAs(UnmanagedType.BStr)] string txt);

        /// <summary>
        /// port is [In, Out] by ref, so the port string the caller supplies may be overwritten; txt
        /// is passed by value.
        /// </summary>
        [DispId(0x6003005e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object PrintOutRaw([In, MarshalAs(UnmanagedType.BStr)] string txt, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string port);

        [DispId(0x6003005f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopSpeaking([In, Out, MarshalAs(UnmanagedType.BStr), Optional] ref string host);

        /// <summary>
        /// Reads back a 16-bit short, while SetVolume takes 32-bit int levels. A level above 32767
        /// written through SetVolume cannot be represented in this result type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030060)]
        public virtual extern short GetVolume([In] int channel, [In] int deviceid);
        [DispId(0x60030061)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string FTPLastError();

        [DispId(0x60030062)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short InterfaceVersion();
        /// <summary>
        /// section and FileName are both required here, whereas SaveINISetting and GetINISetting
        /// below make FileName optional.
        /// </summary>
        [DispId(0x60030063)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetINISection([In, MarshalAs(UnmanagedType.BStr)] string section, [In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(0x60030064)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearINISection([In, MarshalAs(UnmanagedType.BStr)] string section, [In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Value marshals as a VARIANT chosen by its runtime type. FileName is [Optional] with no
        /// default, so omitting it sends a null BSTR.
        /// </summary>
        [DispId(0x60030065)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveINISetting([In, MarshalAs(UnmanagedType.BStr)] string section, [In, MarshalAs(UnmanagedType.BStr)] string key, [In, MarshalAs(UnmanagedType.Struct)] object Value, [In, Optional, MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(0x60030066)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetINISetting([In, MarshalAs(UnmanagedType.BStr)] string section, [In, MarshalAs(UnmanagedType.BStr)] string key, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string @default, [In, Optional, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Both section names are [In, Out] by ref, so either variable may change after the call;
        /// the 16-bit result is returned separately.
        /// </summary>
        [DispId(0x60030067)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short MoveSettings([In, Out, MarshalAs(UnmanagedType.BStr)] ref string section_from, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string section_to);

        [DispId(0x60030068)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRemoteTimeout([In] short timeout);
        [DispId(0x60030069)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern VBA.Collection GetPlugins();

        [DispId(0x6003006a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsScriptRunning([In, MarshalAs(UnmanagedType.BStr)] string scr);

        [DispId(0x6003006b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MailDelete([In] short index);
        /// <summary>
        /// Returns a 16-bit short, while DeviceExistsRef below takes the same argument and returns
        /// a 32-bit int.
        /// </summary>
        [DispId(0x6003006c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short DeviceExists([In, MarshalAs(UnmanagedType.BStr)] string device);
        [DispId(0x6003006d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DeviceExistsRef([In, MarshalAs(UnmanagedType.BStr)] string device);

        /// <summary>
        /// host is an [In, Out] ref string and timeout an optional [In, Out] ref short, so both may
        /// be updated in the caller's variables.
        /// </summary>
        [DispId(0x6003006e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short ping([In, Out, MarshalAs(UnmanagedType.BStr)] ref string host, [In, Out, Optional] ref short timeout);

        [DispId(0x6003006f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool AppStarting();

        [DispId(0x60030070)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShutDown();

        /// <summary>
        /// obj marshals as an IDispatch pointer. A managed object passed here is wrapped so the
        /// native side can call back into it, and the runtime keeps that wrapper alive while native
        /// references to it exist. evtype is also [In, Out].
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030071)]
        public virtual extern void RegisterEventCB([In, Out] ref int evtype, [In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object obj);

        /// <summary>
        /// username and password are both [In, Out] by ref. After the call the caller's variables
        /// may hold values written by the native side, so keep separate copies if the inputs are
        /// needed afterwards.
        /// </summary>
        [DispId(0x60030072)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool WEBValidateUser([In, Out, MarshalAs(UnmanagedType.BStr)] ref string username, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string password);
        [DispId(0x60030073)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string WEBLoggedInUser();
        [DispId(0x60030074)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string SystemUpTime();

        /// <summary>
        /// fname is by value, and host is an optional [In, Out] ref string.
        /// </summary>
        [DispId(0x60030075)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PlayWavFile([In, MarshalAs(UnmanagedType.BStr)] string fname, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string host);

        /// <summary>
        /// Takes two strings and returns object, while UnRegisterStatusChangeCB below takes no
        /// arguments at all.
        /// </summary>
        [DispId(0x60030076)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object RegisterStatusChangeCB([In, MarshalAs(UnmanagedType.BStr)] string script, [In, MarshalAs(UnmanagedType.BStr)] string func);
        [DispId(0x60030077)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object UnRegisterStatusChangeCB();
        /// <summary>
        /// cbo is an [In, Out] ref IDispatch, so the native side can replace the caller's
        /// reference. RegisterLinkEx and RegisterConfigLink add an [In, Out] ref iface_name string
        /// to the same shape.
        /// </summary>
        [DispId(0x60030078)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object RegisterLink([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object cbo);

        [DispId(0x60030079)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterLinkEx([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object cbo, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string iface_name);

        [DispId(0x6003007a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterConfigLink([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object cbo, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string iface_name);
        [DispId(0x6003007b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetPlugLinks();

        /// <summary>
        /// set_ and get_MEDIAFilename share one DispId, so through IDispatch they are the put and
        /// get of a single property. The setter's value is [In, Out], so the string passed in may
        /// come back changed.
        /// </summary>
        [DispId(0x6803000d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_MEDIAFilename([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// The getter half of the pair above; it returns the value as a managed string.
        /// </summary>
        [DispId(0x6803000d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern string get_MEDIAFilename();
        /// <summary>
        /// Both parameters are optional [In, Out] ref strings, so FileName and host may each be
        /// rewritten when variables are supplied.
        /// </summary>
        [DispId(0x6003007c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MEDIAPlay([In, Out, MarshalAs(UnmanagedType.BStr), Optional] ref string FileName, [In, Out, MarshalAs(UnmanagedType.BStr), Optional] ref string host);

        [DispId(0x6003007d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool MEDIAIsPlaying([In, Out, MarshalAs(UnmanagedType.BStr), Optional] ref string host);
        [DispId(0x6003007e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MEDIAStop([In, Out, MarshalAs(UnmanagedType.BStr), Optional] ref string host);
        [DispId(0x6003007f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MEDIAPause([In, Out, MarshalAs(UnmanagedType.BStr), Optional] ref string host);

        /// <summary>
        /// set_MEDIAVolume and get_MEDIAVolume share a DispId and form a 32-bit int property. The
        /// setter takes the value by ref, so the caller's variable can change.
        /// </summary>
        [DispId(0x6803000c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_MEDIAVolume([In, Out] ref int p0);

        [DispId(0x6803000c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_MEDIAVolume();

        /// <summary>
        /// mode is an [In, Out] ref bool that crosses as VARIANT_BOOL, so the native side may
        /// change the caller's flag; host is an optional ref string.
        /// </summary>
        [DispId(0x60030080)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MEDIAMute([In, Out] ref bool mode, [In, Out, MarshalAs(UnmanagedType.BStr), Optional] ref string host);

        /// <summary>
        /// All three arguments are [In, Out] by ref, so eline, evnum and dtmf may each carry values
        /// back alongside the object result.
        /// </summary>
        [DispId(0x60030081)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object PhoneEvent([In, Out] ref short eline, [In, Out] ref short evnum, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string dtmf);
        [DispId(0x60030082)]

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsRegistered();

        /// <summary>
        /// secs is passed by value as a 16-bit short, unlike local_wait at the end, which takes it
        /// by ref.
        /// </summary>
        [DispId(0x60030083)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WaitSecs([In] short secs);

        /// <summary>
        /// deviceid is [Optional] with no default, so omitting it passes 0. The two levels are
        /// 32-bit ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030084)]
        public virtual extern void SetVolume([In] int level_left, [In] int level_right, [In, Optional] int deviceid);
        [DispId(0x60030085)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string CreateVar([In, MarshalAs(UnmanagedType.BStr)] string name);
        [DispId(0x60030086)]

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteVar([In, MarshalAs(UnmanagedType.BStr)] string name);

        /// <summary>
        /// obj marshals as a VARIANT from its runtime type, and GetVar returns object, so anything
        /// stored comes back untyped and needs a cast or a type check.
        /// </summary>
        [DispId(0x60030087)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string SaveVar([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.Struct)] object obj);

        [DispId(0x60030088)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetVar([In, MarshalAs(UnmanagedType.BStr)] string name);
        [DispId(0x60030089)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object SetComPortRTSDTR([In] short port, [In] bool rtsval, [In] bool dtrval);

        /// <summary>
        /// OpenComPortEx below adds term and res with defaults of a carriage return plus line feed
        /// and 0, which are baked into callers that omit them. The other five parameters match this
        /// call in order.
        /// </summary>
        [DispId(0x6003008a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string OpenComPort([In] short port, [In, MarshalAs(UnmanagedType.BStr)] string Config, [In] short mode, [In, MarshalAs(UnmanagedType.BStr)] string cb_script, [In, MarshalAs(UnmanagedType.BStr)] string cb_func);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003008b)]
        public virtual extern string OpenComPortEx([In] short port, [In, MarshalAs(UnmanagedType.BStr)] string Config, [In] short mode, [In, MarshalAs(UnmanagedType.BStr)] string cb_script, [In, MarshalAs(UnmanagedType.BStr)] string cb_func, [In, MarshalAs(UnmanagedType.BStr)] string term = "\r\n", [In] short res = 0);
        /// <summary>
        /// SendToComPort, GetComPortCount, GetComPortData and CloseComPort all take the same 16-bit
        /// port number that the open calls above take.
        /// </summary>
        [DispId(0x6003008d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object SendToComPort([In] short port, [In, MarshalAs(UnmanagedType.BStr)] string str1);
        [DispId(0x6003008e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short GetComPortCount([In] short port);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003008f)]
        public virtual extern object GetComPortData([In] short port);
        [DispId(0x60030090)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string CloseComPort([In] short port);
        [DispId(0x60030091)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetLastEvent();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030092)]
        public virtual extern string GetDeviceCode([In, MarshalAs(UnmanagedType.BStr)] string name);

        [DispId(0x60030093)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveDelayedEvent([In, MarshalAs(UnmanagedType.BStr)] string device, [In, MarshalAs(UnmanagedType.BStr)] string event_name);

        [DispId(0x60030094)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSecurityMode([In] short mode);
        [DispId(0x60030095)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearLog();
        /// <summary>
        /// strip_tags and port are required here. port is a 16-bit short, so only port numbers up
        /// to 32767 fit, the same limit as GetURLImage.
        /// </summary>
        [DispId(0x60030096)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetUrl([In, MarshalAs(UnmanagedType.BStr)] string host, [In, MarshalAs(UnmanagedType.BStr)] string page, [In] bool strip_tags, [In] short port);

        /// <summary>
        /// data is an [In, Out] ref string, so the caller's data variable may hold different text
        /// after the call returns.
        /// </summary>
        [DispId(0x60030097)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string PutURL([In, MarshalAs(UnmanagedType.BStr)] string page, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string data);

        /// <summary>
        /// Seven strings in a row are easy to misorder. Named arguments such as local_file: and
        /// remote_file: bind by name, which the positional form does not.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030098)]
        public virtual extern string ftp([In, MarshalAs(UnmanagedType.BStr)] string host, [In, MarshalAs(UnmanagedType.BStr)] string username, [In, MarshalAs(UnmanagedType.BStr)] string password, [In, MarshalAs(UnmanagedType.BStr)] string command, [In, MarshalAs(UnmanagedType.BStr)] string Path, [In, MarshalAs(UnmanagedType.BStr)] string local_file, [In, MarshalAs(UnmanagedType.BStr)] string remote_file);

        /// <summary>
        /// pport and ptype are 16-bit shorts; the three strings come first.
        /// </summary>
        [DispId(0x60030099)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ftpSetProxy([In, MarshalAs(UnmanagedType.BStr)] string phost, [In, MarshalAs(UnmanagedType.BStr)] string puser, [In, MarshalAs(UnmanagedType.BStr)] string ppassword, [In] short pport, [In] short ptype);
        [DispId(0x6003009a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetAppPath();
        [DispId(0x6003009b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetScriptPath();

        [DispId(0x6003009c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSpeaker([In, MarshalAs(UnmanagedType.BStr)] string spkr, [In, Out, MarshalAs(UnmanagedType.BStr), Optional] ref string host);

        [DispId(0x6003009d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short SetSpeakingSpeed([In] short speed);
        [DispId(0x6003009e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetIPAddress();
        /// <summary>
        /// idx is a 32-bit int and the result is object, not string, so text results need a cast or
        /// conversion.
        /// </summary>
        [DispId(0x6003009f)]

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object StringItem([In, MarshalAs(UnmanagedType.BStr)] string st, [In] int idx, [In, MarshalAs(UnmanagedType.BStr)] string sep);
        [DispId(0x600300a0)]

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string lastx10();
        [DispId(0x600300a1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearLastX10();

        [DispId(0x600300a2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Launch([In, MarshalAs(UnmanagedType.BStr)] string name, [In, Optional, MarshalAs(UnmanagedType.BStr)] string @params, [In, Optional, MarshalAs(UnmanagedType.BStr)] string direc);

        [DispId(0x600300a3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Run([In, MarshalAs(UnmanagedType.BStr)] string scr);

        /// <summary>
        /// param is an [In, Out] ref VARIANT, so the native side may replace the caller's object
        /// with a value of a different type; check its type after the call.
        /// </summary>
        [DispId(0x600300a4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object RunEx([In, MarshalAs(UnmanagedType.BStr)] string scr, [In, MarshalAs(UnmanagedType.BStr)] string func, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object param);
        /// <summary>
        /// waitf is [Optional] with no default, so omitting it passes false.
        /// </summary>
        [DispId(0x600300a5)]

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void keys([In, MarshalAs(UnmanagedType.BStr)] string k, [In, MarshalAs(UnmanagedType.BStr)] string title, [In, Optional] bool waitf);

        /// <summary>
        /// Takes a 16-bit index, while GetEventByRef takes a 32-bit reference; the two numbers are
        /// different kinds of key.
        /// </summary>
        [DispId(0x600300a6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetEvent([In] short index);
        [DispId(0x600300a7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object NewDevFunc();
        [DispId(0x600300a8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object NewCondition();

        [DispId(0x600300a9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short NewEvent([In, MarshalAs(UnmanagedType.BStr)] string name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x600300aa)]
        public virtual extern short NewDevice([In, MarshalAs(UnmanagedType.BStr)] string name);

        /// <summary>
        /// Keyed by a 32-bit reference, whereas GetDevice below takes a 16-bit index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x600300ab)]
        public virtual extern object GetDeviceByRef([In] int @ref);

        [DispId(0x600300ac)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetDevice([In] short index);

        /// <summary>
        /// Takes the 32-bit reference form and reports the outcome as VARIANT_BOOL mapped to bool.
        /// </summary>
        [DispId(0x600300ad)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DeleteDevice([In] int @ref);

        /// <summary>
        /// ioname is an [In, Out] ref string, so the caller's variable may change.
        /// </summary>
        [DispId(0x600300ae)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteIODevices([In, Out, MarshalAs(UnmanagedType.BStr)] ref string ioname);
        [DispId(0x600300af)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PollDevice([In, MarshalAs(UnmanagedType.BStr)] string dev);
        [DispId(0x600300b0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WaitEvents();
        [DispId(0x600300b1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string MailDate([In] short index);

        /// <summary>
        /// Returns a 16-bit count. The neighbouring mail calls take a 16-bit index, so indexes
        /// above 32767 cannot be expressed.
        /// </summary>
        [DispId(0x600300b2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short MailMsgCount();
        [DispId(0x600300b3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string MailFrom([In] short index);
        [DispId(0x600300b4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string MailFromDisplay([In] short index);
        [DispId(0x600300b5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string MailSubject([In] short index);

        [DispId(0x600300b6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string MailTo([In] short index);
        [DispId(0x600300b7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string MailToDisplay([In] short index);
        [DispId(0x600300b8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string MailText([In] short index);
        [DispId(0x600300b9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int MailTrigger();

        [DispId(0x600300ba)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddVoiceCommand([In, MarshalAs(UnmanagedType.BStr)] string cmd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x600300bb)]
        public virtual extern void SetVRThreshold([In] short level);
        [DispId(0x600300bc)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearAllVoiceCommands();
        [DispId(0x600300bd)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short ListenMode();

        [DispId(0x600300be)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ListenForCommands([In] bool action);
        [DispId(0x600300bf)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartListen([In, Out, MarshalAs(UnmanagedType.BStr), Optional] ref string host);
        [DispId(0x600300c0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopListen([In, Out, MarshalAs(UnmanagedType.BStr), Optional] ref string host);

        /// <summary>
        /// Reset is [Optional] with no default, so omitting it passes false; SetDeviceStringByName
        /// below has the same shape.
        /// </summary>
        [DispId(0x600300c1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDeviceString([In, MarshalAs(UnmanagedType.BStr)] string dev, [In, MarshalAs(UnmanagedType.BStr)] string str, [In, Optional] bool Reset);

        [DispId(0x600300c2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDeviceStringByName([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string str, [In, Optional] bool Reset);

        /// <summary>
        /// attach is [Optional] with no default, so omitting it sends a null BSTR; the first four
        /// strings are required.
        /// </summary>
        [DispId(0x600300c3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SendEmail([In, MarshalAs(UnmanagedType.BStr)] string mto, [In, MarshalAs(UnmanagedType.BStr)] string mfrom, [In, MarshalAs(UnmanagedType.BStr)] string msubject, [In, MarshalAs(UnmanagedType.BStr)] string message, [In, Optional, MarshalAs(UnmanagedType.BStr)] string attach);

        /// <summary>
        /// Both arguments are [In, Out] ref VARIANTs, so secs and evname can come back with
        /// different values or types.
        /// </summary>
        [DispId(0x600300c4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DelayTrigger([In, Out, MarshalAs(UnmanagedType.Struct)] ref object secs, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object evname);

        [DispId(0x600300c5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SendIR([In, MarshalAs(UnmanagedType.BStr)] string ir);

        /// <summary>
        /// host here is an optional by-value string, unlike Speak and its neighbours, which take
        /// host by ref.
        /// </summary>
        [DispId(0x600300c6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short SetVoice([In, MarshalAs(UnmanagedType.BStr)] string vname, [In, Optional, MarshalAs(UnmanagedType.BStr)] string host);
        /// <summary>
        /// wait_here is an optional [In, Out] ref bool and host an optional [In, Out] ref string.
        /// speakEx and SpeakProxy below keep this shape with a leading 16-bit device.
        /// </summary>
        [DispId(0x600300c7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Speak([In, MarshalAs(UnmanagedType.BStr)] string text, [In, Out, Optional] ref bool wait_here, [In, Out, MarshalAs(UnmanagedType.BStr), Optional] ref string host);
        [DispId(0x600300c8)]

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void speakEx([In] short device, [In, MarshalAs(UnmanagedType.BStr)] string text, [In, Out, Optional] ref bool wait_here, [In, Out, MarshalAs(UnmanagedType.BStr), Optional] ref string host);

        [DispId(0x600300c9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SpeakProxy([In] short device, [In, MarshalAs(UnmanagedType.BStr)] string text, [In, Out, Optional] ref bool wait_here, [In, Out, MarshalAs(UnmanagedType.BStr), Optional] ref string host);

        [DispId(0x600300ca)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short TriggerEvent([In, MarshalAs(UnmanagedType.BStr)] string name);
        /// <summary>
        /// Same as TriggerEvent but with a leading 16-bit line argument; both return a 16-bit
        /// result.
        /// </summary>
        [DispId(0x600300cb)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short TriggerEventEx([In] short line, [In, MarshalAs(UnmanagedType.BStr)] string name);
        [DispId(0x600300cc)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short X10InterfaceStatus();

        /// <summary>
        /// dimval, data2 and wait are [Optional] with no defaults, so omitting them passes 0, 0 and
        /// false. ExecX10 and ExecX10NoLog below share this parameter shape.
        /// </summary>
        [DispId(0x600300cd)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short ExecX10ByName([In, MarshalAs(UnmanagedType.BStr)] string dev_name, [In, MarshalAs(UnmanagedType.BStr)] string cmd, [In, Optional] short dimval, [In, Optional] short data2, [In, Optional] bool wait);

        [DispId(0x600300ce)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short Transmit([In, MarshalAs(UnmanagedType.BStr)] string code, [In, MarshalAs(UnmanagedType.BStr)] string cmd, [In] short dimval, [In] short data2, [In] bool wait, [In] bool raw, [In] bool update, [In] short @interface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x600300cf)]
        public virtual extern short ExecX10([In, MarshalAs(UnmanagedType.BStr)] string code, [In, MarshalAs(UnmanagedType.BStr)] string cmd, [In, Optional] short dimval, [In, Optional] short data2, [In, Optional] bool wait);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x600300d0)]
        public virtual extern short ExecX10NoLog([In, MarshalAs(UnmanagedType.BStr)] string code, [In, MarshalAs(UnmanagedType.BStr)] string cmd, [In, Optional] short dimval, [In, Optional] short data2, [In, Optional] bool wait);

        /// <summary>
        /// IsOnByName and IsOffByName take a device name; IsOff and IsOn below take a device string
        /// under a different parameter name.
        /// </summary>
        [DispId(0x600300d1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsOnByName([In, MarshalAs(UnmanagedType.BStr)] string dev_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x600300d2)]
        public virtual extern bool IsOffByName([In, MarshalAs(UnmanagedType.BStr)] string dev_name);

        [DispId(0x600300d3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsOff([In, MarshalAs(UnmanagedType.BStr)] string device);

        [DispId(0x600300d4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsOn([In, MarshalAs(UnmanagedType.BStr)] string device);

        [DispId(0x600300d5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short DeviceStatus([In, MarshalAs(UnmanagedType.BStr)] string dev);

        /// <summary>
        /// DeviceValueByName and DeviceValue return 32-bit ints, while DeviceStatus above returns a
        /// 16-bit short.
        /// </summary>
        [DispId(0x600300d6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DeviceValueByName([In, MarshalAs(UnmanagedType.BStr)] string devname);

        [DispId(0x600300d7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DeviceValue([In, MarshalAs(UnmanagedType.BStr)] string dev);
        [DispId(0x600300d8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string DeviceString([In, MarshalAs(UnmanagedType.BStr)] string dev);

        [DispId(0x600300d9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string DeviceStringByName([In, MarshalAs(UnmanagedType.BStr)] string name);
        [DispId(0x600300da)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDeviceStatus([In, MarshalAs(UnmanagedType.BStr)] string dev, [In] short status);

        [DispId(0x600300db)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDeviceValue([In, MarshalAs(UnmanagedType.BStr)] string dev, [In] int Value);

        /// <summary>
        /// Same as SetDeviceValue plus a required trigger flag; Value is a 32-bit int in both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x600300dc)]
        public virtual extern void SetDeviceValueEX([In, MarshalAs(UnmanagedType.BStr)] string dev, [In] int Value, [In] bool trigger);

        [DispId(0x600300dd)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDeviceValueByName([In, MarshalAs(UnmanagedType.BStr)] string devname, [In] int Value);

        [DispId(0x600300de)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DeviceTime([In, MarshalAs(UnmanagedType.BStr)] string dev);

        /// <summary>
        /// The result crosses as an OLE Automation DATE and arrives as a DateTime. DATE holds no
        /// time-zone information, so the value is on whatever clock the native side used.
        /// </summary>
        [DispId(0x600300df)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DateTime DeviceLastChange([In, MarshalAs(UnmanagedType.BStr)] string dev);

        /// <summary>
        /// change_time is converted to an OLE Automation DATE on the way in, so sub-millisecond
        /// ticks do not survive the conversion.
        /// </summary>
        [DispId(0x600300e0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDeviceLastChange([In, MarshalAs(UnmanagedType.BStr)] string dev, [In] DateTime change_time);

        /// <summary>
        /// Value is a 32-bit int, matching what DeviceTime and DeviceTimeByName return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x600300e1)]
        public virtual extern void SetDeviceTime([In, MarshalAs(UnmanagedType.BStr)] string dev, [In] int Value);

        [DispId(0x600300e2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DeviceTimeByName([In, MarshalAs(UnmanagedType.BStr)] string dev_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x600300e3)]
        public virtual extern void DeleteEvent([In, MarshalAs(UnmanagedType.BStr)] string evname);

        [DispId(0x600300e4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisableEvent([In, MarshalAs(UnmanagedType.BStr)] string evname);

        [DispId(0x600300e5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnableEvent([In, MarshalAs(UnmanagedType.BStr)] string evname);

        /// <summary>
        /// Has fourteen parameters: three strings, then the seven bools m, t, w, th, F, sa and su
        /// in that order, then devices1, DeleteWhenTriggered1, scr1 and an optional group that
        /// becomes a null BSTR when omitted. A named argument such as th: true keeps a bool from
        /// shifting position.
        /// </summary>
        [DispId(0x600300e6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool NewTimeEvent([In, MarshalAs(UnmanagedType.BStr)] string evname1, [In, MarshalAs(UnmanagedType.BStr)] string when1, [In, MarshalAs(UnmanagedType.BStr)] string dt1, [In] bool m, [In] bool t, [In] bool w, [In] bool th, [In] bool F, [In] bool sa, [In] bool su, [In, MarshalAs(UnmanagedType.BStr)] string devices1, [In] bool DeleteWhenTriggered1, [In, MarshalAs(UnmanagedType.BStr)] string scr1, [In, Optional, MarshalAs(UnmanagedType.BStr)] string group);

        /// <summary>
        /// Same shape as NewTimeEvent, but when1 and dt1 are replaced by a single 16-bit min1,
        /// giving thirteen parameters; the seven bools m through su keep their order.
        /// </summary>
        [DispId(0x600300e7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool NewRecurringEvent([In, MarshalAs(UnmanagedType.BStr)] string evname1, [In] short min1, [In] bool m, [In] bool t, [In] bool w, [In] bool th, [In] bool F, [In] bool sa, [In] bool su, [In, MarshalAs(UnmanagedType.BStr)] string devices1, [In] bool DeleteWhenTriggered1, [In, MarshalAs(UnmanagedType.BStr)] string scr1, [In, Optional, MarshalAs(UnmanagedType.BStr)] string group);

        /// <summary>
        /// Takes and returns nothing. If it is used as a bracket with ExitCriticalSection below,
        /// putting the exit call in a finally block keeps an exception in between from leaving this
        /// call unmatched.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x600300e8)]
        public virtual extern void EnterCriticalSection();

        [DispId(0x600300e9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExitCriticalSection();

        /// <summary>
        /// bDisplay defaults to true, so a caller that omits it passes true, not false as with most
        /// flags here.
        /// </summary>
        [DispId(0x600300ea)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short ValidateScriptLicense([In, MarshalAs(UnmanagedType.BStr)] string LicenseID, [In, MarshalAs(UnmanagedType.BStr)] string ProductID, [In] bool bDisplay = true);

        /// <summary>
        /// bRecurse is an [In, Out] ref bool with a declared default of false, so the native side
        /// may write a new value back. The return is explicitly marshaled as a BSTR.
        /// </summary>
        [DispId(0x600300eb)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EncryptString([In, MarshalAs(UnmanagedType.BStr)] string sToEncrypt, [In, MarshalAs(UnmanagedType.BStr)] string sPassword, [In, Out, Optional, DefaultParameterValue(false)] ref bool bRecurse);

        [DispId(0x600300ec)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DecryptString([In, MarshalAs(UnmanagedType.BStr)] string sToDecrypt, [In, MarshalAs(UnmanagedType.BStr)] string sPassword);

        [DispId(0x600300ed)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object CreateStringClass();

        /// <summary>
        /// Returns a 16-bit short, while ClearConditions, ClearActions, AddCondition and AddAction
        /// take a 32-bit evref. The short widens implicitly to int, so it passes without a cast.
        /// </summary>
        [DispId(0x600300ee)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short GetEventRefByName([In, MarshalAs(UnmanagedType.BStr)] string event_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x600300ef)]
        public virtual extern bool ClearConditions([In] int evref);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x600300f0)]
        public virtual extern bool ClearActions([In] int evref);

        /// <summary>
        /// cdorindex is [Optional] with no default and passes 0 when omitted. parm1 and parm2 are
        /// optional VARIANTs; omitting them sends Type.Missing, which marshals as the not-supplied
        /// marker rather than an empty VARIANT.
        /// </summary>
        [DispId(0x600300f1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string AddCondition([In] int evref, [In] short cdtypei, [In] short cdsubtypei, [In, Optional] short cdorindex, [In, Optional, MarshalAs(UnmanagedType.Struct)] object parm1, [In, Optional, MarshalAs(UnmanagedType.Struct)] object parm2);

        /// <summary>
        /// The four parm values follow the same optional VARIANT rule as AddCondition, and atype is
        /// a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x600300f2)]
        public virtual extern string AddAction([In] int evref, [In] int atype, [In, Optional, MarshalAs(UnmanagedType.Struct)] object parm1, [In, Optional, MarshalAs(UnmanagedType.Struct)] object parm2, [In, Optional, MarshalAs(UnmanagedType.Struct)] object parm3, [In, Optional, MarshalAs(UnmanagedType.Struct)] object parm4);

        /// <summary>
        /// DisableEventByRef and EnableEventByRef take the 32-bit evref, while DisableEvent and
        /// EnableEvent above take the event name.
        /// </summary>
        [DispId(0x600300f3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisableEventByRef([In] int evref);

        [DispId(0x600300f4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnableEventByRef([In] int evref);

        /// <summary>
        /// Returns an untyped object, as GetEventEnumerator does, so enumeration goes through late
        /// binding rather than a typed interface.
        /// </summary>
        [DispId(0x600300f5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetDeviceEnumerator();
        [DispId(0x600300f6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetEventEnumerator();
        [DispId(0x600300f7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool RunningAsService();

        /// <summary>
        /// unregister defaults to false, so a caller that omits it passes false.
        /// </summary>
        [DispId(0x600300f9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool RegisterActiveX([In, MarshalAs(UnmanagedType.BStr)] string fname, [In] bool unregister = false);

        /// <summary>
        /// secs is an [In, Out] ref short, so the caller's variable may hold a different value
        /// after the call, unlike WaitSecs, which takes it by value.
        /// </summary>
        [DispId(0x600300fa)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void local_wait([In, Out] ref short secs);
    }
}
