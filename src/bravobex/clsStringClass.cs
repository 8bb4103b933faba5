/*
 * Declares a managed wrapper for a COM class; Reset and Add have no managed bodies, so the runtime
 * forwards each call to the underlying COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace bravobex
{
    [ComImport]
    [Guid("1A55A349-5DAC-47DC-AE23-560620334154")]
    [TypeLibType(2)]
    [ClassInterface(ClassInterfaceType.None)]
    public class clsStringClass : _clsString, clsString
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809350)]
        public virtual extern void Reset();

        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so any boxed value
        /// can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809351)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Struct)] object strValue);
    }
}
