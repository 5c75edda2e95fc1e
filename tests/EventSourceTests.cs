/*
 * Verifies, for each source interface bound here, that every raised method reaches only its own
 * handler with the very argument instances raised. It also checks that removals keep one sink
 * advised until the last handler goes. Every test builds a StubHub offering just the one interface
 * and binds its _Event interface. It registers one handler per event that logs the event name and
 * arguments into a Recorder, then runs Recorder.RaiseEach. Handlers are then removed, all but one
 * directly. The last one goes through Recorder.RemoveLast, which checks one advised sink before
 * the removal and none after it.
 */
using Interop.Norsafen.Stubs;
using Xunit;

namespace Interop.Norsafen.Tests
{
    /// <summary>
    /// One test per event source: every event of its _Event interface gets a handler through the
    /// stand-in binding, the hub raises each one, and removing the handlers unadvises every sink.
    /// </summary>
    public class EventSourceTests
    {
        [Fact]
        public void ICOMSessionManagerEvents_EachEventReachesOnlyItsHandler()
        {
            // The hub offers only the interface under test, so an add that asked for any other
            // source interface would fail instead of advising.
            StubHub hub = new StubHub(typeof(ICOMSessionManagerEvents));
            ICOMSessionManagerEvents_Event events = ComEventBinding.Bind<ICOMSessionManagerEvents_Event>(hub);
            Recorder recorder = new Recorder();
            // The literal passed to Got must equal the interface method name, because RaiseEach
            // compares it with MethodInfo.Name. A handler wired to the wrong event then logs the
            // wrong name and fails that check.
            ICOMSessionManagerEvents_onDeviceStateChangedEventHandler deviceStateChanged = args => recorder.Got("onDeviceStateChanged", args);
            ICOMSessionManagerEvents_onCallStateChangedEventHandler callStateChanged = args => recorder.Got("onCallStateChanged", args);
            events.onDeviceStateChanged += deviceStateChanged;
            events.onCallStateChanged += callStateChanged;

            // RaiseEach raises every method the interface declares, so each of them needs a
            // handler here. A method left without one would leave the log empty and fail
            // Assert.Single.
            recorder.RaiseEach(hub, typeof(ICOMSessionManagerEvents));

            // After this removal one handler still uses the sink, which is why RemoveLast can
            // assert exactly one advised sink before the final removal.
            events.onDeviceStateChanged -= deviceStateChanged;
            Recorder.RemoveLast(hub, typeof(ICOMSessionManagerEvents), () => events.onCallStateChanged -= callStateChanged);
        }

        [Fact]
        public void ICOMCallEvents_EachEventReachesOnlyItsHandler()
        {
            StubHub hub = new StubHub(typeof(ICOMCallEvents));
            ICOMCallEvents_Event events = ComEventBinding.Bind<ICOMCallEvents_Event>(hub);
            Recorder recorder = new Recorder();
            // Both delegates take a single args parameter, so each log entry holds one argument.
            // NewArgument picks a MemberlessEventArgs when the parameter type is one of the
            // interfaces it implements, and otherwise a DispatchProxy built on EventArgsProxy.
            ICOMCallEvents_onCallRequestedEventHandler callRequested = args => recorder.Got("onCallRequested", args);
            ICOMCallEvents_onCallStateChangedEventHandler callStateChanged = args => recorder.Got("onCallStateChanged", args);
            events.onCallRequested += callRequested;
            events.onCallStateChanged += callStateChanged;

            recorder.RaiseEach(hub, typeof(ICOMCallEvents));

            events.onCallRequested -= callRequested;
            // The final removal is passed as a lambda because RemoveLast expects it to throw
            // PlatformNotSupportedException after the sink is unadvised. Writing the removal
            // directly here would let that exception end the test.
            Recorder.RemoveLast(hub, typeof(ICOMCallEvents), () => events.onCallStateChanged -= callStateChanged);
        }

