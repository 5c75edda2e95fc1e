/*
 * Connects COM connection-point events to .NET delegates for three event interfaces: session
 * manager events, call events and device events. Each provider holds its COM container weakly and,
 * on the first add of any handler, looks up one connection point for its interface. Every add then
 * creates a new sink helper, advises it on that connection point, and stores it with its cookie in
 * a list shared by all the provider's event kinds. When the source calls an advised sink, the sink
 * forwards the call only if its delegate for that event is set. Removing a handler unadvises the
 * first sink whose matching delegate equals it, and removing the last sink releases the connection
 * point so a later add runs Init again.
 */
namespace Interop.Norsafen
{
    #region ICOMSessionManagerEvents_SinkHelper
    /// <summary>
    /// Implements the COM event interface so an instance can be passed to Advise. It holds the
    /// cookie from its own advise and one delegate slot per event, and the provider fills in only
    /// the slot for the event being added. FHidden keeps the type out of type library browsing, and
    /// ClassInterfaceType.None stops a class interface being generated, so COM reaches it only
    /// through ICOMSessionManagerEvents.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class ICOMSessionManagerEvents_SinkHelper : ICOMSessionManagerEvents
    {
        /// <summary>
        /// Set only by add_onDeviceStateChanged. Sinks created for call state events leave it null
        /// and so ignore device state callbacks.
        /// </summary>
        public ICOMSessionManagerEvents_onDeviceStateChangedEventHandler m_onDeviceStateChangedDelegate;
        /// <summary>
        /// The cookie is the value Advise returned for this sink, and remove passes it to Unadvise.
        /// It is written once, before the sink is stored in the provider's list, and must not
        /// change afterwards.
        /// </summary>
        public ICOMSessionManagerEvents_onCallStateChangedEventHandler m_onCallStateChangedDelegate; public int m_dwCookie;
        /// <summary>
        /// Called through COM when the source raises the device state event. A null delegate makes
        /// the call do nothing, which is the normal case for sinks advised on the same connection
        /// point for call state events.
        /// </summary>
        public void onDeviceStateChanged(COMStateDeviceEventArgs args)
        {
            if (m_onDeviceStateChangedDelegate != null)
            {
                m_onDeviceStateChangedDelegate(args);
                return;
            }
        }
        /// <summary>
        /// Same forwarding rule for call state events: only sinks made by add_onCallStateChanged
        /// carry a delegate here.
        /// </summary>
        public void onCallStateChanged(COMCallEventArgs args)
        {
            if (m_onCallStateChangedDelegate != null)
            {
                m_onCallStateChangedDelegate(args);
                return;
            }
        }
        /// <summary>
        /// Internal, so only code in this assembly, such as the provider, creates sinks. The zero
        /// cookie is replaced by the Advise result before the sink goes into the list.
        /// </summary>
        internal ICOMSessionManagerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            m_onDeviceStateChangedDelegate = null;
            m_onCallStateChangedDelegate = null;
        }
    }
    #endregion

    #region ICOMSessionManagerEvents_EventProvider

    internal sealed partial class ICOMSessionManagerEvents_EventProvider
        : ICOMSessionManagerEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Weak, so the provider does not keep the COM container alive. With trackResurrection
        /// false, Target turns null once the container is collected, and Init needs a live
        /// container at the time it runs.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Sinks currently advised, in the order they were added. The list is created and cleared
        /// together with m_ConnectionPoint, so the two are null or non-null at the same time.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// One connection point shared by both event kinds of this provider, so a single COM
        /// connection carries every sink this provider advises.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for the interface identified by riid and starts an empty
        /// sink list. It is called only from the add methods, under the lock, when
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // Interface ID of the outgoing event interface, built from its 16 raw bytes.
            // FindConnectionPoint uses it to pick the matching connection point.
            System.Guid riid = new System.Guid(new System.Byte[] { 189, 54, 146, 236, 55, 185, 181, 76, 181, 230, 135, 167, 100, 14, 59, 153 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out connectionPoint);
            // Assigned only after the lookup succeeds. If FindConnectionPoint throws, or Target is
            // null, neither field changes and the next add tries Init again.
            m_ConnectionPoint = connectionPoint;
            // A new list on each Init, so sinks from a released connection point are never mixed
            // with sinks of the new one.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Creates a new sink on every call, even for a handler that is already added. Adding the
        /// same handler twice therefore gives two sinks with two cookies, and it takes two removes
        /// to detach both.
        /// </summary>
        public void add_onDeviceStateChanged(ICOMSessionManagerEvents_onDeviceStateChangedEventHandler handler)
        {
            ICOMSessionManagerEvents_SinkHelper sinkHelper;
            // Locking the provider makes the null check, Init, Advise and the list add one step,
            // so two threads cannot both run Init or act on a half-built list.
            int dwCookie; lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new ICOMSessionManagerEvents_SinkHelper();
                dwCookie = 0;
                // Advise registers the sink with the COM source and returns its cookie. If it
                // throws, the sink never reaches the list and the provider's state stays as it
                // was.
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_onDeviceStateChangedDelegate = handler;
                // Stored so that remove can find the sink by its delegate and recover its cookie.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Scans the sinks in add order and unadvises only the first one whose device state
        /// delegate equals handler. Sinks for call state events are skipped because that delegate
        /// is null on them. A handler that was never added changes nothing.
        /// </summary>
        public void remove_onDeviceStateChanged(ICOMSessionManagerEvents_onDeviceStateChangedEventHandler handler)
        {
            int count; int index; ICOMSessionManagerEvents_SinkHelper sinkHelper; lock (this)
            {
                // Null when nothing has been added yet or the last sink was already removed, and
                // in both cases remove does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // Captured once before the loop. Because the loop stops right after a removal,
                    // the index shift caused by RemoveAt never affects the iteration.
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            sinkHelper = (ICOMSessionManagerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Delegate.Equals compares target and method, and for multicast
                            // delegates the whole invocation list. A new delegate built from the
                            // same method and instance therefore matches the stored one.
                            if (sinkHelper.m_onDeviceStateChangedDelegate != null
                                        && sinkHelper.m_onDeviceStateChangedDelegate.Equals(handler))
                            {
                                // The sink leaves the list before Unadvise runs, so it is already
                                // gone from the list even if Unadvise throws.
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise with the stored cookie disconnects only this sink, and
                                // the other sinks keep their own cookies.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // A count above one means other sinks, of any event kind in
                                // this provider, are still connected. In that case the connection
                                // point must stay open.
                                if (count > 1)
                                {
                                    break;
                                }
                                // This sink was the last one, so the connection point is released
                                // and both fields are reset. For example, with one handler left
                                // (count is 1), removing it releases the connection, and the
                                // next add calls Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // The index advances only when there was no match, because a match
                            // always leaves the loop through break.
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Example: after add_onDeviceStateChanged(A) and add_onCallStateChanged(B), the list holds
        /// two sinks on one connection point. Removing A sees count 2 and keeps the connection.
        /// Removing B then sees count 1 and releases it.
        /// </summary>
        public void add_onCallStateChanged(ICOMSessionManagerEvents_onCallStateChangedEventHandler handler)
        {
            ICOMSessionManagerEvents_SinkHelper sinkHelper;
            int dwCookie; lock (this)
            {
                // The first add of either event kind runs Init, and later adds for both kinds
                // reuse the same connection point.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new ICOMSessionManagerEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // Only the call state slot is set, so this sink ignores device state callbacks.
                sinkHelper.m_onCallStateChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Same scan as remove_onDeviceStateChanged, but it matches only on the call state
        /// delegate, so removing a call state handler never unadvises a device state sink.
        /// </summary>
        public void remove_onCallStateChanged(ICOMSessionManagerEvents_onCallStateChangedEventHandler handler)
        {
            int count; int index; ICOMSessionManagerEvents_SinkHelper sinkHelper; lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            sinkHelper = (ICOMSessionManagerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_onCallStateChangedDelegate != null
                                        && sinkHelper.m_onCallStateChangedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the list size before RemoveAt, so a value of 1 means
                                // the list is now empty.
                                if (count > 1)
                                {
                                    break;
                                }
                                // ReleaseComObject decrements the reference count of the
                                // connection point's runtime callable wrapper. The field is
                                // cleared right after, so no later call goes through a released
                                // wrapper.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // With the list cleared, later removes return early, and the next
                                // add rebuilds both fields through Init.
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Stores only a weak reference, so no COM call happens until the first add and a provider
        /// that is never used never connects. The cast throws InvalidCastException if the object
        /// does not implement IConnectionPointContainer.
        /// </summary>
        public ICOMSessionManagerEvents_EventProvider(object connectionPointContainer)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer, false);
        }

        #region IDisposable Members

        /// <summary>
        /// Calls Object.Finalize through reflection. Because Finalize is virtual, this runs the
        /// finalizer defined for the instance's actual type, if it has one.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Suppression follows the explicit run, so the garbage collector does not finalize the
            // instance a second time.
            System.GC.SuppressFinalize(this);
        }

        #endregion
    }

    #endregion

    #region ICOMCallEvents_SinkHelper
    /// <summary>
    /// Sink for ICOMCallEvents, built like the session manager sink: one cookie plus one delegate
    /// slot per event method.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class ICOMCallEvents_SinkHelper : ICOMCallEvents
    {

        /// <summary>
        /// Set only by add_onCallRequested on the call events provider.
        /// </summary>
        public ICOMCallEvents_onCallRequestedEventHandler m_onCallRequestedDelegate;
        /// <summary>
        /// The session manager sink also has an onCallStateChanged slot, but it belongs to a
        /// different interface and provider. Handlers added through one provider are never stored
        /// in the other's sinks.
        /// </summary>
        public ICOMCallEvents_onCallStateChangedEventHandler m_onCallStateChangedDelegate; public int m_dwCookie;
        /// <summary>
        /// Forwards the call request event. Sinks created for call state changes leave this
        /// delegate null and do nothing here.
        /// </summary>
        public void onCallRequested(COMCallRequestEventArgs args)
        {
            if (m_onCallRequestedDelegate != null)
            {
                m_onCallRequestedDelegate(args);
                return;
            }
        }
        /// <summary>
        /// Forwards call state changes only for sinks made by this provider's
        /// add_onCallStateChanged.
        /// </summary>
        public void onCallStateChanged(COMCallEventArgs args)
        {
            if (m_onCallStateChangedDelegate != null)
            {
                m_onCallStateChangedDelegate(args);
                return;
            }
        }

        /// <summary>
        /// Both slots start null, and the cookie is overwritten after Advise.
        /// </summary>
        internal ICOMCallEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            m_onCallRequestedDelegate = null;
            m_onCallStateChangedDelegate = null;
        }
    }
    #endregion

    #region ICOMCallEvents_EventProvider

    internal sealed partial class ICOMCallEvents_EventProvider
        : ICOMCallEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Held weakly, as in the session manager provider, so this provider does not extend the
        /// container's lifetime.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// A mixed list: sinks for onCallRequested and onCallStateChanged sit side by side, and the
        /// release rule in remove counts both kinds.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Runs on the first add and again after every full release. It looks up the call events
        /// interface by its own ID.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // 16-byte interface ID of the call events source interface, passed by ref as
            // FindConnectionPoint requires.
            System.Guid riid = new System.Guid(new System.Byte[] { 174, 66, 120, 46, 58, 37, 183, 64, 157, 191, 18, 71, 204, 41, 46, 248 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call adds exactly one advised sink and handlers are never merged, so the list
        /// length equals the number of adds not yet undone by a remove.
        /// </summary>
        public void add_onCallRequested(ICOMCallEvents_onCallRequestedEventHandler handler)
        {
            ICOMCallEvents_SinkHelper sinkHelper;
            // Shares the lock with every other add and remove of this provider, since all of them
            // read and replace the same two fields.
            int dwCookie; lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new ICOMCallEvents_SinkHelper();
                dwCookie = 0;
                // Advise runs while the lock is held, so a remove on another thread cannot release
                // the connection point in the middle of this add.
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_onCallRequestedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Example: if handler H was added twice, the list holds sinks S1 and S2. The first remove
        /// unadvises S1, sees count 2 and keeps the connection. The second remove unadvises S2,
        /// sees count 1 and releases the connection point.
        /// </summary>
        public void remove_onCallRequested(ICOMCallEvents_onCallRequestedEventHandler handler)
        {
            int count; int index; ICOMCallEvents_SinkHelper sinkHelper; lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            sinkHelper = (ICOMCallEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // The null check comes first because sinks created for call state
                            // changes have no call request delegate.
                            if (sinkHelper.m_onCallRequestedDelegate != null
                                        && sinkHelper.m_onCallRequestedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // A count above 1 means at least one sink, for either call event,
                                // is still advised.
                                if (count > 1)
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_onCallRequested, but it fills the call state slot instead.
        /// </summary>
        public void add_onCallStateChanged(ICOMCallEvents_onCallStateChangedEventHandler handler)
        {
            ICOMCallEvents_SinkHelper sinkHelper;
            int dwCookie; lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new ICOMCallEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_onCallStateChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// A null handler matches nothing here, since null delegates are skipped and Equals(null)
        /// is false. A handler with no match leaves the list and the connection untouched.
        /// </summary>
        public void remove_onCallStateChanged(ICOMCallEvents_onCallStateChangedEventHandler handler)
        {
            int count; int index; ICOMCallEvents_SinkHelper sinkHelper; lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            sinkHelper = (ICOMCallEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_onCallStateChangedDelegate != null
                                        && sinkHelper.m_onCallStateChangedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                // Reached only when this sink was the list's sole entry, after its
                                // own Unadvise has run.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Stores only the weak reference, and the cast throws InvalidCastException if the object
        /// lacks IConnectionPointContainer.
        /// </summary>
        public ICOMCallEvents_EventProvider(object connectionPointContainer)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer, false);
        }

        #region IDisposable Members

        /// <summary>
        /// Same explicit finalizer run and suppression as the other providers.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }

        #endregion
    }

    #endregion

    #region ICOMDeviceEvents_SinkHelper
    /// <summary>
    /// Sink for ICOMDeviceEvents with seven delegate slots, one per event method. Each sink the
    /// provider creates fills just one of them.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class ICOMDeviceEvents_SinkHelper : ICOMDeviceEvents
    {
        /// <summary>
        /// Each slot below is set only by its matching add method on
        /// ICOMDeviceEvents_EventProvider.
        /// </summary>
        public ICOMDeviceEvents_onTalkButtonPressedEventHandler m_onTalkButtonPressedDelegate;
        public ICOMDeviceEvents_onButtonPressedEventHandler m_onButtonPressedDelegate;
        public ICOMDeviceEvents_onMuteStateChangedEventHandler m_onMuteStateChangedDelegate;
        public ICOMDeviceEvents_onAudioStateChangedEventHandler m_onAudioStateChangedDelegate;
        public ICOMDeviceEvents_onFlashButtonPressedEventHandler m_onFlashButtonPressedDelegate;
        public ICOMDeviceEvents_onSmartButtonPressedEventHandler m_onSmartButtonPressedDelegate;
        /// <summary>
        /// The cookie from this sink's Advise, used by the device provider's remove methods to
        /// unadvise exactly this sink.
        /// </summary>
        public ICOMDeviceEvents_onDataReceivedEventHandler m_onDataReceivedDelegate; public int m_dwCookie;
        /// <summary>
        /// Forwards the talk button event if this sink was created for it, and otherwise does
        /// nothing.
        /// </summary>
        public void onTalkButtonPressed(COMDeviceEventArgs args)
        {
            if (m_onTalkButtonPressedDelegate != null)
            {
                m_onTalkButtonPressedDelegate(args);
                return;
            }
        }
        public void onButtonPressed(COMDeviceEventArgs args)
        {
            if (m_onButtonPressedDelegate != null)
            {
                m_onButtonPressedDelegate(args);
                return;
            }
        }
        /// <summary>
        /// The same null-guarded forwarding is used for mute, audio, flash and smart button events
        /// below.
        /// </summary>
        public void onMuteStateChanged(COMDeviceEventArgs args)
        {
            if (m_onMuteStateChangedDelegate != null)
            {
                m_onMuteStateChangedDelegate(args);
                return;
            }
        }
        public void onAudioStateChanged(COMDeviceEventArgs args)
        {
            if (m_onAudioStateChangedDelegate != null)
            {
                m_onAudioStateChangedDelegate(args);
                return;
            }
        }
        public void onFlashButtonPressed(COMDeviceEventArgs args)
        {
            if (m_onFlashButtonPressedDelegate != null)
            {
                m_onFlashButtonPressedDelegate(args);
                return;
            }
        }
        public void onSmartButtonPressed(COMDeviceEventArgs args)
        {
            if (m_onSmartButtonPressedDelegate != null)
            {
                m_onSmartButtonPressedDelegate(args);
                return;
            }
        }
        /// <summary>
        /// Unlike the other callbacks, report is taken by reference and passed on by reference. A
        /// handler that assigns a new object to report changes what the caller of onDataReceived
        /// sees after the call returns.
        /// </summary>
        public void onDataReceived(ref object report)
        {
            if (m_onDataReceivedDelegate != null)
            {
                m_onDataReceivedDelegate(ref report);
            }
        }
        /// <summary>
        /// All seven slots start null, so a sink ignores every event until the provider sets one
        /// slot.
        /// </summary>
        internal ICOMDeviceEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            m_onTalkButtonPressedDelegate = null;
            m_onButtonPressedDelegate = null;
            m_onMuteStateChangedDelegate = null;
            m_onAudioStateChangedDelegate = null;
            m_onFlashButtonPressedDelegate = null;
            m_onSmartButtonPressedDelegate = null;
            m_onDataReceivedDelegate = null;
        }
    }
    #endregion
    #region ICOMDeviceEvents_EventProvider

    internal sealed partial class ICOMDeviceEvents_EventProvider
        : ICOMDeviceEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Weak reference to the device event container, with the same lifetime rule as the other
        /// providers.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds sinks for all seven device events together, so the connection point stays open
        /// while any one of them remains.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Lazily finds the device events connection point. It runs only when m_ConnectionPoint is
        /// null, under the caller's lock.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // Interface ID of the device events source interface, built from 16 raw bytes.
            System.Guid riid = new System.Guid(new System.Byte[] { 185, 37, 40, 235, 12, 170, 150, 76, 145, 83, 152, 204, 123, 228, 112, 27 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Adds one sink carrying only the talk button delegate, running Init first if no
        /// connection point is open.
        /// </summary>
        public void add_onTalkButtonPressed(ICOMDeviceEvents_onTalkButtonPressedEventHandler handler)
        {
            ICOMDeviceEvents_SinkHelper sinkHelper;
            int dwCookie; lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new ICOMDeviceEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_onTalkButtonPressedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes the first sink whose talk button delegate equals handler. Sinks for the other
        /// six device events are passed over because this slot is null on them.
        /// </summary>
        public void remove_onTalkButtonPressed(ICOMDeviceEvents_onTalkButtonPressedEventHandler handler)
        {
            int count; int index; ICOMDeviceEvents_SinkHelper sinkHelper; lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            sinkHelper = (ICOMDeviceEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_onTalkButtonPressedDelegate != null
                                        && sinkHelper.m_onTalkButtonPressedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // A count above one means sinks for other device events, or
                                // duplicates of this one, are still connected.
                                if (count > 1)
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as the talk button add, filling the button pressed slot.
        /// </summary>
        public void add_onButtonPressed(ICOMDeviceEvents_onButtonPressedEventHandler handler)
        {
            ICOMDeviceEvents_SinkHelper sinkHelper;
            int dwCookie; lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new ICOMDeviceEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_onButtonPressedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches only on the button pressed slot. Example: with sinks for onButtonPressed(X) and
        /// onMuteStateChanged(Y), removing X sees count 2 and keeps the connection for Y.
        /// </summary>
        public void remove_onButtonPressed(ICOMDeviceEvents_onButtonPressedEventHandler handler)
        {
            int count; int index; ICOMDeviceEvents_SinkHelper sinkHelper; lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            sinkHelper = (ICOMDeviceEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_onButtonPressedDelegate != null
                                        && sinkHelper.m_onButtonPressedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the size before RemoveAt, so the connection point is
                                // released only when this sink was the last one of any device
                                // event kind.
                                if (count > 1)
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Fills only the mute state slot of a new sink and advises it on the shared connection
        /// point.
        /// </summary>
        public void add_onMuteStateChanged(ICOMDeviceEvents_onMuteStateChangedEventHandler handler)
        {
            ICOMDeviceEvents_SinkHelper sinkHelper;
            int dwCookie; lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new ICOMDeviceEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_onMuteStateChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Scans for the first sink whose mute state delegate equals handler, then stops.
        /// </summary>
        public void remove_onMuteStateChanged(ICOMDeviceEvents_onMuteStateChangedEventHandler handler)
        {
            int count; int index; ICOMDeviceEvents_SinkHelper sinkHelper; lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            sinkHelper = (ICOMDeviceEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_onMuteStateChangedDelegate != null
                                        && sinkHelper.m_onMuteStateChangedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Fills only the audio state slot of a new sink.
        /// </summary>
        public void add_onAudioStateChanged(ICOMDeviceEvents_onAudioStateChangedEventHandler handler)
        {
            ICOMDeviceEvents_SinkHelper sinkHelper;
            int dwCookie; lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new ICOMDeviceEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_onAudioStateChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches on the audio state slot, and a miss leaves every sink and the connection
        /// untouched.
        /// </summary>
        public void remove_onAudioStateChanged(ICOMDeviceEvents_onAudioStateChangedEventHandler handler)
        {
            int count; int index; ICOMDeviceEvents_SinkHelper sinkHelper; lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            sinkHelper = (ICOMDeviceEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_onAudioStateChangedDelegate != null
                                        && sinkHelper.m_onAudioStateChangedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Fills only the flash button slot of a new sink.
        /// </summary>
        public void add_onFlashButtonPressed(ICOMDeviceEvents_onFlashButtonPressedEventHandler handler)
        {
            ICOMDeviceEvents_SinkHelper sinkHelper;
            int dwCookie; lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new ICOMDeviceEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_onFlashButtonPressedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches on the flash button slot. Duplicates of a handler are removed one per call,
        /// oldest first.
        /// </summary>
        public void remove_onFlashButtonPressed(ICOMDeviceEvents_onFlashButtonPressedEventHandler handler)
        {
            int count; int index; ICOMDeviceEvents_SinkHelper sinkHelper; lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            sinkHelper = (ICOMDeviceEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_onFlashButtonPressedDelegate != null
                                        && sinkHelper.m_onFlashButtonPressedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Fills only the smart button slot of a new sink.
        /// </summary>
        public void add_onSmartButtonPressed(ICOMDeviceEvents_onSmartButtonPressedEventHandler handler)
        {
            ICOMDeviceEvents_SinkHelper sinkHelper;
            int dwCookie; lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new ICOMDeviceEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_onSmartButtonPressedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches on the smart button slot, using the same single-removal and release rules as the
        /// other device removes.
        /// </summary>
        public void remove_onSmartButtonPressed(ICOMDeviceEvents_onSmartButtonPressedEventHandler handler)
        {
            int count; int index; ICOMDeviceEvents_SinkHelper sinkHelper; lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            sinkHelper = (ICOMDeviceEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_onSmartButtonPressedDelegate != null
                                        && sinkHelper.m_onSmartButtonPressedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Fills only the data received slot. Its handler gets report by reference through the
        /// sink.
        /// </summary>
        public void add_onDataReceived(ICOMDeviceEvents_onDataReceivedEventHandler handler)
        {
            ICOMDeviceEvents_SinkHelper sinkHelper;
            int dwCookie; lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new ICOMDeviceEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_onDataReceivedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches on the data received slot and unadvises at most one sink per call.
        /// </summary>
        public void remove_onDataReceived(ICOMDeviceEvents_onDataReceivedEventHandler handler)
        {
            int count; int index; ICOMDeviceEvents_SinkHelper sinkHelper; lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            sinkHelper = (ICOMDeviceEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_onDataReceivedDelegate != null
                                        && sinkHelper.m_onDataReceivedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                // Reached only when the removed sink was the last one of any
                                // device event kind. Afterwards both fields are null until the
                                // next add runs Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Stores the container weakly and makes no COM call until the first add.
        /// </summary>
        public ICOMDeviceEvents_EventProvider(object connectionPointContainer)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer, false);
        }

        #region IDisposable Members

        /// <summary>
        /// Runs the instance's finalizer through reflection, then suppresses it so the garbage
        /// collector does not run it again.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }

        #endregion
    }
    #endregion
}
