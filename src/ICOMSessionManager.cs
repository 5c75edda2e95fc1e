/*
 * Declares the COM interface that creates and ends sessions. Register takes a plugin name and
 * hands back a COMSession through its out parameter, and Unregister takes that session back. In
 * this document, Register is the member that yields a COMSession, so Register runs before any
 * ICOMSession call.
 */
#pragma warning disable

namespace Interop.Norsafen
{
    /// <summary>
    /// Dual and ComImport, so the declaration order of Register and Unregister must match the
    /// native vtable.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("F6DAE359-7E61-4729-B5A7-47C56220794B")]
    public interface ICOMSessionManager
    {
        /// <summary>
        /// PluginName is marshaled as a BSTR. pSession is an out interface pointer that the callee
        /// fills, so the caller's variable is written only by the callee.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        void Register([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PluginName, [global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Interop.Norsafen.COMSession pSession);
        /// <summary>
        /// Takes the same COMSession object that Register produced and passes it back to COM as an
        /// interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        void Unregister([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Interop.Norsafen.COMSession pSession);
    }
}
