/*
 * Declares a COM interface, identified by its GUID, through which managed code calls two methods
 * on an unmanaged object, each bodiless member being supplied by the runtime's COM interop.
 */
namespace bravobex {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [Guid("B0AED70A-E885-4207-B5C8-CC48F9A2E9A9")]
    [ComImport()]
    [TypeLibType(((short)4304))]
    public interface _clsString {

        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset(
            );

        /// <summary>
        /// The single argument is marshaled as a COM VARIANT, so callers can pass values of
        /// differing types through one parameter.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add(
            [MarshalAs(UnmanagedType.Struct)] [In()] object strValue);
    }
}
