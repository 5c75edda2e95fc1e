/*
 * Wraps a COM class implementing three interfaces. GetCallById passes an integer id to native code
 * and returns the call info as an interface pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.Norsafen
{
	[ClassInterface(ClassInterfaceType.None)]
    [Guid("FA6EBD1E-05F4-4D1D-B25F-B63297319491")]
    [ComImport]
    public class COMCallManagerStateClass : ICOMCallManagerState, COMCallManagerState, ICOMCallManagerStateExt
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern COMCallInfo GetCallById(int CallId);
    }
}
