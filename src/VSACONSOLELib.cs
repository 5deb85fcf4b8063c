/*
 * Declares COM interop types for a dispatch-based console control that offers these operations:
 * create and destroy, start and stop markers, play, stop, pause, port settings, playback status
 * and an about box. VSAConsoleClass is an imported coclass, and each call goes to the COM object
 * by its DispId. The event side pairs an empty source interface with a provider class. The
 * provider takes a connection-point container, finds one connection point on it in Init, and in
 * Finalize unadvises every sink helper held in its list, using each helper's cookie. Until Init
 * has set the connection point, Finalize returns at once and does nothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace VSACONSOLELib {
    /// <summary>
    /// Implements the event interface with no members, so its only state is the cookie used later
    /// to unadvise it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DVSAConsoleEvents_SinkHelper : _DVSAConsoleEvents {
        /// <summary>
        /// Holds the cookie that Unadvise needs. It is zero from construction until something
        /// assigns it.
        /// </summary>
        public int m_dwCookie;
        internal _DVSAConsoleEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
    
    internal sealed partial class _DVSAConsoleEvents_EventProvider : _DVSAConsoleEvents_Event, IDisposable {
        /// <summary>
        /// Container given to the constructor; Init looks up the connection point on it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Stays null until Init runs, which makes Finalize return without doing anything.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid eventsIid = new System.Guid(new byte[] { 246, 189, 158, 214, 75, 73, 213, 17, 141, 45, 0, 32, 120, 21, 31, 33 });
            // Asks the container for the connection point matching eventsIid and stores it. A
            // container that does not support it can fail the call or give back a null point.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsIid, out pCP);
            this.m_ConnectionPoint = pCP;
            // The list is created here, so it exists only when Init has run. Finalize reaches the
            // loop only after Init has set the connection point.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when container does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public _DVSAConsoleEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Unadvises the sinks first, then tells the garbage collector to skip this object's
        /// finalizer.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// The "\0\0" ending on the source-interface string is how that attribute ends its list of
    /// interface names.
    /// </summary>
    [Guid("D69EBDF7-494B-11D5-8D2D-002078151F21"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ComSourceInterfaces("VSACONSOLELib._DVSAConsoleEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class VSAConsoleClass : _DVSAConsole, VSAConsole, _DVSAConsoleEvents_Event {

        /// <summary>
        /// Each extern member is implemented by the runtime, which forwards the call to the COM
        /// object through the given DispId.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Destroy();
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Create();
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetStartMarker(int time);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetStopMarker(int time);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Play(short playMode, bool autoPause);
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Pause();
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetComPort(short type, short portnum, short tracknum);
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetPlaybackStatus();
        
        /// <summary>
        /// -552 is the standard OLE dispatch id for showing a control's about box.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
    }

    /// <summary>
    /// Its GUID is the same one given to VSAConsole, so both interfaces refer to one COM interface.
    /// </summary>
    [Guid("D69EBDF5-494B-11D5-8D2D-002078151F21"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [ComImport()]
    public interface _DVSAConsole {
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Destroy();
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Create();
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetStartMarker(int time);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetStopMarker(int time);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Play(short playMode, bool autoPause);
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Stop();
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Pause();
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetComPort(short type, short portnum, short tracknum);
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetPlaybackStatus();
        
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }

    [Guid("D69EBDF6-494B-11D5-8D2D-002078151F21"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComImport()]
    public interface _DVSAConsoleEvents {
    }

    /// <summary>
    /// Connects the empty source interface to the provider class that manages its connection point.
    /// </summary>
    [ComEventInterface(typeof(_DVSAConsoleEvents), typeof(_DVSAConsoleEvents_EventProvider))]
    public interface _DVSAConsoleEvents_Event {
    }

    /// <summary>
    /// The CoClass attribute lets code write new VSAConsole(), and the runtime creates a
    /// VSAConsoleClass instance for it.
    /// </summary>
    [Guid("D69EBDF5-494B-11D5-8D2D-002078151F21"), CoClass(typeof(VSAConsoleClass))]
    [ComImport()]
    public interface VSAConsole : _DVSAConsole, _DVSAConsoleEvents_Event {
    }

    internal sealed partial class _DVSAConsoleEvents_EventProvider {
        public void Finalize() {
            if (this.m_ConnectionPoint == null) {
                return;
            }
            // Unadvises the helpers in list order. With two helpers holding cookies 3 and 7,
            // Unadvise(3) is called and then Unadvise(7).
            foreach (_DVSAConsoleEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers) {
                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
            }
        }
    }
}
