/*
 * Declares a COM interface through which managed code drives an external automation object. No
 * member has a managed body: the runtime-callable wrapper forwards each call to the COM object,
 * and every result, written-back argument and failure comes from that object. No InterfaceType
 * attribute is given, so the runtime treats the interface as dual. Early-bound C# calls therefore
 * reach each member by its vtable slot, which is its declaration position, while the DispID on
 * each member is its identifier in the IDispatch view. Strings cross as BSTRs, untyped objects as
 * VARIANTs or IDispatch pointers, bools as VARIANT_BOOL and DateTime values as OLE Automation
 * dates. The interface holds no state of its own; any state its members share, and any order of
 * calls they need, lives in the COM object.
 */
namespace bravobex
{
    #region Automation: application___v0
    /// <summary>
    /// ComImport marks this interface as implemented outside the runtime. Casting a COM object to
    /// it makes the wrapper query that object for the GUID below, and the cast throws
    /// InvalidCastException if the object does not answer to that identifier. Because the layout is
    /// a vtable in declaration order, inserting, removing or reordering members shifts every later
    /// slot and sends early-bound calls to the wrong member. FHidden is type-library metadata that
    /// hides the interface from browsers and does not change how calls are dispatched.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8F90D15D-E126-48E8-93AD-022F3AF6683E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface application___v0
    {
        /// <summary>
        /// Returns a VBA.Collection built by the COM object. VBA collections index from 1, so the
        /// first element is Item(1), and an empty collection reports Count 0. This is the lowest
        /// method DispID in the interface; the rest rise mostly in step with declaration order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809364)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        VBA.Collection plugin();
        
        /// <summary>
        /// Only the first two arguments are required; omitted ones take the values in the
        /// DefaultParameterValue attributes. Zip(source, target) therefore sends level 6, pass as
        /// an empty BSTR, RemoveBase true and Flatten false. level is a signed 16-bit short, so a
        /// value above 32767 needs an explicit cast. The method returns nothing, so a failure shows
        /// up only as a COMException raised from the returned HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809365)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Zip([System.Runtime.InteropServices.InAttribute()]
                 [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                 string WhatToZip, [System.Runtime.InteropServices.InAttribute()]
                 [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                 string zipFileName, [System.Runtime.InteropServices.InAttribute()]
                 [System.Runtime.InteropServices.OptionalAttribute()]
                 [System.Runtime.InteropServices.DefaultParameterValueAttribute(((short)(6)))]
                 short level, [System.Runtime.InteropServices.InAttribute()]
                 [System.Runtime.InteropServices.OptionalAttribute()]
                 [System.Runtime.InteropServices.DefaultParameterValueAttribute("")]
                 [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                 string pass, [System.Runtime.InteropServices.InAttribute()]
                 [System.Runtime.InteropServices.OptionalAttribute()]
                 [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)]
                 bool RemoveBase, [System.Runtime.InteropServices.InAttribute()]
                 [System.Runtime.InteropServices.OptionalAttribute()]
                 [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)]
                 bool Flatten);
        
        /// <summary>
        /// Unlike Zip, the optional parameters here carry no default values, so the compiler
        /// substitutes each type's default. An omitted destination or password arrives as a null
        /// BSTR rather than an empty one, and omitted IgnoreZipDirs and OverWrite arrive as false.
        /// A caller that needs the empty-string form must pass "" explicitly, because a null BSTR
        /// is a null pointer and an empty BSTR is a zero-length string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809366)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnZip([System.Runtime.InteropServices.InAttribute()]
                   [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                   string FileName, [System.Runtime.InteropServices.OptionalAttribute()]
                   [System.Runtime.InteropServices.InAttribute()]
                   [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                   string destination, [System.Runtime.InteropServices.OptionalAttribute()]
                   [System.Runtime.InteropServices.InAttribute()]
                   bool IgnoreZipDirs, [System.Runtime.InteropServices.OptionalAttribute()]
                   [System.Runtime.InteropServices.InAttribute()]
                   bool OverWrite, [System.Runtime.InteropServices.OptionalAttribute()]
                   [System.Runtime.InteropServices.InAttribute()]
                   [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                   string password);
        
        /// <summary>
        /// host defaults to an empty BSTR when omitted, the same default PauseAudio, MuteAudio and
        /// UnMuteAudio use, so UnPauseAudio() compiles as UnPauseAudio(""). Nothing is returned;
        /// success is only the absence of an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809367)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnPauseAudio([System.Runtime.InteropServices.InAttribute()]
                          [System.Runtime.InteropServices.OptionalAttribute()]
                          [System.Runtime.InteropServices.DefaultParameterValueAttribute("")]
                          [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                          string host);
        
        /// <summary>
        /// Same shape as MuteAudio: one optional host BSTR defaulting to empty and no result. The
        /// two have separate DispIDs and slots, so swapping their declaration positions would make
        /// early-bound calls reach the other member without any compile error.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809368)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnMuteAudio([System.Runtime.InteropServices.InAttribute()]
                         [System.Runtime.InteropServices.OptionalAttribute()]
                         [System.Runtime.InteropServices.DefaultParameterValueAttribute("")]
                         [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                         string host);
        
        /// <summary>
        /// Takes no arguments and returns nothing. Any state it changes is held by the COM object.
        /// Because the signature does not preserve the HRESULT, a failure code from the object is
        /// raised in the caller as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809369)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SwitchLog();
        
        /// <summary>
        /// level is required and comes first; host is optional and defaults to an empty BSTR. level
        /// is signed 16-bit: an unchecked cast of 40000 to short yields -25536, so an out-of-range
        /// value changes sign instead of failing at the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809370)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetVolumeEx([System.Runtime.InteropServices.InAttribute()]
                         short level, [System.Runtime.InteropServices.InAttribute()]
                         [System.Runtime.InteropServices.OptionalAttribute()]
                         [System.Runtime.InteropServices.DefaultParameterValueAttribute("")]
                         [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                         string host);
        
        /// <summary>
        /// Returns a BSTR that the marshaler converts to a managed string. A null BSTR comes back
        /// as null rather than as an empty string, so callers that split or measure the result
        /// should check for null first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809371)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string ScriptsRunning();
        
        /// <summary>
        /// SourceDir is passed in only, and the whole result comes back as one string. Any list
        /// structure inside it is a format chosen by the COM object that the caller has to parse.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809372)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string RecurseFiles([System.Runtime.InteropServices.InAttribute()]
                            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                            string SourceDir);
        
        /// <summary>
        /// Both the day count and the result are 16-bit shorts, so a caller holding an int must
        /// cast it, and values above 32767 wrap. The meaning of the returned short is set by the
        /// COM object and is not stated by this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809373)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short PruneLogs([System.Runtime.InteropServices.InAttribute()]
                        short iDays);
        
        /// <summary>
        /// Same shape as UnPauseAudio: an optional host defaulting to empty and no result, so
        /// PauseAudio() is compiled as PauseAudio("").
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809374)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PauseAudio([System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.OptionalAttribute()]
                        [System.Runtime.InteropServices.DefaultParameterValueAttribute("")]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        string host);
        
        /// <summary>
        /// Returns a 32-bit int, whereas NewDevice further down returns a short for the same single
        /// name argument. Code moving between the two must widen or narrow the value, and narrowing
        /// a result above 32767 to short loses it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809375)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int NewDeviceRef([System.Runtime.InteropServices.InAttribute()]
                         [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                         string name);
        
        /// <summary>
        /// Takes one optional host BSTR that defaults to empty. Reading the state back is a
        /// separate call: GetMuteStatus has its own DispID and takes the same optional host.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809376)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MuteAudio([System.Runtime.InteropServices.InAttribute()]
                       [System.Runtime.InteropServices.OptionalAttribute()]
                       [System.Runtime.InteropServices.DefaultParameterValueAttribute("")]
                       [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                       string host);
        
