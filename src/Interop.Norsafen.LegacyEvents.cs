/*
 * Declares four event source interfaces of the hub and a delegate for each of their methods. A
 * sink object implements one of these interfaces and is advised on the hub's matching connection
 * point; its methods are then called when an event fires. In the stubs, StubHub keys connection
 * points by each interface's Guid, and Advise rejects a sink that does not implement that
 * interface. Raise then calls the named method on every advised sink. The interfaces overlap:
 * IDeviceCOMEvents has six methods, IDeviceCOMEventsExt those six plus two, and IBaseCOMEvents
 * those eight plus one, with a shared method keeping its dispatch id. IDeviceListenerCOMEvents has
 * its own five.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Interop.Norsafen
{
    /// <summary>
    /// The legacy event source interfaces are pure dispinterfaces, like ISessionCOMManagerEvents,
    /// and like it number their methods' dispatch ids in order from 0x60020000.
    /// Each method passes the sender as a VARIANT and its event data as an interface, and each
    /// has a delegate of the same parameters for the managed event surface.
    /// </summary>
    [Guid("8742ED2C-2FAF-411B-8CEB-38BAE78F1446")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IBaseCOMEvents
    {
        /// <summary>
        /// MethodImpl with InternalCall and the Runtime code type marks a method with no managed
        /// body, whose calls the runtime routes to the COM object. A managed class that implements
        /// this interface as a sink supplies its own bodies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        void TalkPressed([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
        /// <summary>
        /// A server firing a dispinterface event calls IDispatch::Invoke with the dispatch id, not
        /// the name, so each DispId must match the server's numbering. TalkPressed at index 0 gets
        /// 0x60020000, and ButtonPressed at index 1 gets 0x60020001.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020001)]
        void ButtonPressed([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
        /// <summary>
        /// The press and state-change methods all take _DeviceEventArgs, so a handler tells them
        /// apart only by which method was called, not by the argument type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020002)]
        void MuteStateChanged([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020003)]
        void AudioStateChanged([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020004)]
        void FlashPressed([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020005)]
        void SmartPressed([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
        /// <summary>
        /// BatteryLevelChanged is the first method here with different event data,
        /// _BatteryLevelEventArgs; at index 6 in declaration order it has 0x60020006.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020006)]
        void BatteryLevelChanged([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _BatteryLevelEventArgs e);
        /// <summary>
        /// HeadsetStateChanged has 0x60020007 here and in IDeviceCOMEventsExt, but 0x60020001 in
        /// IDeviceListenerCOMEvents, since each interface numbers its own methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020007)]
        void HeadsetStateChanged([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _HeadsetStateEventArgs e);
        /// <summary>
        /// BaseEventReceived, 0x60020008, is the one method IBaseCOMEvents has beyond
        /// IDeviceCOMEventsExt, and it takes the general _BaseEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020008)]
        void BaseEventReceived([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _BaseEventArgs e);
    }
    /// <summary>
    /// ComVisible(false) leaves the delegates out of a type library exported from this assembly;
    /// they serve only managed handlers.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBaseCOMEvents_TalkPressedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
    /// <summary>
    /// Each delegate repeats the parameter list of the method it is named after, so one handler
    /// method can be the target of the delegate and also the body of a sink's interface method.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBaseCOMEvents_ButtonPressedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
    [ComVisible(false)]
    public delegate void IBaseCOMEvents_MuteStateChangedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
    [ComVisible(false)]
    public delegate void IBaseCOMEvents_AudioStateChangedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
    [ComVisible(false)]
    public delegate void IBaseCOMEvents_FlashPressedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
    [ComVisible(false)]
    public delegate void IBaseCOMEvents_SmartPressedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
    /// <summary>
    /// BatteryLevelChanged handlers receive _BatteryLevelEventArgs, so a delegate made for one of
    /// the device events above cannot be used for it.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBaseCOMEvents_BatteryLevelChangedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _BatteryLevelEventArgs e);
    [ComVisible(false)]
    public delegate void IBaseCOMEvents_HeadsetStateChangedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _HeadsetStateEventArgs e);
    [ComVisible(false)]
    public delegate void IBaseCOMEvents_BaseEventReceivedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _BaseEventArgs e);

    /// <summary>
    /// StubHub keys its connection point by this interface's Type.GUID. A sink advised for
    /// IBaseCOMEvents is therefore not called for events raised on this interface, even where the
    /// method names coincide.
    /// </summary>
    [Guid("CA07B59F-7760-4720-B238-4E68EBCC3CA9")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IDeviceCOMEvents
    {
        /// <summary>
        /// TalkPressed through SmartPressed keep the ids they have in IBaseCOMEvents, 0x60020000 to
        /// 0x60020005, so the same id reaches the same-named method in a sink of either interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        void TalkPressed([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020001)]
        void ButtonPressed([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020002)]
        void MuteStateChanged([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020003)]
        void AudioStateChanged([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020004)]
        void FlashPressed([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
        /// <summary>
        /// SmartPressed ends this interface; it has no battery, headset-state or base method, so a
        /// sink of it receives none of those events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020005)]
        void SmartPressed([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
    }
    /// <summary>
    /// These delegates are separate types from the IBaseCOMEvents ones of the same shape, so a
    /// variable of one cannot hold the other without a new delegate built from it.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDeviceCOMEvents_TalkPressedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
    [ComVisible(false)]
    public delegate void IDeviceCOMEvents_ButtonPressedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
    [ComVisible(false)]
    public delegate void IDeviceCOMEvents_MuteStateChangedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
    [ComVisible(false)]
    public delegate void IDeviceCOMEvents_AudioStateChangedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
    [ComVisible(false)]
    public delegate void IDeviceCOMEvents_FlashPressedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
    [ComVisible(false)]
    public delegate void IDeviceCOMEvents_SmartPressedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);

    /// <summary>
    /// StubHub.Advise checks IsInstanceOfType against the Type the hub was made with, so a sink
    /// must implement this interface itself. A sink implementing only IDeviceCOMEvents is rejected
    /// with CONNECT_E_CANNOTCONNECT, though its six methods are the same.
    /// </summary>
    [Guid("2F438AB4-CD4E-445E-8E66-D54515852C90")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IDeviceCOMEventsExt
    {
        /// <summary>
        /// StubHub.Raise finds the method by name with GetMethod and invokes it through reflection,
        /// so the DispId plays no part there. Renaming a method breaks each Raise call that passes
        /// the old name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        void TalkPressed([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020001)]
        void ButtonPressed([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020002)]
        void MuteStateChanged([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020003)]
        void AudioStateChanged([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020004)]
        void FlashPressed([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020005)]
        void SmartPressed([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
        /// <summary>
        /// Raise hands its argument array to Invoke unchanged, so the caller must pass a sender and
        /// a _BatteryLevelEventArgs in that order; an argument of the wrong type fails at the
        /// invoke.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020006)]
        void BatteryLevelChanged([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _BatteryLevelEventArgs e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020007)]
        void HeadsetStateChanged([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _HeadsetStateEventArgs e);
    }
    [ComVisible(false)]
    public delegate void IDeviceCOMEventsExt_TalkPressedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
    [ComVisible(false)]
    public delegate void IDeviceCOMEventsExt_ButtonPressedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
    [ComVisible(false)]
    public delegate void IDeviceCOMEventsExt_MuteStateChangedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
    [ComVisible(false)]
    public delegate void IDeviceCOMEventsExt_AudioStateChangedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
    [ComVisible(false)]
    public delegate void IDeviceCOMEventsExt_FlashPressedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
    [ComVisible(false)]
    public delegate void IDeviceCOMEventsExt_SmartPressedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceEventArgs e);
    /// <summary>
    /// The last two delegates of this group take _BatteryLevelEventArgs and _HeadsetStateEventArgs,
    /// matching the two methods this interface adds over IDeviceCOMEvents.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDeviceCOMEventsExt_BatteryLevelChangedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _BatteryLevelEventArgs e);
    [ComVisible(false)]
    public delegate void IDeviceCOMEventsExt_HeadsetStateChangedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _HeadsetStateEventArgs e);

    /// <summary>
    /// The listener interface numbers its five methods on its own. For example, 0x60020001 is
    /// HeadsetStateChanged here but ButtonPressed in the device interfaces, so a sink must be
    /// advised on the right connection point.
    /// </summary>
    [Guid("582220C7-1B37-4CD6-B42A-68845C16BA6E")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IDeviceListenerCOMEvents
    {
        /// <summary>
        /// All five methods share _DeviceListenerEventArgs, whereas the device interfaces use up to
        /// four event data types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        void HeadsetButtonPressed([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceListenerEventArgs e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020001)]
        void HeadsetStateChanged([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceListenerEventArgs e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020002)]
        void BaseButtonPressed([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceListenerEventArgs e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020003)]
        void BaseStateChanged([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceListenerEventArgs e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020004)]
        void ATDStateChanged([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceListenerEventArgs e);
    }
    /// <summary>
    /// Each delegate name joins the interface name, the method name and EventHandler.
    /// IDeviceListenerCOMEvents_HeadsetStateChangedEventHandler and
    /// IDeviceCOMEventsExt_HeadsetStateChangedEventHandler are different types with different event
    /// data.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDeviceListenerCOMEvents_HeadsetButtonPressedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceListenerEventArgs e);
    [ComVisible(false)]
    public delegate void IDeviceListenerCOMEvents_HeadsetStateChangedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceListenerEventArgs e);
    [ComVisible(false)]
    public delegate void IDeviceListenerCOMEvents_BaseButtonPressedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceListenerEventArgs e);
    [ComVisible(false)]
    public delegate void IDeviceListenerCOMEvents_BaseStateChangedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceListenerEventArgs e);
    /// <summary>
    /// A method added after ATDStateChanged would, by this numbering, take 0x60020005, and it must
    /// match the id the server fires.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDeviceListenerCOMEvents_ATDStateChangedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceListenerEventArgs e);
}
