/*
 * Declares the COM interface of a session object, from which a caller reads the call-command and
 * active-device objects. A caller can also end the session through its own Unregister.
 */
#pragma warning disable

namespace Interop.Norsafen
{
    /// <summary>
    /// As a ComImport dual interface, early-bound calls use vtable slots in declaration order, so
    /// reordering members changes which native method runs.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("4AD9D07E-32C0-4D0C-809D-EA9BC546C559")]
    public interface ICOMSession
    {
        /// <summary>
        /// Returns the session's COMCallCommand as an interface pointer, which the runtime wraps in
        /// a managed object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Interop.Norsafen.COMCallCommand GetCallCommand();
        /// <summary>
        /// DispIds here are 1, 4 and 5. Late-bound calls use exactly these numbers, so they must
        /// stay as declared.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Interop.Norsafen.COMDevice GetActiveDevice();
        /// <summary>
        /// Takes no arguments and returns nothing. ICOMSessionManager offers a second Unregister
        /// that takes the session as an argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        void Unregister();
    }
}
