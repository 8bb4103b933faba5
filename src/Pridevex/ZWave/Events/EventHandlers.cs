namespace Pridevex.ZWave.Events
{
    /// <summary>
    /// Raised by the transport layer with the bytes it read.
    /// </summary>
    public delegate void DataReceivedEventHandler(DataReceivedEventArgs args);
    /// <summary>
    /// Raised by the frame layer with a received frame or acknowledge.
    /// </summary>
    public delegate void FrameReceivedEventHandler(FrameReceivedEventArgs args);
    /// <summary>
    /// Raised by the frame layer when the transport throws.
    /// </summary>
    public delegate void ExceptionReceivedEventHandler(ExceptionReceivedEventArgs args);
    /// <summary>
    /// Raised by the session layer with a frame no request took.
    /// </summary>
    public delegate void ResponseReceivedEventHandler(ResponseReceivedEventArgs args);
    /// <summary>
    /// Raised by a controller with a frame it has no handler for.
    /// </summary>
    public delegate void UnsolititedFrameReceivedEventHandler(UnsolititedFrameReceivedArgs args);
    /// <summary>
    /// Raised by a controller on ZW_APPLICATION_CONTROLLER_UPDATE.
    /// </summary>
    public delegate void ControllerUpdatedEventHandler(ControllerUpdatedEventArgs args);
    /// <summary>
    /// Raised by a controller for each add, remove, controller change or new primary status.
    /// </summary>
    public delegate void NodeStatusChangedEventHandler(NodeStatusChangedEventArgs args);
    /// <summary>
    /// Raised by a controller for each replace failed node status.
    /// </summary>
    public delegate void FailedNodeStatusChangedEventHandler(FailedNodeStatusChangedEventArgs args);
    /// <summary>
    /// Raised by a controller for each learn mode status.
    /// </summary>
    public delegate void LearnModeStatusChangedEventHandler(LearnModeStatusChangedEventArgs args);
    /// <summary>
    /// Reads length bytes at offset from the application's own command class storage.
    /// </summary>
    public delegate byte[] GetExternalStorageBufferEventHandler(uint offset, byte length);
    /// <summary>
    /// Writes length bytes of buffer at offset to the application's own command class storage.
    /// </summary>
    public delegate void PutExternalStorageBufferEventHandler(uint offset, byte[] buffer, uint length);
}