        /// <summary>
        /// The single flag defaults to false when omitted, so LastVoiceMailInfo() sends false. The
        /// returned string is whatever the COM object builds for that flag value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809377)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string LastVoiceMailInfo([System.Runtime.InteropServices.InAttribute()]
                                 [System.Runtime.InteropServices.OptionalAttribute()]
                                 [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)]
                                 bool MessageInfo);
        
        /// <summary>
        /// line is passed by reference with In and Out, so the object receives the caller's current
        /// value and may overwrite it. After the call the caller's variable holds the short the
        /// object left there. Because this is a COM interface, C# also accepts the argument without
        /// the ref keyword; a temporary is then used and anything written back is discarded.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809378)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string LastCallerInfo([System.Runtime.InteropServices.InAttribute()]
                              [System.Runtime.InteropServices.OutAttribute()]
                              ref short line);
        
        /// <summary>
        /// Returns a VARIANT_BOOL converted to bool. host is optional with an empty default, so
        /// IsSpeakerBusy() passes an empty host string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809379)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsSpeakerBusy([System.Runtime.InteropServices.InAttribute()]
                           [System.Runtime.InteropServices.OptionalAttribute()]
                           [System.Runtime.InteropServices.DefaultParameterValueAttribute("")]
                           [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                           string host);
        
        /// <summary>
        /// Takes no arguments. The VARIANT_BOOL result maps 0 to false and VARIANT_TRUE to true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809380)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsLicensed();
        
        /// <summary>
        /// Counterpart in shape to SetVolumeEx: an optional host defaulting to empty, and a 16-bit
        /// result of the same type SetVolumeEx takes. A value read here can therefore be passed
        /// back there without a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809381)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetVolumeEx([System.Runtime.InteropServices.InAttribute()]
                          [System.Runtime.InteropServices.OptionalAttribute()]
                          [System.Runtime.InteropServices.DefaultParameterValueAttribute("")]
                          [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                          string host);
        
        /// <summary>
        /// host is optional with an empty default. The name comes back as a managed string, or as
        /// null if the object returns a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809382)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetVoiceName([System.Runtime.InteropServices.InAttribute()]
                            [System.Runtime.InteropServices.OptionalAttribute()]
                            [System.Runtime.InteropServices.DefaultParameterValueAttribute("")]
                            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                            string host);
        
        /// <summary>
        /// All four arguments are required and positional. port is a signed short, so a port number
        /// above 32767 must be cast; (short)40000 gives -25536 with the same 16 bits. The result is
        /// typed object because it crosses as a VARIANT. The runtime turns its content into a
        /// string, a boxed number, an array, a COM wrapper or null, and the caller must test the
        /// runtime type before using it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809383)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetURLImage([System.Runtime.InteropServices.InAttribute()]
                           [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                           string host_str, [System.Runtime.InteropServices.InAttribute()]
                           [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                           string page, [System.Runtime.InteropServices.InAttribute()]
                           bool strip_tags, [System.Runtime.InteropServices.InAttribute()]
                           short port);
        
        /// <summary>
        /// user is a BSTR and item a 32-bit int passed by value. The string result is produced
        /// entirely by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809384)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetTVGTData([System.Runtime.InteropServices.InAttribute()]
                           [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                           string user, [System.Runtime.InteropServices.InAttribute()]
                           int item);
        
        /// <summary>
        /// Returns a 16-bit status rather than the bool that GetMuteStatus and GetListenStatus
        /// return; host defaults to empty. Its DispID is not consecutive with GetTVGTData's. The
        /// COM object associates this number with the member while early-bound calls use the slot,
        /// so both must stay as declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809386)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetPauseStatus([System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.OptionalAttribute()]
                             [System.Runtime.InteropServices.DefaultParameterValueAttribute("")]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string host);
        
        /// <summary>
        /// Takes no arguments; the string result is converted from a BSTR, and a null BSTR becomes
        /// null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809387)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetOSVersion();
        
        /// <summary>
        /// host is optional with an empty default. The bool result is converted from VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809388)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetMuteStatus([System.Runtime.InteropServices.InAttribute()]
                           [System.Runtime.InteropServices.OptionalAttribute()]
                           [System.Runtime.InteropServices.DefaultParameterValueAttribute("")]
                           [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                           string host);
        
        /// <summary>
        /// Same shape as GetMuteStatus: an optional empty host and a bool result. ListenMode,
        /// further down, returns a short and takes no host.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809389)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetListenStatus([System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.OptionalAttribute()]
                             [System.Runtime.InteropServices.DefaultParameterValueAttribute("")]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string host);
        
        /// <summary>
        /// Returns everything as a single string. Any separator between entries is chosen by the
        /// COM object, and callers split the result by that format.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809390)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetInstanceList();
        
        /// <summary>
        /// Takes no arguments; the result is a string converted from a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809391)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetCurrentConfigName();
        
        /// <summary>
        /// The first five arguments are required. The last three bools are Optional without
        /// defaults, so each one omitted sends false. Five bool parameters in a row are easy to
        /// transpose without a compile error; named arguments such as NoHeader: true keep the
        /// mapping visible. The three strings go as BSTRs in the order title, extra_meta, HSOnload.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809392)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetPageHeader([System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string title, [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string extra_meta, [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string HSOnload, [System.Runtime.InteropServices.InAttribute()]
                             bool ExcludeNavLinks, [System.Runtime.InteropServices.InAttribute()]
                             bool NoHeader, [System.Runtime.InteropServices.OptionalAttribute()]
                             [System.Runtime.InteropServices.InAttribute()]
                             bool HeadContentOnly, [System.Runtime.InteropServices.OptionalAttribute()]
                             [System.Runtime.InteropServices.InAttribute()]
                             bool BodyContentOnly, [System.Runtime.InteropServices.OptionalAttribute()]
                             [System.Runtime.InteropServices.InAttribute()]
                             bool BodyOnLoadOnly);
        
        /// <summary>
        /// Takes one optional flag defaulting to false, so GetPageFooter() compiles as
        /// GetPageFooter(false).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809393)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetPageFooter([System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.OptionalAttribute()]
                             [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)]
                             bool NoEndTags);
        
        /// <summary>
        /// Takes no arguments and returns nothing; its effect lies entirely inside the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809394)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PrepForUpdates();
        
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809395)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetEventByRef([System.Runtime.InteropServices.InAttribute()]
                             int @ref);
        
        /// <summary>
        /// Returns an int, the same width GetEventByRef takes, so the value can be handed on
        /// without conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809396)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int NewEventGetRef([System.Runtime.InteropServices.InAttribute()]
                           [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                           string name);
        
        /// <summary>
        /// Takes no arguments and returns a VARIANT as object. A COM object comes back as a
        /// runtime-callable wrapper, usable through late binding or a cast to a matching ComImport
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809397)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object NewEventAction();
        
        /// <summary>
        /// All three arguments are required, and message, host and showballoon are positional. The
        /// 16-bit result comes from the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809398)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short SendMessage([System.Runtime.InteropServices.InAttribute()]
                          [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                          string message, [System.Runtime.InteropServices.InAttribute()]
                          [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                          string host, [System.Runtime.InteropServices.InAttribute()]
                          bool showballoon);
        
        /// <summary>
        /// Returns a VARIANT as object. A COM object arrives wrapped, and the wrapper keeps the
        /// underlying object alive until it is released or collected.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809399)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetHSRef();
        
        /// <summary>
        /// Typed object rather than string, so the value arrives as whatever VARIANT the object
        /// returns. A BSTR becomes a managed string, but callers must cast or convert the result
        /// themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809400)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object ApplicationName();
        
        /// <summary>
        /// Takes no arguments and returns a single string whose internal format is set by the COM
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809401)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetUsers();
        
        /// <summary>
        /// data and Length are independent arguments. The marshaler sends the whole data string as
        /// a BSTR and Length as a separate int, and nothing in the declaration ties the two
        /// together. wait_response is a required bool, and the string result is built by the
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809402)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string SendZwaveRaw([System.Runtime.InteropServices.InAttribute()]
                            int nodeid, [System.Runtime.InteropServices.InAttribute()]
                            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                            string data, [System.Runtime.InteropServices.InAttribute()]
                            int Length, [System.Runtime.InteropServices.InAttribute()]
                            bool wait_response);
        
        /// <summary>
        /// Returns a 32-bit int, while the DayLightSavings property further down returns a bool.
        /// They are separate members with their own DispIDs and slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809403)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int LocalDST();
        
        /// <summary>
        /// Returns an int. TimeZoneName further down returns a string, so neither can stand in for
        /// the other without conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809404)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int LocalTimeZone();
        
        /// <summary>
        /// Two BSTR codes are followed by two shorts. stat and level are adjacent and share a type,
        /// so swapping them still compiles. The string result comes from the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809405)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string UpdateSingleDevice([System.Runtime.InteropServices.InAttribute()]
                                  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                                  string hc, [System.Runtime.InteropServices.InAttribute()]
                                  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                                  string dc, [System.Runtime.InteropServices.InAttribute()]
                                  short stat, [System.Runtime.InteropServices.InAttribute()]
                                  short level);
        
        /// <summary>
        /// All four strings are in/out by reference, so the object may replace any of them, and the
        /// caller's variables hold the new values afterward. A caller that needs the originals must
        /// copy them before the call. Passing the arguments without ref, which C# allows for COM
        /// interfaces, uses temporaries and drops whatever the object writes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809406)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string URLAction([System.Runtime.InteropServices.InAttribute()]
                         [System.Runtime.InteropServices.OutAttribute()]
                         [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                         ref string url, [System.Runtime.InteropServices.InAttribute()]
                         [System.Runtime.InteropServices.OutAttribute()]
                         [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                         ref string action, [System.Runtime.InteropServices.InAttribute()]
                         [System.Runtime.InteropServices.OutAttribute()]
                         [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                         ref string data, [System.Runtime.InteropServices.InAttribute()]
                         [System.Runtime.InteropServices.OutAttribute()]
                         [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                         ref string headers);
        
        /// <summary>
        /// Takes no arguments; the VARIANT result is surfaced as object and needs a cast or late
        /// binding.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809407)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetHSPRef();
        
        /// <summary>
        /// Takes no arguments and returns a string. The lower-case name is used as it stands, and
        /// C# binds to it by exact case.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809408)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string version();
        
        /// <summary>
        /// Both strings are required and go in the order Class, then message. Class is a legal C#
        /// identifier because keywords are case-sensitive. Nothing is returned, so a failed write
        /// shows up only as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809409)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WriteLog([System.Runtime.InteropServices.InAttribute()]
                      [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                      string Class, [System.Runtime.InteropServices.InAttribute()]
                      [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                      string message);
        
        /// <summary>
        /// dv is marshaled as an IDispatch pointer, so a managed object passed here must be visible
        /// to COM with IDispatch support or the call fails to marshal. label, ircommand and image
        /// are BSTRs, row and column are 32-bit ints, and the result is a VARIANT surfaced as
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809410)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object NewIRKey([System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
                        object dv, [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        string label, [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        string ircommand, [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        string image, [System.Runtime.InteropServices.InAttribute()]
                        int row, [System.Runtime.InteropServices.InAttribute()]
                        int column);
        
        /// <summary>
        /// Takes no arguments and returns nothing; control comes back to the caller once the COM
        /// call itself returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809411)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RestartSystem();
        
        /// <summary>
        /// app_name is a BSTR and timeout a 32-bit int passed by value; the declaration does not
        /// state the unit of timeout. The bool result is converted from VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809412)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CheckRunStatus([System.Runtime.InteropServices.InAttribute()]
                            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                            string app_name, [System.Runtime.InteropServices.InAttribute()]
                            int timeout);
        
        /// <summary>
        /// Takes no arguments and returns nothing; a failure surfaces only as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809413)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PowerFailRecover();
        
        /// <summary>
        /// Takes no arguments and returns the object's string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809414)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string DeviceVCBuild();
        
        /// <summary>
        /// The arguments go in the order command string, int id, phrase string. The two strings sit
        /// on either side of the int, so swapping them still compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809415)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string DeviceVCProcess([System.Runtime.InteropServices.InAttribute()]
                               [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                               string command, [System.Runtime.InteropServices.InAttribute()]
                               int id, [System.Runtime.InteropServices.InAttribute()]
                               [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                               string phrase);
        
        /// <summary>
        /// device and command are required BSTRs and val is a 16-bit short. A value held as int
        /// must be cast, e.g. (short)72, and anything above 32767 wraps.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809416)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string ControlThermostat([System.Runtime.InteropServices.InAttribute()]
                                 [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                                 string device, [System.Runtime.InteropServices.InAttribute()]
                                 [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                                 string command, [System.Runtime.InteropServices.InAttribute()]
                                 short val);
        
        /// <summary>
        /// txt, voice and FileName are required BSTRs. host is an optional in/out BSTR passed by
        /// reference: omitting it makes C# pass a temporary holding null, and passing a variable
        /// lets the object overwrite it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809417)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SpeakToFile([System.Runtime.InteropServices.InAttribute()]
                         [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                         string txt, [System.Runtime.InteropServices.InAttribute()]
                         [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                         string voice, [System.Runtime.InteropServices.InAttribute()]
                         [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                         string FileName, [System.Runtime.InteropServices.InAttribute()]
                         [System.Runtime.InteropServices.OutAttribute()]
                         [System.Runtime.InteropServices.OptionalAttribute()]
                         [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                         ref string host);
        
        /// <summary>
        /// device and values are BSTRs and show is a bool. Any structure inside values is a format
        /// the COM object parses; nothing is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809418)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeviceValuesAdd([System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string device, [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string values, [System.Runtime.InteropServices.InAttribute()]
                             bool show);
        
        /// <summary>
        /// Takes two required BSTRs, device then graphics, and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809419)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeviceValuesGraphicsAdd([System.Runtime.InteropServices.InAttribute()]
                                     [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                                     string device, [System.Runtime.InteropServices.InAttribute()]
                                     [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                                     string graphics);
        
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809420)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeviceButtonAdd([System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string device, [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string @ref, [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string name);
        
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809421)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeviceButtonRemove([System.Runtime.InteropServices.InAttribute()]
                                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                                string device, [System.Runtime.InteropServices.InAttribute()]
                                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                                string name);
        
        /// <summary>
        /// Read-write string property whose getter and setter both carry the same DispID. Through
        /// IDispatch the two are told apart by the property-get or property-put invoke flag. Its
        /// DispID is numerically above every method DispID in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027091)))]
        string ScheduleFile
        {
            // The getter returns a BSTR converted to a managed string, or null for a null BSTR.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027091)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter marshals the assigned value as a BSTR, so assigning null sends a null
            // BSTR rather than an empty one.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027091)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Lower-case method that returns a VARIANT as object; callers use the result through late
        /// binding or a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809422)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object system();
        
        /// <summary>
        /// Read-write bool property; the value crosses as VARIANT_BOOL in both directions and
        /// shares one DispID for get and put.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027090)))]
        bool nolog
        {
            // The getter converts the object's VARIANT_BOOL to bool.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027090)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter sends true as VARIANT_TRUE and false as 0.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027090)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// FileName, deviceid and vol_right go in by value, but vol_left is in/out by reference, so
        /// the object may overwrite the caller's variable. deviceid, vol_left and vol_right are all
        /// 16-bit shorts. wait_here is a required bool. host is Optional with no default and
        /// arrives as null when omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809423)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PlayWavFileEx([System.Runtime.InteropServices.InAttribute()]
                           [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                           string FileName, [System.Runtime.InteropServices.InAttribute()]
                           short deviceid, [System.Runtime.InteropServices.InAttribute()]
                           [System.Runtime.InteropServices.OutAttribute()]
                           ref short vol_left, [System.Runtime.InteropServices.InAttribute()]
                           short vol_right, [System.Runtime.InteropServices.InAttribute()]
                           bool wait_here, [System.Runtime.InteropServices.OptionalAttribute()]
                           [System.Runtime.InteropServices.InAttribute()]
                           [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                           string host);
        
        /// <summary>
        /// Read-write 32-bit int property; reading and assigning use the same DispID with different
        /// invoke kinds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027089)))]
        int DebugMode
        {
            // The getter returns the object's current int.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027089)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter passes the assigned int by value.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027089)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Takes two required arguments and returns a VARIANT as object, while GetUrl returns a
        /// string directly. Callers of this member must convert the result themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809424)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetURLIE([System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        string host, [System.Runtime.InteropServices.InAttribute()]
                        bool strip_tags);
        
        /// <summary>
        /// param is marshaled as a VARIANT, so its managed type decides what is sent: an int goes
        /// as VT_I4, a string as VT_BSTR and null as VT_EMPTY. The result is a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809425)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string InstallScript([System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string scr_name, [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                             object param);
        
        /// <summary>
        /// Read-write bool property. The setter lets managed code overwrite the value the object
        /// reports, and the getter reads the current one back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027088)))]
        bool NewUpdateAvailable
        {
            // The getter converts the VARIANT_BOOL to bool.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027088)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter sends the bool as VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027088)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Looks up an event by its name string and returns object. An empty VARIANT from the
        /// object arrives as null, so the result must be checked before use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809426)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetEventEx([System.Runtime.InteropServices.InAttribute()]
                          [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                          string event_name);
        
        /// <summary>
        /// Same pattern as GetEventEx for devices: a name goes in and an object comes out, null if
        /// the object returns an empty VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809427)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetDeviceEx([System.Runtime.InteropServices.InAttribute()]
                           [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                           string device_name);
        
        /// <summary>
        /// Returns an int, the type GetDeviceByRef and DeleteDevice accept, so the value can be
        /// passed on without conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809428)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetDeviceRefByName([System.Runtime.InteropServices.InAttribute()]
                               [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                               string device_name);
        
        /// <summary>
        /// Takes an address string rather than a name. Both this member and GetDeviceRefByName
        /// return int, so their results are interchangeable in type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809429)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetDeviceRef([System.Runtime.InteropServices.InAttribute()]
                         [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                         string sAddress);
        
        /// <summary>
        /// Takes no arguments and returns a VARIANT as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809430)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object SaveEventsDevices();
        
        /// <summary>
        /// Returns object, while NewEvent returns a short and NewEventGetRef an int for the same
        /// single name argument. Choose the member whose result type the caller needs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809431)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object NewEventEx([System.Runtime.InteropServices.InAttribute()]
                          [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                          string name);
        
        /// <summary>
        /// Returns object, while NewDevice returns a short and NewDeviceRef an int for the same
        /// name argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809432)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object NewDeviceEx([System.Runtime.InteropServices.InAttribute()]
                           [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                           string name);
        
        /// <summary>
        /// Returns a VBA.Collection, which is 1-based. Either loop from 1 to Count inclusive, or
        /// use foreach, which goes through the collection's own enumerator.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809433)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        VBA.Collection GetEventList();
        
        /// <summary>
        /// Returns a 1-based VBA.Collection, like GetEventList; an empty collection has Count 0,
        /// and a loop from 1 to Count then runs zero times.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809434)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        VBA.Collection GetDeviceList();
        
        /// <summary>
        /// Takes an event name and returns a bool converted from VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809435)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool EventExists([System.Runtime.InteropServices.InAttribute()]
                         [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                         string event_name);
        
        /// <summary>
        /// Takes no arguments and returns a VARIANT as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809436)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetPrinter();
        
        /// <summary>
        /// txt is required; the result is a VARIANT surfaced as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809437)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object PrintOut([System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        string txt);
        
        /// <summary>
        /// port is in/out by reference, so the object may rewrite it. The caller passes a variable,
        /// or, since this is a COM interface, a value without ref, in which case anything written
        /// back is lost.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809438)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object PrintOutRaw([System.Runtime.InteropServices.InAttribute()]
                           [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                           string txt, [System.Runtime.InteropServices.InAttribute()]
                           [System.Runtime.InteropServices.OutAttribute()]
                           [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                           ref string port);
        
        /// <summary>
        /// host is an optional in/out BSTR by reference, so StopSpeaking() passes a temporary
        /// holding null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809439)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopSpeaking([System.Runtime.InteropServices.InAttribute()]
                          [System.Runtime.InteropServices.OutAttribute()]
                          [System.Runtime.InteropServices.OptionalAttribute()]
                          [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                          ref string host);
        
        /// <summary>
        /// Two required 32-bit ints go in the order channel, then deviceid, and the result is a
        /// 16-bit short. SetVolume, by contrast, makes its deviceid optional.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809440)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetVolume([System.Runtime.InteropServices.InAttribute()]
                        int channel, [System.Runtime.InteropServices.InAttribute()]
                        int deviceid);
        
        /// <summary>
        /// Takes no arguments, so any value it reports depends on state kept inside the COM object
        /// rather than on anything passed here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809441)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string FTPLastError();
        
        /// <summary>
        /// Takes no arguments and returns a 16-bit short.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809442)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short InterfaceVersion();
        
        /// <summary>
        /// section comes before FileName and both are required BSTRs. Swapping them still compiles
        /// but sends the wrong values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809443)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetINISection([System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string section, [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string FileName);
        
        /// <summary>
        /// Same section-then-FileName order as GetINISection; nothing is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809444)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearINISection([System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string section, [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string FileName);
        
        /// <summary>
        /// Value crosses as a VARIANT whose type follows the managed type: an int goes as VT_I4, a
        /// bool as VT_BOOL, a string as VT_BSTR. FileName is Optional with no default and arrives
        /// as null when omitted, whereas GetINISection and ClearINISection require it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809445)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveINISetting([System.Runtime.InteropServices.InAttribute()]
                            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                            string section, [System.Runtime.InteropServices.InAttribute()]
                            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                            string key, [System.Runtime.InteropServices.InAttribute()]
                            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                            object Value, [System.Runtime.InteropServices.OptionalAttribute()]
                            [System.Runtime.InteropServices.InAttribute()]
                            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                            string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809446)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetINISetting([System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string section, [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string key, [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.OutAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             ref string @default, [System.Runtime.InteropServices.OptionalAttribute()]
                             [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string FileName);
        
        /// <summary>
        /// Both section names are in/out by reference, so either variable may hold a value set by
        /// the object after the call. The 16-bit result comes from the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809447)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short MoveSettings([System.Runtime.InteropServices.InAttribute()]
                           [System.Runtime.InteropServices.OutAttribute()]
                           [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                           ref string section_from, [System.Runtime.InteropServices.InAttribute()]
                           [System.Runtime.InteropServices.OutAttribute()]
                           [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                           ref string section_to);
        
        /// <summary>
        /// timeout is a 16-bit short, so the largest value it can carry is 32767; its unit is not
        /// stated here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809448)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetRemoteTimeout([System.Runtime.InteropServices.InAttribute()]
                              short timeout);
        
        /// <summary>
        /// Returns a VBA.Collection, 1-based like the one from plugin(). The two have separate
        /// DispIDs and slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809449)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        VBA.Collection GetPlugins();
        
        /// <summary>
        /// Takes a script name and returns a bool, whereas ScriptsRunning takes nothing and returns
        /// a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809450)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsScriptRunning([System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string scr);
        
        /// <summary>
        /// index is a 16-bit short, the same type MailMsgCount returns, so a count read there fits
        /// an index passed here. The declaration does not state the index base.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809451)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MailDelete([System.Runtime.InteropServices.InAttribute()]
                        short index);
        
        /// <summary>
        /// Returns a short, while DeviceExistsRef takes the same argument and returns an int; they
        /// are separate members with separate DispIDs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809452)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short DeviceExists([System.Runtime.InteropServices.InAttribute()]
                           [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                           string device);
        
        /// <summary>
        /// Its int result has the width that GetDeviceByRef and DeleteDevice take.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809453)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DeviceExistsRef([System.Runtime.InteropServices.InAttribute()]
                            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                            string device);
        
        /// <summary>
        /// host and timeout are both in/out by reference. timeout is Optional without a default, so
        /// omitting it passes a temporary holding 0. The 16-bit result comes from the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809454)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short ping([System.Runtime.InteropServices.InAttribute()]
                   [System.Runtime.InteropServices.OutAttribute()]
                   [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                   ref string host, [System.Runtime.InteropServices.InAttribute()]
                   [System.Runtime.InteropServices.OutAttribute()]
                   [System.Runtime.InteropServices.OptionalAttribute()]
                   ref short timeout);
        
        /// <summary>
        /// Takes no arguments and returns a bool converted from VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809455)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool AppStarting();
        
        /// <summary>
        /// Takes no arguments and returns nothing; control comes back when the COM call returns or
        /// throws.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809456)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShutDown();
        
        /// <summary>
        /// Both arguments are in/out by reference. evtype is an int, and obj crosses as an
        /// IDispatch pointer, so a managed callback object must be visible to COM with IDispatch
        /// support. The object may replace either value. A managed obj stays reachable through its
        /// COM-callable wrapper while the COM side holds a reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809457)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RegisterEventCB([System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.OutAttribute()]
                             ref int evtype, [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.OutAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
                             ref object obj);
        
        /// <summary>
        /// username and password are in/out by reference, so the object may rewrite them, and the
        /// caller's variables need not hold their original text afterward. The result is a bool
        /// converted from VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809458)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool WEBValidateUser([System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.OutAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             ref string username, [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.OutAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             ref string password);
        
        /// <summary>
        /// Takes no arguments; the string result is null if the object returns a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809459)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string WEBLoggedInUser();
        
        /// <summary>
        /// Returned as a string, not a TimeSpan; any parsing into a duration is left to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809460)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string SystemUpTime();
        
        /// <summary>
        /// fname is required. host is an optional in/out BSTR by reference and is null when
        /// omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809461)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PlayWavFile([System.Runtime.InteropServices.InAttribute()]
                         [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                         string fname, [System.Runtime.InteropServices.InAttribute()]
                         [System.Runtime.InteropServices.OutAttribute()]
                         [System.Runtime.InteropServices.OptionalAttribute()]
                         [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                         ref string host);
        
        /// <summary>
        /// Read-write 16-bit property, so values above 32767 cannot be represented; assigning
        /// (short)40000 stores -25536.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027087)))]
        short WEBStatsPageViews
        {
            // The getter returns the short as the object holds it.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027087)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter passes the short by value.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027087)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Read-write bool property with its own DispID. MuteAudio and GetMuteStatus are separate
        /// members with separate identifiers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027086)))]
        bool MuteSpeech
        {
            // The getter converts VARIANT_BOOL to bool.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027086)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter sends the bool as VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027086)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Takes two required BSTRs, script then func, and returns a VARIANT as object. The
        /// callback is named only by these two strings, so nothing checks at compile time that they
        /// exist.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809462)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object RegisterStatusChangeCB([System.Runtime.InteropServices.InAttribute()]
                                      [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                                      string script, [System.Runtime.InteropServices.InAttribute()]
                                      [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                                      string func);
        
        /// <summary>
        /// Takes no arguments, so this call cannot say which registration it refers to; the result
        /// is a VARIANT as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809463)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object UnRegisterStatusChangeCB();
        
        /// <summary>
        /// cbo is in/out by reference as an IDispatch pointer, so the object may hand a different
        /// object back in the caller's variable. The result is a VARIANT as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809464)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object RegisterLink([System.Runtime.InteropServices.InAttribute()]
                            [System.Runtime.InteropServices.OutAttribute()]
                            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
                            ref object cbo);
        
        /// <summary>
        /// Like RegisterLink, but it returns nothing and adds iface_name, which is also in/out by
        /// reference. Either variable may change during the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809465)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RegisterLinkEx([System.Runtime.InteropServices.InAttribute()]
                            [System.Runtime.InteropServices.OutAttribute()]
                            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
                            ref object cbo, [System.Runtime.InteropServices.InAttribute()]
                            [System.Runtime.InteropServices.OutAttribute()]
                            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                            ref string iface_name);
        
        /// <summary>
        /// Same parameter shape as RegisterLinkEx with a different DispID and slot, so a call
        /// compiled against one member never reaches the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809466)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RegisterConfigLink([System.Runtime.InteropServices.InAttribute()]
                                [System.Runtime.InteropServices.OutAttribute()]
                                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
                                ref object cbo, [System.Runtime.InteropServices.InAttribute()]
                                [System.Runtime.InteropServices.OutAttribute()]
                                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                                ref string iface_name);
        
        /// <summary>
        /// Takes no arguments and returns a string whose format is set by the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809467)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetPlugLinks();
        
        /// <summary>
        /// Declared as a SpecialName method instead of a property because the value is passed by
        /// reference, which C# property syntax cannot express. Callers invoke set_MEDIAFilename(ref
        /// name) directly, and the object may write back into that variable. It shares its DispID
        /// with get_MEDIAFilename; through IDispatch the two are told apart by invoke kind.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027085)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_MEDIAFilename([System.Runtime.InteropServices.InAttribute()]
                               [System.Runtime.InteropServices.OutAttribute()]
                               [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                               ref string p0);
        
        /// <summary>
        /// Declared after the setter, so its vtable slot follows the setter's. The return is
        /// explicitly marshaled as a BSTR, which is also the default for string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027085)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_MEDIAFilename();
        
        /// <summary>
        /// FileName and host are both optional in/out BSTRs by reference, so MEDIAPlay() passes two
        /// temporaries holding null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809468)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MEDIAPlay([System.Runtime.InteropServices.InAttribute()]
                       [System.Runtime.InteropServices.OutAttribute()]
                       [System.Runtime.InteropServices.OptionalAttribute()]
                       [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                       ref string FileName, [System.Runtime.InteropServices.InAttribute()]
                       [System.Runtime.InteropServices.OutAttribute()]
                       [System.Runtime.InteropServices.OptionalAttribute()]
                       [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                       ref string host);
        
        /// <summary>
        /// host is an optional in/out BSTR; the result is a bool converted from VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809469)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool MEDIAIsPlaying([System.Runtime.InteropServices.InAttribute()]
                            [System.Runtime.InteropServices.OutAttribute()]
                            [System.Runtime.InteropServices.OptionalAttribute()]
                            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                            ref string host);
        
        /// <summary>
        /// host is an optional in/out BSTR by reference; nothing is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809470)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MEDIAStop([System.Runtime.InteropServices.InAttribute()]
                       [System.Runtime.InteropServices.OutAttribute()]
                       [System.Runtime.InteropServices.OptionalAttribute()]
                       [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                       ref string host);
        
        /// <summary>
        /// Same shape as MEDIAStop: an optional in/out host and no result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809471)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MEDIAPause([System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.OutAttribute()]
                        [System.Runtime.InteropServices.OptionalAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        ref string host);
        
        /// <summary>
        /// Setter for a 32-bit value passed by reference, so the object can write a different
        /// number back into the caller's variable. It shares its DispID with get_MEDIAVolume.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027084)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_MEDIAVolume([System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.OutAttribute()]
                             ref int p0);
        
        /// <summary>
        /// Returns the 32-bit value marshaled as I4, matching the int the setter takes, so a value
        /// read here can be passed straight back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027084)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        int get_MEDIAVolume();
        
        /// <summary>
        /// mode is a required in/out bool and host is optional. Unlike MEDIAFilename and
        /// MEDIAVolume, this state goes in as a method argument rather than through a get_/set_
        /// pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809472)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MEDIAMute([System.Runtime.InteropServices.InAttribute()]
                       [System.Runtime.InteropServices.OutAttribute()]
                       ref bool mode, [System.Runtime.InteropServices.InAttribute()]
                       [System.Runtime.InteropServices.OutAttribute()]
                       [System.Runtime.InteropServices.OptionalAttribute()]
                       [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                       ref string host);
        
        /// <summary>
        /// All three arguments are in/out by reference: two shorts and a BSTR, each of which the
        /// object may overwrite. The result is a VARIANT as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809473)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object PhoneEvent([System.Runtime.InteropServices.InAttribute()]
                          [System.Runtime.InteropServices.OutAttribute()]
                          ref short eline, [System.Runtime.InteropServices.InAttribute()]
                          [System.Runtime.InteropServices.OutAttribute()]
                          ref short evnum, [System.Runtime.InteropServices.InAttribute()]
                          [System.Runtime.InteropServices.OutAttribute()]
                          [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                          ref string dtmf);
        
        /// <summary>
        /// Takes no arguments and returns a bool converted from VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809474)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsRegistered();
        
        /// <summary>
        /// secs is a 16-bit short passed by value. The calling thread stays in the call until the
        /// COM object returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809475)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WaitSecs([System.Runtime.InteropServices.InAttribute()]
                      short secs);
        
        /// <summary>
        /// level_left and level_right are 32-bit ints, while GetVolume returns a short. deviceid is
        /// Optional without a default and arrives as 0 when omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809476)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetVolume([System.Runtime.InteropServices.InAttribute()]
                       int level_left, [System.Runtime.InteropServices.InAttribute()]
                       int level_right, [System.Runtime.InteropServices.OptionalAttribute()]
                       [System.Runtime.InteropServices.InAttribute()]
                       int deviceid);
        
        /// <summary>
        /// Takes a name and returns a string. SaveVar and GetVar, further down, store and read
        /// VARIANT values under names through their own DispIDs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809477)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string CreateVar([System.Runtime.InteropServices.InAttribute()]
                         [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                         string name);
        
        /// <summary>
        /// Takes one name BSTR and returns nothing; a failure shows up only as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809478)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteVar([System.Runtime.InteropServices.InAttribute()]
                       [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                       string name);
        
        /// <summary>
        /// obj crosses as a VARIANT: a managed reference type goes as a COM-callable wrapper, and a
        /// primitive goes by value in the matching VARIANT type. The result is a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809479)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string SaveVar([System.Runtime.InteropServices.InAttribute()]
                       [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                       string name, [System.Runtime.InteropServices.InAttribute()]
                       [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                       object obj);
        
        /// <summary>
        /// Returns a VARIANT as object. An empty VARIANT comes back as null and a VT_NULL as
        /// DBNull.Value, so callers must handle both before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809480)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetVar([System.Runtime.InteropServices.InAttribute()]
                      [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                      string name);
        
        /// <summary>
        /// port is a short and the two flags are bools, rtsval then dtrval, which are easy to swap
        /// without a compile error. The result is a VARIANT as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809481)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object SetComPortRTSDTR([System.Runtime.InteropServices.InAttribute()]
                                short port, [System.Runtime.InteropServices.InAttribute()]
                                bool rtsval, [System.Runtime.InteropServices.InAttribute()]
                                bool dtrval);
        
        /// <summary>
        /// Five required arguments in a fixed order: port, Config, mode, cb_script, cb_func. The
        /// two callback names are plain BSTRs, so nothing at compile time checks what they refer
        /// to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809482)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string OpenComPort([System.Runtime.InteropServices.InAttribute()]
                           short port, [System.Runtime.InteropServices.InAttribute()]
                           [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                           string Config, [System.Runtime.InteropServices.InAttribute()]
                           short mode, [System.Runtime.InteropServices.InAttribute()]
                           [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                           string cb_script, [System.Runtime.InteropServices.InAttribute()]
                           [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                           string cb_func);
        
        /// <summary>
        /// Takes the same first five arguments as OpenComPort plus term and res, which default to
        /// carriage return plus line feed and to 0. OpenComPortEx(p, c, m, s, f) therefore sends
        /// "\r\n" and 0 for the last two.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809483)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string OpenComPortEx([System.Runtime.InteropServices.InAttribute()]
                             short port, [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string Config, [System.Runtime.InteropServices.InAttribute()]
                             short mode, [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string cb_script, [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string cb_func, [System.Runtime.InteropServices.OptionalAttribute()]
                             [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.DefaultParameterValueAttribute("\r\n")]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string term, [System.Runtime.InteropServices.OptionalAttribute()]
                             [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.DefaultParameterValueAttribute(((short)(0)))]
                             short res);
        
        /// <summary>
        /// Its DispID does not follow directly on from OpenComPortEx's; both the number and the
        /// declaration position must stay as they are. port is a short and str1 goes as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809485)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object SendToComPort([System.Runtime.InteropServices.InAttribute()]
                             short port, [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string str1);
        
        /// <summary>
        /// Takes the port as a short and returns a short, so neither side can exceed 32767.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809486)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetComPortCount([System.Runtime.InteropServices.InAttribute()]
                              short port);
        
        /// <summary>
        /// Returns a VARIANT as object, so the caller must check the runtime type before use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809487)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetComPortData([System.Runtime.InteropServices.InAttribute()]
                              short port);
        
        /// <summary>
        /// Takes the port and returns a string, as OpenComPort does, rather than nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809488)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string CloseComPort([System.Runtime.InteropServices.InAttribute()]
                            short port);
        
        /// <summary>
        /// Takes no arguments and returns a string built by the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809489)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetLastEvent();
        
        /// <summary>
        /// Takes one name BSTR and returns a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809490)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetDeviceCode([System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string name);
        
        /// <summary>
        /// Two required BSTRs, device then event_name; swapping them compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809491)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveDelayedEvent([System.Runtime.InteropServices.InAttribute()]
                                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                                string device, [System.Runtime.InteropServices.InAttribute()]
                                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                                string event_name);
        
        /// <summary>
        /// mode is a 16-bit short passed by value; nothing is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809492)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSecurityMode([System.Runtime.InteropServices.InAttribute()]
                             short mode);
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809493)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearLog();
        
        /// <summary>
        /// Same four parameters in the same order as GetURLImage, but the result is a string rather
        /// than a VARIANT. port is again a signed short.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809494)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetUrl([System.Runtime.InteropServices.InAttribute()]
                      [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                      string host, [System.Runtime.InteropServices.InAttribute()]
                      [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                      string page, [System.Runtime.InteropServices.InAttribute()]
                      bool strip_tags, [System.Runtime.InteropServices.InAttribute()]
                      short port);
        
        /// <summary>
        /// page goes in by value, while data is in/out by reference, so the object may replace the
        /// caller's string. The result is a separate string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809495)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string PutURL([System.Runtime.InteropServices.InAttribute()]
                      [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                      string page, [System.Runtime.InteropServices.InAttribute()]
                      [System.Runtime.InteropServices.OutAttribute()]
                      [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                      ref string data);
        
        /// <summary>
        /// Seven required BSTRs in a fixed order: host, username, password, command, Path,
        /// local_file, remote_file. They all share one type, so transposing any two compiles and
        /// sends wrong values; named arguments keep the mapping explicit.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809496)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string ftp([System.Runtime.InteropServices.InAttribute()]
                   [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                   string host, [System.Runtime.InteropServices.InAttribute()]
                   [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                   string username, [System.Runtime.InteropServices.InAttribute()]
                   [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                   string password, [System.Runtime.InteropServices.InAttribute()]
                   [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                   string command, [System.Runtime.InteropServices.InAttribute()]
                   [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                   string Path, [System.Runtime.InteropServices.InAttribute()]
                   [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                   string local_file, [System.Runtime.InteropServices.InAttribute()]
                   [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                   string remote_file);
        
        /// <summary>
        /// Three BSTRs come first, then two shorts, pport then ptype. A port above 32767 needs a
        /// cast to short.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809497)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ftpSetProxy([System.Runtime.InteropServices.InAttribute()]
                         [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                         string phost, [System.Runtime.InteropServices.InAttribute()]
                         [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                         string puser, [System.Runtime.InteropServices.InAttribute()]
                         [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                         string ppassword, [System.Runtime.InteropServices.InAttribute()]
                         short pport, [System.Runtime.InteropServices.InAttribute()]
                         short ptype);
        
        /// <summary>
        /// Takes no arguments and returns a string, null if the BSTR is null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809498)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetAppPath();
        
        /// <summary>
        /// Takes no arguments and returns a string, like GetAppPath, under its own DispID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809499)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetScriptPath();
        
        /// <summary>
        /// spkr is required. host is an optional in/out BSTR by reference and is null when omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809500)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSpeaker([System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        string spkr, [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.OutAttribute()]
                        [System.Runtime.InteropServices.OptionalAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        ref string host);
        
        /// <summary>
        /// Takes and returns a 16-bit short; the returned value comes from the object and need not
        /// equal the one passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809501)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short SetSpeakingSpeed([System.Runtime.InteropServices.InAttribute()]
                               short speed);
        
        /// <summary>
        /// Takes no arguments and returns a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809502)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetIPAddress();
        
        /// <summary>
        /// Takes a source string, an int index and a separator, and returns a VARIANT as object
        /// rather than a string, so the caller must convert the result. The declaration does not
        /// state the index base.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809503)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object StringItem([System.Runtime.InteropServices.InAttribute()]
                          [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                          string st, [System.Runtime.InteropServices.InAttribute()]
                          int idx, [System.Runtime.InteropServices.InAttribute()]
                          [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                          string sep);
        
        /// <summary>
        /// Lower-case name used as it stands; takes no arguments and returns a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809504)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string lastx10();
        
        /// <summary>
        /// Takes no arguments and returns nothing. In this declaration it is an independent call
        /// from lastx10, with its own DispID and slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809505)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearLastX10();
        
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809506)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Launch([System.Runtime.InteropServices.InAttribute()]
                   [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                   string name, [System.Runtime.InteropServices.OptionalAttribute()]
                   [System.Runtime.InteropServices.InAttribute()]
                   [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                   string @params, [System.Runtime.InteropServices.OptionalAttribute()]
                   [System.Runtime.InteropServices.InAttribute()]
                   [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                   string direc);
        
        /// <summary>
        /// Takes one required BSTR and returns nothing, so no value comes back to the caller. RunEx
        /// returns a VARIANT instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809507)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Run([System.Runtime.InteropServices.InAttribute()]
                 [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                 string scr);
        
        /// <summary>
        /// param is an in/out VARIANT by reference, so the object may replace it with a value of
        /// another type; check the caller's variable after the call. The result is also a VARIANT
        /// surfaced as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809508)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object RunEx([System.Runtime.InteropServices.InAttribute()]
                     [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                     string scr, [System.Runtime.InteropServices.InAttribute()]
                     [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                     string func, [System.Runtime.InteropServices.InAttribute()]
                     [System.Runtime.InteropServices.OutAttribute()]
                     [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                     ref object param);
        
        /// <summary>
        /// k and title are required. waitf is Optional without a default and arrives as false when
        /// omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809509)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void keys([System.Runtime.InteropServices.InAttribute()]
                  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                  string k, [System.Runtime.InteropServices.InAttribute()]
                  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                  string title, [System.Runtime.InteropServices.OptionalAttribute()]
                  [System.Runtime.InteropServices.InAttribute()]
                  bool waitf);
        
        /// <summary>
        /// index is a 16-bit short, matching the short EventCount property, so an index above 32767
        /// cannot be expressed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809510)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetEvent([System.Runtime.InteropServices.InAttribute()]
                        short index);
        
        /// <summary>
        /// Read-only property: only a getter is declared, so assigning to it does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027083)))]
        short EventCount
        {
            // The getter returns a 16-bit short.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027083)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Takes no arguments and returns a VARIANT as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809511)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object NewDevFunc();
        
        /// <summary>
        /// Takes no arguments and returns a VARIANT as object, used through late binding or a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809512)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object NewCondition();
        
        /// <summary>
        /// Returns a 16-bit short for a name. A caller that needs an int can widen it implicitly; a
        /// result of 12, for example, passes as 12 with no cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809513)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short NewEvent([System.Runtime.InteropServices.InAttribute()]
                       [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                       string name);
        
        /// <summary>
        /// Returns a short, while NewDeviceRef returns an int and NewDeviceEx an object for the
        /// same name argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809514)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short NewDevice([System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        string name);
        
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809515)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetDeviceByRef([System.Runtime.InteropServices.InAttribute()]
                              int @ref);
        
        /// <summary>
        /// index is a short, the same type as the DeviceCount property, so indexes are limited to
        /// 32767.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809516)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetDevice([System.Runtime.InteropServices.InAttribute()]
                         short index);
        
        /// <summary>
        /// Takes an int passed by value and returns a bool converted from VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809517)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool DeleteDevice([System.Runtime.InteropServices.InAttribute()]
                          int @ref);
        
        /// <summary>
        /// ioname is in/out by reference, so the object may write back into the caller's string
        /// even though the method returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809518)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteIODevices([System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.OutAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             ref string ioname);
        
        /// <summary>
        /// Read-only 16-bit property; only a getter is declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027082)))]
        short DeviceCount
        {
            // The getter returns the short count as the object reports it.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027082)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Takes one BSTR and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809519)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PollDevice([System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        string dev);
        
        /// <summary>
        /// Takes no arguments and returns nothing; the calling thread stays in the call until the
        /// object returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809520)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WaitEvents();
        
        /// <summary>
        /// index is a short. The return is explicitly marshaled as a BSTR, which is also the
        /// default for string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809521)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string MailDate([System.Runtime.InteropServices.InAttribute()]
                        short index);
        
        /// <summary>
        /// Takes no arguments and returns a 16-bit short, the type every Mail member here takes as
        /// its index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809522)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short MailMsgCount();
        
        /// <summary>
        /// Same index-in, BSTR-out shape as MailDate.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809523)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string MailFrom([System.Runtime.InteropServices.InAttribute()]
                        short index);
        
        /// <summary>
        /// Same shape as MailFrom, under its own DispID and slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809524)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string MailFromDisplay([System.Runtime.InteropServices.InAttribute()]
                               short index);
        
        /// <summary>
        /// Takes a short index and returns a BSTR-marshaled string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809525)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string MailSubject([System.Runtime.InteropServices.InAttribute()]
                           short index);
        
        /// <summary>
        /// Same index-in, BSTR-out shape as the other Mail getters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809526)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string MailTo([System.Runtime.InteropServices.InAttribute()]
                      short index);
        
        /// <summary>
        /// Same shape as MailTo, under a separate DispID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809527)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string MailToDisplay([System.Runtime.InteropServices.InAttribute()]
                             short index);
        
        /// <summary>
        /// Takes a short index and returns a string; null comes back if the object returns a null
        /// BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809528)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string MailText([System.Runtime.InteropServices.InAttribute()]
                        short index);
        
        /// <summary>
        /// Takes no arguments and returns a 32-bit int, unlike the short MailMsgCount.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809529)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int MailTrigger();
        
        /// <summary>
        /// Read-write string property; get and put share one DispID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027081)))]
        string LastVoiceCommand
        {
            // The getter returns a BSTR converted to a string.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027081)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter marshals the assigned string as a BSTR, so assigning null sends a null
            // BSTR.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027081)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-only string property; only a getter is declared, so assignment does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027080)))]
        string LastVoiceCommandPhone
        {
            // The getter returns a BSTR converted to a string.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027080)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only string property with its own DispID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027079)))]
        string LastCommandSelected
        {
            // The getter returns a BSTR converted to a string.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027079)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Takes one BSTR and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809530)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddVoiceCommand([System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string cmd);
        
        /// <summary>
        /// level is a 16-bit short passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809531)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetVRThreshold([System.Runtime.InteropServices.InAttribute()]
                            short level);
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809532)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearAllVoiceCommands();
        
        /// <summary>
        /// Takes no arguments and returns a 16-bit short rather than the bool that GetListenStatus
        /// returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809533)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short ListenMode();
        
        /// <summary>
        /// action is a required bool sent as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809534)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ListenForCommands([System.Runtime.InteropServices.InAttribute()]
                               bool action);
        
        /// <summary>
        /// host is an optional in/out BSTR by reference and is null when omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809535)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartListen([System.Runtime.InteropServices.InAttribute()]
                         [System.Runtime.InteropServices.OutAttribute()]
                         [System.Runtime.InteropServices.OptionalAttribute()]
                         [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                         ref string host);
        
        /// <summary>
        /// Same optional in/out host as StartListen, under its own DispID and slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809536)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopListen([System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.OutAttribute()]
                        [System.Runtime.InteropServices.OptionalAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        ref string host);
        
        /// <summary>
        /// dev and str are required. Reset is Optional without a default and arrives as false when
        /// omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809537)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDeviceString([System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string dev, [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string str, [System.Runtime.InteropServices.OptionalAttribute()]
                             [System.Runtime.InteropServices.InAttribute()]
                             bool Reset);
        
        /// <summary>
        /// Same shape as SetDeviceString but keyed by name; Reset again defaults to false when
        /// omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809538)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDeviceStringByName([System.Runtime.InteropServices.InAttribute()]
                                   [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                                   string name, [System.Runtime.InteropServices.InAttribute()]
                                   [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                                   string str, [System.Runtime.InteropServices.OptionalAttribute()]
                                   [System.Runtime.InteropServices.InAttribute()]
                                   bool Reset);
        
        /// <summary>
        /// mto, mfrom, msubject and message are required and go in that order. attach is optional
        /// and arrives as null when omitted. Four string parameters in a row mean swapping mto and
        /// mfrom still compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809539)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SendEmail([System.Runtime.InteropServices.InAttribute()]
                       [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                       string mto, [System.Runtime.InteropServices.InAttribute()]
                       [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                       string mfrom, [System.Runtime.InteropServices.InAttribute()]
                       [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                       string msubject, [System.Runtime.InteropServices.InAttribute()]
                       [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                       string message, [System.Runtime.InteropServices.OptionalAttribute()]
                       [System.Runtime.InteropServices.InAttribute()]
                       [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                       string attach);
        
        /// <summary>
        /// Both arguments are in/out VARIANTs by reference, so any type goes in and the object may
        /// write back a value of another type. A literal such as 30 must first be stored in an
        /// object variable, unless it is passed without ref, in which case the write-back is lost.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809540)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelayTrigger([System.Runtime.InteropServices.InAttribute()]
                          [System.Runtime.InteropServices.OutAttribute()]
                          [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                          ref object secs, [System.Runtime.InteropServices.InAttribute()]
                          [System.Runtime.InteropServices.OutAttribute()]
                          [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                          ref object evname);
        
        /// <summary>
        /// Takes one BSTR and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809541)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SendIR([System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string ir);
        
        /// <summary>
        /// host is Optional with no default value, so omitting it sends a null BSTR. Other host
        /// parameters in this interface, such as GetVoiceName's, default to an empty string. The
        /// result is a short.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809542)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short SetVoice([System.Runtime.InteropServices.InAttribute()]
                       [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                       string vname, [System.Runtime.InteropServices.OptionalAttribute()]
                       [System.Runtime.InteropServices.InAttribute()]
                       [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                       string host);
        
        /// <summary>
        /// wait_here and host are optional in/out by reference, so Speak(text) passes false and
        /// null through temporaries, and the object may write into variables that are supplied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809543)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Speak([System.Runtime.InteropServices.InAttribute()]
                   [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                   string text, [System.Runtime.InteropServices.InAttribute()]
                   [System.Runtime.InteropServices.OutAttribute()]
                   [System.Runtime.InteropServices.OptionalAttribute()]
                   ref bool wait_here, [System.Runtime.InteropServices.InAttribute()]
                   [System.Runtime.InteropServices.OutAttribute()]
                   [System.Runtime.InteropServices.OptionalAttribute()]
                   [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                   ref string host);
        
        /// <summary>
        /// Same as Speak with a leading 16-bit device. The lower-case name is used as it stands,
        /// and C# binds to it by exact case.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809544)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void speakEx([System.Runtime.InteropServices.InAttribute()]
                     short device, [System.Runtime.InteropServices.InAttribute()]
                     [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                     string text, [System.Runtime.InteropServices.InAttribute()]
                     [System.Runtime.InteropServices.OutAttribute()]
                     [System.Runtime.InteropServices.OptionalAttribute()]
                     ref bool wait_here, [System.Runtime.InteropServices.InAttribute()]
                     [System.Runtime.InteropServices.OutAttribute()]
                     [System.Runtime.InteropServices.OptionalAttribute()]
                     [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                     ref string host);
        
        /// <summary>
        /// Parameter list identical to speakEx; only the DispID and slot differ, so which member a
        /// call reaches depends entirely on the name used.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809545)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SpeakProxy([System.Runtime.InteropServices.InAttribute()]
                        short device, [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        string text, [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.OutAttribute()]
                        [System.Runtime.InteropServices.OptionalAttribute()]
                        ref bool wait_here, [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.OutAttribute()]
                        [System.Runtime.InteropServices.OptionalAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        ref string host);
        
        /// <summary>
        /// Takes a name and returns a 16-bit short.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809546)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short TriggerEvent([System.Runtime.InteropServices.InAttribute()]
                           [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                           string name);
        
        /// <summary>
        /// line comes first as a short, then name; the result is also a short.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809547)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short TriggerEventEx([System.Runtime.InteropServices.InAttribute()]
                             short line, [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string name);
        
        /// <summary>
        /// Takes no arguments and returns a 16-bit short.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809548)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short X10InterfaceStatus();
        
        /// <summary>
        /// dimval and data2 are Optional without defaults and arrive as 0, and wait arrives as
        /// false. ExecX10ByName(n, c) therefore sends n, c, 0, 0, false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809549)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short ExecX10ByName([System.Runtime.InteropServices.InAttribute()]
                            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                            string dev_name, [System.Runtime.InteropServices.InAttribute()]
                            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                            string cmd, [System.Runtime.InteropServices.OptionalAttribute()]
                            [System.Runtime.InteropServices.InAttribute()]
                            short dimval, [System.Runtime.InteropServices.OptionalAttribute()]
                            [System.Runtime.InteropServices.InAttribute()]
                            short data2, [System.Runtime.InteropServices.OptionalAttribute()]
                            [System.Runtime.InteropServices.InAttribute()]
                            bool wait);
        
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809550)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short Transmit([System.Runtime.InteropServices.InAttribute()]
                       [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                       string code, [System.Runtime.InteropServices.InAttribute()]
                       [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                       string cmd, [System.Runtime.InteropServices.InAttribute()]
                       short dimval, [System.Runtime.InteropServices.InAttribute()]
                       short data2, [System.Runtime.InteropServices.InAttribute()]
                       bool wait, [System.Runtime.InteropServices.InAttribute()]
                       bool raw, [System.Runtime.InteropServices.InAttribute()]
                       bool update, [System.Runtime.InteropServices.InAttribute()]
                       short @interface);
        
        /// <summary>
        /// Same trailing optional parameters as ExecX10ByName, defaulting to 0, 0 and false, but
        /// the first BSTR is code rather than a device name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809551)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short ExecX10([System.Runtime.InteropServices.InAttribute()]
                      [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                      string code, [System.Runtime.InteropServices.InAttribute()]
                      [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                      string cmd, [System.Runtime.InteropServices.OptionalAttribute()]
                      [System.Runtime.InteropServices.InAttribute()]
                      short dimval, [System.Runtime.InteropServices.OptionalAttribute()]
                      [System.Runtime.InteropServices.InAttribute()]
                      short data2, [System.Runtime.InteropServices.OptionalAttribute()]
                      [System.Runtime.InteropServices.InAttribute()]
                      bool wait);
        
        /// <summary>
        /// Parameter list identical to ExecX10; as far as this declaration shows, the two differ
        /// only in DispID and slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809552)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short ExecX10NoLog([System.Runtime.InteropServices.InAttribute()]
                           [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                           string code, [System.Runtime.InteropServices.InAttribute()]
                           [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                           string cmd, [System.Runtime.InteropServices.OptionalAttribute()]
                           [System.Runtime.InteropServices.InAttribute()]
                           short dimval, [System.Runtime.InteropServices.OptionalAttribute()]
                           [System.Runtime.InteropServices.InAttribute()]
                           short data2, [System.Runtime.InteropServices.OptionalAttribute()]
                           [System.Runtime.InteropServices.InAttribute()]
                           bool wait);
        
        /// <summary>
        /// Takes a name and returns a bool converted from VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809553)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsOnByName([System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        string dev_name);
        
        /// <summary>
        /// Separate call from IsOnByName, so reading both gives two answers taken at different
        /// moments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809554)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsOffByName([System.Runtime.InteropServices.InAttribute()]
                         [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                         string dev_name);
        
        /// <summary>
        /// Takes a device string and returns a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809555)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsOff([System.Runtime.InteropServices.InAttribute()]
                   [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                   string device);
        
        /// <summary>
        /// Same shape as IsOff with its own DispID and slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809556)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsOn([System.Runtime.InteropServices.InAttribute()]
                  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                  string device);
        
        /// <summary>
        /// Returns a 16-bit short, whereas DeviceValue returns an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809557)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short DeviceStatus([System.Runtime.InteropServices.InAttribute()]
                           [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                           string dev);
        
        /// <summary>
        /// Returns a 32-bit int for a device name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809558)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DeviceValueByName([System.Runtime.InteropServices.InAttribute()]
                              [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                              string devname);
        
        /// <summary>
        /// Returns a 32-bit int, the type SetDeviceValue takes, so a value read here can be written
        /// back unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809559)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DeviceValue([System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        string dev);
        
        /// <summary>
        /// Returns a string, null if the object returns a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809560)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string DeviceString([System.Runtime.InteropServices.InAttribute()]
                            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                            string dev);
        
        /// <summary>
        /// Same as DeviceString but keyed by name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809561)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string DeviceStringByName([System.Runtime.InteropServices.InAttribute()]
                                  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                                  string name);
        
        /// <summary>
        /// status is a short, matching the type DeviceStatus returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809562)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDeviceStatus([System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string dev, [System.Runtime.InteropServices.InAttribute()]
                             short status);
        
        /// <summary>
        /// Value is a 32-bit int passed by value; nothing is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809563)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDeviceValue([System.Runtime.InteropServices.InAttribute()]
                            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                            string dev, [System.Runtime.InteropServices.InAttribute()]
                            int Value);
        
        /// <summary>
        /// Adds a required trigger bool after the value. The EX suffix is upper case here, unlike
        /// speakEx, and C# name binding is case-sensitive.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809564)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDeviceValueEX([System.Runtime.InteropServices.InAttribute()]
                              [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                              string dev, [System.Runtime.InteropServices.InAttribute()]
                              int Value, [System.Runtime.InteropServices.InAttribute()]
                              bool trigger);
        
        /// <summary>
        /// Same shape as SetDeviceValue but keyed by name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809565)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDeviceValueByName([System.Runtime.InteropServices.InAttribute()]
                                  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                                  string devname, [System.Runtime.InteropServices.InAttribute()]
                                  int Value);
        
        /// <summary>
        /// Returns a 32-bit int; SetDeviceTime takes the same type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809566)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DeviceTime([System.Runtime.InteropServices.InAttribute()]
                       [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                       string dev);
        
        /// <summary>
        /// The DateTime return crosses as an OLE Automation DATE, a day count stored as a double.
        /// The conversion rounds to the nearest millisecond and yields a DateTime with Unspecified
        /// kind.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809567)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.DateTime DeviceLastChange([System.Runtime.InteropServices.InAttribute()]
                                         [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                                         string dev);
        
        /// <summary>
        /// change_time is converted to an OLE Automation DATE. The DateTime's Kind is not carried
        /// across, so a UTC and a local value with the same clock reading arrive identically.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809568)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDeviceLastChange([System.Runtime.InteropServices.InAttribute()]
                                 [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                                 string dev, [System.Runtime.InteropServices.InAttribute()]
                                 System.DateTime change_time);
        
        /// <summary>
        /// Value is a 32-bit int, matching the type DeviceTime returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809569)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDeviceTime([System.Runtime.InteropServices.InAttribute()]
                           [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                           string dev, [System.Runtime.InteropServices.InAttribute()]
                           int Value);
        
        /// <summary>
        /// Returns an int for a device name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809570)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DeviceTimeByName([System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string dev_name);
        
        /// <summary>
        /// Read-only string property; SunriseDt below gives the same kind of information as a
        /// DateTime under a separate DispID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027078)))]
        string Sunrise
        {
            // The getter returns a BSTR converted to a string.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027078)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only string property with its own DispID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027077)))]
        string Sunset
        {
            // The getter returns a BSTR converted to a string.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027077)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only DateTime property; the value crosses as an OLE Automation DATE and arrives
        /// with Unspecified kind.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027076)))]
        System.DateTime SunriseDt
        {
            // The getter converts the DATE to DateTime, rounding to the nearest millisecond.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027076)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only DateTime property with the same DATE conversion as SunriseDt.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027075)))]
        System.DateTime SunsetDt
        {
            // The getter converts the DATE to DateTime.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027075)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only DateTime property, converted from an OLE Automation DATE.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027074)))]
        System.DateTime SolarNoon
        {
            // The getter converts the DATE to DateTime.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027074)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only string property; LocalTimeZone returns an int instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027073)))]
        string TimeZoneName
        {
            // The getter returns a BSTR converted to a string.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027073)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only bool property; LocalDST is a separate method that returns an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027072)))]
        bool DayLightSavings
        {
            // The getter converts VARIANT_BOOL to bool.
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027072)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Takes an event name BSTR; DisableEventByRef and EnableEventByRef take an int instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809571)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteEvent([System.Runtime.InteropServices.InAttribute()]
                         [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                         string evname);
        
        /// <summary>
        /// Keyed by name, like DeleteEvent; nothing is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809572)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DisableEvent([System.Runtime.InteropServices.InAttribute()]
                          [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                          string evname);
        
        /// <summary>
        /// Keyed by name; returns nothing and has its own DispID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809573)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnableEvent([System.Runtime.InteropServices.InAttribute()]
                         [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                         string evname);
        
        /// <summary>
        /// Seven adjacent bools, m, t, w, th, F, sa and su, follow three BSTRs, and a slip in their
        /// order compiles silently, so named arguments help. group is Optional and arrives as null
        /// when omitted; every other parameter is required. The result is a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809574)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool NewTimeEvent([System.Runtime.InteropServices.InAttribute()]
                          [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                          string evname1, [System.Runtime.InteropServices.InAttribute()]
                          [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                          string when1, [System.Runtime.InteropServices.InAttribute()]
                          [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                          string dt1, [System.Runtime.InteropServices.InAttribute()]
                          bool m, [System.Runtime.InteropServices.InAttribute()]
                          bool t, [System.Runtime.InteropServices.InAttribute()]
                          bool w, [System.Runtime.InteropServices.InAttribute()]
                          bool th, [System.Runtime.InteropServices.InAttribute()]
                          bool F, [System.Runtime.InteropServices.InAttribute()]
                          bool sa, [System.Runtime.InteropServices.InAttribute()]
                          bool su, [System.Runtime.InteropServices.InAttribute()]
                          [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                          string devices1, [System.Runtime.InteropServices.InAttribute()]
                          bool DeleteWhenTriggered1, [System.Runtime.InteropServices.InAttribute()]
                          [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                          string scr1, [System.Runtime.InteropServices.OptionalAttribute()]
                          [System.Runtime.InteropServices.InAttribute()]
                          [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                          string group);
        
        /// <summary>
        /// Same layout as NewTimeEvent, except that a 16-bit min1 replaces when1 and dt1. The seven
        /// bools and the trailing arguments keep the same order, and group is again null when
        /// omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809575)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool NewRecurringEvent([System.Runtime.InteropServices.InAttribute()]
                               [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                               string evname1, [System.Runtime.InteropServices.InAttribute()]
                               short min1, [System.Runtime.InteropServices.InAttribute()]
                               bool m, [System.Runtime.InteropServices.InAttribute()]
                               bool t, [System.Runtime.InteropServices.InAttribute()]
                               bool w, [System.Runtime.InteropServices.InAttribute()]
                               bool th, [System.Runtime.InteropServices.InAttribute()]
                               bool F, [System.Runtime.InteropServices.InAttribute()]
                               bool sa, [System.Runtime.InteropServices.InAttribute()]
                               bool su, [System.Runtime.InteropServices.InAttribute()]
                               [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                               string devices1, [System.Runtime.InteropServices.InAttribute()]
                               bool DeleteWhenTriggered1, [System.Runtime.InteropServices.InAttribute()]
                               [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                               string scr1, [System.Runtime.InteropServices.OptionalAttribute()]
                               [System.Runtime.InteropServices.InAttribute()]
                               [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                               string group);
        
        /// <summary>
        /// The interface does not link this call to ExitCriticalSection. A COMException thrown
        /// between the two calls would skip a following Exit call unless that call sits in a
        /// finally block.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809576)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnterCriticalSection();
        
        /// <summary>
        /// Takes no arguments and returns nothing, under its own DispID and slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809577)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ExitCriticalSection();
        
        /// <summary>
        /// bDisplay defaults to true when omitted. It and Zip's RemoveBase are the only parameters
        /// here whose default value is true. The result is a short.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809578)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short ValidateScriptLicense([System.Runtime.InteropServices.InAttribute()]
                                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                                    string LicenseID, [System.Runtime.InteropServices.InAttribute()]
                                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                                    string ProductID, [System.Runtime.InteropServices.OptionalAttribute()]
                                    [System.Runtime.InteropServices.InAttribute()]
                                    [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)]
                                    bool bDisplay);
        
        /// <summary>
        /// bRecurse is an optional in/out bool defaulting to false, and passing a variable lets the
        /// object write a value back into it. The result is a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809579)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string EncryptString([System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string sToEncrypt, [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string sPassword, [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.OutAttribute()]
                             [System.Runtime.InteropServices.OptionalAttribute()]
                             [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)]
                             ref bool bRecurse);
        
        /// <summary>
        /// Takes the same two leading strings as EncryptString but has no bRecurse parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809580)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string DecryptString([System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string sToDecrypt, [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string sPassword);
        
        /// <summary>
        /// Takes no arguments and returns a VARIANT as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809581)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object CreateStringClass();
        
        /// <summary>
        /// Returns a short, while DisableEventByRef, EnableEventByRef, ClearConditions,
        /// ClearActions, AddCondition and AddAction take an int evref. The short widens implicitly,
        /// so a result of 12 passes as 12 with no cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809582)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetEventRefByName([System.Runtime.InteropServices.InAttribute()]
                                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                                string event_name);
        
        /// <summary>
        /// Takes an int evref by value and returns a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809583)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ClearConditions([System.Runtime.InteropServices.InAttribute()]
                             int evref);
        
        /// <summary>
        /// Same shape as ClearConditions, under its own DispID and slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809584)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ClearActions([System.Runtime.InteropServices.InAttribute()]
                          int evref);
        
        /// <summary>
        /// evref, cdtypei and cdsubtypei are required. cdorindex is Optional and arrives as 0.
        /// parm1 and parm2 are object without defaults, so when omitted they arrive as
        /// Type.Missing. That crosses as a VARIANT of VT_ERROR with DISP_E_PARAMNOTFOUND, the COM
        /// marker for an omitted argument, not as VT_EMPTY.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809585)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string AddCondition([System.Runtime.InteropServices.InAttribute()]
                            int evref, [System.Runtime.InteropServices.InAttribute()]
                            short cdtypei, [System.Runtime.InteropServices.InAttribute()]
                            short cdsubtypei, [System.Runtime.InteropServices.OptionalAttribute()]
                            [System.Runtime.InteropServices.InAttribute()]
                            short cdorindex, [System.Runtime.InteropServices.OptionalAttribute()]
                            [System.Runtime.InteropServices.InAttribute()]
                            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                            object parm1, [System.Runtime.InteropServices.OptionalAttribute()]
                            [System.Runtime.InteropServices.InAttribute()]
                            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                            object parm2);
        
        /// <summary>
        /// atype is an int here, while AddCondition's type codes are shorts. parm1 to parm4 are
        /// optional VARIANTs, each sent as the omitted-argument marker when left out. Passing null
        /// instead sends VT_EMPTY, which the object can tell apart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809586)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string AddAction([System.Runtime.InteropServices.InAttribute()]
                         int evref, [System.Runtime.InteropServices.InAttribute()]
                         int atype, [System.Runtime.InteropServices.OptionalAttribute()]
                         [System.Runtime.InteropServices.InAttribute()]
                         [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                         object parm1, [System.Runtime.InteropServices.OptionalAttribute()]
                         [System.Runtime.InteropServices.InAttribute()]
                         [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                         object parm2, [System.Runtime.InteropServices.OptionalAttribute()]
                         [System.Runtime.InteropServices.InAttribute()]
                         [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                         object parm3, [System.Runtime.InteropServices.OptionalAttribute()]
                         [System.Runtime.InteropServices.InAttribute()]
                         [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                         object parm4);
        
        /// <summary>
        /// Takes an int evref by value and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809587)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DisableEventByRef([System.Runtime.InteropServices.InAttribute()]
                               int evref);
        
        /// <summary>
        /// Same shape as DisableEventByRef, under its own DispID and slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809588)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnableEventByRef([System.Runtime.InteropServices.InAttribute()]
                              int evref);
        
        /// <summary>
        /// Returned as a plain object VARIANT rather than as IEnumerable, so foreach cannot use it
        /// without a cast or late binding.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809589)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetDeviceEnumerator();
        
        /// <summary>
        /// Same plain object return as GetDeviceEnumerator.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809590)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetEventEnumerator();
        
        /// <summary>
        /// Takes no arguments and returns a bool converted from VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809591)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool RunningAsService();
        
        /// <summary>
        /// Its DispID does not follow on from RunningAsService's; both the number and the position
        /// must stay as they are. unregister defaults to false, so RegisterActiveX(path) sends
        /// false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809593)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool RegisterActiveX([System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                             string fname, [System.Runtime.InteropServices.OptionalAttribute()]
                             [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)]
                             bool unregister);
        
        /// <summary>
        /// secs is in/out by reference as a short, unlike WaitSecs, which takes it by value, so the
        /// object may change the caller's variable. This is the last member, so a member appended
        /// after it takes the next vtable slot without moving any existing one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809594)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void local_wait([System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.OutAttribute()]
                        ref short secs);
    }
    #endregion
}
