namespace VBA
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The VBA Collection the scripting object returns; its items are indexed from 1.
    /// </summary>
    [ComImport, Guid("A4C46780-499F-101B-BB78-00AA00383CBB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface Collection
    {
    }
}
