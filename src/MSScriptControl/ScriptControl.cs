/*
 * Declares COM interop types for a script host. IScriptControl loads code, evaluates expressions,
 * executes statements and runs procedures, and IScriptModule offers the same four calls under
 * matching dispatch IDs 2000 to 2003. The two collection interfaces expose COM enumerators, so
 * foreach works over them. DScriptControlSource is a dispatch-only event interface whose Error and
 * Timeout notifications pair with the two parameterless delegate types. Every member is an
 * InternalCall stub, so all behavior lives in the COM component.
 */
namespace MSScriptControl {
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

//
// Source interface: DScriptControlSource
//
[ComVisible(false)]
public delegate void DScriptControlSource_ErrorEventHandler();
[ComVisible(false)]
public delegate void DScriptControlSource_TimeoutEventHandler();
//
// Interface: DScriptControlSource
//
[ComImport()]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[Guid("8B167D60-8605-11D0-ABCB-00A0C90FFFC0")]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
public interface DScriptControlSource
{
/// <summary>
/// This interface is invoked through IDispatch by these IDs, so the IDs must match the component's
/// and member order does not matter. PreserveSig keeps the void signature instead of turning a
/// failing HRESULT into an exception.
/// </summary>
[DispId(3000)]
[PreserveSig()]
[MethodImpl(MethodImplOptions.InternalCall)]
void Error();

[DispId(3001)]
[PreserveSig()]
[MethodImpl(MethodImplOptions.InternalCall)]
void Timeout();
}

//
// CoClass: ErrorClass
//
[ComImport()]
[Guid("0E59F1DE-1FBE-11D0-8FF2-00A0D10038BC")]
[ClassInterface(ClassInterfaceType.None)]
public class ErrorClass : IScriptError, Error
{
/// <summary>
/// Clear shares ID 0xd0 with IScriptError.Clear and is virtual extern, so the call goes to the COM
/// object. Creating ErrorClass with new activates the component registered under the Guid above.
/// </summary>
[DispId(0xd0)]
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void Clear();
}

//
// Interface: IScriptControl
//
[ComImport()]
[Guid("0E59F1D3-1FBE-11D0-8FF2-00A0D10038BC")]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
public interface IScriptControl
{
/// <summary>
/// -552 is the standard about-box dispatch ID, and the member is hidden from type-library browsers.
/// </summary>
[DispId(-552)]
[MethodImpl(MethodImplOptions.InternalCall)]
[TypeLibFunc(TypeLibFuncFlags.FHidden)]
void _AboutBox();

/// <summary>
/// Object is marshaled as an IDispatch pointer, so it must support late binding. AddMembers is
/// false when omitted.
/// </summary>
[DispId(2500)]
[MethodImpl(MethodImplOptions.InternalCall)]
void AddObject([In()][MarshalAs(UnmanagedType.BStr)] string Name, [In()][MarshalAs(UnmanagedType.IDispatch)] object Object, [In()] bool AddMembers = false);

[DispId(2501)]
[MethodImpl(MethodImplOptions.InternalCall)]
void Reset();

[DispId(2000)]
[MethodImpl(MethodImplOptions.InternalCall)]
void AddCode([In()][MarshalAs(UnmanagedType.BStr)] string Code);

[DispId(2001)]
[MethodImpl(MethodImplOptions.InternalCall)]
object Eval([In()][MarshalAs(UnmanagedType.BStr)] string Expression);

[DispId(2002)]
[MethodImpl(MethodImplOptions.InternalCall)]
void ExecuteStatement([In()][MarshalAs(UnmanagedType.BStr)] string Statement);

/// <summary>
/// Parameters crosses as a SAFEARRAY of VARIANTs passed by reference, so the callee may replace the
/// caller's array on return.
/// </summary>
[DispId(2003)]
[MethodImpl(MethodImplOptions.InternalCall)]
object Run([In()][MarshalAs(UnmanagedType.BStr)] string ProcedureName, [In()][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_VARIANT)] ref object[] Parameters);
}

//
// Interface: IScriptError
//
[ComImport()]
[Guid("70841C78-067D-11D0-95D8-00A02463AB28")]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
public interface IScriptError
{
[DispId(0xd0)]
[MethodImpl(MethodImplOptions.InternalCall)]
void Clear();
}

//
// Interface: IScriptModule
//
[ComImport()]
[Guid("70841C70-067D-11D0-95D8-00A02463AB28")]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[DefaultMember("Name")]
public interface IScriptModule
{
[DispId(2000)]
[MethodImpl(MethodImplOptions.InternalCall)]
void AddCode([In()][MarshalAs(UnmanagedType.BStr)] string Code);

[DispId(2001)]
[MethodImpl(MethodImplOptions.InternalCall)]
object Eval([In()][MarshalAs(UnmanagedType.BStr)] string Expression);

[DispId(2002)]
[MethodImpl(MethodImplOptions.InternalCall)]
void ExecuteStatement([In()][MarshalAs(UnmanagedType.BStr)] string Statement);

[DispId(2003)]
[MethodImpl(MethodImplOptions.InternalCall)]
object Run([In()][MarshalAs(UnmanagedType.BStr)] string ProcedureName, [In()][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_VARIANT)] ref object[] Parameters);
}

//
// Interface: IScriptModuleCollection
//
[ComImport()]
[Guid("70841C6F-067D-11D0-95D8-00A02463AB28")]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
public interface IScriptModuleCollection : System.Collections.IEnumerable
{
/// <summary>
/// -4 is the standard new-enumerator ID, which interop maps to IEnumerator. The new modifier hides
/// IEnumerable.GetEnumerator, so foreach reaches this COM member.
/// </summary>
[DispId(-4)]
[TypeLibFunc(TypeLibFuncFlags.FHidden)]
[MethodImpl(MethodImplOptions.InternalCall)]
new System.Collections.IEnumerator GetEnumerator();

/// <summary>
/// The optional Object argument is a VARIANT passed by reference, and the call returns a Module.
/// </summary>
[DispId(2)]
[MethodImpl(MethodImplOptions.InternalCall)]
Module Add([In()][MarshalAs(UnmanagedType.BStr)] string Name, [In()][Optional][MarshalAs(UnmanagedType.Struct)] ref object Object);
}

//
// Interface: IScriptProcedureCollection
//
[ComImport()]
[Guid("70841C71-067D-11D0-95D8-00A02463AB28")]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
public interface IScriptProcedureCollection : System.Collections.IEnumerable
{
[DispId(-4)]
[TypeLibFunc(TypeLibFuncFlags.FHidden)]
[MethodImpl(MethodImplOptions.InternalCall)]
new System.Collections.IEnumerator GetEnumerator();
}
}
