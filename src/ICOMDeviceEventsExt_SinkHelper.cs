/*
 * Receives the battery level and headset state callbacks from the COM source and passes each to
 * its delegate if one is set. The provider sets just one of the two delegates per instance,
 * together with the Advise cookie that remove uses for Unadvise, so the other callback is a no-op.
 * The constructor is internal to this assembly.
 */
using System.Runtime.InteropServices;

namespace Interop.Norsafen
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ICOMDeviceEventsExt_SinkHelper : ICOMDeviceEventsExt
    {
        public ICOMDeviceEventsExt_onBatteryLevelChangedEventHandler m_onBatteryLevelChangedDelegate;

        public ICOMDeviceEventsExt_onHeadsetStateChangedEventHandler m_onHeadsetStateChangedDelegate;

        public int m_dwCookie;

        public void onBatteryLevelChanged(COMBatteryLevelEventArgs args)
        {
            if (this.m_onBatteryLevelChangedDelegate != null)
            {
                this.m_onBatteryLevelChangedDelegate(args);
                return;
            }
        }

        public void onHeadsetStateChanged(COMHeadsetStateEventArgs args)
        {
            if (this.m_onHeadsetStateChangedDelegate != null)
            {
                this.m_onHeadsetStateChangedDelegate(args);
                return;
            }
        }

        internal ICOMDeviceEventsExt_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_onBatteryLevelChangedDelegate = null;
            this.m_onHeadsetStateChangedDelegate = null;
        }
    }
}
