/*
 * Checks the subscription rules shared by the bound event objects against a StubHub. The hub is
 * built with the source interfaces it offers, raises events by interface and method name, and
 * counts advised sinks per interface. Each test binds an _Event interface with
 * ComEventBinding.Bind, adds and removes handlers, raises through the hub, and then asserts call
 * counts together with hub.Advised. The counts show that one sink per source interface stays
 * advised while any handler remains, however many handlers there are, and that advising waits for
 * the first add.
 */
using System;
using System.Runtime.InteropServices;
using Interop.Norsafen.Stubs;
using Xunit;

namespace Interop.Norsafen.Tests
{
    /// <summary>
    /// The rules the providers keep, each checked once, across the three provider styles: a
    /// weakly held container, a strongly held one, and the style of Interop.Norsafen.cs.
    /// </summary>
    public class EventProviderRuleTests
    {
        [Fact]
        public void HandlerAddedTwice_IsCalledTwice_AndOneRemovalTakesOneOfThem()
        {
            StubHub hub = new StubHub(typeof(ICOMBaseEvents));
            ICOMBaseEvents_Event events = ComEventBinding.Bind<ICOMBaseEvents_Event>(hub);
            int calls = 0;
            ICOMBaseEvents_onBaseEventReceivedEventHandler handler = args => calls++;
            events.onBaseEventReceived += handler;
            // The same delegate added twice counts as two entries, yet the hub still reports only
            // one advised sink for the interface.
            events.onBaseEventReceived += handler;

            hub.Raise(typeof(ICOMBaseEvents), "onBaseEventReceived", new MemberlessEventArgs());
            Assert.Equal(2, calls);

            // One removal takes out one of the two entries, so the next raise adds a single call:
            // 2 becomes 3. The sink stays advised because a handler remains.
            events.onBaseEventReceived -= handler;
            hub.Raise(typeof(ICOMBaseEvents), "onBaseEventReceived", new MemberlessEventArgs());
            Assert.Equal(3, calls);
            Assert.Equal(1, hub.Advised(typeof(ICOMBaseEvents)));
        }

        [Fact]
        public void RemovingOneOfTwoHandlers_KeepsTheOtherReceiving()
        {
            StubHub hub = new StubHub(typeof(IDeviceCOMEvents));
            IDeviceCOMEvents_Event events = ComEventBinding.Bind<IDeviceCOMEvents_Event>(hub);
            int firstCalls = 0, secondCalls = 0;
            IDeviceCOMEvents_TalkPressedEventHandler first = (sender, e) => firstCalls++;
            IDeviceCOMEvents_TalkPressedEventHandler second = (sender, e) => secondCalls++;
            events.TalkPressed += first;
            events.TalkPressed += second;

            // Removing first leaves second subscribed, so the sink must stay advised. A removal
            // that unadvised here would leave secondCalls at 0.
            events.TalkPressed -= first;
            hub.Raise(typeof(IDeviceCOMEvents), "TalkPressed", new object(), null);

            Assert.Equal(0, firstCalls);
            Assert.Equal(1, secondCalls);
            Assert.Equal(1, hub.Advised(typeof(IDeviceCOMEvents)));
        }

        [Fact]
        public void RemovingAHandlerNeverAdded_DoesNothing()
        {
            StubHub hub = new StubHub(typeof(ICOMCallEvents));
            ICOMCallEvents_Event events = ComEventBinding.Bind<ICOMCallEvents_Event>(hub);
            int calls = 0;
            ICOMCallEvents_onCallRequestedEventHandler added = args => calls++;
            ICOMCallEvents_onCallRequestedEventHandler neverAdded = args => calls += 100;

            // A removal before any add, and a removal of a different delegate after an add, must
            // both be no-ops. If the handler adding 100 ran, or the added handler were dropped,
            // calls would not be exactly 1.
            events.onCallRequested -= neverAdded;
            events.onCallRequested += added;
            events.onCallRequested -= neverAdded;
            hub.Raise(typeof(ICOMCallEvents), "onCallRequested", new MemberlessEventArgs());

            Assert.Equal(1, calls);
            Assert.Equal(1, hub.Advised(typeof(ICOMCallEvents)));
        }

        [Fact]
        public void Dispose_UnadvisesEverySink_AndNoHandlerRunsAfterIt()
        {
            StubHub hub = new StubHub(typeof(ICOMDeviceListenerEvents));
            ICOMDeviceListenerEvents_Event events = ComEventBinding.Bind<ICOMDeviceListenerEvents_Event>(hub);
            int calls = 0;
            events.onHeadsetButtonPressed += args => calls++;
            events.onHeadsetButtonPressed += args => calls++;
            events.onBaseStateChanged += args => calls++;

            ((IDisposable)events).Dispose();
            // Three handlers on two events share one sink. After Dispose, raising either event
            // reaches none of them.
            hub.Raise(typeof(ICOMDeviceListenerEvents), "onHeadsetButtonPressed", new MemberlessEventArgs());
            hub.Raise(typeof(ICOMDeviceListenerEvents), "onBaseStateChanged", new MemberlessEventArgs());

            Assert.Equal(0, hub.Advised(typeof(ICOMDeviceListenerEvents)));
            Assert.Equal(0, calls);
        }

        [Fact]
        public void HubWithoutTheInterface_MakesTheFirstAddThrow_AndAdvisesNothing()
        {
            StubHub hub = new StubHub(typeof(ICOMDeviceListenerEvents));
            // The hub offers only ICOMDeviceListenerEvents, while this binding needs another
            // source interface. Bind itself does not fail, so the lookup happens at the first add.
            IDeviceListenerCOMEvents_Event events = ComEventBinding.Bind<IDeviceListenerCOMEvents_Event>(hub);

            COMException error = Assert.Throws<COMException>(() => events.HeadsetButtonPressed += (sender, e) => { });

            // The failure arrives as a COMException carrying the hub's CONNECT_E_NOCONNECTION
            // code, and nothing is advised on the interface the hub does offer.
            Assert.Equal(StubHub.CONNECT_E_NOCONNECTION, error.ErrorCode);
            Assert.Equal(0, hub.Advised(typeof(ICOMDeviceListenerEvents)));
        }

        [Fact]
        public void DataReceivedHandler_CarriesItsNewReportBackToTheRaiser()
        {
            StubHub hub = new StubHub(typeof(ICOMDeviceEvents));
            ICOMDeviceEvents_Event events = ComEventBinding.Bind<ICOMDeviceEvents_Event>(hub);
            object received = null;
            // The handler's parameter is passed by reference. It sees what the raiser put in
            // args[0], and its assignment is written back into that same array slot.
            events.onDataReceived += (ref object report) => { received = report; report = "reply"; };
            object[] args = { "request" };

            hub.Raise(typeof(ICOMDeviceEvents), "onDataReceived", args);

            Assert.Equal("request", received);
            Assert.Equal("reply", args[0]);
        }
    }
}
