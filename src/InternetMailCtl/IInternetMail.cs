/*
 * Declares the managed view of the mail control's COM interface, with methods for connecting,
 * composing, parsing, sending and storing messages, reading and writing headers and parts, and
 * managing mailboxes. Calls go straight to the COM object an instance is cast from, because
 * InternalCall members on a ComImport interface have no managed body. Arguments travel as VARIANTs
 * (object marshalled as Struct), and most methods return object, so the caller casts each result.
 * With no InterfaceType attribute the interface is treated as dual, so its members map to vtable
 * slots in declaration order and must not be reordered.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace InternetMailCtl
{
	[ComImport, Guid("1653EB0A-6624-4F35-8468-77F50F7C974E"), TypeLibType(4160)]
	public interface IInternetMail
	{
		// Methods
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void About();
		/// <summary>
		/// Unlike get_Mailbox, whose index is a plain int, this index is marshalled as a VARIANT,
		/// and the BSTR result is marshalled to a string.
		/// </summary>
		[SpecialName, DispId(0x2e)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string get_Recipient([In, MarshalAs(UnmanagedType.Struct)] object Index);
		/// <summary>
		/// DispIds are written in a mix of hex and decimal: 70 here is 0x46, so AppendMessage and
		/// AttachFile (0x47) are consecutive.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(70)]
		object AppendMessage([In, MarshalAs(UnmanagedType.Struct)] object MessageText);
		/// <summary>
		/// Options is [Optional] with no default value. When a C# caller omits it, the compiler
		/// passes Type.Missing, which reaches the control as a VARIANT marking the argument as not
		/// supplied. The same holds for every [Optional] parameter below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x47)]
		object AttachFile([In, MarshalAs(UnmanagedType.Struct)] object FileName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
		[DispId(0x48), MethodImpl(MethodImplOptions.InternalCall)]
		object Cancel();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x49)]
		object ChangePassword([In, MarshalAs(UnmanagedType.Struct)] object UserName, [In, MarshalAs(UnmanagedType.Struct)] object OldPassword, [In, MarshalAs(UnmanagedType.Struct)] object NewPassword);
		/// <summary>
		/// Only From and To are required. The seven optional arguments after them can be given by
		/// name, as in ComposeMessage(from, to, Subject: s), and the rest are left missing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x4a)]
		object ComposeMessage([In, MarshalAs(UnmanagedType.Struct)] object From, [In, MarshalAs(UnmanagedType.Struct)] object To, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Cc, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Bcc, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Subject, [Optional, In, MarshalAs(UnmanagedType.Struct)] object MessageText, [Optional, In, MarshalAs(UnmanagedType.Struct)] object MessageHTML, [Optional, In, MarshalAs(UnmanagedType.Struct)] object CharacterSet, [Optional, In, MarshalAs(UnmanagedType.Struct)] object EncodingType);
		/// <summary>
		/// Every Connect argument is optional, so calling Connect() with no arguments passes six
		/// missing VARIANTs.
		/// </summary>
		[DispId(0x4b), MethodImpl(MethodImplOptions.InternalCall)]
		object Connect([Optional, In, MarshalAs(UnmanagedType.Struct)] object ServerName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ServerPort, [Optional, In, MarshalAs(UnmanagedType.Struct)] object UserName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Password, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Timeout, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
		[DispId(0x4c), MethodImpl(MethodImplOptions.InternalCall)]
		object ClearMessage();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x4d)]
		object CreatePart([Optional, In, MarshalAs(UnmanagedType.Struct)] object MessageText, [Optional, In, MarshalAs(UnmanagedType.Struct)] object CharacterSet, [Optional, In, MarshalAs(UnmanagedType.Struct)] object EncodingType);
		[DispId(0x4e), MethodImpl(MethodImplOptions.InternalCall)]
		object DeleteHeader([In, MarshalAs(UnmanagedType.Struct)] object HeaderField);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x4f)]
		object DeleteMessage([Optional, In, MarshalAs(UnmanagedType.Struct)] object MessageNumber);
		[DispId(80), MethodImpl(MethodImplOptions.InternalCall)]
		object DeletePart([Optional, In, MarshalAs(UnmanagedType.Struct)] object MessagePart);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x51)]
		object Disconnect();
		[DispId(0x52), MethodImpl(MethodImplOptions.InternalCall)]
		object ExportMessage([In, MarshalAs(UnmanagedType.Struct)] object FileName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
		[DispId(0x53), MethodImpl(MethodImplOptions.InternalCall)]
		object ExtractFile([In, MarshalAs(UnmanagedType.Struct)] object FileName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object MessagePart);
		/// <summary>
		/// GetFirstHeader and GetNextHeader take both HeaderField and HeaderValue by ref, and
		/// GetHeader takes HeaderValue by ref, as in/out VARIANTs. Callers must pass object
		/// variables and read back whatever the control writes into them, which can replace the
		/// value passed in.
		/// </summary>
		[DispId(0x54), MethodImpl(MethodImplOptions.InternalCall)]
		object GetFirstHeader([In, Out, MarshalAs(UnmanagedType.Struct)] ref object HeaderField, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object HeaderValue);
		[DispId(0x55), MethodImpl(MethodImplOptions.InternalCall)]
		object GetHeader([In, MarshalAs(UnmanagedType.Struct)] object HeaderField, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object HeaderValue);
		[DispId(0x56), MethodImpl(MethodImplOptions.InternalCall)]
		object GetNextHeader([In, Out, MarshalAs(UnmanagedType.Struct)] ref object HeaderField, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object HeaderValue);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x57)]
		object GetMessage([Optional, In, MarshalAs(UnmanagedType.Struct)] object MessageNumber);
		[DispId(0x58), MethodImpl(MethodImplOptions.InternalCall)]
		object ImportMessage([In, MarshalAs(UnmanagedType.Struct)] object FileName);
		[DispId(0x59), MethodImpl(MethodImplOptions.InternalCall)]
		object Initialize([Optional, In, MarshalAs(UnmanagedType.Struct)] object LicenseKey, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ModuleName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Options, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Reserved);
		[DispId(90), MethodImpl(MethodImplOptions.InternalCall)]
		object ParseAddress([In, MarshalAs(UnmanagedType.Struct)] object Address);
		[DispId(0x5b), MethodImpl(MethodImplOptions.InternalCall)]
		object ParseMessage([In, MarshalAs(UnmanagedType.Struct)] object MessageText);
		/// <summary>
		/// Reset and Uninitialize return void, unlike most methods here, so they give no result
		/// object to inspect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x5c)]
		void Reset();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x5d)]
		object SendMessage([Optional, In, MarshalAs(UnmanagedType.Struct)] object Sender, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Recipient, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Message, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
		[DispId(0x5e), MethodImpl(MethodImplOptions.InternalCall)]
		object SetHeader([In, MarshalAs(UnmanagedType.Struct)] object HeaderField, [In, MarshalAs(UnmanagedType.Struct)] object HeaderValue);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x5f)]
		object StoreMessage([In, MarshalAs(UnmanagedType.Struct)] object MessageNumber, [In, MarshalAs(UnmanagedType.Struct)] object FileName);
		[DispId(0x60), MethodImpl(MethodImplOptions.InternalCall)]
		void Uninitialize();
		/// <summary>
		/// Like get_Recipient, this is a SpecialName getter, but its index is marshalled as a
		/// 4-byte integer rather than a VARIANT.
		/// </summary>
		[DispId(0x61), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		string get_Mailbox([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x67)]
		object AttachData([In, MarshalAs(UnmanagedType.Struct)] object Buffer, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Length, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ContentName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ContentType, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
		[DispId(0x68), MethodImpl(MethodImplOptions.InternalCall)]
		object CheckMailbox();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x69)]
		object CopyMessage([In, MarshalAs(UnmanagedType.Struct)] object MessageNumber, [In, MarshalAs(UnmanagedType.Struct)] object MailboxName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
		[DispId(0x6a), MethodImpl(MethodImplOptions.InternalCall)]
		object CreateMailbox([In, MarshalAs(UnmanagedType.Struct)] object MailboxName);
		[DispId(0x6b), MethodImpl(MethodImplOptions.InternalCall)]
		object CreateMessage([In, MarshalAs(UnmanagedType.Struct)] object MessageData, [Optional, In, MarshalAs(UnmanagedType.Struct)] object MessageFlags, [Optional, In, MarshalAs(UnmanagedType.Struct)] object MailboxName);
		[DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall)]
		object DeleteMailbox([Optional, In, MarshalAs(UnmanagedType.Struct)] object MailboxName);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6d)]
		object RenameMailbox([In, MarshalAs(UnmanagedType.Struct)] object OldName, [In, MarshalAs(UnmanagedType.Struct)] object NewName);
		/// <summary>
		/// Messages is an in/out VARIANT like the header arguments: the caller supplies an object
		/// variable and reads any value the control writes back into it. CharSet may be omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6e)]
		object SearchMailbox([In, MarshalAs(UnmanagedType.Struct)] object Criteria, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Messages, [Optional, In, MarshalAs(UnmanagedType.Struct)] object CharSet);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6f)]
		object SelectMailbox([In, MarshalAs(UnmanagedType.Struct)] object MailboxName);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x70)]
		object UndeleteMessage([Optional, In, MarshalAs(UnmanagedType.Struct)] object MessageNumber);
		/// <summary>
		/// Expunge is an optional VARIANT, so UnselectMailbox() passes it as missing rather than as
		/// false.
		/// </summary>
		[DispId(0x71), MethodImpl(MethodImplOptions.InternalCall)]
		object UnselectMailbox([Optional, In, MarshalAs(UnmanagedType.Struct)] object Expunge);
	}
}
