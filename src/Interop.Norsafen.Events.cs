/*
 * Declares, for each COM event source interface, the managed interface of events that callers
 * subscribe to with += and -=. The first ComEventInterface argument names the source interface and
 * the second names the provider class. That class implements these events explicitly and forwards
 * each accessor to its add_ or remove_ method. ComVisible(false) keeps the interfaces from being
 * exposed to COM, and TypeLibTypeFlags.FHidden marks them hidden. Several event names repeat
 * across interfaces, each time typed by that interface's own delegate.
 */
using System.Runtime.InteropServices;

namespace Interop.Norsafen
{
    /// <summary>
    /// Each _Event interface holds the managed events of one event source interface. Its
    /// ComEventInterface names the provider that the runtime creates on the first subscription to
    /// a COM object, with that object as the provider's connection point container.
    /// </summary>
    [ComEventInterface(typeof(ICOMSessionManagerEvents), typeof(ICOMSessionManagerEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ICOMSessionManagerEvents_Event
    {
        /// <summary>
        /// Each event here has an explicit implementation, with the same name and delegate type, on
        /// the provider named above. Since the provider implements this interface, adding an event
        /// here without one there stops the build.
        /// </summary>
        event ICOMSessionManagerEvents_onDeviceStateChangedEventHandler onDeviceStateChanged;
        event ICOMSessionManagerEvents_onCallStateChangedEventHandler onCallStateChanged;
    }

    /// <summary>
    /// onCallStateChanged here is separate from the session manager's event of that name: it has a
    /// different delegate type and a different provider.
    /// </summary>
    [ComEventInterface(typeof(ICOMCallEvents), typeof(ICOMCallEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ICOMCallEvents_Event
    {
        event ICOMCallEvents_onCallRequestedEventHandler onCallRequested;
        event ICOMCallEvents_onCallStateChangedEventHandler onCallStateChanged;
    }

    /// <summary>
    /// The largest of the on-prefixed interfaces, with seven events, all served by one provider
    /// instance per COM object.
    /// </summary>
    [ComEventInterface(typeof(ICOMDeviceEvents), typeof(ICOMDeviceEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ICOMDeviceEvents_Event
    {
        event ICOMDeviceEvents_onTalkButtonPressedEventHandler onTalkButtonPressed;
        event ICOMDeviceEvents_onButtonPressedEventHandler onButtonPressed;
        event ICOMDeviceEvents_onMuteStateChangedEventHandler onMuteStateChanged;
        event ICOMDeviceEvents_onAudioStateChangedEventHandler onAudioStateChanged;
        event ICOMDeviceEvents_onFlashButtonPressedEventHandler onFlashButtonPressed;
        event ICOMDeviceEvents_onSmartButtonPressedEventHandler onSmartButtonPressed;
        event ICOMDeviceEvents_onDataReceivedEventHandler onDataReceived;
    }

    /// <summary>
    /// onHeadsetStateChanged here and on ICOMDeviceListenerEvents_Event are two events with two
    /// delegate types.
    /// </summary>
    [ComEventInterface(typeof(ICOMDeviceEventsExt), typeof(ICOMDeviceEventsExt_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ICOMDeviceEventsExt_Event
    {
        event ICOMDeviceEventsExt_onBatteryLevelChangedEventHandler onBatteryLevelChanged;
        event ICOMDeviceEventsExt_onHeadsetStateChangedEventHandler onHeadsetStateChanged;
    }

    /// <summary>
    /// The example program binds this interface and subscribes to onHeadsetButtonPressed.
    /// </summary>
    [ComEventInterface(typeof(ICOMDeviceListenerEvents), typeof(ICOMDeviceListenerEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ICOMDeviceListenerEvents_Event
    {
        event ICOMDeviceListenerEvents_onHeadsetButtonPressedEventHandler onHeadsetButtonPressed;
        event ICOMDeviceListenerEvents_onHeadsetStateChangedEventHandler onHeadsetStateChanged;
        event ICOMDeviceListenerEvents_onBaseButtonPressedEventHandler onBaseButtonPressed;
        event ICOMDeviceListenerEvents_onBaseStateChangedEventHandler onBaseStateChanged;
        event ICOMDeviceListenerEvents_onATDStateChangedEventHandler onATDStateChanged;
    }

    /// <summary>
    /// One of two single-event interfaces; the other is ICOMMobilePresenceEvents_Event.
    /// </summary>
    [ComEventInterface(typeof(ICOMBaseEvents), typeof(ICOMBaseEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ICOMBaseEvents_Event
    {
        event ICOMBaseEvents_onBaseEventReceivedEventHandler onBaseEventReceived;
    }

    /// <summary>
    /// Three report events whose names must stay spelled as here, since the provider's explicit
    /// implementations and accessor calls repeat them.
    /// </summary>
    [ComEventInterface(typeof(ICOMAudioIntelligenceEvents), typeof(ICOMAudioIntelligenceEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ICOMAudioIntelligenceEvents_Event
    {
        event ICOMAudioIntelligenceEvents_onAALAcousticIncidentReportRecievedEventHandler onAALAcousticIncidentReportRecieved;
        event ICOMAudioIntelligenceEvents_onAALTWAReportRecievedEventHandler onAALTWAReportRecieved;
        event ICOMAudioIntelligenceEvents_onConversationDynamicsReportRecievedEventHandler onConversationDynamicsReportRecieved;
    }

    /// <summary>
    /// Its provider handles only onPresenceChanged.
    /// </summary>
    [ComEventInterface(typeof(ICOMMobilePresenceEvents), typeof(ICOMMobilePresenceEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ICOMMobilePresenceEvents_Event
    {
        event ICOMMobilePresenceEvents_onPresenceChangedEventHandler onPresenceChanged;
    }

    /// <summary>
    /// Repeats by name the eight events of IDeviceCOMEventsExt_Event and adds BaseEventReceived,
    /// nine in all, each with this interface's own delegate type.
    /// </summary>
    [ComEventInterface(typeof(IBaseCOMEvents), typeof(IBaseCOMEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBaseCOMEvents_Event
    {
        event IBaseCOMEvents_TalkPressedEventHandler TalkPressed;
        event IBaseCOMEvents_ButtonPressedEventHandler ButtonPressed;
        event IBaseCOMEvents_MuteStateChangedEventHandler MuteStateChanged;
        event IBaseCOMEvents_AudioStateChangedEventHandler AudioStateChanged;
        event IBaseCOMEvents_FlashPressedEventHandler FlashPressed;
        event IBaseCOMEvents_SmartPressedEventHandler SmartPressed;
        event IBaseCOMEvents_BatteryLevelChangedEventHandler BatteryLevelChanged;
        event IBaseCOMEvents_HeadsetStateChangedEventHandler HeadsetStateChanged;
        event IBaseCOMEvents_BaseEventReceivedEventHandler BaseEventReceived;
    }

    /// <summary>
    /// Six events, which are also the first six names on IDeviceCOMEventsExt_Event and
    /// IBaseCOMEvents_Event.
    /// </summary>
    [ComEventInterface(typeof(IDeviceCOMEvents), typeof(IDeviceCOMEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IDeviceCOMEvents_Event
    {
        event IDeviceCOMEvents_TalkPressedEventHandler TalkPressed;
        event IDeviceCOMEvents_ButtonPressedEventHandler ButtonPressed;
        event IDeviceCOMEvents_MuteStateChangedEventHandler MuteStateChanged;
        event IDeviceCOMEvents_AudioStateChangedEventHandler AudioStateChanged;
        event IDeviceCOMEvents_FlashPressedEventHandler FlashPressed;
        event IDeviceCOMEvents_SmartPressedEventHandler SmartPressed;
    }

    /// <summary>
    /// The six names of IDeviceCOMEvents_Event plus BatteryLevelChanged and HeadsetStateChanged.
    /// </summary>
    [ComEventInterface(typeof(IDeviceCOMEventsExt), typeof(IDeviceCOMEventsExt_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IDeviceCOMEventsExt_Event
    {
        event IDeviceCOMEventsExt_TalkPressedEventHandler TalkPressed;
        event IDeviceCOMEventsExt_ButtonPressedEventHandler ButtonPressed;
        event IDeviceCOMEventsExt_MuteStateChangedEventHandler MuteStateChanged;
        event IDeviceCOMEventsExt_AudioStateChangedEventHandler AudioStateChanged;
        event IDeviceCOMEventsExt_FlashPressedEventHandler FlashPressed;
        event IDeviceCOMEventsExt_SmartPressedEventHandler SmartPressed;
        event IDeviceCOMEventsExt_BatteryLevelChangedEventHandler BatteryLevelChanged;
        event IDeviceCOMEventsExt_HeadsetStateChangedEventHandler HeadsetStateChanged;
    }

    /// <summary>
    /// The same five names as ICOMDeviceListenerEvents_Event without the on prefix, with delegate
    /// types of its own.
    /// </summary>
    [ComEventInterface(typeof(IDeviceListenerCOMEvents), typeof(IDeviceListenerCOMEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IDeviceListenerCOMEvents_Event
    {
        event IDeviceListenerCOMEvents_HeadsetButtonPressedEventHandler HeadsetButtonPressed;
        event IDeviceListenerCOMEvents_HeadsetStateChangedEventHandler HeadsetStateChanged;
        event IDeviceListenerCOMEvents_BaseButtonPressedEventHandler BaseButtonPressed;
        event IDeviceListenerCOMEvents_BaseStateChangedEventHandler BaseStateChanged;
        event IDeviceListenerCOMEvents_ATDStateChangedEventHandler ATDStateChanged;
    }

    /// <summary>
    /// The provider named here looks up its connection point on the first add, keeps the sinks of
    /// both events in one list, and releases the connection point when the last of them is removed.
    /// </summary>
    [ComEventInterface(typeof(ISessionCOMManagerEvents), typeof(ISessionCOMManagerEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ISessionCOMManagerEvents_Event
    {
        event ISessionCOMManagerEvents_CallStateChangedEventHandler CallStateChanged;
        event ISessionCOMManagerEvents_DeviceStateChangedEventHandler DeviceStateChanged;
    }
}
