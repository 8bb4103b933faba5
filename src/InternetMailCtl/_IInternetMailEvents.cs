namespace InternetMailCtl
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: "new InternetMail()" creates InternetMailClass.
    /// </summary>
    [ComImport, Guid("1653EB0A-6624-4F35-8468-77F50F7C974E"), CoClass(typeof(InternetMailClass))]
    public interface InternetMail : IInternetMail
    {
    }

    /// <summary>
    /// The mail control's event source interface, which _IInternetMailEvents_SinkHelper implements.
    /// Its interface id is not known here, so it is declared without ComImport.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IInternetMailEvents
    {
        void OnCancel();
        void OnDelivered(object param0, object param1);
        void OnError(object param0, object param1);
        void OnProgress(object param0, object param1, object param2);
        void OnRecipient(object param0, ref object param1);
        void OnTimeout();
    }

    /// <summary>
    /// Managed event interface of the mail control; the class declares no events, so it is empty.
    /// </summary>
    [ComVisible(false)]
    public interface _IInternetMailEvents_Event
    {
    }

    [ComVisible(false)]
    public delegate void _IInternetMailEvents_OnDeliveredEventHandler(object param0, object param1);

    [ComVisible(false)]
    public delegate void _IInternetMailEvents_OnErrorEventHandler(object param0, object param1);

    [ComVisible(false)]
    public delegate void _IInternetMailEvents_OnProgressEventHandler(object param0, object param1, object param2);

    [ComVisible(false)]
    public delegate void _IInternetMailEvents_OnRecipientEventHandler(object param0, ref object param1);
}