        [Fact]
        public void ICOMDeviceEvents_EachEventReachesOnlyItsHandler()
        {
            // This interface declares seven events, and all of them are served by the single sink
            // of ICOMDeviceEvents.
            StubHub hub = new StubHub(typeof(ICOMDeviceEvents));
            ICOMDeviceEvents_Event events = ComEventBinding.Bind<ICOMDeviceEvents_Event>(hub);
            Recorder recorder = new Recorder();
            ICOMDeviceEvents_onTalkButtonPressedEventHandler talkButtonPressed = args => recorder.Got("onTalkButtonPressed", args);
            ICOMDeviceEvents_onButtonPressedEventHandler buttonPressed = args => recorder.Got("onButtonPressed", args);
            ICOMDeviceEvents_onMuteStateChangedEventHandler muteStateChanged = args => recorder.Got("onMuteStateChanged", args);
            ICOMDeviceEvents_onAudioStateChangedEventHandler audioStateChanged = args => recorder.Got("onAudioStateChanged", args);
            ICOMDeviceEvents_onFlashButtonPressedEventHandler flashButtonPressed = args => recorder.Got("onFlashButtonPressed", args);
            ICOMDeviceEvents_onSmartButtonPressedEventHandler smartButtonPressed = args => recorder.Got("onSmartButtonPressed", args);
            // onDataReceived takes its report by reference, and NewArgument supplies a new object
            // for a ByRef parameter. This handler never assigns report, so the array slot keeps
            // that instance and Assert.Same in RaiseEach still passes.
            ICOMDeviceEvents_onDataReceivedEventHandler dataReceived = (ref object report) => recorder.Got("onDataReceived", report);
            events.onTalkButtonPressed += talkButtonPressed;
            events.onButtonPressed += buttonPressed;
            events.onMuteStateChanged += muteStateChanged;
            events.onAudioStateChanged += audioStateChanged;
            events.onFlashButtonPressed += flashButtonPressed;
            events.onSmartButtonPressed += smartButtonPressed;
            events.onDataReceived += dataReceived;

            // Each raise clears the log first, so a call from the previous method cannot carry
            // over into this method's single-call check.
            recorder.RaiseEach(hub, typeof(ICOMDeviceEvents));

            // These six removals leave onDataReceived as the only handler, and RemoveLast's count
            // of 1 holds only if none of them unadvised the sink.
            events.onTalkButtonPressed -= talkButtonPressed;
            events.onButtonPressed -= buttonPressed;
            events.onMuteStateChanged -= muteStateChanged;
            events.onAudioStateChanged -= audioStateChanged;
            events.onFlashButtonPressed -= flashButtonPressed;
            events.onSmartButtonPressed -= smartButtonPressed;
            // The ref-parameter event is removed last here, so its delegate is the one whose
            // removal unadvises the sink.
            Recorder.RemoveLast(hub, typeof(ICOMDeviceEvents), () => events.onDataReceived -= dataReceived);
        }

        [Fact]
        public void ICOMDeviceEventsExt_EachEventReachesOnlyItsHandler()
        {
            // ICOMDeviceEventsExt gets its own hub, and hub.Advised counts per source interface
            // type, so the events of ICOMDeviceEvents play no part here.
            StubHub hub = new StubHub(typeof(ICOMDeviceEventsExt));
            ICOMDeviceEventsExt_Event events = ComEventBinding.Bind<ICOMDeviceEventsExt_Event>(hub);
            Recorder recorder = new Recorder();
            ICOMDeviceEventsExt_onBatteryLevelChangedEventHandler batteryLevelChanged = args => recorder.Got("onBatteryLevelChanged", args);
            ICOMDeviceEventsExt_onHeadsetStateChangedEventHandler headsetStateChanged = args => recorder.Got("onHeadsetStateChanged", args);
            events.onBatteryLevelChanged += batteryLevelChanged;
            events.onHeadsetStateChanged += headsetStateChanged;

            recorder.RaiseEach(hub, typeof(ICOMDeviceEventsExt));

            // One of two handlers remains after this line, keeping the sink in place for
            // RemoveLast.
            events.onBatteryLevelChanged -= batteryLevelChanged;
            Recorder.RemoveLast(hub, typeof(ICOMDeviceEventsExt), () => events.onHeadsetStateChanged -= headsetStateChanged);
        }

