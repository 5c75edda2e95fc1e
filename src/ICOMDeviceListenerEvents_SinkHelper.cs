/*
 * Implements the five device listener callbacks (headset and base button presses, headset and base
 * state changes, and ATD state changes) by forwarding each COMDeviceListenerEventArgs to a
 * matching delegate field. A callback whose delegate is null returns without doing anything, so an
 * instance can carry any subset of handlers. ClassInterfaceType.None means COM sees only the
 * implemented listener interface, and FHidden keeps the type out of type-library browsers.
 */
using System.Runtime.InteropServices;

namespace Interop.Norsafen
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ICOMDeviceListenerEvents_SinkHelper : ICOMDeviceListenerEvents
    {
        public ICOMDeviceListenerEvents_onHeadsetButtonPressedEventHandler m_onHeadsetButtonPressedDelegate;

        public ICOMDeviceListenerEvents_onHeadsetStateChangedEventHandler m_onHeadsetStateChangedDelegate;

        public ICOMDeviceListenerEvents_onBaseButtonPressedEventHandler m_onBaseButtonPressedDelegate;

        public ICOMDeviceListenerEvents_onBaseStateChangedEventHandler m_onBaseStateChangedDelegate;

        public ICOMDeviceListenerEvents_onATDStateChangedEventHandler m_onATDStateChangedDelegate;

        /// <summary>
        /// Public field for a connection cookie, zero after construction; this class only
        /// initializes it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// All five callbacks share one argument type, so only which delegate field is invoked
        /// tells the handlers which event fired.
        /// </summary>
        public void onHeadsetButtonPressed(COMDeviceListenerEventArgs args)
        {
            if (this.m_onHeadsetButtonPressedDelegate != null)
            {
                this.m_onHeadsetButtonPressedDelegate(args);
                return;
            }
        }

        public void onHeadsetStateChanged(COMDeviceListenerEventArgs args)
        {
            if (this.m_onHeadsetStateChangedDelegate != null)
            {
                this.m_onHeadsetStateChangedDelegate(args);
                return;
            }
        }

        public void onBaseButtonPressed(COMDeviceListenerEventArgs args)
        {
            if (this.m_onBaseButtonPressedDelegate != null)
            {
                this.m_onBaseButtonPressedDelegate(args);
                return;
            }
        }

        public void onBaseStateChanged(COMDeviceListenerEventArgs args)
        {
            if (this.m_onBaseStateChangedDelegate != null)
            {
                this.m_onBaseStateChangedDelegate(args);
                return;
            }
        }

        public void onATDStateChanged(COMDeviceListenerEventArgs args)
        {
            if (this.m_onATDStateChangedDelegate != null)
            {
                this.m_onATDStateChangedDelegate(args);
                return;
            }
        }

        /// <summary>
        /// Only code in this assembly can create these sinks. Every delegate starts null, so every
        /// callback is a no-op until a field is set.
        /// </summary>
        internal ICOMDeviceListenerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_onHeadsetButtonPressedDelegate = null;
            this.m_onHeadsetStateChangedDelegate = null;
            this.m_onBaseButtonPressedDelegate = null;
            this.m_onBaseStateChangedDelegate = null;
            this.m_onATDStateChangedDelegate = null;
        }
    }
}
