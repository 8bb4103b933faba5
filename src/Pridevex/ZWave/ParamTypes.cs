namespace Pridevex.ZWave
{
    /// <summary>
    /// Kinds of command parameter; a definition's TypeHashcode holds one of these values.
    /// </summary>
    public enum ParamTypes
    {
        BYTE = 1,
        WORD = 2,
        DWORD = 3,
        BIT_24 = 4,
        ARRAY = 5,
        BITMASK = 6,
        STRUCT_BYTE = 7,
        ENUM = 8,
        ENUM_ARRAY = 9,
        MULTI_ARRAY = 10,
        CONST = 11,
        VARIANT = 12,
        VARIANT_GROUP = 13,
        MARKER = 14
    }
}