        [Fact]
        public void ICOMDeviceListenerEvents_EachEventReachesOnlyItsHandler()
        {
            // Five events here, each with a single args parameter, so every log entry carries one
            // argument.
            StubHub hub = new StubHub(typeof(ICOMDeviceListenerEvents));
            ICOMDeviceListenerEvents_Event events = ComEventBinding.Bind<ICOMDeviceListenerEvents_Event>(hub);
            Recorder recorder = new Recorder();
            ICOMDeviceListenerEvents_onHeadsetButtonPressedEventHandler headsetButtonPressed = args => recorder.Got("onHeadsetButtonPressed", args);
            ICOMDeviceListenerEvents_onHeadsetStateChangedEventHandler headsetStateChanged = args => recorder.Got("onHeadsetStateChanged", args);
            ICOMDeviceListenerEvents_onBaseButtonPressedEventHandler baseButtonPressed = args => recorder.Got("onBaseButtonPressed", args);
            ICOMDeviceListenerEvents_onBaseStateChangedEventHandler baseStateChanged = args => recorder.Got("onBaseStateChanged", args);
            ICOMDeviceListenerEvents_onATDStateChangedEventHandler atdStateChanged = args => recorder.Got("onATDStateChanged", args);
            events.onHeadsetButtonPressed += headsetButtonPressed;
            events.onHeadsetStateChanged += headsetStateChanged;
            events.onBaseButtonPressed += baseButtonPressed;
            events.onBaseStateChanged += baseStateChanged;
            events.onATDStateChanged += atdStateChanged;

            // A handler fired for the wrong method would log its own event name, which differs
            // from MethodInfo.Name, so mis-routing among the five events fails the name check.
            recorder.RaiseEach(hub, typeof(ICOMDeviceListenerEvents));

            // Four removals leave onATDStateChanged as the only handler, so the sink must still be
            // advised when RemoveLast starts.
            events.onHeadsetButtonPressed -= headsetButtonPressed;
            events.onHeadsetStateChanged -= headsetStateChanged;
            events.onBaseButtonPressed -= baseButtonPressed;
            events.onBaseStateChanged -= baseStateChanged;
            Recorder.RemoveLast(hub, typeof(ICOMDeviceListenerEvents), () => events.onATDStateChanged -= atdStateChanged);
        }

        [Fact]
        public void ICOMBaseEvents_EachEventReachesOnlyItsHandler()
        {
            // This interface declares a single event.
            StubHub hub = new StubHub(typeof(ICOMBaseEvents));
            ICOMBaseEvents_Event events = ComEventBinding.Bind<ICOMBaseEvents_Event>(hub);
            Recorder recorder = new Recorder();
            ICOMBaseEvents_onBaseEventReceivedEventHandler baseEventReceived = args => recorder.Got("onBaseEventReceived", args);
            events.onBaseEventReceived += baseEventReceived;

            recorder.RaiseEach(hub, typeof(ICOMBaseEvents));

            // With one event, the only handler is also the last, so no direct removal comes first
            // and the advised count goes from 1 straight to 0.
            Recorder.RemoveLast(hub, typeof(ICOMBaseEvents), () => events.onBaseEventReceived -= baseEventReceived);
        }

        [Fact]
        public void ICOMAudioIntelligenceEvents_EachEventReachesOnlyItsHandler()
        {
            // Three report events, each with one args parameter, all raised through the one sink
            // of ICOMAudioIntelligenceEvents.
            StubHub hub = new StubHub(typeof(ICOMAudioIntelligenceEvents));
            ICOMAudioIntelligenceEvents_Event events = ComEventBinding.Bind<ICOMAudioIntelligenceEvents_Event>(hub);
            Recorder recorder = new Recorder();
            // The literals are spelled exactly as the interface methods are named, because
            // RaiseEach matches the logged name against MethodInfo.Name.
            ICOMAudioIntelligenceEvents_onAALAcousticIncidentReportRecievedEventHandler aalAcousticIncidentReportRecieved = args => recorder.Got("onAALAcousticIncidentReportRecieved", args);
            ICOMAudioIntelligenceEvents_onAALTWAReportRecievedEventHandler aalTWAReportRecieved = args => recorder.Got("onAALTWAReportRecieved", args);
            ICOMAudioIntelligenceEvents_onConversationDynamicsReportRecievedEventHandler conversationDynamicsReportRecieved = args => recorder.Got("onConversationDynamicsReportRecieved", args);
            events.onAALAcousticIncidentReportRecieved += aalAcousticIncidentReportRecieved;
            events.onAALTWAReportRecieved += aalTWAReportRecieved;
            events.onConversationDynamicsReportRecieved += conversationDynamicsReportRecieved;

            recorder.RaiseEach(hub, typeof(ICOMAudioIntelligenceEvents));

            // Two removals keep the sink while the third handler remains.
            events.onAALAcousticIncidentReportRecieved -= aalAcousticIncidentReportRecieved;
            events.onAALTWAReportRecieved -= aalTWAReportRecieved;
            Recorder.RemoveLast(hub, typeof(ICOMAudioIntelligenceEvents), () => events.onConversationDynamicsReportRecieved -= conversationDynamicsReportRecieved);
        }

