/*
 * Gives every event provider its caller-facing events and its cleanup when the collector finalizes
 * it. Each event is implemented explicitly, so it exists only through the matching _Event
 * interface, and its accessors pass the handler unchanged to the add_ or remove_ method of the
 * same event name. Each finalizer locks the instance and does nothing when no connection point is
 * held. Otherwise it ends each listed sink's advise by its cookie and then releases the connection
 * point once.
 */
using System;
using System.Runtime.InteropServices;

namespace Interop.Norsafen
{
    /// <summary>
    /// Each event of the _Event interface forwards to the provider's own add and remove methods.
    /// The finalizer, which Dispose also runs, detaches every sink still advised and releases
    /// the connection point; it swallows any failure, because a finalizer must never throw.
    /// </summary>
    internal sealed partial class ICOMSessionManagerEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementation: a caller reaches this event only through
        /// ICOMSessionManagerEvents_Event, as the example program does after binding to the hub.
        /// Each += or -= makes one accessor call with that one handler.
        /// </summary>
        event ICOMSessionManagerEvents_onDeviceStateChangedEventHandler ICOMSessionManagerEvents_Event.onDeviceStateChanged
        {
            add { add_onDeviceStateChanged(value); }
            remove { remove_onDeviceStateChanged(value); }
        }

        /// <summary>
        /// Same name as onCallStateChanged on ICOMCallEvents_Event, but with a different delegate
        /// type and a different provider class, so a handler typed for one cannot be added to the
        /// other.
        /// </summary>
        event ICOMSessionManagerEvents_onCallStateChangedEventHandler ICOMSessionManagerEvents_Event.onCallStateChanged
        {
            add { add_onCallStateChanged(value); }
            remove { remove_onCallStateChanged(value); }
        }

