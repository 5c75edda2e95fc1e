/*
 * Bridges two COM device callbacks, battery level and headset state, to .NET handlers through a
 * connection point. The source is held weakly, and the first add under the instance lock runs Init
 * to find the connection point and create the shared sink list. Each add advises a new
 * ICOMDeviceEventsExt_SinkHelper carrying one handler and its cookie, and each remove unadvises
 * the first matching sink. Sinks of both events share one list, so the connection point is
 * released only after the last sink of either kind is removed. After that, the next add runs Init
 * again.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Interop.Norsafen
{
    internal sealed partial class ICOMDeviceEventsExt_EventProvider : ICOMDeviceEventsExt_Event, IDisposable
    {
        /// <summary>
        /// Weak, so this provider does not extend the source's lifetime; if the source has been
        /// collected, Init throws on the null Target.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Sinks for both events in one list; null until the first add and again after the last
        /// remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Interface identifier of the outgoing device event interface, from its 16-byte form.
            Guid riid = new Guid
                (
                    new byte[]
                {
                    188, 
                    234, 
                    44, 
                    139, 
                    234, 
                    47, 
                    94, 
                    64, 
                    160, 
                    162, 
                    98, 
                    96, 
                    145, 
                    130, 
                    218, 
                    153
                });
            ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// The handler is stored only after Advise succeeds. An exception from Advise leaves the
        /// list unchanged, and the finally block still releases the lock.
        /// </summary>
        public void add_onBatteryLevelChanged(ICOMDeviceEventsExt_onBatteryLevelChangedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ICOMDeviceEventsExt_SinkHelper sinkHelper = new ICOMDeviceEventsExt_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                // The cookie is the only link from this sink back to its COM connection.
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_onBatteryLevelChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches by delegate equality and removes at most one sink per call, so a handler added
        /// twice needs two removes.
        /// </summary>
        public void remove_onBatteryLevelChanged(ICOMDeviceEventsExt_onBatteryLevelChangedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // Taking the count before the loop is safe here because the loop exits right
                    // after RemoveAt; the value also serves as the pre-removal size in the release
                    // test below.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        ICOMDeviceEventsExt_SinkHelper eventSinkHelper = (ICOMDeviceEventsExt_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_onBatteryLevelChangedDelegate != null && eventSinkHelper.m_onBatteryLevelChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Example: with one battery sink and one headset sink, count is 2, so
                            // removing the battery handler unadvises it but keeps the connection
                            // for the headset sink.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Headset state subscription; it shares the lock, connection point and list with the
        /// battery event.
        /// </summary>
        public void add_onHeadsetStateChanged(ICOMDeviceEventsExt_onHeadsetStateChangedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ICOMDeviceEventsExt_SinkHelper sinkHelper = new ICOMDeviceEventsExt_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_onHeadsetStateChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Sinks created for battery level have a null headset delegate and are skipped by the null
        /// test.
        /// </summary>
        public void remove_onHeadsetStateChanged(ICOMDeviceEventsExt_onHeadsetStateChangedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        ICOMDeviceEventsExt_SinkHelper eventSinkHelper = (ICOMDeviceEventsExt_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_onHeadsetStateChangedDelegate != null && eventSinkHelper.m_onHeadsetStateChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        public ICOMDeviceEventsExt_EventProvider(object connectionPointContainer)
        {
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)connectionPointContainer, false);
        }

        /// <summary>
        /// Invokes Finalize on this instance through reflection, then removes the object from
        /// finalization so the collector does not run it again.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
