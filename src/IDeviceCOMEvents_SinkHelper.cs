/*
 * Receives IDeviceCOMEvents callbacks and forwards each one, with its sender and event args, to
 * the delegate stored in the matching field. When that field is null the callback does nothing.
 * m_dwCookie stores a registration cookie as a plain public int that callers set.
 */
using System.Security.Permissions;
using System.Runtime.InteropServices;

namespace Interop.Norsafen
{
    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so COM callers reach this object only
    /// through IDeviceCOMEvents. FHidden marks the type as hidden in type libraries.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IDeviceCOMEvents_SinkHelper : IDeviceCOMEvents
    {
        public IDeviceCOMEvents_TalkPressedEventHandler m_TalkPressedDelegate;
        public IDeviceCOMEvents_ButtonPressedEventHandler m_ButtonPressedDelegate;
        public IDeviceCOMEvents_MuteStateChangedEventHandler m_MuteStateChangedDelegate;
        public IDeviceCOMEvents_AudioStateChangedEventHandler m_AudioStateChangedDelegate;
        public IDeviceCOMEvents_FlashPressedEventHandler m_FlashPressedDelegate;
        public IDeviceCOMEvents_SmartPressedEventHandler m_SmartPressedDelegate;
        /// <summary>
        /// Starts at zero and is set from outside after registration.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// A null delegate makes the callback a no-op, so a helper with one filled slot ignores the
        /// other five events.
        /// </summary>
        public void TalkPressed(object sender, _DeviceEventArgs e)
        {
            if (m_TalkPressedDelegate != null) { m_TalkPressedDelegate(sender, e); return; }
        }

        public void ButtonPressed(object sender, _DeviceEventArgs e)
        {
            if (m_ButtonPressedDelegate != null) { m_ButtonPressedDelegate(sender, e); return; }
        }

        public void MuteStateChanged(object sender, _DeviceEventArgs e)
        {
            if (m_MuteStateChangedDelegate != null) { m_MuteStateChangedDelegate(sender, e); return; }
        }

        public void AudioStateChanged(object sender, _DeviceEventArgs e)
        {
            if (m_AudioStateChangedDelegate != null) { m_AudioStateChangedDelegate(sender, e); return; }
        }

        public void FlashPressed(object sender, _DeviceEventArgs e)
        {
            if (m_FlashPressedDelegate != null) { m_FlashPressedDelegate(sender, e); return; }
        }

        public void SmartPressed(object sender, _DeviceEventArgs e)
        {
            if (m_SmartPressedDelegate != null) { m_SmartPressedDelegate(sender, e); return; }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create helpers; the cookie and all six slots
        /// start out empty.
        /// </summary>
        internal IDeviceCOMEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_TalkPressedDelegate = null;
            m_ButtonPressedDelegate = null;
            m_MuteStateChangedDelegate = null;
            m_AudioStateChangedDelegate = null;
            m_FlashPressedDelegate = null;
            m_SmartPressedDelegate = null;
        }
    }
}
