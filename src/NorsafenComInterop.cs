/*
 * Managed declarations through which .NET code drives a COM server that handles calls, phone lines
 * and headset devices. Three imported coclasses have extern members that the runtime forwards to
 * the COM object, and the enums and single struct here are the values passed across those calls. A
 * client creates a COMSessionManagerClass and calls Register to receive a COMSession. Through that
 * session it reaches call commands and the active device, while state changes arrive as COM events
 * surfaced as .NET events. The enums hold no logic; their integer values are what crosses the
 * boundary, so renumbering a member changes what the server receives.
 */
namespace Interop.Norsafen
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// ComImport with ClassInterface None makes this a runtime callable wrapper around the COM
    /// object whose CLSID is this Guid. Every member below is implemented by the server, not by
    /// managed code. The same COM object stands behind each interface listed in the base list, so a
    /// caller can reach these methods through any of them.
    /// </summary>
    [Guid("DECB63F9-CBBC-4930-969E-10BCD46E22C3"), ClassInterface(ClassInterfaceType.None), ComConversionLoss]
    [ComImport]
    public class COMHostCommandClass : ICOMHostCommand, COMHostCommand, ICOMHostCommandExt, ICOMDeviceSettings, ICOMAdvanceSettings, ICOMATDCommand, ICOMDeviceExtendedInfo, ICOMDeviceSettingsExt
    {
        /// <summary>
        /// The server returns a BSTR, which the marshaler copies into a managed string and then
        /// frees, so callers receive an ordinary string with nothing to release.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(4)]
        public virtual extern string GetFirmwareVersion([ComAliasName("Interop.Norsafen.FirmwareVersionType")] FirmwareVersionType versionType);
        /// <summary>
        /// DispId pins the dispatch identifier that late-bound callers use to reach this member;
        /// changing it would send IDispatch calls to a different method.
        /// </summary>
        [DispId(5)]
        public virtual extern void RegisterCommand([ComAliasName("Interop.Norsafen.DeviceRegistrationType")] DeviceRegistrationType registrationType);
        /// <summary>
        /// These four line calls take a COMLineType, which crosses as a plain integer (0, 1 or 2).
        /// A C# enum accepts any cast integer, so an out-of-range value is not stopped here and
        /// reaches the server unchanged.
        /// </summary>
        public virtual extern void SetActiveLink([ComAliasName("Interop.Norsafen.COMLineType")] COMLineType lineType, bool bActive);
        public virtual extern bool IsLineActive([ComAliasName("Interop.Norsafen.COMLineType")] COMLineType lineType);
        public virtual extern void SetLinkHoldState([ComAliasName("Interop.Norsafen.COMLineType")] COMLineType lineType, bool bHold);
        public virtual extern bool GetLinkHoldState([ComAliasName("Interop.Norsafen.COMLineType")] COMLineType lineType);
        /// <summary>
        /// GetSerialNumber returns a VARIANT, which MarshalAs Struct turns into object. The result
        /// may be any boxed type, or null for an empty VARIANT, so callers should test its type
        /// before casting.
        /// </summary>
        public virtual extern void RequestSerialNumber([ComAliasName("Interop.Norsafen.COMDeviceType")] COMDeviceType deviceType);
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetSerialNumber([ComAliasName("Interop.Norsafen.COMDeviceType")] COMDeviceType deviceType);
        public virtual extern void RequestProximity();
        /// <summary>
        /// Unannotated bool parameters in these COM signatures marshal as VARIANT_BOOL, so true
        /// reaches the server as -1 and false as 0.
        /// </summary>
        public virtual extern void EnableProximity(bool bEnable);
        public virtual extern void RestoreDefaultSettings();
        /// <summary>
        /// The buffer is marshaled as a one-dimensional SAFEARRAY of VT_UI1, so each byte crosses
        /// unchanged. Both parameters are In only, so changes the server makes to the array are not
        /// copied back.
        /// </summary>
        public virtual extern void SetData([In, ComAliasName("Interop.Norsafen.COMCustomData")] COMCustomData dataType, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] byte[] buffer);
        public virtual extern void AnswerMobileCall();
        public virtual extern void EndMobileCall();
        public virtual extern void Redial();
        /// <summary>
        /// CallerId is sent as a BSTR; passing null sends a null BSTR rather than an empty string.
        /// </summary>
        public virtual extern void MakeMobileCall([MarshalAs(UnmanagedType.BStr)] string CallerId);
        public virtual extern void RequestMobileCallStatus();
        public virtual extern void MuteMobileCall(bool bMute);
        /// <summary>
        /// The get_ and set_ prefixes expose the accessors of a COM property as plain methods, so
        /// they are called as methods, not through C# property syntax. The setter passes the struct
        /// by reference with [In], so it is copied out for the call and not copied back.
        /// </summary>
        public virtual extern COMAALReportingThreshold get_AALReportingThreshold();
        public virtual extern void set_AALReportingThreshold([In] ref COMAALReportingThreshold pVal);
        /// <summary>
        /// The server fills the three out values together with the ushort return; all four are
        /// unsigned 16-bit, ranging from 0 to 65535.
        /// </summary>
        public virtual extern ushort get_PartitionInfo(out ushort pPartition, out ushort pPosition, out ushort pVersion);
        public virtual extern void removePartition(ushort pVal);
        /// <summary>
        /// Both out parameters are VARIANTs converted to object, so each may arrive as any boxed
        /// type or as null.
        /// </summary>
        public virtual extern ushort get_ConnectionStatus([MarshalAs(UnmanagedType.Struct)] out object downPort, [MarshalAs(UnmanagedType.Struct)] out object connectedPort);
        /// <summary>
        /// connId goes to the server, which returns a COMSignalStrengthParams by value; the
        /// struct's packed sequential layout is what maps the returned bytes onto its fields.
        /// </summary>
        public virtual extern COMSignalStrengthParams get_SignalStrengthConfiguration([In] ushort connId);
        public virtual extern ushort get_AudioStatus(out ushort codec, out ushort port, out ushort speakerGain);
        public virtual extern void set_SpeakerVolume([In] bool action, [In] ushort p1);
        /// <summary>
        /// Returns a COMSignalStrengthType for connection _id and writes a connection id and a
        /// strength into the out parameters. Far is 0 here but 2 in DeviceProximity, so values must
        /// not be converted between the two enums by casting.
        /// </summary>
        [return: ComAliasName("Interop.Norsafen.COMSignalStrengthType")]
        public virtual extern COMSignalStrengthType get_CurrentSignalStrengthEvents([In] ushort _id, out ushort conId, out ushort strength);
    }

    /// <summary>
    /// Line selector shared by the active-link and hold calls of COMHostCommandClass.
    /// </summary>
    [Guid("90D3F534-A4BD-4893-B559-490155FC0ADA")]
    public enum COMLineType
    {
        LineType_PSTN = 0,
        LineType_VOIP = 1,
        LineType_Mobile = 2
    }

    /// <summary>
    /// Zero turns the alert off. The combined visible-and-audible reminder has its own value 4; it
    /// is not an OR of 2 and 3, which would give 3, the audible-only value.
    /// </summary>
    [Guid("8603D42A-F5CD-40DF-9240-AA82616C7AC1")]
    public enum COMMuteAlertValues
    {
        MuteAlertValue_Disabled = 0,
        MuteAlertParameter_TimeIntervalReminder = 1,
        MuteAlertParameter_VisibleReminder = 2,
        MuteAlertParameter_AudibleReminder = 3,
        MuteAlertParameter_VisibleAndAudibleReminder = 4
    }

    [Guid("2F829A71-3B70-4522-906B-C43932DE03CB")]
    public enum COMPowerLevel
    {
        PowerLevel_FixedLow = 0,
        PowerLevel_AdaptiveMedium = 1,
        PowerLevel_AdaptiveHigh = 2
    }

    /// <summary>
    /// Values start at zero, so RingTone_TypeN carries the value N - 1; for example, Type3 is 2.
    /// </summary>
    [Guid("0144C456-C135-4E1F-A3A9-4CB3733F9A66")]
    public enum COMRingTone
    {
        RingTone_Type1 = 0,
        RingTone_Type2 = 1,
        RingTone_Type3 = 2
    }

    /// <summary>
    /// No FCanCreate is declared, and the manager's Register hands a COMSession out through its out
    /// parameter. ComSourceInterfaces names the outgoing interface as a null-separated list ending
    /// in a double null. The runtime uses it to hook the two events below to the server's
    /// connection point.
    /// </summary>
    [Guid("58E70C05-40D3-4361-93F4-C811581C00BA"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Interop.Norsafen.ICOMCallEvents\0\0"), ComImport]
    public class COMSessionClass : ICOMSession, COMSession, ICOMCallEvents_Event
    {
        /// <summary>
        /// Returned interface pointers are wrapped in runtime callable wrappers, each of which
        /// holds a COM reference until it is released or collected.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern COMCallCommand GetCallCommand();
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern COMDevice GetActiveDevice();
        [DispId(5)]
        public virtual extern void Unregister();
        /// <summary>
        /// Adding the first handler to an extern COM event subscribes to the server's connection
        /// point, and removing handlers unsubscribes; handlers run when the server raises the
        /// callback.
        /// </summary>
        public virtual extern event ICOMCallEvents_onCallRequestedEventHandler onCallRequested;
        public virtual extern event ICOMCallEvents_onCallStateChangedEventHandler onCallStateChanged;
    }

    /// <summary>
    /// FCanCreate marks this coclass as creatable, so new COMSessionManagerClass() activates the
    /// COM class with this Guid as its CLSID. It is the entry point from which sessions are
    /// obtained.
    /// </summary>
    [Guid("750B4A16-1338-4DB0-85BB-C6C89E4CB9AC"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Interop.Norsafen.ICOMSessionManagerEvents\0\0"), ComImport]
    public class COMSessionManagerClass : ICOMSessionManager, COMSessionManager, ICOMSessionManagerEvents_Event
    {
        /// <summary>
        /// PluginName is sent as a BSTR, and the new session comes back as an interface pointer in
        /// pSession; Unregister below takes that same session object.
        /// </summary>
        [DispId(1)]
        public virtual extern void Register([MarshalAs(UnmanagedType.BStr)] string PluginName, [MarshalAs(UnmanagedType.Interface)] out COMSession pSession);
        [DispId(2)]
        public virtual extern void Unregister([MarshalAs(UnmanagedType.Interface)] COMSession pSession);
        /// <summary>
        /// onCallStateChanged here comes from a different source interface, with a different
        /// delegate type, than the session's event of the same name. Subscribing to one does not
        /// subscribe to the other.
        /// </summary>
        public virtual extern event ICOMSessionManagerEvents_onDeviceStateChangedEventHandler onDeviceStateChanged;
        public virtual extern event ICOMSessionManagerEvents_onCallStateChangedEventHandler onCallStateChanged;
    }

    /// <summary>
    /// Sequential with Pack=2 lays fields out in declared order, aligned to at most 2 bytes. All
    /// ten fields are 16-bit, so there is no padding and the struct is 20 bytes (10 × 2), which
    /// must match the native struct's size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=2), Guid("0203497C-8D0B-41EE-A6F9-7B9DC6807580")]
    public struct COMSignalStrengthParams
    {
        /// <summary>
        /// Offsets follow declaration order: Id at byte 0, enable at 2, and so on in steps of 2,
        /// with sensitiviy at 14 after seven 2-byte fields.
        /// </summary>
        public ushort Id;
        /// <summary>
        /// These six fields are signed 16-bit, unlike the unsigned fields around them; changing any
        /// type or order would shift every later offset.
        /// </summary>
        public short enable;
        public short dononly;
        public short trend;
        public short report_rssi_audio;
        public short report_near_far_audio;
        public short report_near_far_base;
        /// <summary>
        /// Field names play no part in marshaling; only order and type decide placement, which puts
        /// max_timeout, the last field, at offset 18.
        /// </summary>
        public ushort sensitiviy;
        public ushort near_treshold;
        public ushort max_timeout;
    }

    [Guid("F4611B50-F00A-4E8C-9D48-43506A04A825")]
    public enum COMSignalStrengthType
    {
        SignalStrengthType_Far = 0,
        SignalStrengthType_Near = 1,
        SignalStrengthType_Unknown = 2
    }

    /// <summary>
    /// Values rise from the strongest bass boost at 0, through no boost at 3, to the strongest
    /// treble at 6; for example, MidTreble 5 is two steps above NoBoost.
    /// </summary>
    [Guid("22388DD3-4566-4EC1-B1C7-AD2368AFBFC8")]
    public enum COMToneLevel
    {
        ToneLevel_MaxBass = 0,
        ToneLevel_MidBass = 1,
        ToneLevel_MinBass = 2,
        ToneLevel_NoBoost = 3,
        ToneLevel_MinTreble = 4,
        ToneLevel_MidTreble = 5,
        ToneLevel_MaxTreble = 6
    }

    [Guid("BD8CF5D7-56F1-4245-BFFB-DB6055100506")]
    public enum COMVoiceSilenceDetectionMode
    {
        VoiceSilenceDetectionMode_Disabled = 0,
        VoiceSilenceDetectionMode_Voice = 1,
        VoiceSilenceDetectionMode_Silence = 2
    }

    [Guid("981DE585-BAD2-4721-B5EF-6DB1A97664FA")]
    public enum COMVolumeLevel
    {
        VolumeLevel_Off = 0,
        VolumeLevel_Low = 1,
        VolumeLevel_Standard = 2
    }

    [Guid("B012B82E-FAC9-4130-83B9-4792C266E39C")]
    public enum CallAudioRoute
    {
        AudioRoute_ToHeadset = 0,
        AudioRoute_ToSpeaker = 1
    }

    /// <summary>
    /// Only zero is declared, so any other value received is outside the declared members and
    /// prints as its number.
    /// </summary>
    [Guid("7FE9141C-95BC-4C47-A08A-D2A7E71175BF")]
    public enum CallRingTone
    {
        RingTone_Unknown = 0
    }

    /// <summary>
    /// Values run contiguously from 0 to 33, though written in a mix of hex and decimal. For
    /// example, Pause = 20 is 0x14, between Play 0x13 and Stop 0x15. A switch over this enum should
    /// still include a default branch for unlisted values.
    /// </summary>
    [Guid("EA5CF474-7B60-3C13-B8DE-4D171CD24DE7")]
    public enum CallState
    {
        CallState_Unknown = 0,
        CallState_AcceptCall = 1,
        CallState_TerminateCall = 2,
        CallState_HoldCall = 3,
        CallState_Resumecall = 4,
        CallState_Flash = 5,
        CallState_CallInProgress = 6,
        CallState_CallRinging = 7,
        CallState_CallEnded = 8,
        CallState_TransferToHeadSet = 9,
        CallState_TransferToSpeaker = 10,
        CallState_MuteON = 11,
        CallState_MuteOFF = 12,
        CallState_MobileCallRinging = 13,
        CallState_MobileCallInProgress = 14,
        CallState_MobileCallEnded = 15,
        CallState_Don = 0x10,
        CallState_Doff = 0x11,
        CallState_CallIdle = 0x12,
        CallState_Play = 0x13,
        CallState_Pause = 20,
        CallState_Stop = 0x15,
        CallState_DTMFKey = 0x16,
        CallState_RejectCall = 0x17,
        CallState_Hook = 0x18,
        CallState_HookIdle = 0x19,
        CallState_HookDocked = 0x1a,
        CallState_HookUndocked = 0x1b,
        CallState_BaseEvent = 0x1c,
        CallState_AnsweredAndEnded = 0x1d,
        CallState_UnansweredAndEnded = 30,
        CallState_DeviceChange = 0x1f,
        CallState_DeviceArrived = 0x20,
        CallState_MakeCall = 0x21
    }

    /// <summary>
    /// Apart from Unknown, each value covers two hours: hours = 2 × value, so EightHours (4) is 8
    /// hours.
    /// </summary>
    [Guid("55E18815-1979-359D-8F00-F38BFD9F1983")]
    public enum DSPTWAPeriod
    {
        TWAPeriod_Unknown = 0,
        TWAPeriod_TwoHours = 1,
        TWAPeriod_FourHours = 2,
        TWAPeriod_SixHours = 3,
        TWAPeriod_EightHours = 4
    }

    /// <summary>
    /// Unknown is -1, so zero is a real state. default(DeviceATDStateChange) is MobileCallEnded,
    /// not Unknown.
    /// </summary>
    [Guid("9D0D58DD-69AD-3F6B-94EB-273513D82603")]
    public enum DeviceATDStateChange
    {
        ATDStateChange_Unknown = -1,
        ATDStateChange_MobileCallEnded = 0,
        ATDStateChange_MobileInComing = 1,
        ATDStateChange_MobileOutGoing = 2,
        ATDStateChange_MobileOnCall = 3,
        ATDStateChange_PstnInComingCallRingOn = 4,
        ATDStateChange_PstnInComingCallRingOff = 5,
        ATDStateChange_DeskphoneHeadset = 6,
        ATDStateChange_MobileCallerID = 7
    }

    [Guid("C5BB896E-D46B-39A7-99D1-C097F7EE958A")]
    public enum DeviceAudioLinkState
    {
        AudioLinkState_Idle = 0,
        AudioLinkState_Pending = 1,
        AudioLinkState_Established = 2,
        AudioLinkState_Failed = 3,
        AudioLinkState_ReleasePending = 4,
        AudioLinkState_Lost = 5
    }

    [Guid("E37BC908-88CB-3882-9765-6373C740E092")]
    public enum DeviceAudioLocation
    {
        AudioLocation_Headset = 0,
        AudioLocation_Handset = 1
    }

    /// <summary>
    /// The Wait variants of the On states are 5 and 6, after the four on/off values, rather than
    /// next to their On members.
    /// </summary>
    [Guid("D2149B9A-8E78-4A72-A72A-9AB77342D58A")]
    public enum DeviceAudioState
    {
        AudioState_Unknown = 0,
        AudioState_MonoOn = 1,
        AudioState_MonoOff = 2,
        AudioState_StereoOn = 3,
        AudioState_StereoOff = 4,
        AudioState_MonoOnWait = 5,
        AudioState_StereoOnWait = 6
    }

    [Guid("F25F1EFA-07E4-359F-9372-CD7CD40496B4")]
    public enum DeviceBaseButton
    {
        BaseButton_Unknown = 0,
        BaseButton_PstnTalk = 1,
        BaseButton_VoipTalk = 2,
        BaseButton_Subscribe = 3,
        BaseButton_PstnTalkHeld = 4,
        BaseButton_VoipTalkHeld = 5,
        BaseButton_SubscribeHeld = 6,
        BaseButton_PstnTalkAndSubscribeHeld = 7,
        BaseButton_PstnTalkAndVoipTalkHeld = 8,
        BaseButton_MakeCall = 9,
        BaseButton_MobileTalk = 10,
        BaseButton_MobileTalkHeld = 11,
        BaseButton_PstnTalkAndMobileTalkHeld = 12,
        BaseButton_VoipTalkAndMobileTalkHeld = 13,
        BaseButton_DialPad = 14,
        BaseButton_MakeCallFromCallLog = 15
    }

    [Guid("532082DA-F7D0-3572-98EC-EDC90ACEEBDF")]
    public enum DeviceBaseStateChange
    {
        BaseStateChange_Unknown = 0,
        BaseStateChange_PstnLinkEstablished = 1,
        BaseStateChange_PstnLinkDown = 2,
        BaseStateChange_VoipLinkEstablished = 3,
        BaseStateChange_VoipLinkDown = 4,
        BaseStateChange_AudioMixer = 5,
        BaseStateChange_RFLinkWideBand = 6,
        BaseStateChange_RFLinkNarrowBand = 7,
        BaseStateChange_MobileLinkEstablished = 8,
        BaseStateChange_MobileLinkDown = 9,
        BaseStateChange_InterfaceStateChanged = 10,
        BaseStateChange_AudioLocationChanged = 11,
        BaseStateChange_SerialNumber = 12
    }

    /// <summary>
    /// Empty is 0 here, while DeviceBatteryStatus reserves 0 for Unknown; Low is 1 in this enum but
    /// 2 in that one, so converting by cast would shift every level.
    /// </summary>
    [Guid("F31173D9-6AC1-48DC-AB76-2141E84FF5D5")]
    public enum DeviceBatteryLevel
    {
        BatteryLevel_Empty = 0,
        BatteryLevel_Low = 1,
        BatteryLevel_Medium = 2,
        BatteryLevel_High = 3,
        BatteryLevel_Full = 4
    }

    [Guid("9B944949-1306-3E17-8302-DAAD18453C25")]
    public enum DeviceBatteryStatus
    {
        BTBatteryStatus_Unknown = 0,
        BTBatteryStatus_Critical = 1,
        BTBatteryStatus_Low = 2,
        BTBatteryStatus_Medium = 3,
        BTBatteryStatus_High = 4,
        BTBatteryStatus_Full = 5,
        BTBatteryStatus_NotBatteryPowered = 6
    }

    [Guid("F7AC38CD-CF2C-41B9-A22E-B8EF9E73EF8B")]
    public enum DeviceChangeState
    {
        DeviceState_Unknown = 0,
        DeviceState_Added = 1,
        DeviceState_Removed = 2
    }

    /// <summary>
    /// NotBatteryPowered is 6 here, the same value it has in DeviceBatteryStatus.
    /// </summary>
    [Guid("3450F743-ED4D-3EE3-887B-9FECB0825920")]
    public enum DeviceChargingStatus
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
    /// Numbering starts at 1, so default(DeviceEventKind), which is 0, matches no member; Unknown
    /// is 4.
    /// </summary>
    [Guid("F7BB1B01-13C7-3B1C-A59E-E667A96CEDC9")]
    public enum DeviceEventKind
    {
        DeviceEventKind_Docked = 1,
        DeviceEventKind_UnDocked = 2,
        DeviceEventKind_TalkPress = 3,
        DeviceEventKind_Unknown = 4
    }

    /// <summary>
    /// Bit flags: each lock from Intellistand (bit 0) to BTA2DP (bit 25) is a distinct power of
    /// two, and locks combine with bitwise OR; for example, OTA | PowerLevel = 0xC. All is
    /// 0x3ffffff, 2^26 − 1, which sets all 26 bits. Test a lock with (value &amp; flag) != 0.
    /// </summary>
    [Guid("F2F7B4B8-E48D-4466-B992-B7295557089B")]
    public enum DeviceFeatureLock
    {
        FeatureLock_None = 0,
        FeatureLock_Intellistand = 1,
        FeatureLock_DefaultLine = 2,
        FeatureLock_OTA = 4,
        FeatureLock_PowerLevel = 8,
        FeatureLock_PSTNBandwidth = 0x10,
        FeatureLock_VOIPBandwidth = 0x20,
        FeatureLock_PSTNRingType = 0x40,
        FeatureLock_VOIPRingType = 0x80,
        FeatureLock_PSTNRingTone = 0x100,
        FeatureLock_VOIPRingTone = 0x200,
        FeatureLock_SystemTone = 0x400,
        FeatureLock_MuteTone = 0x800,
        FeatureLock_PSTNToneControl = 0x1000,
        FeatureLock_VOIPToneControl = 0x2000,
        FeatureLock_RingInCall = 0x4000,
        FeatureLock_AlwaysOn = 0x8000,
        FeatureLock_AntiStartle = 0x10000,
        FeatureLock_AudioLimit = 0x20000,
        FeatureLock_G616 = 0x40000,
        FeatureLock_TWAPeriod = 0x80000,
        FeatureLock_MobileBandwidth = 0x100000,
        FeatureLock_BTEnable = 0x200000,
        FeatureLock_BTAutoConnect = 0x400000,
        FeatureLock_BTACLPolling = 0x800000,
        FeatureLock_BTVoiceCommand = 0x1000000,
        FeatureLock_BTA2DP = 0x2000000,
        FeatureLock_All = 0x3ffffff
    }

    /// <summary>
    /// Keypad digits follow from Key0 = 20, so digit n is 20 + n; for example, Key7 = 0x1b = 27.
    /// </summary>
    [Guid("696970A2-9385-406E-85FA-5C9C64E779B6")]
    public enum DeviceHeadsetButton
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
        HeadsetButton_Flash = 0x10,
        HeadsetButton_Smart = 17,
        HeadsetButton_OffHook = 0x12,
        HeadsetButton_OnHook = 0x13,
        HeadsetButton_Key0 = 20,
        HeadsetButton_Key1 = 0x15,
        HeadsetButton_Key2 = 0x16,
        HeadsetButton_Key3 = 0x17,
        HeadsetButton_Key4 = 0x18,
        HeadsetButton_Key5 = 0x19,
        HeadsetButton_Key6 = 0x1a,
        HeadsetButton_Key7 = 0x1b,
        HeadsetButton_Key8 = 0x1c,
        HeadsetButton_Key9 = 0x1d,
        HeadsetButton_KeyStar = 30,
        HeadsetButton_KeyPound = 0x1f,
        HeadsetButton_Speaker = 0x20,
        HeadsetButton_Reject = 0x21
    }

    /// <summary>
    /// The same names carry different values in DeviceHeadsetStateChange (Don is 6 here but 13
    /// there), so these two enums must be mapped by name, never by casting.
    /// </summary>
    [Guid("FA581464-4F2E-41FD-81BF-4BACD6C39EB6")]
    public enum DeviceHeadsetState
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
        HeadsetState_Proximity = 13,
        HeadsetState_Connected = 14,
        HeadsetState_Disconnected = 15,
        HeadsetState_VoiceDetected = 0x10,
        HeadsetState_SilenceDetected = 0x11,
        HeadsetState_VisibleMuteAlertOn = 0x12,
        HeadsetState_VisibleMuteAlertOff = 0x13,
        HeadsetState_QDConnected = 20,
        HeadsetState_QDDisconnected = 0x15
    }

    [Guid("8A6FC742-61B7-36D9-AA07-EB805E73F3EF")]
    public enum DeviceHeadsetStateChange
    {
        HeadsetStateChange_Unknown = 0,
        HeadsetStateChange_MonoON = 1,
        HeadsetStateChange_MonoOFF = 2,
        HeadsetStateChange_StereoON = 3,
        HeadsetStateChange_StereoOFF = 4,
        HeadsetStateChange_MuteON = 5,
        HeadsetStateChange_MuteOFF = 6,
        HeadsetStateChange_BatteryLevel = 7,
        HeadsetStateChange_InRange = 8,
        HeadsetStateChange_OutofRange = 9,
        HeadsetStateChange_Docked = 10,
        HeadsetStateChange_UnDocked = 11,
        HeadsetStateChange_InConference = 12,
        HeadsetStateChange_Don = 13,
        HeadsetStateChange_Doff = 14,
        HeadsetStateChange_SerialNumber = 15,
        HeadsetStateChange_Near = 0x10,
        HeadsetStateChange_Far = 0x11,
        HeadsetStateChange_DockedCharging = 0x12,
        HeadsetStateChange_ProximityUnknown = 0x13,
        HeadsetStateChange_ProximityEnabled = 20,
        HeadsetStateChange_ProximityDisabled = 0x15,
        HeadsetStateChange_ProductName = 0x16,
        HeadsetStateChange_AALIncidentReport = 0x17,
        HeadsetStateChange_AALTWAReport = 0x18,
        HeadsetStateChange_ConversationDynamics = 0x19,
        HeadsetStateChange_ProductionNumber = 0x1a,
        HeadsetStateChange_ProductionBuild = 0x1b,
        HeadsetStateChange_ProductionPartNumber = 0x1c,
        HeadsetStateChange_Connected = 0x1d,
        HeadsetStateChange_Disconnected = 30,
        HeadsetStateChange_QDConnected = 0x1f,
        HeadsetStateChange_QDDisconnected = 0x20
    }

    /// <summary>
    /// The members from 0x81 to 0x8b are the ROM-suffixed entries and equal members 1 to 11 with
    /// bit 0x80 set; for example, 0x85 = 0x80 | 5. Value 12 is not assigned, and 13 to 17 follow
    /// the 0x80 block in declaration order.
    /// </summary>
    [Guid("0477829A-64AF-4DE0-A3DB-5B8B1009A4AD")]
    public enum DeviceHeadsetType
    {
        HeadsetType_Unknown = 0,
        HeadsetType_Theo428 = 1,
        HeadsetType_Eros428 = 2,
        HeadsetType_Helios480Monoaural = 3,
        HeadsetType_Helios480Binaural = 4,
        HeadsetType_Theo480 = 5,
        HeadsetType_Eros480 = 6,
        HeadsetType_Unknown480 = 7,
        HeadsetType_Hermit480 = 8,
        HeadsetType_HermitLite = 9,
        HeadsetType_Hermit4804MM = 10,
        HeadsetType_HermitLite4MM = 11,
        HeadsetType_Unknown428ROM = 0x80,
        HeadsetType_Theo428ROM = 0x81,
        HeadsetType_Eros428ROM = 130,
        HeadsetType_HeliosMonaural480ROM = 0x83,
        HeadsetType_HeliosBinaural480ROM = 0x84,
        HeadsetType_Theo480ROM = 0x85,
        HeadsetType_Eros480ROM = 0x86,
        HeadsetType_Unknown480ROM = 0x87,
        HeadsetType_Hermit480ROM = 0x88,
        HeadsetType_HermitLite480ROM = 0x89,
        HeadsetType_Hermit4MM480ROM = 0x8a,
        HeadsetType_HermitLite4MM480ROM = 0x8b,
        HeadsetType_Yen480 = 13,
        HeadsetType_Yen493Mono = 14,
        HeadsetType_Yen493Stereo = 15,
        HeadsetType_Hermit2491 = 0x10,
        HeadsetType_Hermit2Lite491 = 0x11
    }

    /// <summary>
    /// Idle, InComing, OutGoing and OnCall share the values 0 to 3 with DeviceATDStateChange's
    /// mobile members, but CallerID is 4 here and 7 there, so casting between them maps CallerID
    /// wrongly.
    /// </summary>
    [Guid("3900817C-6A65-3831-9A4A-1EACEDE95DDA")]
    public enum DeviceMobileCallState
    {
        MobileCallState_Idle = 0,
        MobileCallState_InComing = 1,
        MobileCallState_OutGoing = 2,
        MobileCallState_OnCall = 3,
        MobileCallState_CallerID = 4
    }

    /// <summary>
    /// Bit flags, one for each direction between headset, PC and PSTN; All is 0x3f, 63, the OR of
    /// all six. For example, HeadsetToPC | PCToHeadset = 3.
    /// </summary>
    [Guid("42D4743A-74DB-4BF7-842A-41860F000007")]
    public enum DeviceMuteState
    {
        MuteState_None = 0,
        MuteState_HeadsetToPC = 1,
        MuteState_PCToHeadset = 2,
        MuteState_HeadsetToPSTN = 4,
        MuteState_PSTNToHeadset = 8,
        MuteState_PCToPSTN = 0x10,
        MuteState_PSTNToPC = 0x20,
        MuteState_All = 0x3f
    }

    /// <summary>
    /// Near is 1 and Far is 2 here, whereas COMSignalStrengthType uses 1 and 0, so proximity
    /// readings from the two sources need separate mapping.
    /// </summary>
    [Guid("DCF3C1E9-ED67-4C67-9992-9B4ACA9B6C06")]
    public enum DeviceProximity
    {
        Proximity_ProximityUnknown = 0,
        Proximity_Near = 1,
        Proximity_Far = 2,
        Proximity_ProximityDisabled = 3,
        Proximity_ProximityEnabled = 4
    }
}
