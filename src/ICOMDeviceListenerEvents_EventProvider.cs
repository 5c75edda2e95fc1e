/*
 * Connects managed handlers for five device-listener events to a COM connection point and detaches
 * them again. The first add calls Init, which finds the connection point on the container held
 * through a weak reference and creates the helper list. Every add then advises a fresh sink helper
 * carrying that one delegate and its cookie. Each remove finds the first helper whose matching
 * delegate equals the handler and unadvises its cookie. When that helper was the only one, remove
 * releases the connection point and clears both fields, so the next add runs Init again. All adds
 * and removes hold the monitor on this instance.
 */
using System;
using System.Runtime.InteropServices;

namespace Interop.Norsafen
{
    // Wrapper class for sink helper.
    internal sealed partial class ICOMDeviceListenerEvents_EventProvider : ICOMDeviceListenerEvents_Event, IDisposable
    {
        /// <summary>
        /// Called only with the lock held and m_ConnectionPoint null. riid is the outgoing
        /// interface id passed to FindConnectionPoint. If the container behind the weak reference
        /// has been collected, Target is null and the call throws NullReferenceException before
        /// either field changes. m_ConnectionPoint is null only before the first add or after the
        /// last remove, so the fresh list never replaces helpers that are still advised.
        /// </summary>
        private void Init()
        {

            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            Guid riid = new Guid(new byte[] { 157, 33, 71, 124, 118, 76, 245, 79, 143, 172, 140, 11, 113, 155, 208, 184 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out connectionPoint);                                     
            
            // The connection point is stored before the list is created. If FindConnectionPoint
            // throws, neither field changes and the next add simply retries Init.
            m_ConnectionPoint = connectionPoint;

            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call advises a new sink, so adding the same handler twice yields two helpers with
        /// two cookies, and two removes are needed to detach it fully.
        /// </summary>
        public void add_onHeadsetButtonPressed(ICOMDeviceListenerEvents_onHeadsetButtonPressedEventHandler handler)
        {

            ICOMDeviceListenerEvents_SinkHelper eventSinkHelper;
            int nCookie;

            // lockTaken lets the finally block exit the monitor only if Enter actually acquired
            // it.
            bool lockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // Null both before the first add and after the last remove, so the connection
                // point and the list are re-created on demand.
                if (m_ConnectionPoint == null) 
                { 
                    Init(); 
                }

                eventSinkHelper = new ICOMDeviceListenerEvents_SinkHelper();

                nCookie = 0;
                // If Advise throws, the helper is never added to the list, and the exception
                // leaves through the finally block with the lock released.
                m_ConnectionPoint.Advise(eventSinkHelper, out nCookie);

                eventSinkHelper.m_dwCookie = nCookie;
                // Only this delegate field is set; the other four stay null. That is what lets
                // each remove method skip helpers that belong to other events.
                eventSinkHelper.m_onHeadsetButtonPressedDelegate = handler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes at most one helper per call: the first in list order whose headset-button
        /// delegate equals the handler. A handler that was never added leaves everything unchanged
        /// after n iterations.
        /// </summary>
        public void remove_onHeadsetButtonPressed(ICOMDeviceListenerEvents_onHeadsetButtonPressedEventHandler handler)
        {

            int index, n;
            ICOMDeviceListenerEvents_SinkHelper eventSinkHelper;

            bool lockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // Null before any add and after the last helper was removed; in that case nothing
                // is unadvised.
                if (m_aEventSinkHelpers != null)
                {
                    // n is the count taken before any removal.
                    n = m_aEventSinkHelpers.Count;
                    index = 0;
                    if (0 < n)
                    {
                        do
                        {
                            eventSinkHelper = (ICOMDeviceListenerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Delegate.Equals compares target and method, so a new delegate built
                            // from the same instance and method matches the stored one.
                            if (eventSinkHelper.m_onHeadsetButtonPressedDelegate != null && eventSinkHelper.m_onHeadsetButtonPressedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise takes the cookie Advise returned for this very helper,
                                // which detaches only this sink from the source.
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (1 < n) { break; }       // nothing to do, so break early. We'll take the lock
                                // release below

                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Reached only when n was 1, so the list is now empty. The list is
                                // shared by all events: after adding a headset handler and a base
                                // handler, removing the headset one sees n = 2 and keeps the
                                // connection. Removing the base one then sees n = 1 and releases
                                // it.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < n);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same sequence as the headset-button add. The helper list and connection point are shared
        /// by all five events, so Init runs only for the first add of any event.
        /// </summary>
        public void add_onHeadsetStateChanged(ICOMDeviceListenerEvents_onHeadsetStateChangedEventHandler handler)
        {

            ICOMDeviceListenerEvents_SinkHelper eventSinkHelper;
            int nCookie;

            bool lockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);

                if (m_ConnectionPoint == null) 
                { 
                    Init(); 
                }

                eventSinkHelper = new ICOMDeviceListenerEvents_SinkHelper();

                nCookie = 0;
                // The returned cookie identifies this one advise and is kept on the helper so the
                // matching remove can unadvise it.
                m_ConnectionPoint.Advise(eventSinkHelper, out nCookie); 

                eventSinkHelper.m_dwCookie = nCookie;
                eventSinkHelper.m_onHeadsetStateChangedDelegate = handler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// n counts helpers for every event, not just this one, so the connection point is released
        /// only when this handler's helper is the last of any kind.
        /// </summary>
        public void remove_onHeadsetStateChanged(ICOMDeviceListenerEvents_onHeadsetStateChangedEventHandler handler)
        {

            int index, n;
            ICOMDeviceListenerEvents_SinkHelper eventSinkHelper;

            bool lockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);

                if (m_aEventSinkHelpers != null)
                {
                    n = m_aEventSinkHelpers.Count;
                    index = 0;
                    if (0 < n)
                    {
                        do
                        {
                            eventSinkHelper = (ICOMDeviceListenerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (eventSinkHelper.m_onHeadsetStateChangedDelegate != null && eventSinkHelper.m_onHeadsetStateChangedDelegate.Equals(handler))
                            {
                                // The helper leaves the list before Unadvise is called, so an
                                // exception from Unadvise propagates after the list has already
                                // shrunk.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (1 < n) { break; }       // nothing to do, so break early. We'll take the lock
                                // release below

                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // The bound stays at the original n because the loop exits as soon as
                            // an element is removed, so shifted indices are never read.
                            index++;
                        }
                        while (index < n);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Initializes lazily like the other adds; the helper stores only the base-button delegate.
        /// </summary>
        public void add_onBaseButtonPressed(ICOMDeviceListenerEvents_onBaseButtonPressedEventHandler handler)
        {

            ICOMDeviceListenerEvents_SinkHelper eventSinkHelper;
            int nCookie;

            bool lockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);

                if (m_ConnectionPoint == null) 
                {
                    Init(); 
                }

                eventSinkHelper = new ICOMDeviceListenerEvents_SinkHelper();

                nCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out nCookie);

                eventSinkHelper.m_dwCookie = nCookie;
                eventSinkHelper.m_onBaseButtonPressedDelegate = handler;

                // Keeping the helper in the list is what lets a later remove find its delegate and
                // cookie.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Scans helpers in insertion order, so when a handler was added twice, the earlier
        /// registration is unadvised first.
        /// </summary>
        public void remove_onBaseButtonPressed(ICOMDeviceListenerEvents_onBaseButtonPressedEventHandler handler)
        {

            int index, n;
            ICOMDeviceListenerEvents_SinkHelper eventSinkHelper;

            bool lockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);

                if (m_aEventSinkHelpers != null)
                {
                    n = m_aEventSinkHelpers.Count;
                    index = 0;
                    if (0 < n)
                    {
                        do
                        {
                            eventSinkHelper = (ICOMDeviceListenerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // The null check skips helpers registered for other events, whose
                            // base-button field was never set.
                            if (eventSinkHelper.m_onBaseButtonPressedDelegate != null && eventSinkHelper.m_onBaseButtonPressedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (1 < n) { break; }       // nothing to do, so break early. We'll take the lock
                                // release below

                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // The provider is now back in its initial state. A later remove
                                // for any event finds the list null and returns without doing
                                // anything.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < n);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same lazy Init and per-add sink as the other adds, with only the base-state delegate
        /// set.
        /// </summary>
        public void add_onBaseStateChanged(ICOMDeviceListenerEvents_onBaseStateChangedEventHandler handler)
        {

            ICOMDeviceListenerEvents_SinkHelper eventSinkHelper;
            int nCookie;

            bool lockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);

                if (m_ConnectionPoint == null) { Init(); }

                eventSinkHelper = new ICOMDeviceListenerEvents_SinkHelper();

                nCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out nCookie);

                eventSinkHelper.m_dwCookie = nCookie;
                // The cookie and delegate are set after Advise returns, so a failed Advise leaves
                // no half-filled helper in the list.
                eventSinkHelper.m_onBaseStateChangedDelegate = handler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches the first helper whose base-state delegate equals the handler, releasing the
        /// connection point when that helper was the only one left.
        /// </summary>
        public void remove_onBaseStateChanged(ICOMDeviceListenerEvents_onBaseStateChangedEventHandler handler)
        {

            int index, n;
            ICOMDeviceListenerEvents_SinkHelper eventSinkHelper;

            bool lockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);

                if (m_aEventSinkHelpers != null)
                {
                    n = m_aEventSinkHelpers.Count;
                    index = 0;
                    if (0 < n)
                    {
                        do
                        {
                            eventSinkHelper = (ICOMDeviceListenerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Helpers created by other adds have this field null and are passed
                            // over.
                            if (eventSinkHelper.m_onBaseStateChangedDelegate != null && eventSinkHelper.m_onBaseStateChangedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (1 < n) { break; }       // nothing to do, so break early. We'll take the lock
                                // release below

                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < n);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Last of the five add methods; it follows the same lock, Init, Advise and record
        /// sequence.
        /// </summary>
        public void add_onATDStateChanged(ICOMDeviceListenerEvents_onATDStateChangedEventHandler handler)
        {

            ICOMDeviceListenerEvents_SinkHelper eventSinkHelper;
            int nCookie;

            bool lockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);

                if (m_ConnectionPoint == null) 
                {
                    Init(); 
                }

                eventSinkHelper = new ICOMDeviceListenerEvents_SinkHelper();

                nCookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out nCookie);

                eventSinkHelper.m_dwCookie = nCookie;
                // Only the ATD-state delegate is set on this helper, so only
                // remove_onATDStateChanged can match it.
                eventSinkHelper.m_onATDStateChangedDelegate = handler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches the first helper whose ATD-state delegate equals the handler. If the list is
        /// null, or no helper matches, nothing changes.
        /// </summary>
        public void remove_onATDStateChanged(ICOMDeviceListenerEvents_onATDStateChangedEventHandler handler)
        {

            int index, n;
            ICOMDeviceListenerEvents_SinkHelper eventSinkHelper;

            bool lockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);

                if (m_aEventSinkHelpers != null)
                {
                    n = m_aEventSinkHelpers.Count;
                    index = 0;
                    if (0 < n)
                    {
                        do
                        {
                            eventSinkHelper = (ICOMDeviceListenerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (eventSinkHelper.m_onATDStateChangedDelegate != null && eventSinkHelper.m_onATDStateChangedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (1 < n) { break; }       // nothing to do, so break early. We'll take the lock
                                // release below

                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Clearing the connection point is what makes the next add of any
                                // event call Init again.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < n);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Holds the container only weakly, with trackResurrection false, so this provider doesn't
        /// keep the COM object alive. Connection setup waits until the first add.
        /// </summary>
        public ICOMDeviceListenerEvents_EventProvider(Object connectionContainer)
        {

            m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionContainer, false);
        }

        /// <summary>
        /// MethodInfo.Invoke on the virtual Finalize dispatches to the most derived override for
        /// this instance.
        /// </summary>
        public void Dispose()
        {
            // The finalizer runs now, through reflection, then is suppressed so cleanup runs once.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Weak, so the container can be collected; Init dereferences Target each time it runs.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One helper per successful add across all five events. Null before the first add and
        /// after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null before the first add and after the last remove; each add tests it to decide whether
        /// to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    }
}
