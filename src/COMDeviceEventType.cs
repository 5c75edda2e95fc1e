/*
 * Seven device event codes, 0 to 6, with 0 as Unknown. The rest pair a button-press code with a
 * state-change code for headset, base and ATD.
 */
using System;
using System.Runtime.InteropServices;

namespace Interop.Norsafen
{
    [Guid("870689EC-3BD8-33FE-924D-77841FF30ACA")]
    public enum COMDeviceEventType
    {
        DeviceEventType_Unknown = 0,
        DeviceEventType_HeadsetButtonPressed = 1,
        DeviceEventType_HeadsetStateChanged = 2,
        DeviceEventType_BaseButtonPressed = 3,
        DeviceEventType_BaseStateChanged = 4,
        DeviceEventType_ATDButtonPressed = 5,
        DeviceEventType_ATDStateChanged = 6
    }
}
