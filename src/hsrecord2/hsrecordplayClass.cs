/*
 * Declares COM interop types for a wave player and recorder component: a dispatch-only event
 * interface, a delegate matching its one event, an incoming interface of eight methods, and a
 * class whose extern members the runtime forwards to the COM object. Play, Record and the
 * ErrorDetected event pass every argument by reference in both directions, so the component or a
 * handler can rewrite them and the other side sees the new values. The class names __hsrecordplay
 * as its event source, which is how ErrorDetected callbacks reach managed handlers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace hsrecord2
{
    /// <summary>
    /// Calls on this interface go only through IDispatch, so the DispId, not member order, selects
    /// the callback.
    /// </summary>
    [ComImport]
    [Guid("BDE0AB10-2B5C-41B1-979C-59331A6A7C27")]
    [TypeLibType(4240)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __hsrecordplay
    {
        /// <summary>
        /// PreserveSig keeps the returned status from being turned into an exception.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ErrorDetected([In, Out, MarshalAs(UnmanagedType.BStr)] ref string msg);
    }

    /// <summary>
    /// ComVisible(false) keeps the delegate out of COM export; its signature mirrors ErrorDetected
    /// so a handler can read and replace msg.
    /// </summary>
    [ComVisible(false)]
    public delegate void __hsrecordplay_ErrorDetectedEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string msg);

    [ComImport]
    [Guid("C9B8687D-F497-4520-98A0-ED20C8634473")]
    [TypeLibType(4304)]
    public interface _hsrecordplay
    {
        [DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall)]
        void main();

        [DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown();

        [DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall)]
        string Init();

        [DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsPlayingWave();

        [DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall)]
        void StopPlaying();

        [DispId(1610809349), MethodImpl(MethodImplOptions.InternalCall)]
        void StopRecording();

        /// <summary>
        /// fname and maxlen are passed by reference, so the component may change them and the
        /// caller sees the result.
        /// </summary>
        [DispId(1610809350), MethodImpl(MethodImplOptions.InternalCall)]
        void Play([In, Out, MarshalAs(UnmanagedType.BStr)] ref string fname, [In, Out] ref short maxlen);

        [DispId(1610809351), MethodImpl(MethodImplOptions.InternalCall)]
        void Record([In, Out, MarshalAs(UnmanagedType.BStr)] ref string fname, [In, Out] ref short format, [In, Out] ref short maxtime);
    }

    [ComImport]
    [Guid("C5AED0D2-7F46-43EC-B52D-93D66DAE1421")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(2)]
    [ComSourceInterfaces("hsrecord2.__hsrecordplay\0")]
    public class hsrecordplayClass : _hsrecordplay, hsrecordplay, __hsrecordplay_Event
    {
        /// <summary>
        /// Each DispId here equals the one on the matching _hsrecordplay member, so both call paths
        /// reach the same method.
        /// </summary>
        [DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void main();

        [DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Init();

        [DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsPlayingWave();

        [DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopPlaying();

        [DispId(1610809349), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopRecording();

        [DispId(1610809350), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Play([In, Out, MarshalAs(UnmanagedType.BStr)] ref string fname, [In, Out] ref short maxlen);

        [DispId(1610809351), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Record([In, Out, MarshalAs(UnmanagedType.BStr)] ref string fname, [In, Out] ref short format, [In, Out] ref short maxtime);
    }
}
