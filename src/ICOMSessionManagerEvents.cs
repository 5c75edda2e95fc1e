/*
 * Declares a COM dispatch interface with two callback-shaped methods: one carries device-state
 * changes (COMStateDeviceEventArgs) and one carries call-state changes (COMCallEventArgs). It also
 * declares a matching delegate type for each method, so managed handlers can receive the same
 * argument objects. Each argument crosses as a COM interface pointer.
 */
#pragma warning disable

namespace Interop.Norsafen
{
    /// <summary>
    /// Dual and ComImport. onDeviceStateChanged holds DispId 1 and onCallStateChanged holds DispId
    /// 2, and a dispatch caller selects the method by those numbers.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("EC9236BD-B937-4CB5-B5E6-87A7640E3B99")]
    public interface ICOMSessionManagerEvents
    {
        /// <summary>
        /// The argument arrives as an interface pointer wrapped by the runtime. Its state codes are
        /// read through COMStateDeviceEventArgs, not passed as plain integers here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        void onDeviceStateChanged([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] COMStateDeviceEventArgs deviceEventArgs);
        /// <summary>
        /// Same pattern as onDeviceStateChanged, with a COMCallEventArgs argument at DispId 2.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        void onCallStateChanged([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] COMCallEventArgs callEventArgs);
    }

    /// <summary>
    /// The delegate mirrors onCallStateChanged's parameter list, including its marshaling
    /// attributes. ComVisible(false) keeps it out of COM exports.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ICOMSessionManagerEvents_onCallStateChangedEventHandler([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] COMCallEventArgs callEventArgs);

    /// <summary>
    /// The delegate mirrors onDeviceStateChanged. It is declared after the call-state delegate, but
    /// its order does not matter because delegates take no vtable slots.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ICOMSessionManagerEvents_onDeviceStateChangedEventHandler([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] COMStateDeviceEventArgs deviceEventArgs);
}
