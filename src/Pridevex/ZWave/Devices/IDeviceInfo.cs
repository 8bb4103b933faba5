/*
 * Carries one node's protocol data: its id, home id, the Basic, Generic and Specific class bytes,
 * flags and the command classes it supports; Type gives text for the Generic value from a
 * catalogue.
 */
namespace Pridevex.ZWave.Devices
{
    /// <summary>
    /// The properties of a Z-Wave node.
    /// </summary>
    public interface IDeviceInfo
    {
        byte Id { get; set; }
        byte[] HomeId { get; set; }
        byte Capability { get; set; }
        byte Security { get; set; }
        byte Reserved { get; set; }
        byte Basic { get; set; }
        byte Generic { get; set; }
        byte Specific { get; set; }
        bool IsSlaveApi { get; set; }
        bool IsVirtual { get; set; }
        byte[] SupportedCommandClasses { get; set; }
        bool IsListening { get; }
        string Type { get; set; }
        bool IsCommandQueueOverrided { get; }
        bool? CommandQueueOverrided { get; set; }
    }
}
