/*
 * Declares COM interop types through which managed code reaches a player's device sync services,
 * its video start and end events, and a reset of its video settings.
 */
namespace WMPLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Declared IUnknown-only, so calls bind through the vtable in member order, and reordering the
    /// members would call the wrong slots.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8B5050FF-E0A4-4808-B3A8-893A9E1ED894"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IWMPSyncServices
    {
        [DispId(0x60020000)]
        int deviceCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        IWMPSyncDevice getDevice([In] int lIndex);

    }

    /// <summary>
    /// Hidden from COM, and taking no arguments, these delegates only carry managed handlers.
    /// </summary>
    [ComVisible(false)]
    public delegate void IWMPVideoCtrlEvents_onvideoendEventHandler();

    [ComVisible(false)]
    public delegate void IWMPVideoCtrlEvents_onvideostartEventHandler();

    /// <summary>
    /// Dual, so reset can bind through the vtable or through IDispatch by its DispId.
    /// </summary>
    [ComImport, Guid("07EC23DA-EF73-4BDE-A40F-F269E0B7AFD6"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWMPVideoSettingsCtrl
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5904)]
        void reset();
    }
}
