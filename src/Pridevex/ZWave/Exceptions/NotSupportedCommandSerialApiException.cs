namespace Pridevex.ZWave.Exceptions
{
    /// <summary>
    /// The exception that is thrown when the ZWave command is not supported by the SerialApi.
    /// </summary>
    public class NotSupportedCommandSerialApiException : ApplicationLayerException
    {
    }
}
