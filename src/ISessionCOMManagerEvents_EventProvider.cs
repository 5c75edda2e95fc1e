/*
 * Connects handlers for the session manager's two events to a COM connection point taken from the
 * object passed to the constructor. The first add looks the connection point up and starts an
 * empty sink list. Each add then advises one new sink that carries a single handler and the cookie
 * Advise returned. Each remove unadvises the first sink that holds an equal handler. Removing the
 * last sink releases the connection point and clears both fields, so a later add looks it up
 * again, and every add and remove holds the instance's monitor.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
namespace Interop.Norsafen
{
	/// <summary>
	/// Provider for the session manager's events, in the pattern of the other providers: one
	/// advised sink per added handler, and the connection point released with the last one.
	/// </summary>
	internal sealed partial class ISessionCOMManagerEvents_EventProvider : ISessionCOMManagerEvents_Event, IDisposable
	{
		/// <summary>
		/// Kept for the provider's whole life, so Init can look the connection point up again after
		/// the last removal has released it.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Sinks of both events in add order; null until the first add, and null again after the
		/// last removal.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			// Identifies ISessionCOMManagerEvents, the interface that
			// ISessionCOMManagerEvents_SinkHelper implements.
			Guid riid = new Guid(new byte[16]
			{
				185,
				57,
				228,
				40,
				224,
				214,
				48,
				74,
				140,
				170,
				14,
				92,
				234,
				45,
				125,
				90
			});
			// If FindConnectionPoint throws, m_ConnectionPoint stays null and the next add runs
			// Init again.
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_CallStateChanged(ISessionCOMManagerEvents_CallStateChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				ISessionCOMManagerEvents_SinkHelper iSessionCOMManagerEvents_SinkHelper = new ISessionCOMManagerEvents_SinkHelper();
				int pdwCookie = 0;
				// Advise runs before the sink is listed, so if it throws, the sink is never added
				// and there is nothing left to unadvise.
				m_ConnectionPoint.Advise(iSessionCOMManagerEvents_SinkHelper, out pdwCookie);
				iSessionCOMManagerEvents_SinkHelper.m_dwCookie = pdwCookie;
				iSessionCOMManagerEvents_SinkHelper.m_CallStateChangedDelegate = handler;
				m_aEventSinkHelpers.Add(iSessionCOMManagerEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_CallStateChanged(ISessionCOMManagerEvents_CallStateChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ISessionCOMManagerEvents_SinkHelper iSessionCOMManagerEvents_SinkHelper = (ISessionCOMManagerEvents_SinkHelper)m_aEventSinkHelpers[index];
							// Sinks added for the other event leave this field null and are
							// skipped, which lets one list serve both events. Only the first equal
							// handler is removed, so a handler added twice needs two removes.
							if (iSessionCOMManagerEvents_SinkHelper.m_CallStateChangedDelegate != null && iSessionCOMManagerEvents_SinkHelper.m_CallStateChangedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(iSessionCOMManagerEvents_SinkHelper.m_dwCookie);
								// count was read before RemoveAt, so 1 means the list is now
								// empty. With one call-state sink and one device-state sink, the
								// first removal sees 2 and keeps the connection point; the second
								// sees 1 and releases it.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							// A handler with no matching sink leaves the loop with nothing
							// changed.
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void add_DeviceStateChanged(ISessionCOMManagerEvents_DeviceStateChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				ISessionCOMManagerEvents_SinkHelper iSessionCOMManagerEvents_SinkHelper = new ISessionCOMManagerEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iSessionCOMManagerEvents_SinkHelper, out pdwCookie);
				iSessionCOMManagerEvents_SinkHelper.m_dwCookie = pdwCookie;
				iSessionCOMManagerEvents_SinkHelper.m_DeviceStateChangedDelegate = handler;
				m_aEventSinkHelpers.Add(iSessionCOMManagerEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_DeviceStateChanged(ISessionCOMManagerEvents_DeviceStateChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							ISessionCOMManagerEvents_SinkHelper iSessionCOMManagerEvents_SinkHelper = (ISessionCOMManagerEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (iSessionCOMManagerEvents_SinkHelper.m_DeviceStateChangedDelegate != null && iSessionCOMManagerEvents_SinkHelper.m_DeviceStateChangedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(iSessionCOMManagerEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public ISessionCOMManagerEvents_EventProvider(object pConnectionPointContainer)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)pConnectionPointContainer;
		}

		public void Dispose()
		{
			// Reflection calls Finalize with virtual dispatch, so this runs the class's own
			// finalizer; SuppressFinalize then stops the collector from running it a second time.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
}
