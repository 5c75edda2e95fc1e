/*
 * Two 16-bit fields, a signed gain followed by an unsigned time, laid out in order for native
 * marshaling.
 */
using System;
using System.Runtime.InteropServices;

namespace Interop.Norsafen
{
    [Guid("2A79206D-F4B8-4921-9CE4-9951E011F0BB")]
    [StructLayout(LayoutKind.Sequential, Pack=2)]
    public struct COMAALReportingThreshold
    {
        public short gain;

        public ushort time;
    }
}
