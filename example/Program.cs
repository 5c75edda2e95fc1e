using System;
using Interop.Norsafen;
using Interop.Norsafen.Stubs;

namespace Interop.Norsafen.Example
{
    /// <summary>
    /// Subscribes to the hub's session and device events as a caller does, with +=, on the
    /// stand-in hub, which then raises a device-state change, two call-state changes and a
    /// headset-button press.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            StubHub hub = new StubHub(typeof(ICOMSessionManagerEvents), typeof(ICOMDeviceListenerEvents));
            ICOMSessionManagerEvents_Event session = ComEventBinding.Bind<ICOMSessionManagerEvents_Event>(hub);
            ICOMDeviceListenerEvents_Event device = ComEventBinding.Bind<ICOMDeviceListenerEvents_Event>(hub);

            ICOMSessionManagerEvents_onDeviceStateChangedEventHandler deviceStateChanged = args => Console.WriteLine("Device state changed: " + args);
            ICOMSessionManagerEvents_onCallStateChangedEventHandler callStateChanged = args => Console.WriteLine("Call state changed: " + args);
            ICOMDeviceListenerEvents_onHeadsetButtonPressedEventHandler headsetButtonPressed = args => Console.WriteLine("Headset button pressed: " + args);
            session.onDeviceStateChanged += deviceStateChanged;
            session.onCallStateChanged += callStateChanged;
            device.onHeadsetButtonPressed += headsetButtonPressed;

            hub.Raise(typeof(ICOMSessionManagerEvents), "onDeviceStateChanged", new HubEventData("headset added"));
            hub.Raise(typeof(ICOMSessionManagerEvents), "onCallStateChanged", new HubEventData("call 1 ringing"));
            hub.Raise(typeof(ICOMSessionManagerEvents), "onCallStateChanged", new HubEventData("call 1 in progress"));
            hub.Raise(typeof(ICOMDeviceListenerEvents), "onHeadsetButtonPressed", new HubEventData("talk"));

            session.onDeviceStateChanged -= deviceStateChanged;
            RemoveLast(() => session.onCallStateChanged -= callStateChanged);
            RemoveLast(() => device.onHeadsetButtonPressed -= headsetButtonPressed);
            ((IDisposable)session).Dispose();
            ((IDisposable)device).Dispose();
        }

        /// <summary>
        /// Removing a provider's last handler unadvises its sink, then releases the connection
        /// point through Marshal.ReleaseComObject, which Linux, having no COM, does not support.
        /// </summary>
        private static void RemoveLast(Action remove)
        {
            try
            {
                remove();
            }
            catch (PlatformNotSupportedException)
            {
                Console.WriteLine("Last handler removed and its sink unadvised; releasing the connection point threw PlatformNotSupportedException, as Linux has no COM.");
            }
        }
    }

    /// <summary>
    /// Event data that the stand-in hub hands to the handlers. Nothing here calls GetOptions.
    /// </summary>
    internal sealed class HubEventData : COMStateDeviceEventArgs, COMCallEventArgs, COMDeviceListenerEventArgs
    {
        private readonly string description;

        public HubEventData(string description)
        {
            this.description = description;
        }

        public void GetOptions(string option, out string value) => throw new NotSupportedException();

        public override string ToString() => description;
    }
}
