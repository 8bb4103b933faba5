using System.Runtime.InteropServices;

namespace hsrecord2
{
    /// <summary>
    /// Coclass interface: "new hsrecordplay()" creates hsrecordplayClass.
    /// </summary>
    [ComImport]
    [Guid("C9B8687D-F497-4520-98A0-ED20C8634473")]
    [CoClass(typeof(hsrecordplayClass))]
    public interface hsrecordplay : _hsrecordplay
    {
    }

    /// <summary>
    /// Managed event interface of the recorder; the class declares no events, so it is empty.
    /// </summary>
    [ComVisible(false)]
    public interface __hsrecordplay_Event
    {
    }
}
