/*
 * Declares COM interop types for ADO recordset events. Stream, Recordset and Error are imported
 * interfaces bound by their GUIDs. RecordsetEvents is the dispatch interface whose methods receive
 * the events, and each event has a delegate with the same parameter list. Recordset and Error
 * declare no members here, so they only carry the COM object an event passes along. The enums
 * supply parameter types and a few named constants.
 */
namespace ADODB
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the ADO stream.
    /// </summary>
    [ComImport, Guid("00000565-0000-0010-8000-00AA006D2EA4")]
    public interface Stream : _Stream
    {
    }

    /// <summary>
    /// The ADO recordset, as the recordset events pass it.
    /// </summary>
    [ComImport, Guid("00001556-0000-0010-8000-00AA006D2EA4")]
    public interface Recordset
    {
    }

    /// <summary>
    /// An ADO error, as the recordset events pass it.
    /// </summary>
    [ComImport, Guid("00000500-0000-0010-8000-00AA006D2EA4")]
    public interface Error
    {
    }

    /// <summary>
    /// The recordset's event source interface, which RecordsetEvents_SinkHelper implements.
    /// </summary>
    [ComImport, Guid("00001266-0000-0010-8000-00AA006D2EA4"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface RecordsetEvents
    {
        /// <summary>
        /// The interface is IDispatch-based, so each call arrives by DispId. The numbers 9 to 19
        /// decide which method runs, not the order of declaration, and changing a DispId rebinds
        /// that event.
        /// </summary>
        [DispId(9)] void WillChangeField(int cFields, object Fields, ref EventStatusEnum adStatus, Recordset pRecordset);
        [DispId(10)] void FieldChangeComplete(int cFields, object Fields, Error pError, ref EventStatusEnum adStatus, Recordset pRecordset);
        /// <summary>
        /// Each Complete method takes the parameters of its Will partner, plus an Error placed just
        /// before adStatus.
        /// </summary>
        [DispId(11)] void WillChangeRecord(EventReasonEnum adReason, int cRecords, ref EventStatusEnum adStatus, Recordset pRecordset);
        [DispId(12)] void RecordChangeComplete(EventReasonEnum adReason, int cRecords, Error pError, ref EventStatusEnum adStatus, Recordset pRecordset);
        [DispId(13)] void WillChangeRecordset(EventReasonEnum adReason, ref EventStatusEnum adStatus, Recordset pRecordset);
        [DispId(14)] void RecordsetChangeComplete(EventReasonEnum adReason, Error pError, ref EventStatusEnum adStatus, Recordset pRecordset);
        [DispId(15)] void WillMove(EventReasonEnum adReason, ref EventStatusEnum adStatus, Recordset pRecordset);
        [DispId(16)] void MoveComplete(EventReasonEnum adReason, Error pError, ref EventStatusEnum adStatus, Recordset pRecordset);
        /// <summary>
        /// fMoreData is passed by ref, so a value the handler writes to it goes back to the caller
        /// along with adStatus.
        /// </summary>
        [DispId(17)] void EndOfRecordset(ref bool fMoreData, ref EventStatusEnum adStatus, Recordset pRecordset);
        [DispId(18)] void FetchProgress(int Progress, int MaxProgress, ref EventStatusEnum adStatus, Recordset pRecordset);
        [DispId(19)] void FetchComplete(Error pError, ref EventStatusEnum adStatus, Recordset pRecordset);
    }

    /// <summary>
    /// Each delegate has exactly the parameters of the RecordsetEvents method with the same name,
    /// ref modifiers included, so one handler body fits either.
    /// </summary>
    public delegate void RecordsetEvents_WillChangeFieldEventHandler(int cFields, object Fields, ref EventStatusEnum adStatus, Recordset pRecordset);
    public delegate void RecordsetEvents_FieldChangeCompleteEventHandler(int cFields, object Fields, Error pError, ref EventStatusEnum adStatus, Recordset pRecordset);
    public delegate void RecordsetEvents_WillChangeRecordEventHandler(EventReasonEnum adReason, int cRecords, ref EventStatusEnum adStatus, Recordset pRecordset);
    public delegate void RecordsetEvents_RecordChangeCompleteEventHandler(EventReasonEnum adReason, int cRecords, Error pError, ref EventStatusEnum adStatus, Recordset pRecordset);
    public delegate void RecordsetEvents_WillChangeRecordsetEventHandler(EventReasonEnum adReason, ref EventStatusEnum adStatus, Recordset pRecordset);
    public delegate void RecordsetEvents_RecordsetChangeCompleteEventHandler(EventReasonEnum adReason, Error pError, ref EventStatusEnum adStatus, Recordset pRecordset);
    public delegate void RecordsetEvents_WillMoveEventHandler(EventReasonEnum adReason, ref EventStatusEnum adStatus, Recordset pRecordset);
    public delegate void RecordsetEvents_MoveCompleteEventHandler(EventReasonEnum adReason, Error pError, ref EventStatusEnum adStatus, Recordset pRecordset);
    public delegate void RecordsetEvents_EndOfRecordsetEventHandler(ref bool fMoreData, ref EventStatusEnum adStatus, Recordset pRecordset);
    public delegate void RecordsetEvents_FetchProgressEventHandler(int Progress, int MaxProgress, ref EventStatusEnum adStatus, Recordset pRecordset);
    public delegate void RecordsetEvents_FetchCompleteEventHandler(Error pError, ref EventStatusEnum adStatus, Recordset pRecordset);

    /// <summary>
    /// Status a recordset event carries; a handler may change it.
    /// </summary>
    public enum EventStatusEnum
    {
    }

    /// <summary>
    /// Why a recordset event was raised.
    /// </summary>
    public enum EventReasonEnum
    {
    }

    /// <summary>
    /// Only one member is named. A C# enum still accepts any value of its underlying int type
    /// through a cast.
    /// </summary>
    public enum ConnectModeEnum
    {
        adModeUnknown = 0
    }

    public enum StreamOpenOptionsEnum
    {
        /// <summary>
        /// This value is negative, which the default signed int underlying type allows.
        /// </summary>
        adOpenStreamUnspecified = -1
    }

    public enum SaveOptionsEnum
    {
        adSaveCreateNotExist = 1
    }

    public enum StreamWriteEnum
    {
        adWriteChar = 0
    }
}
