/*
 * Connects .NET handlers for three COM callbacks to a source object through the standard
 * connection-point mechanism. The constructor keeps only a weak reference to the source, and the
 * first add call runs Init, which looks up the connection point for the outgoing interface and
 * creates the sink list. Every add creates a fresh ICOMAudioIntelligenceEvents_SinkHelper, advises
 * it and records its cookie, so each subscribed handler is its own COM connection. A remove
 * unadvises the first matching sink. Once the last sink of any kind is gone, the connection point
 * is released and both fields are reset, so a later add starts over with Init. All adds and
 * removes lock on the provider instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Interop.Norsafen
{
    internal sealed partial class ICOMAudioIntelligenceEvents_EventProvider : ICOMAudioIntelligenceEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak, so the provider does not keep the source object alive; Init reads Target each time
        /// it runs.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Holds sinks for all three events in one list, so its count mixes kinds; it is null
        /// before the first add and again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not connected; the add methods test it to decide whether to run Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs under the provider lock, as every add method calls it. If the source has been
        /// collected, Target is null and the FindConnectionPoint call throws a
        /// NullReferenceException, leaving both fields unchanged.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Interface identifier of the outgoing event interface whose connection point is
            // requested, built from its 16-byte form.
            Guid riid = new Guid
                (
                    new byte[]
                {
                    102, 
                    29, 
                    byte.MaxValue, 
                    89, 
                    152, 
                    206, 
                    96, 
                    64, 
                    159, 
                    109, 
                    64, 
                    55, 
                    236, 
                    35, 
                    211, 
                    154
                });
            ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out connectionPoint);
            // The connection point and the list are replaced together, so callers can treat a
            // non-null connection point as meaning the list exists too.
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes by giving the handler its own sink. Adding the same handler twice yields two
        /// sinks and two connections, and the handler is then called twice per event.
        /// </summary>
        public void add_onAALAcousticIncidentReportRecieved(ICOMAudioIntelligenceEvents_onAALAcousticIncidentReportRecievedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                // Taking the lock with the lockTaken flag lets the finally block release it only
                // if it was really acquired, even if an exception interrupts Enter.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ICOMAudioIntelligenceEvents_SinkHelper sinkHelper = new ICOMAudioIntelligenceEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise is called before the delegate is stored or the sink is listed; if Advise
                // throws, the sink never enters the list and the handler stays unsubscribed.
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                // The cookie is kept on the sink because Unadvise needs exactly this value to cut
                // this one connection.
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_onAALAcousticIncidentReportRecievedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes only the first sink whose delegate for this event equals the handler. Delegate
        /// equality compares target and method, so a new delegate wrapping the same method on the
        /// same object still matches. A handler that was never added, or a call before any add,
        /// does nothing.
        /// </summary>
        public void remove_onAALAcousticIncidentReportRecieved(ICOMAudioIntelligenceEvents_onAALAcousticIncidentReportRecievedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read once, which works only because the loop breaks straight after
                    // RemoveAt. For example, with sinks [A, B] and B matching, index 1 is removed
                    // and the loop stops before reading past the new end.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        ICOMAudioIntelligenceEvents_SinkHelper eventSinkHelper = (ICOMAudioIntelligenceEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Sinks created for the other two events have this field null and are
                        // skipped by the first test.
                        if (eventSinkHelper.m_onAALAcousticIncidentReportRecievedDelegate != null && eventSinkHelper.m_onAALAcousticIncidentReportRecievedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // count is the size before removal, so 1 means the list is now empty:
                            // the connection point is released and both fields are reset, and the
                            // next add runs Init again. With sinks for two different events,
                            // removing one leaves the connection open.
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
        /// Same scheme as the incident report add, but the handler goes into the TWA delegate
        /// field.
        /// </summary>
        public void add_onAALTWAReportRecieved(ICOMAudioIntelligenceEvents_onAALTWAReportRecievedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ICOMAudioIntelligenceEvents_SinkHelper sinkHelper = new ICOMAudioIntelligenceEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_onAALTWAReportRecievedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matching ignores sinks created for the other events, yet the release test counts them,
        /// so the connection stays open while any sink of any event remains.
        /// </summary>
        public void remove_onAALTWAReportRecieved(ICOMAudioIntelligenceEvents_onAALTWAReportRecievedEventHandler handler)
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
                        ICOMAudioIntelligenceEvents_SinkHelper eventSinkHelper = (ICOMAudioIntelligenceEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_onAALTWAReportRecievedDelegate != null && eventSinkHelper.m_onAALTWAReportRecievedDelegate.Equals(handler))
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

        /// <summary>
        /// Third subscription path; it shares the lock, connection point and sink list with the
        /// other two events.
        /// </summary>
        public void add_onConversationDynamicsReportRecieved(ICOMAudioIntelligenceEvents_onConversationDynamicsReportRecievedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ICOMAudioIntelligenceEvents_SinkHelper sinkHelper = new ICOMAudioIntelligenceEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_onConversationDynamicsReportRecievedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the first sink holding an equal conversation dynamics delegate and
        /// unadvises its cookie before deciding whether the connection point can be released.
        /// </summary>
        public void remove_onConversationDynamicsReportRecieved(ICOMAudioIntelligenceEvents_onConversationDynamicsReportRecievedEventHandler handler)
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
                        ICOMAudioIntelligenceEvents_SinkHelper eventSinkHelper = (ICOMAudioIntelligenceEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_onConversationDynamicsReportRecievedDelegate != null && eventSinkHelper.m_onConversationDynamicsReportRecievedDelegate.Equals(handler))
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

        /// <summary>
        /// The cast throws InvalidCastException here, at construction, if a non-null object does
        /// not implement IConnectionPointContainer.
        /// </summary>
        public ICOMAudioIntelligenceEvents_EventProvider(object connectionPointContainer)
        {
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)connectionPointContainer, false);
        }

        /// <summary>
        /// Invokes Finalize on this instance through reflection, then tells the garbage collector
        /// not to call the finalizer again.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
