/*
 * Exposes a COM-created class whose eleven call operations, from incoming and outgoing calls to
 * hold, mute, audio route and conference id, are forwarded to native code. Instances come from the
 * COM class named by the Guid, and each COM object argument crosses as an interface pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.Norsafen
{
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach these
    /// members through the implemented interfaces.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("77AD0CF3-B32B-4975-9E51-C4162C234BEC")]
    [ComImport]
    public class COMCallCommandClass : ICOMCallCommand, COMCallCommand
    {
		/// <summary>
		/// None of these methods has a managed body: InternalCall together with ComImport lets the
		/// runtime forward each call to the matching COM method. DispIds 1 through 11 are what
		/// late-bound IDispatch callers use, so renumbering them changes which method those callers
		/// reach.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void IncomingCall([MarshalAs(UnmanagedType.Interface)] COMCall call, [MarshalAs(UnmanagedType.Interface)] COMContact contact, [ComAliasName("Interop.Norsafen.CallRingTone")] CallRingTone ringTone, [ComAliasName("Interop.Norsafen.CallAudioRoute")] CallAudioRoute audioRoute);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void OutgoingCall([MarshalAs(UnmanagedType.Interface)] COMCall call, [MarshalAs(UnmanagedType.Interface)] COMContact contact, [ComAliasName("Interop.Norsafen.CallAudioRoute")] CallAudioRoute audioRoute);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void TerminateCall([MarshalAs(UnmanagedType.Interface)] COMCall call);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void AnsweredCall([MarshalAs(UnmanagedType.Interface)] COMCall call);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void HoldCall([MarshalAs(UnmanagedType.Interface)] COMCall call);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void ResumeCall([MarshalAs(UnmanagedType.Interface)] COMCall call);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void InsertCall([MarshalAs(UnmanagedType.Interface)] COMCall call, [MarshalAs(UnmanagedType.Interface)] COMContact contact);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void MuteCall([MarshalAs(UnmanagedType.Interface)] COMCall call, bool mute);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void SetAudioRoute([MarshalAs(UnmanagedType.Interface)] COMCall call, [ComAliasName("Interop.Norsafen.CallAudioRoute")] CallAudioRoute audioRoute);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern void MakeCall([MarshalAs(UnmanagedType.Interface)] COMContact call);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern void SetConferenceId([MarshalAs(UnmanagedType.Interface)] COMCall call);
    }
}
