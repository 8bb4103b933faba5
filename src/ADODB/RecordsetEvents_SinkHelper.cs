/*
 * Receives ADO recordset event calls through the RecordsetEvents interface and hands each one to
 * the matching delegate field. Each interface method checks its own field and, when it is set,
 * invokes it with the same arguments. When the field is null the call does nothing and returns.
 * Handlers are attached by assigning the public fields, so one can be swapped or removed between
 * calls. Ref status arguments pass straight through, so whatever a handler leaves in them goes
 * back to the caller.
 */
namespace ADODB
{
using System.Runtime.InteropServices;
using System.Windows.Forms;


//====================================================================================================
// TypeLibrary : ADODB
//====================================================================================================

[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class RecordsetEvents_SinkHelper : RecordsetEvents
{
    /// <summary>
    /// Holds an int that starts at 0; nothing in this class reads or changes it afterwards.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// One field per interface method. A null field makes that event a no-op, and a combined
    /// multicast delegate runs each handler in invocation order.
    /// </summary>
    public RecordsetEvents_WillChangeFieldEventHandler m_WillChangeFieldDelegate;
    public RecordsetEvents_FieldChangeCompleteEventHandler m_FieldChangeCompleteDelegate;
    public RecordsetEvents_WillChangeRecordEventHandler m_WillChangeRecordDelegate;
    public RecordsetEvents_RecordChangeCompleteEventHandler m_RecordChangeCompleteDelegate;
    public RecordsetEvents_WillChangeRecordsetEventHandler m_WillChangeRecordsetDelegate;
    public RecordsetEvents_RecordsetChangeCompleteEventHandler m_RecordsetChangeCompleteDelegate;
    public RecordsetEvents_WillMoveEventHandler m_WillMoveDelegate;
    public RecordsetEvents_MoveCompleteEventHandler m_MoveCompleteDelegate;
    public RecordsetEvents_EndOfRecordsetEventHandler m_EndOfRecordsetDelegate;
    public RecordsetEvents_FetchProgressEventHandler m_FetchProgressDelegate;
    public RecordsetEvents_FetchCompleteEventHandler m_FetchCompleteDelegate;

    /// <summary>
    /// Internal, so only code in this assembly can create a sink; every field begins cleared,
    /// matching its default value.
    /// </summary>
    internal RecordsetEvents_SinkHelper()
    {
        m_dwCookie = 0;
        m_WillChangeFieldDelegate = null;
        m_FieldChangeCompleteDelegate = null;
        m_WillChangeRecordDelegate = null;
        m_RecordChangeCompleteDelegate = null;
        m_WillChangeRecordsetDelegate = null;
        m_RecordsetChangeCompleteDelegate = null;
        m_WillMoveDelegate = null;
        m_MoveCompleteDelegate = null;
        m_EndOfRecordsetDelegate = null;
        m_FetchProgressDelegate = null;
        m_FetchCompleteDelegate = null;
    }

    /// <summary>
    /// Forwards the call only when a handler is set; param2 is passed by ref, so a status the
    /// handler writes flows back to the caller.
    /// </summary>
    public void WillChangeField(int param0, object param1, ref EventStatusEnum param2, Recordset param3)
    {
        if (m_WillChangeFieldDelegate!=null)
        {
            // With several handlers combined, each sees the status left by the one before, and the
            // last value written is what returns.
            m_WillChangeFieldDelegate(param0, param1, ref param2, param3);
            return;
        }
    }

    /// <summary>
    /// Same pattern as WillChangeField, with an Error argument ahead of the ref status; a handler
    /// exception is not caught here and leaves the method.
    /// </summary>
    public void FieldChangeComplete(int param0, object param1, Error param2, ref EventStatusEnum param3, Recordset param4)
    {
        if (m_FieldChangeCompleteDelegate!=null)
        {
            m_FieldChangeCompleteDelegate(param0, param1, param2, ref param3, param4);
            return;
        }
    }

    public void WillChangeRecord(EventReasonEnum param0, int param1, ref EventStatusEnum param2, Recordset param3)
    {
        if (m_WillChangeRecordDelegate!=null)
        {
            m_WillChangeRecordDelegate(param0, param1, ref param2, param3);
            return;
        }
    }

    public void RecordChangeComplete(EventReasonEnum param0, int param1, Error param2, ref EventStatusEnum param3, Recordset param4)
    {
        if (m_RecordChangeCompleteDelegate!=null)
        {
            m_RecordChangeCompleteDelegate(param0, param1, param2, ref param3, param4);
            return;
        }
    }

    public void WillChangeRecordset(EventReasonEnum param0, ref EventStatusEnum param1, Recordset param2)
    {
        if (m_WillChangeRecordsetDelegate!=null)
        {
            m_WillChangeRecordsetDelegate(param0, ref param1, param2);
            return;
        }
    }

    public void RecordsetChangeComplete(EventReasonEnum param0, Error param1, ref EventStatusEnum param2, Recordset param3)
    {
        if (m_RecordsetChangeCompleteDelegate!=null)
        {
            m_RecordsetChangeCompleteDelegate(param0, param1, ref param2, param3);
            return;
        }
    }

    public void WillMove(EventReasonEnum param0, ref EventStatusEnum param1, Recordset param2)
    {
        if (m_WillMoveDelegate!=null)
        {
            m_WillMoveDelegate(param0, ref param1, param2);
            return;
        }
    }

    public void MoveComplete(EventReasonEnum param0, Error param1, ref EventStatusEnum param2, Recordset param3)
    {
        if (m_MoveCompleteDelegate!=null)
        {
            m_MoveCompleteDelegate(param0, param1, ref param2, param3);
            return;
        }
    }

    /// <summary>
    /// Both the bool and the status are ref, so values a handler sets in either are copied back to
    /// the caller.
    /// </summary>
    public void EndOfRecordset(ref bool param0, ref EventStatusEnum param1, Recordset param2)
    {
        if (m_EndOfRecordsetDelegate!=null)
        {
            m_EndOfRecordsetDelegate(ref param0, ref param1, param2);
            return;
        }
    }

    public void FetchProgress(int param0, int param1, ref EventStatusEnum param2, Recordset param3)
    {
        if (m_FetchProgressDelegate!=null)
        {
            m_FetchProgressDelegate(param0, param1, ref param2, param3);
            return;
        }
    }

    /// <summary>
    /// Like the others, a null delegate means the call returns without touching the status.
    /// </summary>
    public void FetchComplete(Error param0, ref EventStatusEnum param1, Recordset param2)
    {
        if (m_FetchCompleteDelegate!=null)
        {
            m_FetchCompleteDelegate(param0, ref param1, param2);
            return;
        }
    }
}
}
