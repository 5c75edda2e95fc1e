/*
 * Declares the managed side of a COM type library for device and call events: enumerations whose
 * integer values travel across the COM boundary, and interfaces that read the properties of
 * event-argument objects created on the native side. Each interface is imported rather than
 * implemented, so every member body is a runtime-generated interop stub that forwards the call to
 * the native object. Each enum value must match its native counterpart exactly. Each interface's
 * member order, DispIds and marshaling attributes must match the library too, or calls land on the
 * wrong slot or read the wrong data type.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.Norsafen
{

    /// <summary>
    /// Routing choice with two values; 0 selects the headset, so a zero-initialised field means
    /// headset.
    /// </summary>
    public enum AudioRoute
    {
        AudioRoute_ToHeadset = 0,
        AudioRoute_ToSpeaker = 1
    }
    /// <summary>
    /// Lifecycle of a device as reported by the native side; Unknown is 0, so an unset value reads
    /// as Unknown rather than any real state.
    /// </summary>
    public enum DeviceState
    {
        DeviceState_Unknown = 0,
        DeviceState_Added = 1,
        DeviceState_Removed = 2,
        DeviceState_RemoveRequest = 3,
        DeviceState_RemovePending = 4
    }
    /// <summary>
    /// On and Off values come in mono and stereo pairs, and the two Wait values follow at 5 and 6
    /// rather than sitting beside their pair. Code that tests for "on" must therefore check MonoOn
    /// and StereoOn and, where relevant, the Wait values; a range test such as value &lt;= 2 would
    /// not do it.
    /// </summary>
    public enum AudioType
    {
        AudioType_Unknown = 0,
        AudioType_MonoOn = 1,
        AudioType_MonoOff = 2,
        AudioType_StereoOn = 3,
        AudioType_StereoOff = 4,
        AudioType_MonoOnWait = 5,
        AudioType_StereoOnWait = 6
    }
    /// <summary>
    /// Five-step scale from Empty (0) to Full (4), used as the property type of
    /// _BatteryLevelEventArgs.Level. Its numbers do not line up with BTBatteryStatus: Low is 1 here
    /// but 2 there, so values must not be cast between the two enums.
    /// </summary>
    public enum BatteryLevel
    {
        BatteryLevel_Empty = 0,
        BatteryLevel_Low = 1,
        BatteryLevel_Medium = 2,
        BatteryLevel_High = 3,
        BatteryLevel_Full = 4
    }
    /// <summary>
    /// Separate battery scale that starts at Unknown (0) and inserts Critical before Low, so every
    /// level sits one higher than in BatteryLevel. NotBatteryPowered (6) lies outside the ordered
    /// levels; a numeric comparison such as &gt;= High would wrongly count it as well charged.
    /// </summary>
    public enum BTBatteryStatus
    {
        BTBatteryStatus_Unknown = 0,
        BTBatteryStatus_Critical = 1,
        BTBatteryStatus_Low = 2,
        BTBatteryStatus_Medium = 3,
        BTBatteryStatus_High = 4,
        BTBatteryStatus_Full = 5,
        BTBatteryStatus_NotBatteryPowered = 6
    }
    /// <summary>
    /// Charging status whose last value, NotBatteryPowered, is 6, the same number and name as in
    /// BTBatteryStatus. Both enums can therefore report the no-battery case through the same
    /// integer.
    /// </summary>
    public enum BTChargingStatus
    {
        BTChargingStatus_Unknown = 0,
        BTChargingStatus_NotConnected = 1,
        BTChargingStatus_ConnectedNotCharging = 2,
        BTChargingStatus_ConnectedAndTrickleCharging = 3,
        BTChargingStatus_ConnectedAndFastCharging = 4,
        BTChargingStatus_ConnectedAndChargeError = 5,
        BTChargingStatus_NotBatteryPowered = 6
    }
    /// <summary>
    /// Button codes come from the native side; any integer not listed here still casts to this
    /// enum, so a switch needs a default branch. Key0 to Key9 occupy the contiguous range 20 to 29,
    /// so a digit n maps to 20 + n; for example 20 + 7 = 27 is Key7. KeyStar and KeyPound follow at
    /// 30 and 31.
    /// </summary>
    public enum HeadsetButton
    {
        HeadsetButton_Unknown = 0,
        HeadsetButton_VolumeUp = 1,
        HeadsetButton_VolumeDown = 2,
        HeadsetButton_VolumeUpHeld = 3,
        HeadsetButton_VolumeDownHeld = 4,
        HeadsetButton_Mute = 5,
        HeadsetButton_MuteHeld = 6,
        HeadsetButton_Talk = 7,
        HeadsetButton_Audio = 8,
        HeadsetButton_Play = 9,
        HeadsetButton_Pause = 10,
        HeadsetButton_Next = 11,
        HeadsetButton_Previous = 12,
        HeadsetButton_FastForward = 13,
        HeadsetButton_Rewind = 14,
        HeadsetButton_Stop = 15,
        HeadsetButton_Flash = 16,
        HeadsetButton_Smart = 17,
        HeadsetButton_OffHook = 18,
        HeadsetButton_OnHook = 19,
        HeadsetButton_Key0 = 20,
        HeadsetButton_Key1 = 21,
        HeadsetButton_Key2 = 22,
        HeadsetButton_Key3 = 23,
        HeadsetButton_Key4 = 24,
        HeadsetButton_Key5 = 25,
        HeadsetButton_Key6 = 26,
        HeadsetButton_Key7 = 27,
        HeadsetButton_Key8 = 28,
        HeadsetButton_Key9 = 29,
        HeadsetButton_KeyStar = 30,
        HeadsetButton_KeyPound = 31,
        HeadsetButton_Speaker = 32,
        HeadsetButton_Reject = 33
    }
    /// <summary>
    /// Mixes presence states (range, dock, don/doff) with values from ProductName onward that name
    /// a kind of information. The interface cannot tell a caller which of _HeadsetStateEventArgs'
    /// Name, BatteryInfo, SerialNumber or Proximity properties is filled for a given State.
    /// </summary>
    public enum HeadsetState
    {
        HeadsetState_Unknown = 0,
        HeadsetState_InRange = 1,
        HeadsetState_OutofRange = 2,
        HeadsetState_Docked = 3,
        HeadsetState_UnDocked = 4,
        HeadsetState_InConference = 5,
        HeadsetState_Don = 6,
        HeadsetState_Doff = 7,
        HeadsetState_BTRFPowerMode = 8,
        HeadsetState_DockedCharging = 9,
        HeadsetState_ProductName = 10,
        HeadsetState_BatteryInfo = 11,
        HeadsetState_SerialNumber = 12,
        HeadsetState_Proximity = 13
    }
    /// <summary>
    /// Values run without gaps from 0 to 31 and several combine two conditions, e.g. 20 is PSTN
    /// talk with VoIP held. Callers needing "is any PSTN talk active" must list each combined value
    /// explicitly.
    /// </summary>
    public enum BaseEventTypeExtension
    {
        BaseEventTypeExt_Unknown = 0,
        BaseEventTypeExt_FeatureMask = 1,
        BaseEventTypeExt_Password = 2,
        BaseEventTypeExt_RFPowerMode = 3,
        BaseEventTypeExt_RFLinkType = 4,
        BaseEventTypeExt_VoipTalk = 5,
        BaseEventTypeExt_PstnTalk = 6,
        BaseEventTypeExt_MobileTalk = 7,
        BaseEventTypeExt_VoipTalkHeld = 8,
        BaseEventTypeExt_PstnTalkHeld = 9,
        BaseEventTypeExt_MobileTalkHeld = 10,
        BaseEventTypeExt_PstnLinkEstablished = 11,
        BaseEventTypeExt_PstnLinkDown = 12,
        BaseEventTypeExt_VoipLinkEstablished = 13,
        BaseEventTypeExt_VoipLinkDown = 14,
        BaseEventTypeExt_MobileLinkEstablished = 15,
        BaseEventTypeExt_MobileLinkDown = 16,
        BaseEventTypeExt_PstnInComingCallRingOn = 17,
        BaseEventTypeExt_PstnInComingCallRingOff = 18,
        BaseEventTypeExt_InterfaceStateChange = 19,
        BaseEventTypeExt_PstnTalkAndVoipTalkHeld = 20,
        BaseEventTypeExt_PstnTalkAndMobileTalkHeld = 21,
        BaseEventTypeExt_VoipTalkAndMobileTalkHeld = 22,
        BaseEventTypeExt_PstnTalkAndSubscribeHeld = 23,
        BaseEventTypeExt_Subscribe = 24,
        BaseEventTypeExt_SubscribeHeld = 25,
        BaseEventTypeExt_DialPad = 26,
        BaseEventTypeExt_BTAudioLocation = 27,
        BaseEventTypeExt_VoipTalkAndSubscribeHeld = 28,
        BaseEventTypeExt_MobileTalkAndSubscribeHeld = 29,
        BaseEventTypeExt_SerialNumber = 30,
        BaseEventTypeExt_DeskphoneHeadset = 31
    }

    /// <summary>
    /// FDual makes the interface callable both through its vtable and through IDispatch by DispId,
    /// so declaration order and DispIds must both stay in step with the type library.
    /// FNonExtensible means no members beyond these are added at run time, and FHidden keeps it out
    /// of browsers. The Guid is the interface ID the runtime passes to QueryInterface when casting
    /// a native object to this type.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("60363CB0-C221-31A6-BEA8-302C7BD52E51")]
    [DefaultMember("ToString")]
    [ComImport()]
    public interface _BatteryLevelEventArgs
    {
        /// <summary>
        /// DispId 0 is the COM default member, and DefaultMember above makes ToString the default
        /// on the managed side too; the text comes back as a BSTR and is converted to a managed
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0)]
        string ToString();

        /// <summary>
        /// The argument is marshaled as a VARIANT, so any managed value convertible to a VARIANT
        /// can be passed. The bool result is a VARIANT_BOOL from COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743809)]
        bool Equals([In][MarshalAs(UnmanagedType.Struct)] object obj);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743810)]
        int GetHashCode();

        /// <summary>
        /// Returns the native object's type description as an IDispatch pointer wrapped in a
        /// managed object, not a System.Type; it hides object.GetType only when called through this
        /// interface type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetType();

        /// <summary>
        /// Unlike other properties in these interfaces, Level has a setter as well as a getter;
        /// both accessors share DispId 1610743812, which is how IDispatch tells them apart only by
        /// invocation kind (get versus put).
        /// </summary>
        [DispId(1610743812)]
        [ComAliasName("Interop.Norsafen.BatteryLevel")]
        BatteryLevel Level
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1610743812)]
            [return: ComAliasName("Interop.Norsafen.BatteryLevel")]
            get;

            // The [In] parameter means the value is only sent to the native object; nothing is
            // copied back into the caller's variable.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1610743812)]
            [param: In]
            [param: ComAliasName("Interop.Norsafen.BatteryLevel")]
            set;
        }
    }

    /// <summary>
    /// Carries a single read-only Contact; the other members repeat the same ToString, Equals,
    /// GetHashCode and GetType slots as every interface here, with the same DispIds.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("E55118CB-C2B8-3614-955F-8E7A7C49D401")]
    [DefaultMember("ToString")]
    [ComImport()]
    public interface _CallRequestEventArgs
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0)]
        string ToString();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743809)]
        bool Equals([In][MarshalAs(UnmanagedType.Struct)] object obj);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743810)]
        int GetHashCode();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetType();

        /// <summary>
        /// Returned through a COM interface pointer, so the caller receives a runtime-callable
        /// wrapper around the native object.
        /// </summary>
        [DispId(1610743812)]
        Contact Contact
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1610743812)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// The largest event interface here after _DeviceListenerEventArgs; its members after GetType
    /// occupy consecutive DispIds from 1610743812 to 1610743817 in declaration order, Missing12
    /// included.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("9F8490D7-80DC-3310-A05A-A1B8A901DA21")]
    [DefaultMember("ToString")]
    [ComImport()]
    public interface _CallStateEventArgs
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0)]
        string ToString();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743809)]
        bool Equals([In][MarshalAs(UnmanagedType.Struct)] object obj);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743810)]
        int GetHashCode();

        /// <summary>
        /// Here GetType comes back as IUnknown, whereas the other interfaces in this document
        /// marshal it as IDispatch; the attribute must match this slot's signature in the library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetType();

        /// <summary>
        /// Read-only enum property; the ComAliasName records the type-library alias so tools can
        /// map it back to the native enum name.
        /// </summary>
        [DispId(1610743812)]
        [ComAliasName("Interop.Norsafen.DeviceEventKind")]
        DeviceEventKind DeviceEvent
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1610743812)]
            [return: ComAliasName("Interop.Norsafen.DeviceEventKind")]
            get;
        }

        /// <summary>
        /// Holds vtable slot and DispId 1610743813 between DeviceEvent and Action; removing or
        /// moving it would shift every later member onto the wrong slot for vtable calls.
        /// FRestricted marks it as not for macro or scripting clients, and PreserveSig stops the
        /// runtime from turning its HRESULT into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743813)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing12();

        /// <summary>
        /// Read-only call state for this event, fetched through the DispId after the Missing12
        /// slot.
        /// </summary>
        [DispId(1610743814)]
        [ComAliasName("Interop.Norsafen.CallState")]
        CallState Action
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1610743814)]
            [return: ComAliasName("Interop.Norsafen.CallState")]
            get;
        }

        /// <summary>
        /// Arrives as a BSTR; a null BSTR from the native side becomes a null managed string, so
        /// callers should check before using it.
        /// </summary>
        [DispId(1610743815)]
        string CallSource
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1610743815)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Returned as a COM interface pointer wrapped for managed use; the property name matches
        /// its type name, as allowed in C#.
        /// </summary>
        [DispId(1610743816)]
        CallId CallId
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1610743816)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Typed only as object and marshaled as IUnknown, so a caller must cast or QueryInterface
        /// it to a concrete interface before use.
        /// </summary>
        [DispId(1610743817)]
        object UserPreference
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1610743817)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }
    }

    /// <summary>
    /// Describes a single device event with a button, a usage object, an audio state and a mute
    /// flag, all read-only.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("5BFCDD9A-A34A-3F21-B7F4-31D6408AD1DB")]
    [DefaultMember("ToString")]
    [ComImport()]
    public interface _DeviceEventArgs
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0)]
        string ToString();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743809)]
        bool Equals([In][MarshalAs(UnmanagedType.Struct)] object obj);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743810)]
        int GetHashCode();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetType();

        /// <summary>
        /// Button codes from the native side; values outside HeadsetButton still cast successfully
        /// and must be handled by callers.
        /// </summary>
        [DispId(1610743812)]
        [ComAliasName("Interop.Norsafen.HeadsetButton")]
        HeadsetButton ButtonPressed
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1610743812)]
            [return: ComAliasName("Interop.Norsafen.HeadsetButton")]
            get;
        }

        /// <summary>
        /// Marshaled as IDispatch and exposed as object, so members can be reached through late
        /// binding (e.g. dynamic) rather than a typed interface.
        /// </summary>
        [DispId(1610743813)]
        object Usage
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1610743813)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// One of the AudioType values; note the Wait values 5 and 6 are separate from the plain On
        /// values.
        /// </summary>
        [DispId(1610743814)]
        [ComAliasName("Interop.Norsafen.AudioType")]
        AudioType AudioState
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1610743814)]
            [return: ComAliasName("Interop.Norsafen.AudioType")]
            get;
        }

        /// <summary>
        /// Boolean marshaled as VARIANT_BOOL by default in COM interfaces, where true is -1 on the
        /// native side and the runtime converts it to a managed true.
        /// </summary>
        [DispId(1610743815)]
        bool Mute
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1610743815)]
            get;
        }
    }

    /// <summary>
    /// Combines several event kinds into one argument object: DeviceEventType says which one
    /// occurred, and the other five properties each carry the detail for one kind.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("6962725B-0815-3090-8C53-E7CD34CB08B1")]
    [DefaultMember("ToString")]
    [ComImport()]
    public interface _DeviceListenerEventArgs
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0)]
        string ToString();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743809)]
        bool Equals([In][MarshalAs(UnmanagedType.Struct)] object obj);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743810)]
        int GetHashCode();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetType();

        /// <summary>
        /// Read this first to decide which of the following properties to consult for the event.
        /// </summary>
        [DispId(1610743812)]
        [ComAliasName("Interop.Norsafen.DeviceEventType")]
        DeviceEventType DeviceEventType
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1610743812)]
            [return: ComAliasName("Interop.Norsafen.DeviceEventType")]
            get;
        }

        /// <summary>
        /// Same HeadsetButton enum as _DeviceEventArgs.ButtonPressed but at its own DispId,
        /// 1610743813, for this interface.
        /// </summary>
        [DispId(1610743813)]
        [ComAliasName("Interop.Norsafen.HeadsetButton")]
        HeadsetButton HeadsetButtonPressed
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1610743813)]
            [return: ComAliasName("Interop.Norsafen.HeadsetButton")]
            get;
        }

        /// <summary>
        /// Property named after its type, as are the three base and ATD properties below, which C#
        /// permits inside an interface.
        /// </summary>
        [DispId(1610743814)]
        [ComAliasName("Interop.Norsafen.HeadsetStateChange")]
        HeadsetStateChange HeadsetStateChange
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1610743814)]
            [return: ComAliasName("Interop.Norsafen.HeadsetStateChange")]
            get;
        }

        [DispId(1610743815)]
        [ComAliasName("Interop.Norsafen.BaseButton")]
        BaseButton BaseButtonPressed
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1610743815)]
            [return: ComAliasName("Interop.Norsafen.BaseButton")]
            get;
        }

        [DispId(1610743816)]
        [ComAliasName("Interop.Norsafen.BaseStateChange")]
        BaseStateChange BaseStateChange
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1610743816)]
            [return: ComAliasName("Interop.Norsafen.BaseStateChange")]
            get;
        }

        [DispId(1610743817)]
        [ComAliasName("Interop.Norsafen.ATDStateChange")]
        ATDStateChange ATDStateChange
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1610743817)]
            [return: ComAliasName("Interop.Norsafen.ATDStateChange")]
            get;
        }
    }

    /// <summary>
    /// Reports a device lifecycle change together with the path of the device concerned.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("EB386777-49ED-35FA-BE3F-0A267768DDC8")]
    [DefaultMember("ToString")]
    [ComImport()]
    public interface _DeviceStateEventArgs
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0)]
        string ToString();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743809)]
        bool Equals([In][MarshalAs(UnmanagedType.Struct)] object obj);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743810)]
        int GetHashCode();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetType();

        /// <summary>
        /// One of the DeviceState values; RemoveRequest and RemovePending are distinct from
        /// Removed, so a check for removal must decide which of the three it means.
        /// </summary>
        [DispId(1610743812)]
        [ComAliasName("Interop.Norsafen.DeviceState")]
        DeviceState State
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1610743812)]
            [return: ComAliasName("Interop.Norsafen.DeviceState")]
            get;
        }

        /// <summary>
        /// BSTR converted to a managed string; null arrives if the native side returns a null BSTR.
        /// </summary>
        [DispId(1610743813)]
        string DevicePath
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1610743813)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }

    /// <summary>
    /// Headset-level event whose properties after State carry optional details; the State value
    /// indicates the kind of change but the interface does not enforce which properties are
    /// populated.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("804BBC22-AB84-3981-BEA2-22143D0D9BA2")]
    [DefaultMember("ToString")]
    [ComImport()]
    public interface _HeadsetStateEventArgs
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0)]
        string ToString();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743809)]
        bool Equals([In][MarshalAs(UnmanagedType.Struct)] object obj);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743810)]
        int GetHashCode();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetType();

        [DispId(1610743812)]
        [ComAliasName("Interop.Norsafen.HeadsetState")]
        HeadsetState State
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1610743812)]
            [return: ComAliasName("Interop.Norsafen.HeadsetState")]
            get;
        }

        /// <summary>
        /// Plain 32-bit integer, passed through with no conversion.
        /// </summary>
        [DispId(1610743813)]
        int HeadsetsInConference
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1610743813)]
            get;
        }

        [DispId(1610743814)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1610743814)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Returned through a COM interface pointer as a runtime-callable wrapper; may reference
        /// native memory owned by that object.
        /// </summary>
        [DispId(1610743815)]
        IBTBatteryInfo BatteryInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1610743815)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Array marshaled by default as a SAFEARRAY of bytes and copied into a new managed byte[]
        /// on each read, so repeated reads return separate arrays.
        /// </summary>
        [DispId(1610743816)]
        byte[] SerialNumber
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1610743816)]
            get;
        }

        /// <summary>
        /// Last slot of this interface at DispId 1610743817; new members would have to follow it to
        /// keep earlier slots unchanged.
        /// </summary>
        [DispId(1610743817)]
        [ComAliasName("Interop.Norsafen.Proximity")]
        Proximity Proximity
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1610743817)]
            [return: ComAliasName("Interop.Norsafen.Proximity")]
            get;
        }
    }

}
