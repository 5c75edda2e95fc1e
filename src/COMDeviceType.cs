/*
 * Two device codes, 1 and 2. Zero has no member, so an unset field holds an unnamed value.
 */
using System;
using System.Runtime.InteropServices;

namespace Interop.Norsafen
{
    [Guid("CE612259-71B0-3576-ABF1-6760D6CE93AE")]
    public enum COMDeviceType
    {
        DeviceType_Base = 1,
        DeviceType_Headset = 2,
    }
}
