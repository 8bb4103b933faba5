namespace MSScriptControl
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: "new Error()" creates ErrorClass.
    /// </summary>
    [ComImport]
    [Guid("70841C78-067D-11D0-95D8-00A02463AB28")]
    [CoClass(typeof(ErrorClass))]
    public interface Error : IScriptError
    {
    }
}
