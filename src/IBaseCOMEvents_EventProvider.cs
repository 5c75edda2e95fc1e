/*
 * Bridges COM connection-point events to .NET delegates for nine events, TalkPressed through
 * BaseEventReceived. The constructor stores the source object as an IConnectionPointContainer, and
 * the first add call runs Init to look up one connection point and create the helper list. Each
 * add creates a new sink helper, advises it on that connection point, stores the returned cookie
 * and one delegate on it, and keeps it in the list. Each remove finds the first helper holding an
 * equal delegate for that event, unadvises its cookie and drops it. When the last helper goes, the
 * connection point is released and the next add starts over with Init. Every add and remove holds
 * the Monitor lock on this instance.
 */
using System;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

namespace Interop.Norsafen
{
    internal sealed partial class IBaseCOMEvents_EventProvider : IBaseCOMEvents_Event, IDisposable
    {
        /// <summary>
        /// Source object cast in the constructor. It is kept for the life of the provider and
        /// queried again by Init whenever the connection point has been released.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per add call, in subscription order, across all nine events. It is
        /// null until the first add and null again after the last helper is removed; remove methods
        /// treat null as nothing to remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not yet connected, or released after the last removal. Add methods test this
        /// field, not the list, to decide whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only under the lock and only while m_ConnectionPoint is null. It both looks up
        /// the connection point and starts a fresh empty list, so after it returns the add code can
        /// use both fields without further null checks.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Interface ID of the outgoing event interface, built from its 16 raw bytes and passed
            // by ref to FindConnectionPoint.
            Guid riid = new Guid(new byte[] { 0x2C, 0xED, 0x42, 0x87, 0xAF, 0x2F, 0x1B, 0x41, 0x8C, 0xEB, 0x38, 0xBA, 0xE7, 0x8F, 0x14, 0x46 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_TalkPressed(IBaseCOMEvents_TalkPressedEventHandler handler)
        {
            // Locks on the instance itself. This serializes all nine add and remove pairs against
            // each other and against any other code that locks this object.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Lazy connect: Init runs on the first subscription, and again on the first
                // subscription after all helpers were removed.
                if (m_ConnectionPoint == null)
                    Init();

                // A fresh helper is made on every call, even for a delegate that was already
                // added. Adding the same handler twice gives two registrations, and each remove
                // undoes only one of them.
                IBaseCOMEvents_SinkHelper eventSinkHelper = new IBaseCOMEvents_SinkHelper();
                int dwCookie = 0;
                // Advise returns the cookie that identifies this registration, and the helper
                // keeps it because Unadvise in the remove method needs it. If Advise throws, the
                // helper never reaches the list, and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                // Only the TalkPressed slot is filled, so only remove_TalkPressed will match this
                // helper.
                eventSinkHelper.m_TalkPressedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// Undoes one add_TalkPressed. It changes nothing when the list is null (never subscribed,
        /// or fully released), when the handler is null, or when no helper holds an equal delegate.
        /// </summary>
        public void remove_TalkPressed(IBaseCOMEvents_TalkPressedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The count is read before any removal. It sets the loop bound and drives the
                    // last-helper test below, and the loop stays in range only because it breaks
                    // right after RemoveAt.
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int n = 0; n < numEventSinkHelpers; n++)
                    {
                        IBaseCOMEvents_SinkHelper eventSinkHelper = (IBaseCOMEvents_SinkHelper)m_aEventSinkHelpers[n];
                        // Delegate equality compares target and method, so a new delegate built
                        // from the same method and object still matches. Example: with helpers [A:
                        // TalkPressed=h, B: ButtonPressed=h], removing h here matches A only,
                        // because B's TalkPressed slot is null.
                        if (eventSinkHelper.m_TalkPressedDelegate != null && eventSinkHelper.m_TalkPressedDelegate.Equals(handler))
                        {
                            // The helper leaves the list before Unadvise is called. If Unadvise
                            // throws, the helper is already gone and its cookie is not tried
                            // again.
                            m_aEventSinkHelpers.RemoveAt(n);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // True when the list held exactly one helper before this removal, so
                            // it is now empty. The connection point is then released and both
                            // fields are nulled, and the next add calls Init again. Example: two
                            // adds then two removes see counts 2 then 1, so only the second remove
                            // releases.
                            if (numEventSinkHelpers == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match, which also keeps n from running past
                            // the shortened list.
                            break;
                        }
                    }
                }
            }
            finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// Same subscribe path as add_TalkPressed, filling only the ButtonPressed slot of the new
        /// helper.
        /// </summary>
        public void add_ButtonPressed(IBaseCOMEvents_ButtonPressedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                IBaseCOMEvents_SinkHelper eventSinkHelper = new IBaseCOMEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_ButtonPressedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// Same search and release logic as remove_TalkPressed, but it matches only the
        /// ButtonPressed slot. Helpers added for other events are skipped even when they hold an
        /// equal delegate.
        /// </summary>
        public void remove_ButtonPressed(IBaseCOMEvents_ButtonPressedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int n = 0; n < numEventSinkHelpers; n++)
                    {
                        IBaseCOMEvents_SinkHelper eventSinkHelper = (IBaseCOMEvents_SinkHelper)m_aEventSinkHelpers[n];
                        if (eventSinkHelper.m_ButtonPressedDelegate != null && eventSinkHelper.m_ButtonPressedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(n);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (numEventSinkHelpers == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// Mirrors add_TalkPressed for MuteStateChanged. The helper joins the shared list and uses
        /// the single connection point shared by every event.
        /// </summary>
        public void add_MuteStateChanged(IBaseCOMEvents_MuteStateChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                IBaseCOMEvents_SinkHelper eventSinkHelper = new IBaseCOMEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_MuteStateChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// Mirrors remove_TalkPressed on the MuteStateChanged slot. The last-helper test counts
        /// helpers of all events, so this removal releases the connection point only if no
        /// subscription of any kind remains.
        /// </summary>
        public void remove_MuteStateChanged(IBaseCOMEvents_MuteStateChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int n = 0; n < numEventSinkHelpers; n++)
                    {
                        IBaseCOMEvents_SinkHelper eventSinkHelper = (IBaseCOMEvents_SinkHelper)m_aEventSinkHelpers[n];
                        if (eventSinkHelper.m_MuteStateChangedDelegate != null && eventSinkHelper.m_MuteStateChangedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(n);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (numEventSinkHelpers == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// AudioStateChanged subscription. Every add of any event produces its own cookie on the
        /// one connection point.
        /// </summary>
        public void add_AudioStateChanged(IBaseCOMEvents_AudioStateChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                IBaseCOMEvents_SinkHelper eventSinkHelper = new IBaseCOMEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_AudioStateChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// AudioStateChanged unsubscription; only the first helper in list order with an equal
        /// delegate is removed.
        /// </summary>
        public void remove_AudioStateChanged(IBaseCOMEvents_AudioStateChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int n = 0; n < numEventSinkHelpers; n++)
                    {
                        IBaseCOMEvents_SinkHelper eventSinkHelper = (IBaseCOMEvents_SinkHelper)m_aEventSinkHelpers[n];
                        if (eventSinkHelper.m_AudioStateChangedDelegate != null && eventSinkHelper.m_AudioStateChangedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(n);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (numEventSinkHelpers == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// FlashPressed subscription, using the same lazy Init and the same lock as the others.
        /// </summary>
        public void add_FlashPressed(IBaseCOMEvents_FlashPressedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                IBaseCOMEvents_SinkHelper eventSinkHelper = new IBaseCOMEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_FlashPressedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// FlashPressed unsubscription; it returns without any change when nothing matches.
        /// </summary>
        public void remove_FlashPressed(IBaseCOMEvents_FlashPressedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int n = 0; n < numEventSinkHelpers; n++)
                    {
                        IBaseCOMEvents_SinkHelper eventSinkHelper = (IBaseCOMEvents_SinkHelper)m_aEventSinkHelpers[n];
                        if (eventSinkHelper.m_FlashPressedDelegate != null && eventSinkHelper.m_FlashPressedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(n);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (numEventSinkHelpers == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// SmartPressed subscription, with one helper and one cookie per call.
        /// </summary>
        public void add_SmartPressed(IBaseCOMEvents_SmartPressedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                IBaseCOMEvents_SinkHelper eventSinkHelper = new IBaseCOMEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_SmartPressedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// SmartPressed unsubscription, which releases the connection point when the list becomes
        /// empty.
        /// </summary>
        public void remove_SmartPressed(IBaseCOMEvents_SmartPressedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int n = 0; n < numEventSinkHelpers; n++)
                    {
                        IBaseCOMEvents_SinkHelper eventSinkHelper = (IBaseCOMEvents_SinkHelper)m_aEventSinkHelpers[n];
                        if (eventSinkHelper.m_SmartPressedDelegate != null && eventSinkHelper.m_SmartPressedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(n);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (numEventSinkHelpers == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// BatteryLevelChanged subscription; Init runs first if the connection point is null.
        /// </summary>
        public void add_BatteryLevelChanged(IBaseCOMEvents_BatteryLevelChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                IBaseCOMEvents_SinkHelper eventSinkHelper = new IBaseCOMEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_BatteryLevelChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// BatteryLevelChanged unsubscription, matched on that slot only.
        /// </summary>
        public void remove_BatteryLevelChanged(IBaseCOMEvents_BatteryLevelChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int n = 0; n < numEventSinkHelpers; n++)
                    {
                        IBaseCOMEvents_SinkHelper eventSinkHelper = (IBaseCOMEvents_SinkHelper)m_aEventSinkHelpers[n];
                        if (eventSinkHelper.m_BatteryLevelChangedDelegate != null && eventSinkHelper.m_BatteryLevelChangedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(n);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (numEventSinkHelpers == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// HeadsetStateChanged subscription, adding one more helper to the shared list.
        /// </summary>
        public void add_HeadsetStateChanged(IBaseCOMEvents_HeadsetStateChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                IBaseCOMEvents_SinkHelper eventSinkHelper = new IBaseCOMEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_HeadsetStateChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// HeadsetStateChanged unsubscription; a handler added twice needs two calls to be fully
        /// removed.
        /// </summary>
        public void remove_HeadsetStateChanged(IBaseCOMEvents_HeadsetStateChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int n = 0; n < numEventSinkHelpers; n++)
                    {
                        IBaseCOMEvents_SinkHelper eventSinkHelper = (IBaseCOMEvents_SinkHelper)m_aEventSinkHelpers[n];
                        if (eventSinkHelper.m_HeadsetStateChangedDelegate != null && eventSinkHelper.m_HeadsetStateChangedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(n);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (numEventSinkHelpers == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// BaseEventReceived subscription, on the same connection point as the other eight events.
        /// </summary>
        public void add_BaseEventReceived(IBaseCOMEvents_BaseEventReceivedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                IBaseCOMEvents_SinkHelper eventSinkHelper = new IBaseCOMEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_BaseEventReceivedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// BaseEventReceived unsubscription; after it empties the list, m_ConnectionPoint is null
        /// and the next add reconnects.
        /// </summary>
        public void remove_BaseEventReceived(IBaseCOMEvents_BaseEventReceivedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int n = 0; n < numEventSinkHelpers; n++)
                    {
                        IBaseCOMEvents_SinkHelper eventSinkHelper = (IBaseCOMEvents_SinkHelper)m_aEventSinkHelpers[n];
                        if (eventSinkHelper.m_BaseEventReceivedDelegate != null && eventSinkHelper.m_BaseEventReceivedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(n);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (numEventSinkHelpers == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// Casts the given object to IConnectionPointContainer, so a source that does not implement
        /// it fails here with InvalidCastException. No connection is made until the first add.
        /// </summary>
        public IBaseCOMEvents_EventProvider(Object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Calls Finalize through reflection, and the call dispatches virtually, so an override on
        /// this instance's type runs. GC.SuppressFinalize afterwards keeps the collector from
        /// running it a second time.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
