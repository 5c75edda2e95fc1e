/*
 * Receives IDeviceCOMEventsExt callbacks from a COM connection point and forwards each to the
 * delegate field of the same name when that field is non-null. IDeviceCOMEventsExt_EventProvider
 * creates one of these for each handler it adds, sets exactly one delegate field and stores the
 * Advise cookie. So on an instance created there, only one callback method has a target.
 */
namespace Interop.Norsafen {
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None exposes only IDeviceCOMEventsExt to COM, and FHidden hides the type
    /// from type-library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IDeviceCOMEventsExt_SinkHelper : IDeviceCOMEventsExt {
        public IDeviceCOMEventsExt_TalkPressedEventHandler m_TalkPressedDelegate = null;
        public IDeviceCOMEventsExt_ButtonPressedEventHandler m_ButtonPressedDelegate = null;
        public IDeviceCOMEventsExt_MuteStateChangedEventHandler m_MuteStateChangedDelegate = null;
        public IDeviceCOMEventsExt_AudioStateChangedEventHandler m_AudioStateChangedDelegate = null;
        public IDeviceCOMEventsExt_FlashPressedEventHandler m_FlashPressedDelegate = null;
        public IDeviceCOMEventsExt_SmartPressedEventHandler m_SmartPressedDelegate = null;
        public IDeviceCOMEventsExt_BatteryLevelChangedEventHandler m_BatteryLevelChangedDelegate = null;
        public IDeviceCOMEventsExt_HeadsetStateChangedEventHandler m_HeadsetStateChangedDelegate = null;
        /// <summary>
        /// Holds the cookie returned by IConnectionPoint.Advise; the provider passes it to Unadvise
        /// when the handler is removed, so it must stay unchanged while the sink is advised.
        /// </summary>
        public int m_dwCookie;
        
        internal IDeviceCOMEventsExt_SinkHelper() {
            m_dwCookie = 0;
        }
        
        /// <summary>
        /// Called by the event source. A null delegate means no handler was attached, so the event
        /// is ignored instead of throwing.
        /// </summary>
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
        
        /// <summary>
        /// This callback and HeadsetStateChanged below pass their own argument types through
        /// unchanged; the other six all use _DeviceEventArgs.
        /// </summary>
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
    }
}