        ~ICOMSessionManagerEvents_EventProvider()
        {
            lock (this)
            {
                try
                {
                    // Null means there is no connection point to detach from, so both the loop and
                    // the release are skipped.
                    if (m_ConnectionPoint != null)
                    {
                        foreach (ICOMSessionManagerEvents_SinkHelper sink in m_aEventSinkHelpers)
                        {
                            // Each sink holds the cookie its Advise call returned, and Unadvise
                            // takes that cookie to end that one sink's connection.
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        }
                        // Released once, after the loop, because every Unadvise above goes through
                        // this same connection point.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }

    internal sealed partial class ICOMCallEvents_EventProvider
    {
        /// <summary>
        /// The add accessor passes the handler exactly as given to +=, null included, and the
        /// remove accessor does the same for -=.
        /// </summary>
        event ICOMCallEvents_onCallRequestedEventHandler ICOMCallEvents_Event.onCallRequested
        {
            add { add_onCallRequested(value); }
            remove { remove_onCallRequested(value); }
        }

        /// <summary>
        /// Handlers subscribed here go to this provider, which is separate from the session
        /// manager's onCallStateChanged and needs a handler of another delegate type.
        /// </summary>
        event ICOMCallEvents_onCallStateChangedEventHandler ICOMCallEvents_Event.onCallStateChanged
        {
            add { add_onCallStateChanged(value); }
            remove { remove_onCallStateChanged(value); }
        }

        /// <summary>
        /// A finalizer runs on the runtime's finalizer thread, where an unhandled exception ends
        /// the process; the empty catch keeps every failure inside this method.
        /// </summary>
        ~ICOMCallEvents_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (ICOMCallEvents_SinkHelper sink in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        }
                        // On a platform without COM, ReleaseComObject throws
                        // PlatformNotSupportedException, and the catch absorbs it here.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }

    internal sealed partial class ICOMDeviceEvents_EventProvider
    {
        /// <summary>
        /// This provider carries seven events, from onTalkButtonPressed to onDataReceived. The
        /// finalizer below walks one sink list and one connection point, so the sinks of all seven
        /// events share them.
        /// </summary>
        event ICOMDeviceEvents_onTalkButtonPressedEventHandler ICOMDeviceEvents_Event.onTalkButtonPressed
        {
            add { add_onTalkButtonPressed(value); }
            remove { remove_onTalkButtonPressed(value); }
        }

        event ICOMDeviceEvents_onButtonPressedEventHandler ICOMDeviceEvents_Event.onButtonPressed
        {
            add { add_onButtonPressed(value); }
            remove { remove_onButtonPressed(value); }
        }

        event ICOMDeviceEvents_onMuteStateChangedEventHandler ICOMDeviceEvents_Event.onMuteStateChanged
        {
            add { add_onMuteStateChanged(value); }
            remove { remove_onMuteStateChanged(value); }
        }

        event ICOMDeviceEvents_onAudioStateChangedEventHandler ICOMDeviceEvents_Event.onAudioStateChanged
        {
            add { add_onAudioStateChanged(value); }
            remove { remove_onAudioStateChanged(value); }
        }

        event ICOMDeviceEvents_onFlashButtonPressedEventHandler ICOMDeviceEvents_Event.onFlashButtonPressed
        {
            add { add_onFlashButtonPressed(value); }
            remove { remove_onFlashButtonPressed(value); }
        }

        event ICOMDeviceEvents_onSmartButtonPressedEventHandler ICOMDeviceEvents_Event.onSmartButtonPressed
        {
            add { add_onSmartButtonPressed(value); }
            remove { remove_onSmartButtonPressed(value); }
        }

        event ICOMDeviceEvents_onDataReceivedEventHandler ICOMDeviceEvents_Event.onDataReceived
        {
            add { add_onDataReceived(value); }
            remove { remove_onDataReceived(value); }
        }

        ~ICOMDeviceEvents_EventProvider()
        {
            // lock (this) takes the instance's own monitor, the same object that any other code
            // locking on the provider waits for.
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        // If one Unadvise throws, control jumps to the catch: later sinks are not
                        // unadvised and the connection point is not released.
                        foreach (ICOMDeviceEvents_SinkHelper sink in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }

    internal sealed partial class ICOMDeviceEventsExt_EventProvider
    {
        /// <summary>
        /// onBatteryLevelChanged and onHeadsetStateChanged make up this whole provider, and both
        /// share its one connection point.
        /// </summary>
        event ICOMDeviceEventsExt_onBatteryLevelChangedEventHandler ICOMDeviceEventsExt_Event.onBatteryLevelChanged
        {
            add { add_onBatteryLevelChanged(value); }
            remove { remove_onBatteryLevelChanged(value); }
        }

        /// <summary>
        /// An event of the same name exists on ICOMDeviceListenerEvents_Event with its own delegate
        /// type; a handler typed for one cannot be added to the other.
        /// </summary>
        event ICOMDeviceEventsExt_onHeadsetStateChangedEventHandler ICOMDeviceEventsExt_Event.onHeadsetStateChanged
        {
            add { add_onHeadsetStateChanged(value); }
            remove { remove_onHeadsetStateChanged(value); }
        }

        ~ICOMDeviceEventsExt_EventProvider()
        {
            lock (this)
            {
                try
                {
                    // The null check and the unadvising happen under one lock, so no other code
                    // that locks this instance can change the connection point midway.
                    if (m_ConnectionPoint != null)
                    {
                        foreach (ICOMDeviceEventsExt_SinkHelper sink in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }

    internal sealed partial class ICOMDeviceListenerEvents_EventProvider
    {
        /// <summary>
        /// Five events, onHeadsetButtonPressed through onATDStateChanged, share this provider's one
        /// connection point and sink list, as its finalizer shows.
        /// </summary>
        event ICOMDeviceListenerEvents_onHeadsetButtonPressedEventHandler ICOMDeviceListenerEvents_Event.onHeadsetButtonPressed
        {
            add { add_onHeadsetButtonPressed(value); }
            remove { remove_onHeadsetButtonPressed(value); }
        }

        event ICOMDeviceListenerEvents_onHeadsetStateChangedEventHandler ICOMDeviceListenerEvents_Event.onHeadsetStateChanged
        {
            add { add_onHeadsetStateChanged(value); }
            remove { remove_onHeadsetStateChanged(value); }
        }

        event ICOMDeviceListenerEvents_onBaseButtonPressedEventHandler ICOMDeviceListenerEvents_Event.onBaseButtonPressed
        {
            add { add_onBaseButtonPressed(value); }
            remove { remove_onBaseButtonPressed(value); }
        }

        event ICOMDeviceListenerEvents_onBaseStateChangedEventHandler ICOMDeviceListenerEvents_Event.onBaseStateChanged
        {
            add { add_onBaseStateChanged(value); }
            remove { remove_onBaseStateChanged(value); }
        }

        event ICOMDeviceListenerEvents_onATDStateChangedEventHandler ICOMDeviceListenerEvents_Event.onATDStateChanged
        {
            add { add_onATDStateChanged(value); }
            remove { remove_onATDStateChanged(value); }
        }

        ~ICOMDeviceListenerEvents_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (ICOMDeviceListenerEvents_SinkHelper sink in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        }
                        // ReleaseComObject drops the runtime's reference to the connection point;
                        // the field still points at it, since nothing here sets it to null.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }

    internal sealed partial class ICOMBaseEvents_EventProvider
    {
        /// <summary>
        /// The provider's only event; these accessors are all that this file gives
        /// ICOMBaseEvents_Event for subscribing.
        /// </summary>
        event ICOMBaseEvents_onBaseEventReceivedEventHandler ICOMBaseEvents_Event.onBaseEventReceived
        {
            add { add_onBaseEventReceived(value); }
            remove { remove_onBaseEventReceived(value); }
        }

        ~ICOMBaseEvents_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (ICOMBaseEvents_SinkHelper sink in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        }
                        // Released only after every sink has been unadvised, and only when the
                        // loop finished without an exception.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }

    internal sealed partial class ICOMAudioIntelligenceEvents_EventProvider
    {
        /// <summary>
        /// Each of the three report events forwards to the add_ and remove_ methods that carry its
        /// exact name.
        /// </summary>
        event ICOMAudioIntelligenceEvents_onAALAcousticIncidentReportRecievedEventHandler ICOMAudioIntelligenceEvents_Event.onAALAcousticIncidentReportRecieved
        {
            add { add_onAALAcousticIncidentReportRecieved(value); }
            remove { remove_onAALAcousticIncidentReportRecieved(value); }
        }

        event ICOMAudioIntelligenceEvents_onAALTWAReportRecievedEventHandler ICOMAudioIntelligenceEvents_Event.onAALTWAReportRecieved
        {
            add { add_onAALTWAReportRecieved(value); }
            remove { remove_onAALTWAReportRecieved(value); }
        }

        event ICOMAudioIntelligenceEvents_onConversationDynamicsReportRecievedEventHandler ICOMAudioIntelligenceEvents_Event.onConversationDynamicsReportRecieved
        {
            add { add_onConversationDynamicsReportRecieved(value); }
            remove { remove_onConversationDynamicsReportRecieved(value); }
        }

        ~ICOMAudioIntelligenceEvents_EventProvider()
        {
            lock (this)
            {
                try
                {
                    // Read under the lock, so the value tested here is the one that the loop and
                    // the release then use.
                    if (m_ConnectionPoint != null)
                    {
                        foreach (ICOMAudioIntelligenceEvents_SinkHelper sink in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }

    internal sealed partial class ICOMMobilePresenceEvents_EventProvider
    {
        /// <summary>
        /// onPresenceChanged is this provider's single event, so its one sink list and connection
        /// point serve only this event.
        /// </summary>
        event ICOMMobilePresenceEvents_onPresenceChangedEventHandler ICOMMobilePresenceEvents_Event.onPresenceChanged
        {
            add { add_onPresenceChanged(value); }
            remove { remove_onPresenceChanged(value); }
        }

        ~ICOMMobilePresenceEvents_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (ICOMMobilePresenceEvents_SinkHelper sink in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        }
                        // The catch covers this release too, so a failed release leaves no trace
                        // except the connection point still held in the field.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }

    internal sealed partial class IBaseCOMEvents_EventProvider
    {
        /// <summary>
        /// Nine events, TalkPressed through BaseEventReceived, all route through this one provider
        /// and, as the finalizer below shows, through one connection point and sink list.
        /// </summary>
        event IBaseCOMEvents_TalkPressedEventHandler IBaseCOMEvents_Event.TalkPressed
        {
            add { add_TalkPressed(value); }
            remove { remove_TalkPressed(value); }
        }

        event IBaseCOMEvents_ButtonPressedEventHandler IBaseCOMEvents_Event.ButtonPressed
        {
            add { add_ButtonPressed(value); }
            remove { remove_ButtonPressed(value); }
        }

        event IBaseCOMEvents_MuteStateChangedEventHandler IBaseCOMEvents_Event.MuteStateChanged
        {
            add { add_MuteStateChanged(value); }
            remove { remove_MuteStateChanged(value); }
        }

        event IBaseCOMEvents_AudioStateChangedEventHandler IBaseCOMEvents_Event.AudioStateChanged
        {
            add { add_AudioStateChanged(value); }
            remove { remove_AudioStateChanged(value); }
        }

        event IBaseCOMEvents_FlashPressedEventHandler IBaseCOMEvents_Event.FlashPressed
        {
            add { add_FlashPressed(value); }
            remove { remove_FlashPressed(value); }
        }

        event IBaseCOMEvents_SmartPressedEventHandler IBaseCOMEvents_Event.SmartPressed
        {
            add { add_SmartPressed(value); }
            remove { remove_SmartPressed(value); }
        }

        event IBaseCOMEvents_BatteryLevelChangedEventHandler IBaseCOMEvents_Event.BatteryLevelChanged
        {
            add { add_BatteryLevelChanged(value); }
            remove { remove_BatteryLevelChanged(value); }
        }

        event IBaseCOMEvents_HeadsetStateChangedEventHandler IBaseCOMEvents_Event.HeadsetStateChanged
        {
            add { add_HeadsetStateChanged(value); }
            remove { remove_HeadsetStateChanged(value); }
        }

        /// <summary>
        /// BaseEventReceived is the one event of this interface that IDeviceCOMEventsExt_Event
        /// lacks; the other eight share names with that interface but not delegate types.
        /// </summary>
        event IBaseCOMEvents_BaseEventReceivedEventHandler IBaseCOMEvents_Event.BaseEventReceived
        {
            add { add_BaseEventReceived(value); }
            remove { remove_BaseEventReceived(value); }
        }

        ~IBaseCOMEvents_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        // Every sink is unadvised whatever event it was added for, since the list
                        // is not split by event.
                        foreach (IBaseCOMEvents_SinkHelper sink in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }

    internal sealed partial class IDeviceCOMEvents_EventProvider
    {
        /// <summary>
        /// Six events, TalkPressed through SmartPressed. The names recur on
        /// IDeviceCOMEventsExt_Event and IBaseCOMEvents_Event, but each interface has its own
        /// delegate types and its own provider.
        /// </summary>
        event IDeviceCOMEvents_TalkPressedEventHandler IDeviceCOMEvents_Event.TalkPressed
        {
            add { add_TalkPressed(value); }
            remove { remove_TalkPressed(value); }
        }

        event IDeviceCOMEvents_ButtonPressedEventHandler IDeviceCOMEvents_Event.ButtonPressed
        {
            add { add_ButtonPressed(value); }
            remove { remove_ButtonPressed(value); }
        }

        event IDeviceCOMEvents_MuteStateChangedEventHandler IDeviceCOMEvents_Event.MuteStateChanged
        {
            add { add_MuteStateChanged(value); }
            remove { remove_MuteStateChanged(value); }
        }

        event IDeviceCOMEvents_AudioStateChangedEventHandler IDeviceCOMEvents_Event.AudioStateChanged
        {
            add { add_AudioStateChanged(value); }
            remove { remove_AudioStateChanged(value); }
        }

        event IDeviceCOMEvents_FlashPressedEventHandler IDeviceCOMEvents_Event.FlashPressed
        {
            add { add_FlashPressed(value); }
            remove { remove_FlashPressed(value); }
        }

        event IDeviceCOMEvents_SmartPressedEventHandler IDeviceCOMEvents_Event.SmartPressed
        {
            add { add_SmartPressed(value); }
            remove { remove_SmartPressed(value); }
        }

        ~IDeviceCOMEvents_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (IDeviceCOMEvents_SinkHelper sink in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }

    internal sealed partial class IDeviceCOMEventsExt_EventProvider
    {
        /// <summary>
        /// Eight events: the six of IDeviceCOMEvents_Event under the same names, plus
        /// BatteryLevelChanged and HeadsetStateChanged.
        /// </summary>
        event IDeviceCOMEventsExt_TalkPressedEventHandler IDeviceCOMEventsExt_Event.TalkPressed
        {
            add { add_TalkPressed(value); }
            remove { remove_TalkPressed(value); }
        }

        event IDeviceCOMEventsExt_ButtonPressedEventHandler IDeviceCOMEventsExt_Event.ButtonPressed
        {
            add { add_ButtonPressed(value); }
            remove { remove_ButtonPressed(value); }
        }

        event IDeviceCOMEventsExt_MuteStateChangedEventHandler IDeviceCOMEventsExt_Event.MuteStateChanged
        {
            add { add_MuteStateChanged(value); }
            remove { remove_MuteStateChanged(value); }
        }

        event IDeviceCOMEventsExt_AudioStateChangedEventHandler IDeviceCOMEventsExt_Event.AudioStateChanged
        {
            add { add_AudioStateChanged(value); }
            remove { remove_AudioStateChanged(value); }
        }

        event IDeviceCOMEventsExt_FlashPressedEventHandler IDeviceCOMEventsExt_Event.FlashPressed
        {
            add { add_FlashPressed(value); }
            remove { remove_FlashPressed(value); }
        }

        event IDeviceCOMEventsExt_SmartPressedEventHandler IDeviceCOMEventsExt_Event.SmartPressed
        {
            add { add_SmartPressed(value); }
            remove { remove_SmartPressed(value); }
        }

        event IDeviceCOMEventsExt_BatteryLevelChangedEventHandler IDeviceCOMEventsExt_Event.BatteryLevelChanged
        {
            add { add_BatteryLevelChanged(value); }
            remove { remove_BatteryLevelChanged(value); }
        }

        event IDeviceCOMEventsExt_HeadsetStateChangedEventHandler IDeviceCOMEventsExt_Event.HeadsetStateChanged
        {
            add { add_HeadsetStateChanged(value); }
            remove { remove_HeadsetStateChanged(value); }
        }

        ~IDeviceCOMEventsExt_EventProvider()
        {
            // As in the other finalizers, the lock is held for the whole cleanup, so code that
            // locks this instance on another thread waits until it ends.
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (IDeviceCOMEventsExt_SinkHelper sink in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }

    internal sealed partial class IDeviceListenerCOMEvents_EventProvider
    {
        /// <summary>
        /// These five events carry the names of ICOMDeviceListenerEvents_Event without the on
        /// prefix, each with its own delegate type.
        /// </summary>
        event IDeviceListenerCOMEvents_HeadsetButtonPressedEventHandler IDeviceListenerCOMEvents_Event.HeadsetButtonPressed
        {
            add { add_HeadsetButtonPressed(value); }
            remove { remove_HeadsetButtonPressed(value); }
        }

        event IDeviceListenerCOMEvents_HeadsetStateChangedEventHandler IDeviceListenerCOMEvents_Event.HeadsetStateChanged
        {
            add { add_HeadsetStateChanged(value); }
            remove { remove_HeadsetStateChanged(value); }
        }

        event IDeviceListenerCOMEvents_BaseButtonPressedEventHandler IDeviceListenerCOMEvents_Event.BaseButtonPressed
        {
            add { add_BaseButtonPressed(value); }
            remove { remove_BaseButtonPressed(value); }
        }

        event IDeviceListenerCOMEvents_BaseStateChangedEventHandler IDeviceListenerCOMEvents_Event.BaseStateChanged
        {
            add { add_BaseStateChanged(value); }
            remove { remove_BaseStateChanged(value); }
        }

        event IDeviceListenerCOMEvents_ATDStateChangedEventHandler IDeviceListenerCOMEvents_Event.ATDStateChanged
        {
            add { add_ATDStateChanged(value); }
            remove { remove_ATDStateChanged(value); }
        }

        ~IDeviceListenerCOMEvents_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (IDeviceListenerCOMEvents_SinkHelper sink in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        }
                        // Reached only after every listed sink has been unadvised without error.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }

    internal sealed partial class ISessionCOMManagerEvents_EventProvider
    {
        /// <summary>
        /// Subscribing here calls add_CallStateChanged, which advises one new sink per call, so a
        /// handler added twice is advised twice and needs two -= calls to be gone.
        /// </summary>
        event ISessionCOMManagerEvents_CallStateChangedEventHandler ISessionCOMManagerEvents_Event.CallStateChanged
        {
            add { add_CallStateChanged(value); }
            remove { remove_CallStateChanged(value); }
        }

        /// <summary>
        /// DeviceStateChanged sinks share the list with CallStateChanged sinks; each sink sets only
        /// its own event's delegate field.
        /// </summary>
        event ISessionCOMManagerEvents_DeviceStateChangedEventHandler ISessionCOMManagerEvents_Event.DeviceStateChanged
        {
            add { add_DeviceStateChanged(value); }
            remove { remove_DeviceStateChanged(value); }
        }

        ~ISessionCOMManagerEvents_EventProvider()
        {
            // This is the same monitor that add_ and remove_ take with Monitor.Enter(this), so
            // cleanup cannot interleave with a change of subscription; Dispose also reaches this
            // code, through reflection.
            lock (this)
            {
                try
                {
                    // After the last remove this is null, because that remove releases the
                    // connection point and nulls it along with the list, so the finalizer then
                    // does nothing.
                    if (m_ConnectionPoint != null)
                    {
                        // Whenever m_ConnectionPoint is set, the list is set too, since Init
                        // creates both and the last remove clears both together.
                        foreach (ISessionCOMManagerEvents_SinkHelper sink in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        }
                        // Nothing here nulls the field, and Dispose calls GC.SuppressFinalize
                        // right after running this, so the collector does not repeat the release.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
