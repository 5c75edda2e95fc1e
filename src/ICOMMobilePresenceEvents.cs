/*
 * Declares a COM dispatch interface with one method, onPresenceChanged, which takes a
 * COMMobilePresenceEventArgs. It also declares a delegate of the same shape, so managed handlers
 * can take the same argument.
 */
#pragma warning disable

namespace Interop.Norsafen
{
    /// <summary>
    /// The interface is dual. A caller can bind through vtable slots, which are taken in
    /// declaration order after the IDispatch methods, or late-bind by DispId.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("B8BD5473-6E82-4B5E-AA87-3E971C771CED")]
    public interface ICOMMobilePresenceEvents
    {
        /// <summary>
        /// InternalCall means the runtime supplies the body and forwards the call to COM. The
        /// argument crosses as an interface pointer and is seen in managed code as a wrapper
        /// object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        void onPresenceChanged([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Interop.Norsafen.COMMobilePresenceEventArgs args);
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate out of anything exported to COM.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ICOMMobilePresenceEvents_onPresenceChangedEventHandler([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Interop.Norsafen.COMMobilePresenceEventArgs args);
}