        [Fact]
        public void ICOMMobilePresenceEvents_EachEventReachesOnlyItsHandler()
        {
            // Another single-event interface, so its lone handler is also the one removed through
            // RemoveLast.
            StubHub hub = new StubHub(typeof(ICOMMobilePresenceEvents));
            ICOMMobilePresenceEvents_Event events = ComEventBinding.Bind<ICOMMobilePresenceEvents_Event>(hub);
            Recorder recorder = new Recorder();
            ICOMMobilePresenceEvents_onPresenceChangedEventHandler presenceChanged = args => recorder.Got("onPresenceChanged", args);
            events.onPresenceChanged += presenceChanged;

            recorder.RaiseEach(hub, typeof(ICOMMobilePresenceEvents));

            // RemoveLast asserts one advised sink before the removal and none after it.
            Recorder.RemoveLast(hub, typeof(ICOMMobilePresenceEvents), () => events.onPresenceChanged -= presenceChanged);
        }

        [Fact]
        public void ISessionCOMManagerEvents_EachEventReachesOnlyItsHandler()
        {
            StubHub hub = new StubHub(typeof(ISessionCOMManagerEvents));
            ISessionCOMManagerEvents_Event events = ComEventBinding.Bind<ISessionCOMManagerEvents_Event>(hub);
            Recorder recorder = new Recorder();
            // These delegates take sender and e, so Got logs two arguments. RaiseEach checks each
            // one by reference against what NewArgument built for its parameter type.
            ISessionCOMManagerEvents_CallStateChangedEventHandler callStateChanged = (sender, e) => recorder.Got("CallStateChanged", sender, e);
            ISessionCOMManagerEvents_DeviceStateChangedEventHandler deviceStateChanged = (sender, e) => recorder.Got("DeviceStateChanged", sender, e);
            events.CallStateChanged += callStateChanged;
            events.DeviceStateChanged += deviceStateChanged;

            // Both methods are raised with freshly made arguments, so a handler that passed on a
            // cached or rebuilt argument would fail Assert.Same.
            recorder.RaiseEach(hub, typeof(ISessionCOMManagerEvents));

            // CallStateChanged goes first, leaving DeviceStateChanged to hold the sink until
            // RemoveLast.
            events.CallStateChanged -= callStateChanged;
            Recorder.RemoveLast(hub, typeof(ISessionCOMManagerEvents), () => events.DeviceStateChanged -= deviceStateChanged);
        }

        [Fact]
        public void IDeviceCOMEvents_EachEventReachesOnlyItsHandler()
        {
            // Six events with sender and e parameters. Unlike the rule test that raises
            // TalkPressed with a null e, RaiseEach always passes a non-null object for every
            // parameter.
            StubHub hub = new StubHub(typeof(IDeviceCOMEvents));
            IDeviceCOMEvents_Event events = ComEventBinding.Bind<IDeviceCOMEvents_Event>(hub);
            Recorder recorder = new Recorder();
            IDeviceCOMEvents_TalkPressedEventHandler talkPressed = (sender, e) => recorder.Got("TalkPressed", sender, e);
            IDeviceCOMEvents_ButtonPressedEventHandler buttonPressed = (sender, e) => recorder.Got("ButtonPressed", sender, e);
            IDeviceCOMEvents_MuteStateChangedEventHandler muteStateChanged = (sender, e) => recorder.Got("MuteStateChanged", sender, e);
            IDeviceCOMEvents_AudioStateChangedEventHandler audioStateChanged = (sender, e) => recorder.Got("AudioStateChanged", sender, e);
            IDeviceCOMEvents_FlashPressedEventHandler flashPressed = (sender, e) => recorder.Got("FlashPressed", sender, e);
            IDeviceCOMEvents_SmartPressedEventHandler smartPressed = (sender, e) => recorder.Got("SmartPressed", sender, e);
            events.TalkPressed += talkPressed;
            events.ButtonPressed += buttonPressed;
            events.MuteStateChanged += muteStateChanged;
            events.AudioStateChanged += audioStateChanged;
            events.FlashPressed += flashPressed;
            events.SmartPressed += smartPressed;

            // Every one of the six methods must produce exactly one log entry with two arguments,
            // matching the parameter count RaiseEach read from the method.
            recorder.RaiseEach(hub, typeof(IDeviceCOMEvents));

            // Five direct removals keep the sink, because SmartPressed is still subscribed.
            events.TalkPressed -= talkPressed;
            events.ButtonPressed -= buttonPressed;
            events.MuteStateChanged -= muteStateChanged;
            events.AudioStateChanged -= audioStateChanged;
            events.FlashPressed -= flashPressed;
            Recorder.RemoveLast(hub, typeof(IDeviceCOMEvents), () => events.SmartPressed -= smartPressed);
        }

