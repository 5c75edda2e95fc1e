/*
 * Subscribes .NET handlers to the single base-event callback of a COM source through its
 * connection point. Init runs lazily on the first add, looks up the connection point and creates
 * the sink list. Each add then advises a new ICOMBaseEvents_SinkHelper and keeps its cookie, and
 * each remove unadvises one. When the last sink goes away, the connection point is released and
 * both fields return to null, so the cycle can repeat. Because the source is held by a weak
 * reference, the provider never keeps it alive.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Interop.Norsafen
{
    internal sealed partial class ICOMBaseEvents_EventProvider : ICOMBaseEvents_Event, IDisposable
    {
        private WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// One entry per add call, even for a repeated handler.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Identifier of the outgoing interface to connect to, given as its 16 bytes.
            Guid riid = new Guid
                (
                    new byte[]
                {
                    115, 
                    208, 
                    188, 
                    122, 
                    28, 
                    143, 
                    121, 
                    72, 
                    185, 
                    68, 
                    22, 
                    173, 
                    88, 
                    112, 
                    43, 
                    52
                });
            ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Runs Init under the lock only when no connection point is held, then adds one COM
        /// connection for this handler.
        /// </summary>
        public void add_onBaseEventReceived(ICOMBaseEvents_onBaseEventReceivedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ICOMBaseEvents_SinkHelper sinkHelper = new ICOMBaseEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_onBaseEventReceivedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first sink whose delegate equals the handler and stops. Since this provider
        /// has only one event type, a count of 1 means this was the last subscription, so the
        /// connection point is released and the next add reconnects.
        /// </summary>
        public void remove_onBaseEventReceived(ICOMBaseEvents_onBaseEventReceivedEventHandler handler)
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
                        ICOMBaseEvents_SinkHelper eventSinkHelper = (ICOMBaseEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_onBaseEventReceivedDelegate != null && eventSinkHelper.m_onBaseEventReceivedDelegate.Equals(handler))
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

        public ICOMBaseEvents_EventProvider(object connectionPointContainer)
        {
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)connectionPointContainer, false);
        }

        /// <summary>
        /// Runs Finalize on this instance through reflection, then suppresses the finalizer so the
        /// collector does not call it again.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
