using System.Runtime.InteropServices;

namespace bravobex
{
    /// <summary>
    /// Coclass interface: "new application()" creates applicationClass.
    /// </summary>
    [ComImport]
    [Guid("971319CC-D3EA-4F2C-AC6C-49D974CEA80D")]
    [CoClass(typeof(applicationClass))]
    public interface application : _application
    {
    }

    /// <summary>
    /// Coclass interface: "new clsString()" creates clsStringClass.
    /// </summary>
    [ComImport]
    [Guid("B0AED70A-E885-4207-B5C8-CC48F9A2E9A9")]
    [CoClass(typeof(clsStringClass))]
    public interface clsString : _clsString
    {
    }
}
