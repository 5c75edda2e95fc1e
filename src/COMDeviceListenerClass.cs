/*
 * Wraps a COM listener object. Six methods forward ring, in-call, line-activity and hold commands
 * and queries to native code, and five events come from the COM source interface named in
 * ComSourceInterfaces. ICOMDeviceListenerEvents_EventProvider implements the same _Event
 * interface, with an add and remove pair for each of these five events.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.Norsafen
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Interop.Norsafen.ICOMDeviceListenerEvents\0\0")]
    [Guid("26529F95-873E-4F26-84A6-F42B46F8A672")]
    [ComImport]
    public class COMDeviceListenerClass : ICOMDeviceListener, COMDeviceListener, ICOMDeviceListenerEvents_Event
    {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void Ring(bool enable);
		/// <summary>
		/// DispIds jump from 1 to 7. Late-bound callers dispatch by these numbers, so they must
		/// stay as declared.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void InCall(bool bOn);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void SetActiveLink([ComAliasName("Interop.Norsafen.COMLineType")] COMLineType lineType, bool bActive);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern bool IsLineActive([ComAliasName("Interop.Norsafen.COMLineType")] COMLineType lineType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern void Hold([ComAliasName("Interop.Norsafen.COMLineType")] COMLineType lineType, bool bHold);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern bool GetHoldState([ComAliasName("Interop.Norsafen.COMLineType")] COMLineType lineType);
		/// <summary>
		/// The events are extern too: subscribing goes through the runtime's COM event plumbing
		/// rather than through a managed delegate field.
		/// </summary>
		public virtual extern event ICOMDeviceListenerEvents_onHeadsetButtonPressedEventHandler onHeadsetButtonPressed;
		public virtual extern event ICOMDeviceListenerEvents_onHeadsetStateChangedEventHandler onHeadsetStateChanged;
		public virtual extern event ICOMDeviceListenerEvents_onBaseButtonPressedEventHandler onBaseButtonPressed;
		public virtual extern event ICOMDeviceListenerEvents_onBaseStateChangedEventHandler onBaseStateChanged;
		public virtual extern event ICOMDeviceListenerEvents_onATDStateChangedEventHandler onATDStateChanged;
    }
}