        [Fact]
        public void IDeviceCOMEventsExt_EachEventReachesOnlyItsHandler()
        {
            // This interface carries the six event names of IDeviceCOMEvents plus
            // BatteryLevelChanged and HeadsetStateChanged. Its delegate types are separate, so the
            // IDeviceCOMEvents handlers do not fit here.
            StubHub hub = new StubHub(typeof(IDeviceCOMEventsExt));
            IDeviceCOMEventsExt_Event events = ComEventBinding.Bind<IDeviceCOMEventsExt_Event>(hub);
            Recorder recorder = new Recorder();
            IDeviceCOMEventsExt_TalkPressedEventHandler talkPressed = (sender, e) => recorder.Got("TalkPressed", sender, e);
            IDeviceCOMEventsExt_ButtonPressedEventHandler buttonPressed = (sender, e) => recorder.Got("ButtonPressed", sender, e);
            IDeviceCOMEventsExt_MuteStateChangedEventHandler muteStateChanged = (sender, e) => recorder.Got("MuteStateChanged", sender, e);
            IDeviceCOMEventsExt_AudioStateChangedEventHandler audioStateChanged = (sender, e) => recorder.Got("AudioStateChanged", sender, e);
            IDeviceCOMEventsExt_FlashPressedEventHandler flashPressed = (sender, e) => recorder.Got("FlashPressed", sender, e);
            IDeviceCOMEventsExt_SmartPressedEventHandler smartPressed = (sender, e) => recorder.Got("SmartPressed", sender, e);
            IDeviceCOMEventsExt_BatteryLevelChangedEventHandler batteryLevelChanged = (sender, e) => recorder.Got("BatteryLevelChanged", sender, e);
            IDeviceCOMEventsExt_HeadsetStateChangedEventHandler headsetStateChanged = (sender, e) => recorder.Got("HeadsetStateChanged", sender, e);
            events.TalkPressed += talkPressed;
            events.ButtonPressed += buttonPressed;
            events.MuteStateChanged += muteStateChanged;
            events.AudioStateChanged += audioStateChanged;
            events.FlashPressed += flashPressed;
            events.SmartPressed += smartPressed;
            events.BatteryLevelChanged += batteryLevelChanged;
            events.HeadsetStateChanged += headsetStateChanged;

            // All eight methods are raised in turn, so all eight handlers must be in place before
            // this call.
            recorder.RaiseEach(hub, typeof(IDeviceCOMEventsExt));

            // Seven removals leave HeadsetStateChanged as the only subscriber on this interface's
            // sink.
            events.TalkPressed -= talkPressed;
            events.ButtonPressed -= buttonPressed;
            events.MuteStateChanged -= muteStateChanged;
            events.AudioStateChanged -= audioStateChanged;
            events.FlashPressed -= flashPressed;
            events.SmartPressed -= smartPressed;
            events.BatteryLevelChanged -= batteryLevelChanged;
            Recorder.RemoveLast(hub, typeof(IDeviceCOMEventsExt), () => events.HeadsetStateChanged -= headsetStateChanged);
        }

