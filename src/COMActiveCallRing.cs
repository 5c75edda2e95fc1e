/*
 * Three unnumbered members, so they take the implicit values 0, 1 and 2 in declaration order.
 */
using System;
using System.Runtime.InteropServices;

namespace Interop.Norsafen
{
    [Guid("8712E26B-37FA-4FD9-B686-077AD9C967E1")]
    public enum COMActiveCallRing
    {
        ActiveCallRing_Ignore,
        ActiveCallRing_RingOnce,
        ActiveCallRing_RingContinuous
    }
}
