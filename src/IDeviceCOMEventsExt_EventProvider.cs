/*
 * Lets managed code subscribe to IDeviceCOMEventsExt events that a COM object raises through a
 * connection point. The constructor keeps the object as an IConnectionPointContainer, and the
 * first add_ call runs Init, which looks up the connection point and creates the sink list. Every
 * add_ call creates a fresh IDeviceCOMEventsExt_SinkHelper that holds just that handler, advises
 * it and records the cookie. Every remove_ call searches the shared list for the sink whose
 * delegate of that kind equals the handler, unadvises it, and releases the connection point once
 * the list is empty. All add and remove calls lock on this instance.
 */
namespace Interop.Norsafen {
    using System;
    using System.Collections;
    
    internal sealed partial class IDeviceCOMEventsExt_EventProvider : IDeviceCOMEventsExt_Event, IDisposable {
        /// <summary>
        /// Source object given to the constructor; it is kept for the provider's whole lifetime so
        /// Init can look up the connection point again after the last handler has been removed.
        /// </summary>
        System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink per added handler across all eight event kinds. It is null before the
        /// first add and again after the last remove, and the remove_ methods check for that before
        /// searching.
        /// </summary>
        ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init runs and again after the last sink is removed; the add_ methods treat
        /// null as the signal to run Init.
        /// </summary>
        System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the IID below and starts an empty sink list. It
        /// replaces any existing list, so it is called only while m_ConnectionPoint is null.
        /// </summary>
        void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // IID passed to FindConnectionPoint, built from 16 raw bytes; the method takes it by
            // reference.
            Guid riid = new Guid(new byte[] {
                        180,
                        138,
                        67,
                        47,
                        78,
                        205,
                        94,
                        68,
                        142,
                        102,
                        213,
                        69,
                        21,
                        133,
                        44,
                        144});
            // If the container has no such connection point, the failure surfaces as an exception
            // out of the add_ call. m_ConnectionPoint then stays null, so a later add tries the
            // lookup again.
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Adds a handler: initializes on first use, advises a new sink so the COM object starts
        /// calling it, then records the sink for removal. Example: two add_TalkPressed calls with
        /// the same handler give two sinks with separate cookies, and the handler runs twice per
        /// event.
        /// </summary>
        public void add_TalkPressed(IDeviceCOMEventsExt_TalkPressedEventHandler _delegate) {
            // Locks this instance so concurrent add and remove calls cannot interleave their list
            // and connection-point updates; the finally block releases the lock even if Advise
            // throws.
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IDeviceCOMEventsExt_SinkHelper eventSink = new IDeviceCOMEventsExt_SinkHelper();
                int cookie = 0;
                // Advise returns the cookie that identifies this subscription. If it throws, the
                // sink is never added to the list, so nothing needs undoing.
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                // Combining with the field's initial null yields the handler itself, so the sink's
                // delegate compares equal to the same handler when it is later passed to
                // remove_TalkPressed.
                eventSink.m_TalkPressedDelegate = 
                        (IDeviceCOMEventsExt_TalkPressedEventHandler)System.Delegate.Combine(eventSink.m_TalkPressedDelegate, _delegate);
                // The sink stays reachable from this list while it is advised; the remove_ methods
                // find it here by index.
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one subscription by scanning the shared list from the start and unadvising the
        /// first sink whose TalkPressed delegate equals the handler. A handler that was never
        /// added, or a call made before any add, changes nothing.
        /// </summary>
        public void remove_TalkPressed(IDeviceCOMEventsExt_TalkPressedEventHandler _delegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        IDeviceCOMEventsExt_SinkHelper eventSink = (IDeviceCOMEventsExt_SinkHelper)m_aEventSinkHelpers[index];
                        // Delegate equality compares target and method, so a new delegate built
                        // from the same method and object still matches. Sinks added for other
                        // event kinds have a null TalkPressed field and are skipped.
                        if (eventSink.m_TalkPressedDelegate != null
                                    && eventSink.m_TalkPressedDelegate.Equals(_delegate)) {
                            // Removing inside the loop is fine because the loop breaks right
                            // after, so the cached count is never used to index past the shortened
                            // list.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            // count was taken before RemoveAt, so count <= 1 means the list is now
                            // empty. Example: with TalkPressed and ButtonPressed handlers added
                            // (count 2), removing TalkPressed keeps the connection point, and a
                            // later ButtonPressed removal sees count 1 and releases it.
                            if (count <= 1) {
                                // Releasing the connection point and nulling both fields returns
                                // the provider to its initial state, so the next add_ call runs
                                // Init and fetches a new connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_TalkPressed, but the handler goes into the sink's ButtonPressed field;
        /// the sink shares the list and the connection point with all other kinds.
        /// </summary>
        public void add_ButtonPressed(IDeviceCOMEventsExt_ButtonPressedEventHandler _delegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IDeviceCOMEventsExt_SinkHelper eventSink = new IDeviceCOMEventsExt_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_ButtonPressedDelegate = 
                        (IDeviceCOMEventsExt_ButtonPressedEventHandler)System.Delegate.Combine(eventSink.m_ButtonPressedDelegate, _delegate);
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same search as remove_TalkPressed, matching on the ButtonPressed field. Removing the
        /// last sink of any kind releases the connection point shared by all kinds.
        /// </summary>
        public void remove_ButtonPressed(IDeviceCOMEventsExt_ButtonPressedEventHandler _delegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        IDeviceCOMEventsExt_SinkHelper eventSink = (IDeviceCOMEventsExt_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSink.m_ButtonPressedDelegate != null
                                    && eventSink.m_ButtonPressedDelegate.Equals(_delegate)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            if (count <= 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Each add_ call creates its own sink even if the same handler is already subscribed for
        /// another kind, so a sink never holds more than one handler.
        /// </summary>
        public void add_MuteStateChanged(IDeviceCOMEventsExt_MuteStateChangedEventHandler _delegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IDeviceCOMEventsExt_SinkHelper eventSink = new IDeviceCOMEventsExt_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_MuteStateChangedDelegate = 
                        (IDeviceCOMEventsExt_MuteStateChangedEventHandler)System.Delegate.Combine(eventSink.m_MuteStateChangedDelegate, _delegate);
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The loop stops at the first match, so one call removes one subscription; a handler added
        /// twice needs two remove calls.
        /// </summary>
        public void remove_MuteStateChanged(IDeviceCOMEventsExt_MuteStateChangedEventHandler _delegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        IDeviceCOMEventsExt_SinkHelper eventSink = (IDeviceCOMEventsExt_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSink.m_MuteStateChangedDelegate != null
                                    && eventSink.m_MuteStateChangedDelegate.Equals(_delegate)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            if (count <= 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void add_AudioStateChanged(IDeviceCOMEventsExt_AudioStateChangedEventHandler _delegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IDeviceCOMEventsExt_SinkHelper eventSink = new IDeviceCOMEventsExt_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_AudioStateChangedDelegate = 
                        (IDeviceCOMEventsExt_AudioStateChangedEventHandler)System.Delegate.Combine(eventSink.m_AudioStateChangedDelegate, _delegate);
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_AudioStateChanged(IDeviceCOMEventsExt_AudioStateChangedEventHandler _delegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        IDeviceCOMEventsExt_SinkHelper eventSink = (IDeviceCOMEventsExt_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSink.m_AudioStateChangedDelegate != null
                                    && eventSink.m_AudioStateChangedDelegate.Equals(_delegate)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            if (count <= 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void add_FlashPressed(IDeviceCOMEventsExt_FlashPressedEventHandler _delegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IDeviceCOMEventsExt_SinkHelper eventSink = new IDeviceCOMEventsExt_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_FlashPressedDelegate = 
                        (IDeviceCOMEventsExt_FlashPressedEventHandler)System.Delegate.Combine(eventSink.m_FlashPressedDelegate, _delegate);
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_FlashPressed(IDeviceCOMEventsExt_FlashPressedEventHandler _delegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        IDeviceCOMEventsExt_SinkHelper eventSink = (IDeviceCOMEventsExt_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSink.m_FlashPressedDelegate != null
                                    && eventSink.m_FlashPressedDelegate.Equals(_delegate)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            if (count <= 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// SmartPressed handlers receive _DeviceEventArgs from the sink, the same argument type as
        /// the talk, button, mute, audio and flash events.
        /// </summary>
        public void add_SmartPressed(IDeviceCOMEventsExt_SmartPressedEventHandler _delegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IDeviceCOMEventsExt_SinkHelper eventSink = new IDeviceCOMEventsExt_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_SmartPressedDelegate = 
                        (IDeviceCOMEventsExt_SmartPressedEventHandler)System.Delegate.Combine(eventSink.m_SmartPressedDelegate, _delegate);
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_SmartPressed(IDeviceCOMEventsExt_SmartPressedEventHandler _delegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        IDeviceCOMEventsExt_SinkHelper eventSink = (IDeviceCOMEventsExt_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSink.m_SmartPressedDelegate != null
                                    && eventSink.m_SmartPressedDelegate.Equals(_delegate)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            if (count <= 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Handlers here receive _BatteryLevelEventArgs through the sink's BatteryLevelChanged
        /// callback rather than _DeviceEventArgs.
        /// </summary>
        public void add_BatteryLevelChanged(IDeviceCOMEventsExt_BatteryLevelChangedEventHandler _delegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IDeviceCOMEventsExt_SinkHelper eventSink = new IDeviceCOMEventsExt_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_BatteryLevelChangedDelegate = 
                        (IDeviceCOMEventsExt_BatteryLevelChangedEventHandler)System.Delegate.Combine(eventSink.m_BatteryLevelChangedDelegate, _delegate);
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_BatteryLevelChanged(IDeviceCOMEventsExt_BatteryLevelChangedEventHandler _delegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        IDeviceCOMEventsExt_SinkHelper eventSink = (IDeviceCOMEventsExt_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSink.m_BatteryLevelChangedDelegate != null
                                    && eventSink.m_BatteryLevelChangedDelegate.Equals(_delegate)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            if (count <= 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Handlers here receive _HeadsetStateEventArgs through the sink's HeadsetStateChanged
        /// callback.
        /// </summary>
        public void add_HeadsetStateChanged(IDeviceCOMEventsExt_HeadsetStateChangedEventHandler _delegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IDeviceCOMEventsExt_SinkHelper eventSink = new IDeviceCOMEventsExt_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_HeadsetStateChangedDelegate = 
                        (IDeviceCOMEventsExt_HeadsetStateChangedEventHandler)System.Delegate.Combine(eventSink.m_HeadsetStateChangedDelegate, _delegate);
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Once the connection point is released here, m_aEventSinkHelpers is null, so any
        /// following remove_ call of any kind returns without searching.
        /// </summary>
        public void remove_HeadsetStateChanged(IDeviceCOMEventsExt_HeadsetStateChangedEventHandler _delegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        IDeviceCOMEventsExt_SinkHelper eventSink = (IDeviceCOMEventsExt_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSink.m_HeadsetStateChangedDelegate != null
                                    && eventSink.m_HeadsetStateChangedDelegate.Equals(_delegate)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            if (count <= 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Casts the passed object to IConnectionPointContainer, so an object that does not
        /// implement it throws InvalidCastException here. No connection is made until the first
        /// add_ call.
        /// </summary>
        public IDeviceCOMEventsExt_EventProvider(object connectionPointContainer) {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
        }
        
        /// <summary>
        /// Runs Finalize through reflection, which dispatches to the most derived override for this
        /// instance. SuppressFinalize then stops the garbage collector from running it again later.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
