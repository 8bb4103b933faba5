/*
 * Declares two COM interop interfaces that let managed code drive a COM object's messaging session
 * through property reads and writes plus two methods. MAPI___v0 holds the state as paired get/set
 * properties, with strings marshaled as BSTRs, counts and indexes as 16-bit shorts and flags as
 * bools, and adds SessionAction and ShutDown. _MAPI carries only those two methods under the same
 * dispatch IDs. Every member is an InternalCall stub with no managed body, so each call is
 * forwarded to the COM object. Neither interface sets InterfaceType, so both are treated as dual
 * and their vtable layout follows declaration order.
 */
namespace MAPISup {
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

//
// Interface: MAPI___v0
//
[ComImport()]
[Guid("59B87B4C-DC18-44ED-97CC-7B13C4802B48")]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public interface MAPI___v0
{
/// <summary>
/// The property and both of its accessors carry the same dispatch ID, so the get and the set map to
/// one dispatch member.
/// </summary>
[DispId(0x40030000)]
string UserName
{
[DispId(0x40030000)][MethodImpl(MethodImplOptions.InternalCall)] get;
// [In] marks the value as flowing only to the COM object, and MarshalAs BStr converts the managed
// string to a length-prefixed COM string for the call.
[DispId(0x40030000)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()][param: MarshalAs(UnmanagedType.BStr)] set;
}

[DispId(0x40030001)]
string Password
{
[DispId(0x40030001)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x40030001)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()][param: MarshalAs(UnmanagedType.BStr)] set;
}

[DispId(0x40030002)]
bool LogonUI
{
[DispId(0x40030002)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x40030002)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set;
}

[DispId(0x40030003)]
bool NewSession
{
[DispId(0x40030003)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x40030003)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set;
}

[DispId(0x40030004)]
bool DownLoadMail
{
[DispId(0x40030004)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x40030004)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set;
}

/// <summary>
/// Counts and indexes are declared as short, so only values from -32768 to 32767 can be passed. A
/// C# int must be cast, and outside a checked context an out-of-range cast wraps silently.
/// </summary>
[DispId(0x40030005)]
short MsgCount
{
[DispId(0x40030005)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x40030005)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set;
}

[DispId(0x40030006)]
string MsgOrigAddress
{
[DispId(0x40030006)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x40030006)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()][param: MarshalAs(UnmanagedType.BStr)] set;
}

[DispId(0x40030007)]
string MsgSubject
{
[DispId(0x40030007)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x40030007)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()][param: MarshalAs(UnmanagedType.BStr)] set;
}

[DispId(0x40030008)]
string MsgNoteText
{
[DispId(0x40030008)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x40030008)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()][param: MarshalAs(UnmanagedType.BStr)] set;
}

[DispId(0x40030009)]
string RecipAddress
{
[DispId(0x40030009)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x40030009)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()][param: MarshalAs(UnmanagedType.BStr)] set;
}

[DispId(0x4003000a)]
string RecipDisplayName
{
[DispId(0x4003000a)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x4003000a)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()][param: MarshalAs(UnmanagedType.BStr)] set;
}

[DispId(0x4003000b)]
string MsgOrigDisplayName
{
[DispId(0x4003000b)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x4003000b)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()][param: MarshalAs(UnmanagedType.BStr)] set;
}

[DispId(0x4003000c)]
string MsgDateReceived
{
[DispId(0x4003000c)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x4003000c)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()][param: MarshalAs(UnmanagedType.BStr)] set;
}

[DispId(0x4003000d)]
short RecipCount
{
[DispId(0x4003000d)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x4003000d)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set;
}

[DispId(0x4003000e)]
short AttachmentCount
{
[DispId(0x4003000e)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x4003000e)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set;
}

[DispId(0x4003000f)]
short AttachmentIndex
{
[DispId(0x4003000f)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x4003000f)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set;
}

[DispId(0x40030010)]
string AttachmentName
{
[DispId(0x40030010)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x40030010)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()][param: MarshalAs(UnmanagedType.BStr)] set;
}

[DispId(0x40030011)]
string AttachmentPathName
{
[DispId(0x40030011)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x40030011)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()][param: MarshalAs(UnmanagedType.BStr)] set;
}

