/*
 * Declares a managed binding to a COM mail control. InternetMailClass is a class the runtime
 * implements: each extern method forwards the call to the native object, identified by its
 * dispatch ID. The enums and delegates beside it give named values for the VARIANT options, ports,
 * security settings and trace levels, plus handler types for the control's cancel and timeout
 * events. Flag-style enum values are combined with bitwise OR and passed in the object parameters,
 * so the compiler accepts any value and a wrong type surfaces only when the call runs.
 */
namespace InternetMailCtl {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    using System.Security.Permissions;

    /// <summary>
    /// ComImport with ClassInterfaceType.None means no class interface is generated, so COM clients
    /// reach the object only through the listed interfaces. ComSourceInterfaces names
    /// _IInternetMailEvents as the interface the object raises events through. FLicensed marks the
    /// coclass as needing a license when it is created.
    /// </summary>
    [Guid("9E27D964-DFF7-44EB-91CB-CA251B6449C7")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces(typeof(_IInternetMailEvents))]
    [ClassInterface(ClassInterfaceType.None)]
    public class InternetMailClass : IInternetMail, InternetMail, _IInternetMailEvents_Event {
        /// <summary>
        /// DispId -552 is the standard OLE dispatch ID for a control's About box, so containers can
        /// invoke it without knowing the name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void About();
        /// <summary>
        /// SpecialName marks this as a property accessor, so the indexed Recipient property is
        /// exposed as a method that takes its index as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(46)]
        public virtual extern string get_Recipient([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// InternalCall with extern means there is no managed body; the runtime routes the call to
        /// the COM object. MarshalAs Struct marshals each object argument as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(70)]
        public virtual extern object AppendMessage([In, MarshalAs(UnmanagedType.Struct)] object MessageText);
        /// <summary>
        /// When a C# caller omits an Optional object argument, it passes Type.Missing. That value
        /// marshals as a VARIANT flagged as not supplied, so the native side can tell an omitted
        /// Options from an explicit zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(71)]
        public virtual extern object AttachFile([In, MarshalAs(UnmanagedType.Struct)] object FileName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(72)]
        public virtual extern object Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(73)]
        public virtual extern object ChangePassword([In, MarshalAs(UnmanagedType.Struct)] object UserName, [In, MarshalAs(UnmanagedType.Struct)] object OldPassword, [In, MarshalAs(UnmanagedType.Struct)] object NewPassword);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(74)]
        public virtual extern object ComposeMessage([In, MarshalAs(UnmanagedType.Struct)] object From, [In, MarshalAs(UnmanagedType.Struct)] object To, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Cc, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Bcc, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Subject, [In, Optional, MarshalAs(UnmanagedType.Struct)] object MessageText, [In, Optional, MarshalAs(UnmanagedType.Struct)] object MessageHTML, [In, Optional, MarshalAs(UnmanagedType.Struct)] object CharacterSet, [In, Optional, MarshalAs(UnmanagedType.Struct)] object EncodingType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(75)]
        public virtual extern object Connect([In, Optional, MarshalAs(UnmanagedType.Struct)] object ServerName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ServerPort, [In, Optional, MarshalAs(UnmanagedType.Struct)] object UserName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Password, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Timeout, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(76)]
        public virtual extern object ClearMessage();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(77)]
        public virtual extern object CreatePart([In, Optional, MarshalAs(UnmanagedType.Struct)] object MessageText, [In, Optional, MarshalAs(UnmanagedType.Struct)] object CharacterSet, [In, Optional, MarshalAs(UnmanagedType.Struct)] object EncodingType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(78)]
        public virtual extern object DeleteHeader([In, MarshalAs(UnmanagedType.Struct)] object HeaderField);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(79)]
        public virtual extern object DeleteMessage([In, Optional, MarshalAs(UnmanagedType.Struct)] object MessageNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(80)]
        public virtual extern object DeletePart([In, Optional, MarshalAs(UnmanagedType.Struct)] object MessagePart);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(81)]
        public virtual extern object Disconnect();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(82)]
        public virtual extern object ExportMessage([In, MarshalAs(UnmanagedType.Struct)] object FileName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(83)]
        public virtual extern object ExtractFile([In, MarshalAs(UnmanagedType.Struct)] object FileName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object MessagePart);
        /// <summary>
        /// The ref VARIANTs are in and out, so the object writes the field name and value back into
        /// the caller's variables. The result VARIANT is separate from these outputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(84)]
        public virtual extern object GetFirstHeader([In, MarshalAs(UnmanagedType.Struct)] [Out] ref object HeaderField, [In, MarshalAs(UnmanagedType.Struct)] [Out] ref object HeaderValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(85)]
        public virtual extern object GetHeader([In, MarshalAs(UnmanagedType.Struct)] object HeaderField, [In, MarshalAs(UnmanagedType.Struct)] [Out] ref object HeaderValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(86)]
        public virtual extern object GetNextHeader([In, MarshalAs(UnmanagedType.Struct)] [Out] ref object HeaderField, [In, MarshalAs(UnmanagedType.Struct)] [Out] ref object HeaderValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(87)]
        public virtual extern object GetMessage([In, Optional, MarshalAs(UnmanagedType.Struct)] object MessageNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(88)]
        public virtual extern object ImportMessage([In, MarshalAs(UnmanagedType.Struct)] object FileName);
        /// <summary>
        /// The first parameter is named LicenseKey, and all four parameters are Optional, so the
        /// method can be called with no arguments at all.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(89)]
        public virtual extern object Initialize([In, Optional, MarshalAs(UnmanagedType.Struct)] object LicenseKey, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ModuleName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Reserved);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(90)]
        public virtual extern object ParseAddress([In, MarshalAs(UnmanagedType.Struct)] object Address);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(91)]
        public virtual extern object ParseMessage([In, MarshalAs(UnmanagedType.Struct)] object MessageText);
        /// <summary>
        /// Reset, About and Uninitialize return void, while most other methods return a VARIANT
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(92)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(93)]
        public virtual extern object SendMessage([In, Optional, MarshalAs(UnmanagedType.Struct)] object Sender, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Recipient, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Message, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(94)]
        public virtual extern object SetHeader([In, MarshalAs(UnmanagedType.Struct)] object HeaderField, [In, MarshalAs(UnmanagedType.Struct)] object HeaderValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(95)]
        public virtual extern object StoreMessage([In, MarshalAs(UnmanagedType.Struct)] object MessageNumber, [In, MarshalAs(UnmanagedType.Struct)] object FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(96)]
        public virtual extern void Uninitialize();
        /// <summary>
        /// Unlike get_Recipient, this accessor takes a plain int index, which is marshalled
        /// directly rather than as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(97)]
        public virtual extern string get_Mailbox([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(103)]
        public virtual extern object AttachData([In, MarshalAs(UnmanagedType.Struct)] object Buffer, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Length, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ContentName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ContentType, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(104)]
        public virtual extern object CheckMailbox();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(105)]
        public virtual extern object CopyMessage([In, MarshalAs(UnmanagedType.Struct)] object MessageNumber, [In, MarshalAs(UnmanagedType.Struct)] object MailboxName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(106)]
        public virtual extern object CreateMailbox([In, MarshalAs(UnmanagedType.Struct)] object MailboxName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(107)]
        public virtual extern object CreateMessage([In, MarshalAs(UnmanagedType.Struct)] object MessageData, [Optional, In, MarshalAs(UnmanagedType.Struct)] object MessageFlags, [Optional, In, MarshalAs(UnmanagedType.Struct)] object MailboxName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(108)]
        public virtual extern object DeleteMailbox([Optional, In, MarshalAs(UnmanagedType.Struct)] object MailboxName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(109)]
        public virtual extern object RenameMailbox([In, MarshalAs(UnmanagedType.Struct)] object OldName, [In, MarshalAs(UnmanagedType.Struct)] object NewName);
        /// <summary>
        /// Messages is an in and out VARIANT, so whatever the object stores there replaces the
        /// caller's value after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(110)]
        public virtual extern object SearchMailbox([In, MarshalAs(UnmanagedType.Struct)] object Criteria, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Messages, [Optional, In, MarshalAs(UnmanagedType.Struct)] object CharSet);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(111)]
        public virtual extern object SelectMailbox([In, MarshalAs(UnmanagedType.Struct)] object MailboxName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(112)]
        public virtual extern object UndeleteMessage([Optional, In, MarshalAs(UnmanagedType.Struct)] object MessageNumber);
        /// <summary>
        /// Expunge is Optional, so an omitted value reaches the object as a not-supplied VARIANT,
        /// not as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(113)]
        public virtual extern object UnselectMailbox([Optional, In, MarshalAs(UnmanagedType.Struct)] object Expunge);
    }
    
    /// <summary>
    /// Bit values meant to be ORed into an Options argument. For example, mailOptionAuthLogin
    /// combined with mailOptionAllHeaders gives 4 + 256 = 260.
    /// </summary>
    public enum OptionConstants {
        mailOptionNoStartTLS = 1,
        /// <summary>
        /// This shares value 1 with mailOptionNoStartTLS, so the two names set the same bit, and
        /// Enum.GetName may return either of them.
        /// </summary>
        mailOptionNoExt = 1,
        mailOptionAPOP = 2,
        mailOptionAuthLogin = 4,
        mailOptionAllHeaders = 256,
        mailOptionKeepOrder = 512,
        /// <summary>
        /// 983040 is the union of the four bits below it: 65536 + 131072 + 262144 + 524288. It does
        /// not include mailReturnMessage (1048576).
        /// </summary>
        mailOptionNotify = 983040,
        mailNotifySuccess = 65536,
        mailNotifyFailure = 131072,
        mailNotifyDelay = 262144,
        mailReturnHeaders = 524288,
        mailReturnMessage = 1048576,
    }
    
    /// <summary>
    /// Parameterless handler type for the OnCancel event. ComVisible(false) keeps it out of the
    /// type library, because it exists only on the managed side.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IInternetMailEvents_OnCancelEventHandler();

    /// <summary>
    /// Parameterless handler type for the OnTimeout event, likewise hidden from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IInternetMailEvents_OnTimeoutEventHandler();

    /// <summary>
    /// Port numbers, not flags. Zero requests the default, and 110 and 143 are the well-known POP3
    /// and IMAP ports. Each number has two alias names, so converting a value back to text may
    /// yield either alias.
    /// </summary>
    public enum PortConstants {
        mailPortDefault = 0,
        mailPortPop = 110,
        mailPortPop3 = 110,
        mailPortImap = 143,
        mailPortImap4 = 143,
    }
    /// <summary>
    /// Each cipher has its own power-of-two bit, so several can be ORed together, for example RC4 |
    /// DES3 = 2 + 8 = 10. Zero selects none.
    /// </summary>
    public enum SecureCipherConstants {
        mailSecureCipherNone = 0,
        mailSecureCipherRC2 = 1,
        mailSecureCipherRC4 = 2,
        mailSecureCipherDES = 4,
        mailSecureCipherDES3 = 8,
        mailSecureCipherSkipjack = 16,
    }
    /// <summary>
    /// Separate bits for MD5 and SHA, so the two can be combined; zero means no hash.
    /// </summary>
    public enum SecureHashConstants {
        mailSecureHashNone = 0,
        mailSecureHashMD5 = 1,
        mailSecureHashSHA = 2,
    }
    /// <summary>
    /// RSA, KEA and DH occupy bits 1, 2 and 4, so any subset can be ORed into one value.
    /// </summary>
    public enum SecureKeyExchangeConstants {
        mailSecureKeyExchangeNone = 0,
        mailSecureKeyExchangeRSA = 1,
        mailSecureKeyExchangeKEA = 2,
        mailSecureKeyExchangeDH = 4,
    }
    /// <summary>
    /// Protocol bits that combine with OR. mailSecureProtocolSSL is 3 = SSL2 | SSL3.
    /// </summary>
    public enum SecureProtocolConstants {
        mailSecureProtocolNone = 0,
        /// <summary>
        /// 7 = SSL2 (1) | SSL3 (2) | PCT1 (4). The TLS bit, 8, is not part of this value.
        /// </summary>
        mailSecureProtocolDefault = 7,
        mailSecureProtocolSSL2 = 1,
        mailSecureProtocolSSL3 = 2,
        mailSecureProtocolSSL = 3,
        mailSecureProtocolPCT1 = 4,
        mailSecureProtocolTLS1 = 8,
        /// <summary>
        /// Alias of mailSecureProtocolTLS1 with the same bit, 8.
        /// </summary>
        mailSecureProtocolTLS = 8,
    }
    /// <summary>
    /// Sequential selectors, not bits, so only one server kind is meant to be chosen at a time.
    /// </summary>
    public enum ServerConstants {
        mailServerDefault = 0,
        mailServerPop3 = 1,
        mailServerImap4 = 2,
    }
    /// <summary>
    /// Trace levels. mailTraceInfo is 0, so it cannot be detected with a bitwise AND test, while
    /// Error, Warning and HexDump occupy bits 1, 2 and 4.
    /// </summary>
    public enum TraceConstants {
        mailTraceInfo = 0,
        mailTraceError = 1,
        mailTraceWarning = 2,
        mailTraceHexDump = 4,
    }
}
