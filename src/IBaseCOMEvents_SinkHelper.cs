/*
 * Receives IBaseCOMEvents callbacks and forwards each one to the public delegate field of the same
 * name, so managed handlers can be attached to a COM event source. Each of the nine callback
 * methods checks its own delegate for null and, if one is set, invokes it with the same sender and
 * arguments. A callback with no handler is dropped silently. The int cookie field has no logic
 * here and is only written by the constructor.
 */
namespace Interop.Norsafen {
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented IBaseCOMEvents interface to COM, and
    /// FHidden keeps the type out of type-library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IBaseCOMEvents_SinkHelper : IBaseCOMEvents {
        /// <summary>
        /// Each delegate field starts null and is invoked only by its matching callback when
        /// non-null, so whatever delegate is assigned here is what that event reaches.
        /// </summary>
        public IBaseCOMEvents_TalkPressedEventHandler m_TalkPressedDelegate = null;
        public IBaseCOMEvents_ButtonPressedEventHandler m_ButtonPressedDelegate = null;
        public IBaseCOMEvents_MuteStateChangedEventHandler m_MuteStateChangedDelegate = null;
        public IBaseCOMEvents_AudioStateChangedEventHandler m_AudioStateChangedDelegate = null;
        public IBaseCOMEvents_FlashPressedEventHandler m_FlashPressedDelegate = null;
        public IBaseCOMEvents_SmartPressedEventHandler m_SmartPressedDelegate = null;
        public IBaseCOMEvents_BatteryLevelChangedEventHandler m_BatteryLevelChangedDelegate = null;
        public IBaseCOMEvents_HeadsetStateChangedEventHandler m_HeadsetStateChangedDelegate = null;
        public IBaseCOMEvents_BaseEventReceivedEventHandler m_BaseEventReceivedDelegate = null;
        /// <summary>
        /// Cookie slot, zeroed by the constructor; nothing else in this class reads or writes it.
        /// </summary>
        public int m_dwCookie;
        
        internal IBaseCOMEvents_SinkHelper() {
            m_dwCookie = 0;
        }
        
        public void TalkPressed(object sender, _DeviceEventArgs e) {
            if (m_TalkPressedDelegate != null) {
                m_TalkPressedDelegate(sender, e);
            }
        }
        
        public void ButtonPressed(object sender, _DeviceEventArgs e) {
            if (m_ButtonPressedDelegate != null) {
                m_ButtonPressedDelegate(sender, e);
            }
        }
        
        public void MuteStateChanged(object sender, _DeviceEventArgs e) {
            if (m_MuteStateChangedDelegate != null) {
                m_MuteStateChangedDelegate(sender, e);
            }
        }
        
        public void AudioStateChanged(object sender, _DeviceEventArgs e) {
            if (m_AudioStateChangedDelegate != null) {
                m_AudioStateChangedDelegate(sender, e);
            }
        }
        
        public void FlashPressed(object sender, _DeviceEventArgs e) {
            if (m_FlashPressedDelegate != null) {
                m_FlashPressedDelegate(sender, e);
            }
        }
        
        public void SmartPressed(object sender, _DeviceEventArgs e) {
            if (m_SmartPressedDelegate != null) {
                m_SmartPressedDelegate(sender, e);
            }
        }
        
        public void BatteryLevelChanged(object sender, _BatteryLevelEventArgs e) {
            if (m_BatteryLevelChangedDelegate != null) {
                m_BatteryLevelChangedDelegate(sender, e);
            }
        }
        
        public void HeadsetStateChanged(object sender, _HeadsetStateEventArgs e) {
            if (m_HeadsetStateChangedDelegate != null) {
                m_HeadsetStateChangedDelegate(sender, e);
            }
        }
        
        /// <summary>
        /// BaseEventReceived carries _BaseEventArgs, unlike the _DeviceEventArgs callbacks above,
        /// and has no counterpart in IDeviceCOMEventsExt_SinkHelper.
        /// </summary>
        public void BaseEventReceived(object sender, _BaseEventArgs e) {
            if (m_BaseEventReceivedDelegate != null) {
                m_BaseEventReceivedDelegate(sender, e);
            }
        }
    }
}