        [Fact]
        public void IDeviceListenerCOMEvents_EachEventReachesOnlyItsHandler()
        {
            // Five events in the sender and e style. This is the source interface that the rule
            // test's hub does not offer when it expects CONNECT_E_NOCONNECTION.
            StubHub hub = new StubHub(typeof(IDeviceListenerCOMEvents));
            IDeviceListenerCOMEvents_Event events = ComEventBinding.Bind<IDeviceListenerCOMEvents_Event>(hub);
            Recorder recorder = new Recorder();
            IDeviceListenerCOMEvents_HeadsetButtonPressedEventHandler headsetButtonPressed = (sender, e) => recorder.Got("HeadsetButtonPressed", sender, e);
            IDeviceListenerCOMEvents_HeadsetStateChangedEventHandler headsetStateChanged = (sender, e) => recorder.Got("HeadsetStateChanged", sender, e);
            IDeviceListenerCOMEvents_BaseButtonPressedEventHandler baseButtonPressed = (sender, e) => recorder.Got("BaseButtonPressed", sender, e);
            IDeviceListenerCOMEvents_BaseStateChangedEventHandler baseStateChanged = (sender, e) => recorder.Got("BaseStateChanged", sender, e);
            IDeviceListenerCOMEvents_ATDStateChangedEventHandler atdStateChanged = (sender, e) => recorder.Got("ATDStateChanged", sender, e);
            events.HeadsetButtonPressed += headsetButtonPressed;
            events.HeadsetStateChanged += headsetStateChanged;
            events.BaseButtonPressed += baseButtonPressed;
            events.BaseStateChanged += baseStateChanged;
            events.ATDStateChanged += atdStateChanged;

            // Each of the five raises must reach only the handler whose literal names that method.
            recorder.RaiseEach(hub, typeof(IDeviceListenerCOMEvents));

            // Four removals leave ATDStateChanged holding the sink.
            events.HeadsetButtonPressed -= headsetButtonPressed;
            events.HeadsetStateChanged -= headsetStateChanged;
            events.BaseButtonPressed -= baseButtonPressed;
            events.BaseStateChanged -= baseStateChanged;
            Recorder.RemoveLast(hub, typeof(IDeviceListenerCOMEvents), () => events.ATDStateChanged -= atdStateChanged);
        }

        [Fact]
        public void IBaseCOMEvents_EachEventReachesOnlyItsHandler()
        {
            // Nine events, the most of any interface checked here, and each needs a handler for
            // RaiseEach to find one call per method.
            StubHub hub = new StubHub(typeof(IBaseCOMEvents));
            IBaseCOMEvents_Event events = ComEventBinding.Bind<IBaseCOMEvents_Event>(hub);
            Recorder recorder = new Recorder();
            IBaseCOMEvents_TalkPressedEventHandler talkPressed = (sender, e) => recorder.Got("TalkPressed", sender, e);
            IBaseCOMEvents_ButtonPressedEventHandler buttonPressed = (sender, e) => recorder.Got("ButtonPressed", sender, e);
            IBaseCOMEvents_MuteStateChangedEventHandler muteStateChanged = (sender, e) => recorder.Got("MuteStateChanged", sender, e);
            IBaseCOMEvents_AudioStateChangedEventHandler audioStateChanged = (sender, e) => recorder.Got("AudioStateChanged", sender, e);
            IBaseCOMEvents_FlashPressedEventHandler flashPressed = (sender, e) => recorder.Got("FlashPressed", sender, e);
            IBaseCOMEvents_SmartPressedEventHandler smartPressed = (sender, e) => recorder.Got("SmartPressed", sender, e);
            IBaseCOMEvents_BatteryLevelChangedEventHandler batteryLevelChanged = (sender, e) => recorder.Got("BatteryLevelChanged", sender, e);
            IBaseCOMEvents_HeadsetStateChangedEventHandler headsetStateChanged = (sender, e) => recorder.Got("HeadsetStateChanged", sender, e);
            IBaseCOMEvents_BaseEventReceivedEventHandler baseEventReceived = (sender, e) => recorder.Got("BaseEventReceived", sender, e);
            events.TalkPressed += talkPressed;
            events.ButtonPressed += buttonPressed;
            events.MuteStateChanged += muteStateChanged;
            events.AudioStateChanged += audioStateChanged;
            events.FlashPressed += flashPressed;
            events.SmartPressed += smartPressed;
            events.BatteryLevelChanged += batteryLevelChanged;
            events.HeadsetStateChanged += headsetStateChanged;
            events.BaseEventReceived += baseEventReceived;

            // Raises all nine methods, checking for each one the event name, the argument count of
            // two, and that both instances are the same.
            recorder.RaiseEach(hub, typeof(IBaseCOMEvents));

            // Eight removals leave BaseEventReceived as the only handler, so the sink stays
            // advised.
            events.TalkPressed -= talkPressed;
            events.ButtonPressed -= buttonPressed;
            events.MuteStateChanged -= muteStateChanged;
            events.AudioStateChanged -= audioStateChanged;
            events.FlashPressed -= flashPressed;
            events.SmartPressed -= smartPressed;
            events.BatteryLevelChanged -= batteryLevelChanged;
            events.HeadsetStateChanged -= headsetStateChanged;
            // The ninth removal is the one that unadvises the sink, and RemoveLast expects the
            // count to drop from 1 to 0 around it.
            Recorder.RemoveLast(hub, typeof(IBaseCOMEvents), () => events.BaseEventReceived -= baseEventReceived);
        }
    }
}
