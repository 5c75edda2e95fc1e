/*
 * Wraps a COM object that declares one member, GetOptions, which takes an option name and returns
 * its value through an out parameter. Both strings cross as BSTRs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.Norsafen
{
	[ClassInterface(ClassInterfaceType.None)]
    [Guid("705129C3-2265-4F10-9768-0FF8A20234C0")]
    [ComImport]
    public class COMCallEventArgsClass : ICOMCallEventArgs, COMCallEventArgs
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void GetOptions([MarshalAs(UnmanagedType.BStr)] string option, [MarshalAs(UnmanagedType.BStr)] out string value);
    }
}
