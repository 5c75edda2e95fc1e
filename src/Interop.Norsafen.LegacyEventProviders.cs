/*
 * Exposes COM connection-point events as managed add and remove methods, and forwards incoming COM
 * calls back to managed delegates. Each provider finds one connection point in the container
 * passed to its constructor, and only does so on the first add. Every add creates a sink helper,
 * advises it and records its cookie in a shared list. Every remove finds the first helper holding
 * an equal delegate and unadvises it by cookie; when that was the last helper, the provider
 * releases the connection point and the next add starts over. All add and remove calls on one
 * provider are serialized by a lock on that provider.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
namespace Interop.Norsafen
{
	internal sealed partial class IDeviceCOMEvents_EventProvider : IDeviceCOMEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and read only by Init, so the connection point can be looked
		/// up again after the last handler has been removed and the point released.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds one sink helper per registered handler, across all six events, in registration
		/// order. It is null before the first add and again after the last remove, and its Count
		/// decides when the connection point is released.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means not connected; each add method tests this to decide whether Init must run
		/// first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Asks the container for the connection point of the event interface identified below, and
		/// starts a new empty helper list to go with it. Callers hold the lock and call this only
		/// while m_ConnectionPoint is null.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			// Interface ID of the outgoing event interface, built with the Guid(byte[])
			// constructor from the 16 bytes as listed.
			Guid riid = new Guid(new byte[16]
			{
				159,
				181,
				7,
				202,
				96,
				119,
				32,
				71,
				178,
				56,
				78,
				104,
				235,
				204,
				60,
				169
			});
			// FindConnectionPoint returns no HRESULT in this interface declaration, so a failure
			// arrives as an exception; m_ConnectionPoint then stays null and the next add tries
			// again.
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			// The list is created only after a successful lookup, so a failed Init leaves both
			// fields as they were.
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Registers one handler by giving it its own sink helper and its own Advise cookie. Adding
		/// the same handler twice creates two helpers, and each needs its own remove.
		/// </summary>
		public void add_TalkPressed(IDeviceCOMEvents_TalkPressedEventHandler handler)
		{
			// The lock is the provider instance itself, so adds and removes for every event on
			// this provider run one at a time.
			Monitor.Enter(this);
			try
			{
				// Connect only on first use or after a full release; later adds reuse the same
				// connection point and list.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IDeviceCOMEvents_SinkHelper iDeviceCOMEvents_SinkHelper = new IDeviceCOMEvents_SinkHelper();
				int pdwCookie = 0;
				// Advise runs before the helper is recorded, so if it throws, nothing is added to
				// the list, and the finally block still releases the lock.
				m_ConnectionPoint.Advise(iDeviceCOMEvents_SinkHelper, out pdwCookie);
				// The cookie is the only handle Unadvise accepts, so remove_TalkPressed needs it
				// stored on the helper.
				iDeviceCOMEvents_SinkHelper.m_dwCookie = pdwCookie;
				// The helper carries only this one delegate. Its other event fields stay null, so
				// remove methods for other events pass over it.
				iDeviceCOMEvents_SinkHelper.m_TalkPressedDelegate = handler;
				m_aEventSinkHelpers.Add(iDeviceCOMEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first helper whose talk-pressed delegate equals the handler, then drops the
		/// whole connection once the list had one entry. Example: the list holds a talk helper A
		/// and a button helper B. Removing A finds it at index 0 with count 2, unadvises A and
		/// keeps the connection. A later remove_ButtonPressed(B) sees count 1 and releases the
		/// connection point.
		/// </summary>
		public void remove_TalkPressed(IDeviceCOMEvents_TalkPressedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				// The list is null if nothing was ever added or everything has been removed; the
				// call is then a no-op.
				if (m_aEventSinkHelpers != null)
				{
					// count is read before any removal and includes helpers for every event, not
					// just this one.
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							IDeviceCOMEvents_SinkHelper iDeviceCOMEvents_SinkHelper = (IDeviceCOMEvents_SinkHelper)m_aEventSinkHelpers[index];
							// Delegate equality compares the target and method, so a handler built
							// again from the same instance method still matches. A null handler
							// matches nothing.
							if (iDeviceCOMEvents_SinkHelper.m_TalkPressedDelegate != null && iDeviceCOMEvents_SinkHelper.m_TalkPressedDelegate.Equals(handler))
							{
								// The loop breaks right after this removal, so the index shift
								// that RemoveAt causes never affects the scan.
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(iDeviceCOMEvents_SinkHelper.m_dwCookie);
								// With count at 1, the removed helper was the only one left.
								// Releasing the connection point and nulling both fields returns
								// the provider to its never-connected state, so a later add runs
								// Init again.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							// If no helper matches, the loop ends here and nothing changes.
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

		/// <summary>
		/// Same steps as add_TalkPressed, but the handler goes in the button-pressed slot of a new
		/// helper with its own cookie.
		/// </summary>
		public void add_ButtonPressed(IDeviceCOMEvents_ButtonPressedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IDeviceCOMEvents_SinkHelper iDeviceCOMEvents_SinkHelper = new IDeviceCOMEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iDeviceCOMEvents_SinkHelper, out pdwCookie);
				iDeviceCOMEvents_SinkHelper.m_dwCookie = pdwCookie;
				iDeviceCOMEvents_SinkHelper.m_ButtonPressedDelegate = handler;
				m_aEventSinkHelpers.Add(iDeviceCOMEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same scan as remove_TalkPressed, matching on the button-pressed slot only.
		/// </summary>
		public void remove_ButtonPressed(IDeviceCOMEvents_ButtonPressedEventHandler handler)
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
							IDeviceCOMEvents_SinkHelper iDeviceCOMEvents_SinkHelper = (IDeviceCOMEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (iDeviceCOMEvents_SinkHelper.m_ButtonPressedDelegate != null && iDeviceCOMEvents_SinkHelper.m_ButtonPressedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(iDeviceCOMEvents_SinkHelper.m_dwCookie);
								// The count covers helpers of all events, so the connection is
								// released only when this was the provider's last helper of any
								// kind.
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

		/// <summary>
		/// Same steps as add_TalkPressed, but the handler goes in the mute-state slot.
		/// </summary>
		public void add_MuteStateChanged(IDeviceCOMEvents_MuteStateChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IDeviceCOMEvents_SinkHelper iDeviceCOMEvents_SinkHelper = new IDeviceCOMEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iDeviceCOMEvents_SinkHelper, out pdwCookie);
				iDeviceCOMEvents_SinkHelper.m_dwCookie = pdwCookie;
				iDeviceCOMEvents_SinkHelper.m_MuteStateChangedDelegate = handler;
				m_aEventSinkHelpers.Add(iDeviceCOMEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same scan as remove_TalkPressed, matching on the mute-state slot only.
		/// </summary>
		public void remove_MuteStateChanged(IDeviceCOMEvents_MuteStateChangedEventHandler handler)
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
							IDeviceCOMEvents_SinkHelper iDeviceCOMEvents_SinkHelper = (IDeviceCOMEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (iDeviceCOMEvents_SinkHelper.m_MuteStateChangedDelegate != null && iDeviceCOMEvents_SinkHelper.m_MuteStateChangedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(iDeviceCOMEvents_SinkHelper.m_dwCookie);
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

		/// <summary>
		/// Same steps as add_TalkPressed, but the handler goes in the audio-state slot.
		/// </summary>
		public void add_AudioStateChanged(IDeviceCOMEvents_AudioStateChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IDeviceCOMEvents_SinkHelper iDeviceCOMEvents_SinkHelper = new IDeviceCOMEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iDeviceCOMEvents_SinkHelper, out pdwCookie);
				iDeviceCOMEvents_SinkHelper.m_dwCookie = pdwCookie;
				iDeviceCOMEvents_SinkHelper.m_AudioStateChangedDelegate = handler;
				m_aEventSinkHelpers.Add(iDeviceCOMEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same scan as remove_TalkPressed, matching on the audio-state slot only.
		/// </summary>
		public void remove_AudioStateChanged(IDeviceCOMEvents_AudioStateChangedEventHandler handler)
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
							IDeviceCOMEvents_SinkHelper iDeviceCOMEvents_SinkHelper = (IDeviceCOMEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (iDeviceCOMEvents_SinkHelper.m_AudioStateChangedDelegate != null && iDeviceCOMEvents_SinkHelper.m_AudioStateChangedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(iDeviceCOMEvents_SinkHelper.m_dwCookie);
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

		/// <summary>
		/// Same steps as add_TalkPressed, but the handler goes in the flash-pressed slot.
		/// </summary>
		public void add_FlashPressed(IDeviceCOMEvents_FlashPressedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IDeviceCOMEvents_SinkHelper iDeviceCOMEvents_SinkHelper = new IDeviceCOMEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iDeviceCOMEvents_SinkHelper, out pdwCookie);
				iDeviceCOMEvents_SinkHelper.m_dwCookie = pdwCookie;
				iDeviceCOMEvents_SinkHelper.m_FlashPressedDelegate = handler;
				m_aEventSinkHelpers.Add(iDeviceCOMEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same scan as remove_TalkPressed, matching on the flash-pressed slot only.
		/// </summary>
		public void remove_FlashPressed(IDeviceCOMEvents_FlashPressedEventHandler handler)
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
							IDeviceCOMEvents_SinkHelper iDeviceCOMEvents_SinkHelper = (IDeviceCOMEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (iDeviceCOMEvents_SinkHelper.m_FlashPressedDelegate != null && iDeviceCOMEvents_SinkHelper.m_FlashPressedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(iDeviceCOMEvents_SinkHelper.m_dwCookie);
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

		/// <summary>
		/// Same steps as add_TalkPressed, but the handler goes in the smart-pressed slot.
		/// </summary>
		public void add_SmartPressed(IDeviceCOMEvents_SmartPressedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IDeviceCOMEvents_SinkHelper iDeviceCOMEvents_SinkHelper = new IDeviceCOMEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iDeviceCOMEvents_SinkHelper, out pdwCookie);
				iDeviceCOMEvents_SinkHelper.m_dwCookie = pdwCookie;
				iDeviceCOMEvents_SinkHelper.m_SmartPressedDelegate = handler;
				m_aEventSinkHelpers.Add(iDeviceCOMEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same scan as remove_TalkPressed, matching on the smart-pressed slot only.
		/// </summary>
		public void remove_SmartPressed(IDeviceCOMEvents_SmartPressedEventHandler handler)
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
							IDeviceCOMEvents_SinkHelper iDeviceCOMEvents_SinkHelper = (IDeviceCOMEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (iDeviceCOMEvents_SinkHelper.m_SmartPressedDelegate != null && iDeviceCOMEvents_SinkHelper.m_SmartPressedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(iDeviceCOMEvents_SinkHelper.m_dwCookie);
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

		/// <summary>
		/// Only stores the container; no COM call is made until the first add.
		/// </summary>
		public IDeviceCOMEvents_EventProvider(object pConnectionPointContainer)
		{
			// The cast throws InvalidCastException if the object does not implement
			// IConnectionPointContainer.
			m_ConnectionPointContainer = (IConnectionPointContainer)pConnectionPointContainer;
		}

		/// <summary>
		/// Runs the finalizer cleanup now, then suppresses finalization so that cleanup does
		/// not run a second time.
		/// </summary>
		public void Dispose()
		{
			// Finalize is protected, so the code fetches it through reflection. MethodInfo.Invoke
			// on a virtual method dispatches to this instance's override.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}

	internal sealed partial class IDeviceListenerCOMEvents_EventProvider : IDeviceListenerCOMEvents_Event, IDisposable
	{
		/// <summary>
		/// Source for the connection point lookup in Init, kept so that a later add can reconnect
		/// after a full release.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// One listener sink helper per registered handler across all five listener events. It is
		/// null before the first add and after the last remove.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means not connected; the add methods call Init when they see null.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Same role as the device provider's Init, but for the listener event interface identified
		/// by the bytes below.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			Guid riid = new Guid(new byte[16]
			{
				199,
				32,
				34,
				88,
				55,
				27,
				214,
				76,
				180,
				42,
				104,
				132,
				92,
				22,
				186,
				110
			});
			// A failed lookup throws before either field is assigned, so the provider stays
			// unconnected.
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Registers one handler through a new helper and cookie, in the same way as the device
		/// provider.
		/// </summary>
		public void add_HeadsetButtonPressed(IDeviceListenerCOMEvents_HeadsetButtonPressedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IDeviceListenerCOMEvents_SinkHelper iDeviceListenerCOMEvents_SinkHelper = new IDeviceListenerCOMEvents_SinkHelper();
				int pdwCookie = 0;
				// If Advise throws, the helper is never listed, so no cookie is left that would
				// need unadvising.
				m_ConnectionPoint.Advise(iDeviceListenerCOMEvents_SinkHelper, out pdwCookie);
				iDeviceListenerCOMEvents_SinkHelper.m_dwCookie = pdwCookie;
				// The delegate is stored after Advise. A callback arriving in between reaches a
				// helper whose delegate is still null, and the helper's null check drops it.
				iDeviceListenerCOMEvents_SinkHelper.m_HeadsetButtonPressedDelegate = handler;
				m_aEventSinkHelpers.Add(iDeviceListenerCOMEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first helper whose headset-button delegate equals the handler. It releases
		/// the connection point when that helper was the only one listed.
		/// </summary>
		public void remove_HeadsetButtonPressed(IDeviceListenerCOMEvents_HeadsetButtonPressedEventHandler handler)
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
							// Helpers registered for other listener events have null in this slot
							// and are passed over.
							IDeviceListenerCOMEvents_SinkHelper iDeviceListenerCOMEvents_SinkHelper = (IDeviceListenerCOMEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (iDeviceListenerCOMEvents_SinkHelper.m_HeadsetButtonPressedDelegate != null && iDeviceListenerCOMEvents_SinkHelper.m_HeadsetButtonPressedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								// The helper is taken out of the list before Unadvise. If Unadvise
								// throws, the entry is already gone, and the finally block still
								// releases the lock.
								m_ConnectionPoint.Unadvise(iDeviceListenerCOMEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									// count was read before RemoveAt, so a value of 1 means the
									// list is now empty.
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

		/// <summary>
		/// Same steps as add_HeadsetButtonPressed, but the handler goes in the headset-state slot.
		/// </summary>
		public void add_HeadsetStateChanged(IDeviceListenerCOMEvents_HeadsetStateChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IDeviceListenerCOMEvents_SinkHelper iDeviceListenerCOMEvents_SinkHelper = new IDeviceListenerCOMEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iDeviceListenerCOMEvents_SinkHelper, out pdwCookie);
				iDeviceListenerCOMEvents_SinkHelper.m_dwCookie = pdwCookie;
				iDeviceListenerCOMEvents_SinkHelper.m_HeadsetStateChangedDelegate = handler;
				m_aEventSinkHelpers.Add(iDeviceListenerCOMEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same scan as remove_HeadsetButtonPressed, matching on the headset-state slot only.
		/// </summary>
		public void remove_HeadsetStateChanged(IDeviceListenerCOMEvents_HeadsetStateChangedEventHandler handler)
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
							IDeviceListenerCOMEvents_SinkHelper iDeviceListenerCOMEvents_SinkHelper = (IDeviceListenerCOMEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (iDeviceListenerCOMEvents_SinkHelper.m_HeadsetStateChangedDelegate != null && iDeviceListenerCOMEvents_SinkHelper.m_HeadsetStateChangedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(iDeviceListenerCOMEvents_SinkHelper.m_dwCookie);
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

		/// <summary>
		/// Same steps as add_HeadsetButtonPressed, but the handler goes in the base-button slot.
		/// </summary>
		public void add_BaseButtonPressed(IDeviceListenerCOMEvents_BaseButtonPressedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IDeviceListenerCOMEvents_SinkHelper iDeviceListenerCOMEvents_SinkHelper = new IDeviceListenerCOMEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iDeviceListenerCOMEvents_SinkHelper, out pdwCookie);
				iDeviceListenerCOMEvents_SinkHelper.m_dwCookie = pdwCookie;
				iDeviceListenerCOMEvents_SinkHelper.m_BaseButtonPressedDelegate = handler;
				m_aEventSinkHelpers.Add(iDeviceListenerCOMEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same scan as remove_HeadsetButtonPressed, matching on the base-button slot only.
		/// </summary>
		public void remove_BaseButtonPressed(IDeviceListenerCOMEvents_BaseButtonPressedEventHandler handler)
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
							IDeviceListenerCOMEvents_SinkHelper iDeviceListenerCOMEvents_SinkHelper = (IDeviceListenerCOMEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (iDeviceListenerCOMEvents_SinkHelper.m_BaseButtonPressedDelegate != null && iDeviceListenerCOMEvents_SinkHelper.m_BaseButtonPressedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(iDeviceListenerCOMEvents_SinkHelper.m_dwCookie);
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

		/// <summary>
		/// Same steps as add_HeadsetButtonPressed, but the handler goes in the base-state slot.
		/// </summary>
		public void add_BaseStateChanged(IDeviceListenerCOMEvents_BaseStateChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IDeviceListenerCOMEvents_SinkHelper iDeviceListenerCOMEvents_SinkHelper = new IDeviceListenerCOMEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iDeviceListenerCOMEvents_SinkHelper, out pdwCookie);
				iDeviceListenerCOMEvents_SinkHelper.m_dwCookie = pdwCookie;
				iDeviceListenerCOMEvents_SinkHelper.m_BaseStateChangedDelegate = handler;
				m_aEventSinkHelpers.Add(iDeviceListenerCOMEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same scan as remove_HeadsetButtonPressed, matching on the base-state slot only.
		/// </summary>
		public void remove_BaseStateChanged(IDeviceListenerCOMEvents_BaseStateChangedEventHandler handler)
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
							IDeviceListenerCOMEvents_SinkHelper iDeviceListenerCOMEvents_SinkHelper = (IDeviceListenerCOMEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (iDeviceListenerCOMEvents_SinkHelper.m_BaseStateChangedDelegate != null && iDeviceListenerCOMEvents_SinkHelper.m_BaseStateChangedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(iDeviceListenerCOMEvents_SinkHelper.m_dwCookie);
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

		/// <summary>
		/// Same steps as add_HeadsetButtonPressed, but the handler goes in the ATDStateChanged
		/// slot.
		/// </summary>
		public void add_ATDStateChanged(IDeviceListenerCOMEvents_ATDStateChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IDeviceListenerCOMEvents_SinkHelper iDeviceListenerCOMEvents_SinkHelper = new IDeviceListenerCOMEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iDeviceListenerCOMEvents_SinkHelper, out pdwCookie);
				iDeviceListenerCOMEvents_SinkHelper.m_dwCookie = pdwCookie;
				iDeviceListenerCOMEvents_SinkHelper.m_ATDStateChangedDelegate = handler;
				m_aEventSinkHelpers.Add(iDeviceListenerCOMEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same scan as remove_HeadsetButtonPressed, matching on the ATDStateChanged slot only.
		/// </summary>
		public void remove_ATDStateChanged(IDeviceListenerCOMEvents_ATDStateChangedEventHandler handler)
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
							IDeviceListenerCOMEvents_SinkHelper iDeviceListenerCOMEvents_SinkHelper = (IDeviceListenerCOMEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (iDeviceListenerCOMEvents_SinkHelper.m_ATDStateChangedDelegate != null && iDeviceListenerCOMEvents_SinkHelper.m_ATDStateChangedDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(iDeviceListenerCOMEvents_SinkHelper.m_dwCookie);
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

		/// <summary>
		/// Stores the container and nothing more; connecting waits for the first add.
		/// </summary>
		public IDeviceListenerCOMEvents_EventProvider(object pConnectionPointContainer)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)pConnectionPointContainer;
		}

		public void Dispose()
		{
			// Runs this instance's Finalize override through reflection, then suppresses
			// finalization so the collector does not run it a second time.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Receives listener events over COM and passes each call to the matching delegate. The
	/// listener provider fills exactly one delegate slot per instance, so only one of the five
	/// callbacks does anything on a given helper.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IDeviceListenerCOMEvents_SinkHelper : IDeviceListenerCOMEvents
	{
		/// <summary>
		/// Advise cookie written by the provider and later passed to Unadvise. It stays 0 until
		/// Advise returns.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// One slot per event. The provider's remove methods match on the slot for their own event
		/// and skip helpers where that slot is null.
		/// </summary>
		public IDeviceListenerCOMEvents_HeadsetButtonPressedEventHandler m_HeadsetButtonPressedDelegate;

		public IDeviceListenerCOMEvents_HeadsetStateChangedEventHandler m_HeadsetStateChangedDelegate;

		public IDeviceListenerCOMEvents_BaseButtonPressedEventHandler m_BaseButtonPressedDelegate;

		public IDeviceListenerCOMEvents_BaseStateChangedEventHandler m_BaseStateChangedDelegate;

		public IDeviceListenerCOMEvents_ATDStateChangedEventHandler m_ATDStateChangedDelegate;

		/// <summary>
		/// Each callback checks its slot for null, so a helper registered for another event, or one
		/// still between Advise and delegate assignment, ignores the call.
		/// </summary>
		public void HeadsetButtonPressed(object sender, _DeviceListenerEventArgs e)
		{
			if (m_HeadsetButtonPressedDelegate != null)
			{
				// The sender and event arguments are passed through unchanged, and any exception
				// from the handler propagates back to the COM caller.
				m_HeadsetButtonPressedDelegate(sender, e);
			}
		}

		public void HeadsetStateChanged(object sender, _DeviceListenerEventArgs e)
		{
			if (m_HeadsetStateChangedDelegate != null)
			{
				m_HeadsetStateChangedDelegate(sender, e);
			}
		}

		public void BaseButtonPressed(object sender, _DeviceListenerEventArgs e)
		{
			if (m_BaseButtonPressedDelegate != null)
			{
				m_BaseButtonPressedDelegate(sender, e);
			}
		}

		public void BaseStateChanged(object sender, _DeviceListenerEventArgs e)
		{
			if (m_BaseStateChangedDelegate != null)
			{
				m_BaseStateChangedDelegate(sender, e);
			}
		}

		public void ATDStateChanged(object sender, _DeviceListenerEventArgs e)
		{
			if (m_ATDStateChangedDelegate != null)
			{
				m_ATDStateChangedDelegate(sender, e);
			}
		}

		/// <summary>
		/// Internal, so only this assembly can create helpers. It starts with a zero cookie and no
		/// delegates, which makes every callback a no-op until a slot is filled.
		/// </summary>
		internal IDeviceListenerCOMEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_HeadsetButtonPressedDelegate = null;
			m_HeadsetStateChangedDelegate = null;
			m_BaseButtonPressedDelegate = null;
			m_BaseStateChangedDelegate = null;
			m_ATDStateChangedDelegate = null;
		}
	}

	/// <summary>
	/// Forwards the two session manager events to delegates with the same null-checked pattern as
	/// the listener helper, with the same ClassInterface and FHidden attributes.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class ISessionCOMManagerEvents_SinkHelper : ISessionCOMManagerEvents
	{
		/// <summary>
		/// Holds the Advise cookie for this helper so that whoever advised it can later unadvise by
		/// the same value.
		/// </summary>
		public int m_dwCookie;

		public ISessionCOMManagerEvents_CallStateChangedEventHandler m_CallStateChangedDelegate;

		public ISessionCOMManagerEvents_DeviceStateChangedEventHandler m_DeviceStateChangedDelegate;

		/// <summary>
		/// Does nothing when no call-state delegate is set, so a helper used for device-state
		/// events ignores this call.
		/// </summary>
		public void CallStateChanged(object sender, _CallStateEventArgs e)
		{
			if (m_CallStateChangedDelegate != null)
			{
				m_CallStateChangedDelegate(sender, e);
			}
		}

		/// <summary>
		/// Does nothing when no device-state delegate is set.
		/// </summary>
		public void DeviceStateChanged(object sender, _DeviceStateEventArgs e)
		{
			if (m_DeviceStateChangedDelegate != null)
			{
				m_DeviceStateChangedDelegate(sender, e);
			}
		}

		/// <summary>
		/// Starts with a zero cookie and both delegates null, so neither callback reaches managed
		/// code until a delegate is assigned.
		/// </summary>
		internal ISessionCOMManagerEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_CallStateChangedDelegate = null;
			m_DeviceStateChangedDelegate = null;
		}
	}
}
