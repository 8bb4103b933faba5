namespace WMPLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// A portable device the player synchronizes with; only its identity is used here.
    /// </summary>
    [ComImport, Guid("82A2986C-0293-4FD0-B279-B21B86C058BE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWMPSyncDevice
    {
    }
}
