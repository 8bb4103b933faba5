/*
 * Receives mail-control event calls through the _IInternetMailEvents interface and passes each to
 * the delegate field of the same name. Each method invokes its delegate only when it is non-null,
 * so an unassigned event is silently ignored. Handlers are attached or replaced by writing the
 * public fields.
 */
namespace InternetMailCtl
{
using System.Runtime.InteropServices;
using System.Windows.Forms;


//====================================================================================================
// TypeLibrary : InternetMailCtl
//====================================================================================================

[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public sealed class _IInternetMailEvents_SinkHelper : _IInternetMailEvents
{
    /// <summary>
    /// Starts at 0; nothing in this class uses it afterwards.
    /// </summary>
    public int m_dwCookie;
    public _IInternetMailEvents_OnCancelEventHandler m_OnCancelDelegate;
    public _IInternetMailEvents_OnDeliveredEventHandler m_OnDeliveredDelegate;
    public _IInternetMailEvents_OnErrorEventHandler m_OnErrorDelegate;
    public _IInternetMailEvents_OnProgressEventHandler m_OnProgressDelegate;
    public _IInternetMailEvents_OnRecipientEventHandler m_OnRecipientDelegate;
    public _IInternetMailEvents_OnTimeoutEventHandler m_OnTimeoutDelegate;

    /// <summary>
    /// Only this assembly can construct a sink; each delegate starts null, so no event does
    /// anything until a field is assigned.
    /// </summary>
    internal _IInternetMailEvents_SinkHelper()
    {
        m_dwCookie = 0;
        m_OnCancelDelegate = null;
        m_OnDeliveredDelegate = null;
        m_OnErrorDelegate = null;
        m_OnProgressDelegate = null;
        m_OnRecipientDelegate = null;
        m_OnTimeoutDelegate = null;
    }

    public void OnCancel()
    {
        if (m_OnCancelDelegate!=null)
        {
            m_OnCancelDelegate();
            return;
        }
    }

    public void OnDelivered(object param0, object param1)
    {
        if (m_OnDeliveredDelegate!=null)
        {
            m_OnDeliveredDelegate(param0, param1);
            return;
        }
    }

    public void OnError(object param0, object param1)
    {
        if (m_OnErrorDelegate!=null)
        {
            m_OnErrorDelegate(param0, param1);
            return;
        }
    }

    public void OnProgress(object param0, object param1, object param2)
    {
        if (m_OnProgressDelegate!=null)
        {
            m_OnProgressDelegate(param0, param1, param2);
            return;
        }
    }

    /// <summary>
    /// param1 is passed by ref, so a handler can replace the object and the caller receives the new
    /// value.
    /// </summary>
    public void OnRecipient(object param0, ref object param1)
    {
        if (m_OnRecipientDelegate!=null)
        {
            m_OnRecipientDelegate(param0, ref param1);
            return;
        }
    }

    /// <summary>
    /// Takes no arguments, like OnCancel, so the handler receives no details with the call.
    /// </summary>
    public void OnTimeout()
    {
        if (m_OnTimeoutDelegate!=null)
        {
            m_OnTimeoutDelegate();
            return;
        }
    }

}

}
