/*
 * Three fields for first use, last use and last connection, laid out in order with 8-byte packing.
 * UnmanagedType.Struct on an object field marshals it as a VARIANT.
 */
using System.Runtime.InteropServices;

namespace Interop.Norsafen
{
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct COMDeviceWarranty
    {
        [MarshalAs(UnmanagedType.Struct)]
        public object firstUsed;

        [MarshalAs(UnmanagedType.Struct)]
        public object lastUsed;

        [MarshalAs(UnmanagedType.Struct)]
        public object lastConnected;
    }
}