[DispId(0x40030012)]
string AttachmentPosition
{
[DispId(0x40030012)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x40030012)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()][param: MarshalAs(UnmanagedType.BStr)] set;
}

[DispId(0x40030013)]
short AttachmentType
{
[DispId(0x40030013)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x40030013)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set;
}

[DispId(0x40030014)]
short RecipIndex
{
[DispId(0x40030014)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x40030014)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set;
}

[DispId(0x40030015)]
short RecipType
{
[DispId(0x40030015)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x40030015)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set;
}

[DispId(0x40030016)]
short gAction
{
[DispId(0x40030016)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x40030016)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set;
}

[DispId(0x40030017)]
short gMsgIndex
{
[DispId(0x40030017)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x40030017)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set;
}

[DispId(0x40030018)]
bool FetchUnreadOnly
{
[DispId(0x40030018)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x40030018)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set;
}

[DispId(0x40030019)]
short gSessionAction
{
[DispId(0x40030019)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x40030019)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set;
}

[DispId(0x4003001a)]
string SessionResponse
{
[DispId(0x4003001a)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x4003001a)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()][param: MarshalAs(UnmanagedType.BStr)] set;
}

/// <summary>
/// gBusy and Busy are distinct members with different dispatch IDs and types, bool versus VARIANT,
/// so reading one tells nothing about the other from this declaration.
/// </summary>
[DispId(0x4003001b)]
bool gBusy
{
[DispId(0x4003001b)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x4003001b)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set;
}

/// <summary>
/// atype is passed by reference with In and Out. The caller's short is sent to the COM object and
/// overwritten with the value it holds on return, so callers must pass a variable rather than a
/// literal.
/// </summary>
[DispId(0x60030003)]
[MethodImpl(MethodImplOptions.InternalCall)]
void SessionAction([In, Out] ref short atype);

/// <summary>
/// Action and MsgIndex follow the same get/set pattern as the properties above. Their IDs differ
/// from those of gAction and gMsgIndex, so each pair is reached as separate members.
/// </summary>
[DispId(0x68030002)]
short Action { [DispId(0x68030002)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68030002)][MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
[DispId(0x68030001)]
short MsgIndex { [DispId(0x68030001)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68030001)][MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
/// <summary>
/// Busy is typed object and marshaled as UnmanagedType.Struct, that is a VARIANT. The setter
/// accepts any value convertible to a VARIANT, and the getter returns whatever type the COM object
/// stored.
/// </summary>
[DispId(0x68030000)]
object Busy { [DispId(0x68030000)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68030000)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()][param: MarshalAs(UnmanagedType.Struct)] set; }

[DispId(0x4003001c)]
string MsgID
{
[DispId(0x4003001c)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x4003001c)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()][param: MarshalAs(UnmanagedType.BStr)] set;
}

[DispId(0x4003001d)]
bool gShutdownNow
{
[DispId(0x4003001d)][MethodImpl(MethodImplOptions.InternalCall)] get;
[DispId(0x4003001d)][MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set;
}

/// <summary>
/// ShutDown has the same dispatch ID as _MAPI.ShutDown, so a late-bound call through either
/// interface reaches the same member.
/// </summary>
[DispId(0x60030004)]
[MethodImpl(MethodImplOptions.InternalCall)]
void ShutDown();
}

//
// Interface: _MAPI
//
[ComImport()]
[Guid("C916EF42-9A53-4A82-9978-C7C3C785DF59")]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
public interface _MAPI
{
/// <summary>
/// SessionAction repeats the signature and ID from MAPI___v0. The flags mark this interface dual
/// and non-extensible, so members cannot be added to it at run time.
/// </summary>
[DispId(0x60030003)]
[MethodImpl(MethodImplOptions.InternalCall)]
void SessionAction([In, Out] ref short atype);

/// <summary>
/// In a dual interface each method's vtable slot follows its declaration order, so SessionAction
/// must stay before ShutDown.
/// </summary>
[DispId(0x60030004)]
[MethodImpl(MethodImplOptions.InternalCall)]
void ShutDown();
}
}
