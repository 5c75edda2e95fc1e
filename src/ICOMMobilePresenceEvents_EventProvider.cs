/*
 * Connects .NET handlers to the presence-changed callback of a COM source through its connection
 * point. The source is held by a weak reference, and the first add under the instance lock runs
 * Init to obtain the connection point and an empty sink list. Each add advises a new
 * ICOMMobilePresenceEvents_SinkHelper and stores its cookie. Each remove unadvises the first sink
 * with an equal delegate, releasing the connection point when none remain.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Interop.Norsafen
{
    internal sealed partial class ICOMMobilePresenceEvents_EventProvider : ICOMMobilePresenceEvents_Event, IDisposable
    {
        private WeakReference m_wkConnectionPointContainer;

        private ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Identifier of the outgoing presence interface, given as 16 bytes.
            Guid riid = new Guid
                (
                    new byte[]
                {
                    115, 
                    84, 
                    189, 
                    184, 
                    130, 
                    110, 
                    94, 
                    75, 
                    170, 
                    135, 
                    62, 
                    151, 
                    28, 
                    119, 
                    28, 
                    237
                });
            ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every call adds one COM connection, even for a handler that is already subscribed.
        /// </summary>
        public void add_onPresenceChanged(ICOMMobilePresenceEvents_onPresenceChangedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ICOMMobilePresenceEvents_SinkHelper sinkHelper = new ICOMMobilePresenceEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_onPresenceChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Does nothing if nothing was added or the handler is not found. With one sink left, count
        /// is 1, so removing it releases the connection point and nulls both fields.
        /// </summary>
        public void remove_onPresenceChanged(ICOMMobilePresenceEvents_onPresenceChangedEventHandler handler)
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
                        ICOMMobilePresenceEvents_SinkHelper eventSinkHelper = (ICOMMobilePresenceEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_onPresenceChangedDelegate != null && eventSinkHelper.m_onPresenceChangedDelegate.Equals(handler))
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

        public ICOMMobilePresenceEvents_EventProvider(object connectionPointContainer)
        {
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)connectionPointContainer, false);
        }

        /// <summary>
        /// Runs Finalize on this instance through reflection, then suppresses the later finalizer
        /// call.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
