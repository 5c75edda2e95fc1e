/*
 * Defines the integer enumerations used with the Norsafen COM interfaces. They cover device and
 * call states, event kinds, firmware and registration, battery, audio, line, headset model, ring
 * and tone, power, feature locks, buttons, proximity and device events. Each member's number is
 * the value exchanged with the COM side, so changing a number changes what is sent or recognised.
 * Most sets count up from 0, but some start at 1 and have no zero member. RegistrationType and
 * FeatureLock give each member its own bit, so members can be OR-ed, yet no enum here carries
 * [Flags].
 */
#pragma warning disable

namespace Interop.Norsafen
{
    /// <summary>
    /// State 0 is Unknown, so a zero-initialized field of this type reads as DeviceState_Unknown
    /// until it is set.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0001 : int
    {
        /// <summary>
        /// DeviceState_Unknown
        /// </summary>
        DeviceState_Unknown = 0,
        /// <summary>
        /// DeviceState_Added
        /// </summary>
        DeviceState_Added = 1,
        /// <summary>
        /// DeviceState_Removed
        /// </summary>
        DeviceState_Removed = 2,
    }

    /// <summary>
    /// Codes run 0 to 33 with no gaps, and 0 is CallState_Unknown. One numbering mixes desk calls,
    /// mobile calls (13 to 15), wear (16 and 17), media (19 to 21), hook events (24 to 27) and
    /// device events (31 and 32). A switch over these values should therefore have a default
    /// branch.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0002 : int
    {
        /// <summary>
        /// CallState_Unknown
        /// </summary>
        CallState_Unknown = 0,
        /// <summary>
        /// CallState_AcceptCall
        /// </summary>
        CallState_AcceptCall = 1,
        /// <summary>
        /// CallState_TerminateCall
        /// </summary>
        CallState_TerminateCall = 2,
        /// <summary>
        /// CallState_HoldCall
        /// </summary>
        CallState_HoldCall = 3,
        /// <summary>
        /// CallState_Resumecall
        /// </summary>
        CallState_Resumecall = 4,
        /// <summary>
        /// CallState_Flash
        /// </summary>
        CallState_Flash = 5,
        /// <summary>
        /// CallState_CallInProgress
        /// </summary>
        CallState_CallInProgress = 6,
        /// <summary>
        /// CallState_CallRinging
        /// </summary>
        CallState_CallRinging = 7,
        /// <summary>
        /// CallState_CallEnded
        /// </summary>
        CallState_CallEnded = 8,
        /// <summary>
        /// CallState_TransferToHeadSet
        /// </summary>
        CallState_TransferToHeadSet = 9,
        /// <summary>
        /// CallState_TransferToSpeaker
        /// </summary>
        CallState_TransferToSpeaker = 10,
        /// <summary>
        /// CallState_MuteON
        /// </summary>
        CallState_MuteON = 11,
        /// <summary>
        /// CallState_MuteOFF
        /// </summary>
        CallState_MuteOFF = 12,
        /// <summary>
        /// CallState_MobileCallRinging
        /// </summary>
        CallState_MobileCallRinging = 13,
        /// <summary>
        /// CallState_MobileCallInProgress
        /// </summary>
        CallState_MobileCallInProgress = 14,
        /// <summary>
        /// CallState_MobileCallEnded
        /// </summary>
        CallState_MobileCallEnded = 15,
        /// <summary>
        /// CallState_Don
        /// </summary>
        CallState_Don = 16,
        /// <summary>
        /// CallState_Doff
        /// </summary>
        CallState_Doff = 17,
        /// <summary>
        /// CallState_CallIdle
        /// </summary>
        CallState_CallIdle = 18,
        /// <summary>
        /// CallState_Play
        /// </summary>
        CallState_Play = 19,
        /// <summary>
        /// CallState_Pause
        /// </summary>
        CallState_Pause = 20,
        /// <summary>
        /// CallState_Stop
        /// </summary>
        CallState_Stop = 21,
        /// <summary>
        /// CallState_DTMFKey
        /// </summary>
        CallState_DTMFKey = 22,
        /// <summary>
        /// CallState_RejectCall
        /// </summary>
        CallState_RejectCall = 23,
        /// <summary>
        /// CallState_Hook
        /// </summary>
        CallState_Hook = 24,
        /// <summary>
        /// CallState_HookIdle
        /// </summary>
        CallState_HookIdle = 25,
        /// <summary>
        /// CallState_HookDocked
        /// </summary>
        CallState_HookDocked = 26,
        /// <summary>
        /// CallState_HookUndocked
        /// </summary>
        CallState_HookUndocked = 27,
        /// <summary>
        /// CallState_BaseEvent
        /// </summary>
        CallState_BaseEvent = 28,
        /// <summary>
        /// CallState_AnsweredAndEnded
        /// </summary>
        CallState_AnsweredAndEnded = 29,
        /// <summary>
        /// CallState_UnansweredAndEnded
        /// </summary>
        CallState_UnansweredAndEnded = 30,
        /// <summary>
        /// CallState_DeviceChange
        /// </summary>
        CallState_DeviceChange = 31,
        /// <summary>
        /// CallState_DeviceArrived
        /// </summary>
        CallState_DeviceArrived = 32,
        /// <summary>
        /// CallState_MakeCall
        /// </summary>
        CallState_MakeCall = 33
    }

    /// <summary>
    /// Members are numbered 1 to 4, and Unknown is 4 rather than 0. A default or zero-filled value
    /// holds 0, which matches no member: Enum.IsDefined returns false and ToString gives "0".
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0003 : int
    {
        /// <summary>
        /// DeviceEventKind_Docked
        /// </summary>
        DeviceEventKind_Docked = 1,
        /// <summary>
        /// DeviceEventKind_UnDocked
        /// </summary>
        DeviceEventKind_UnDocked = 2,
        /// <summary>
        /// DeviceEventKind_TalkPress
        /// </summary>
        DeviceEventKind_TalkPress = 3,
        /// <summary>
        /// DeviceEventKind_Unknown
        /// </summary>
        DeviceEventKind_Unknown = 4
    }

    /// <summary>
    /// Only two routes exist, 0 for headset and 1 for speaker. Any other int cast to this type is
    /// undefined.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0004 : int
    {
        /// <summary>
        /// AudioRoute_ToHeadset
        /// </summary>
        AudioRoute_ToHeadset = 0,
        /// <summary>
        /// AudioRoute_ToSpeaker
        /// </summary>
        AudioRoute_ToSpeaker = 1
    }

    /// <summary>
    /// Its only member is RingTone_Unknown = 0. The enum with RingTone_Type1 to Type3 also starts
    /// at 0, so comparing values of the two types as plain ints would equate Unknown with Type1.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0005 : int
    {
        /// <summary>
        /// RingTone_Unknown
        /// </summary>
        RingTone_Unknown = 0
    }

    /// <summary>
    /// Numbered 1 to 4 with no zero member, so an unset value (0) names no firmware.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0006 : int
    {
        VersionType_USBFirmware = 1,
        VersionType_BaseFirmware = 2,
        VersionType_RemoteFirmware = 3,
        VersionType_BluetoothFirmware = 4
    }

    public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0007 : int
    {
        /// <summary>
        /// Each value is a separate bit from 1 to 64, so values can be OR-ed into one int. For
        /// example, SignIn | Exclusive = 1 | 4 = 5, and Attach | CallManager = 16 | 8 = 24. Without
        /// [Flags], ToString on such a mix prints the number, not the names.
        /// </summary>
        RegistrationType_SignIn = 1,
        RegistrationType_SignOut = 2,
        RegistrationType_Exclusive = 4,
        RegistrationType_CallManager = 8,
        RegistrationType_Attach = 16,
        RegistrationType_Detach = 32,
        RegistrationType_DetachSignOut = 64
    }

    public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0008 : int
    {
        /// <summary>
        /// Levels rise from Empty (0) to Full (4), so an ordering test such as level &gt;=
        /// BatteryLevel_Medium follows the named order.
        /// </summary>
        BatteryLevel_Empty = 0,
        BatteryLevel_Low = 1,
        BatteryLevel_Medium = 2,
        BatteryLevel_High = 3,
        BatteryLevel_Full = 4
    }

    public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0009 : int
    {
        /// <summary>
        /// In values 1 to 4, mono and stereo on/off alternate, and the two Wait states follow at 5
        /// and 6. Numeric order is therefore not one on/off scale: odd 1 to 5 include both On and
        /// OnWait states.
        /// </summary>
        AudioState_Unknown = 0,
        AudioState_MonoOn = 1,
        AudioState_MonoOff = 2,
        AudioState_StereoOn = 3,
        AudioState_StereoOff = 4,
        AudioState_MonoOnWait = 5,
        AudioState_StereoOnWait = 6
    }

    public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0010 : int
    {
        /// <summary>
        /// Three line kinds, 0 to 2, with PSTN as the zero value.
        /// </summary>
        LineType_PSTN = 0,
        LineType_VOIP = 1,
        LineType_Mobile = 2
    }

    public enum AudioLocation : int
    {
        /// <summary>
        /// Two locations, and Headset is the zero value.
        /// </summary>
        AudioLocation_Headset = 0,
        AudioLocation_Handset = 1
    }

    public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0012 : int
    {
        /// <summary>
        /// Values 1 to 5 rise from Critical to Full, and 0 is Unknown. Because NotBatteryPowered is
        /// 6, a test like status &gt;= BTBatteryStatus_Low also matches a device with no battery
        /// unless 6 is excluded first.
        /// </summary>
        BTBatteryStatus_Unknown = 0,
        BTBatteryStatus_Critical = 1,
        BTBatteryStatus_Low = 2,
        BTBatteryStatus_Medium = 3,
        BTBatteryStatus_High = 4,
        BTBatteryStatus_Full = 5,
        BTBatteryStatus_NotBatteryPowered = 6
    }

    public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0013 : int
    {
        /// <summary>
        /// These values are categories, not a scale. 2 to 5 are connected cases, and 6 again marks
        /// a device without a battery.
        /// </summary>
        BTChargingStatus_Unknown = 0,
        BTChargingStatus_NotConnected = 1,
        BTChargingStatus_ConnectedNotCharging = 2,
        BTChargingStatus_ConnectedAndTrickleCharging = 3,
        BTChargingStatus_ConnectedAndFastCharging = 4,
        BTChargingStatus_ConnectedAndChargeError = 5,
        BTChargingStatus_NotBatteryPowered = 6
    }

    /// <summary>
    /// Values 0 to 11 and 13 to 17 name models. The block 128 to 139 pairs each of 0 to 11 with a
    /// ROM-named entry.
    /// </summary>
    public enum HeadsetType : int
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
        /// <summary>
        /// From here to 139, each value is 0x80 plus the value of the same-named entry above. For
        /// example, Theo428ROM 129 = 0x80 | 1 (Theo428), and 133 &amp; 0x7F = 5 = Theo480.
        /// Unknown428ROM 128 pairs with HeadsetType_Unknown 0.
        /// </summary>
        HeadsetType_Unknown428ROM = 128, /*0x00000080*/
        HeadsetType_Theo428ROM = 129, /*0x00000081*/
        HeadsetType_Eros428ROM = 130, /*0x00000082*/
        HeadsetType_HeliosMonaural480ROM = 131, /*0x00000083*/
        HeadsetType_HeliosBinaural480ROM = 132, /*0x00000084*/
        HeadsetType_Theo480ROM = 133, /*0x00000085*/
        HeadsetType_Eros480ROM = 134, /*0x00000086*/
        HeadsetType_Unknown480ROM = 135, /*0x00000087*/
        HeadsetType_Hermit480ROM = 136, /*0x00000088*/
        HeadsetType_HermitLite480ROM = 137, /*0x00000089*/
        HeadsetType_Hermit4MM480ROM = 138, /*0x0000008A*/
        HeadsetType_HermitLite4MM480ROM = 139, /*0x0000008B*/
        /// <summary>
        /// These are declared after the 0x80 block but numbered 13 to 17. Declaration order does
        /// not affect values. No member has the value 12, so (HeadsetType)12 is undefined, and 13
        /// to 17 have no ROM partner.
        /// </summary>
        HeadsetType_Yen480 = 13,
        HeadsetType_Yen493Mono = 14,
        HeadsetType_Yen493Stereo = 15,
        HeadsetType_Hermit2491 = 16,
        HeadsetType_Hermit2Lite491 = 17
    }

    /// <summary>
    /// The link moves among Idle 0, Pending 1, Established 2, Failed 3, ReleasePending 4 and Lost
    /// 5. Only Established names a working link.
    /// </summary>
    public enum AudioLinkState : int
    {
        AudioLinkState_Idle = 0,
        AudioLinkState_Pending = 1,
        AudioLinkState_Established = 2,
        AudioLinkState_Failed = 3,
        AudioLinkState_ReleasePending = 4,
        AudioLinkState_Lost = 5
    }

    public enum DeviceType : int
    {
        /// <summary>
        /// Base is 1 and Headset is 2, with no zero member, so a default DeviceType names neither.
        /// </summary>
        DeviceType_Base = 1,
        DeviceType_Headset = 2
    }

    public enum AudioBandwidth : int
    {
        /// <summary>
        /// 0 is Unknown, and the two known bandwidths are 1 and 2.
        /// </summary>
        AudioBandwidth_Unknown = 0,
        AudioBandwidth_NarrowBand = 1,
        AudioBandwidth_WideBand = 2
    }

    /// <summary>
    /// Codes run 0 to 21 with no gaps. Report kinds such as ProductName 10, BatteryInfo 11,
    /// SerialNumber 12 and Proximity 13 share the numbering with presence states like Docked 3 and
    /// Don 6, so a value names either a condition or a kind of report.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0018 : int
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
        HeadsetState_VoiceDetected = 16,
        HeadsetState_SilenceDetected = 17,
        HeadsetState_VisibleMuteAlertOn = 18,
        HeadsetState_VisibleMuteAlertOff = 19,
        HeadsetState_QDConnected = 20,
        HeadsetState_QDDisconnected = 21
    }

    public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0019 : int
    {
        /// <summary>
        /// Starts at 0, unlike the Unknown-only ring tone enum, so RingTone_Type1 is also the
        /// default value.
        /// </summary>
        RingTone_Type1 = 0,
        RingTone_Type2 = 1,
        RingTone_Type3 = 2
    }

    public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0020 : int
    {
        /// <summary>
        /// Off is 0, so an unset volume reads as off.
        /// </summary>
        VolumeLevel_Off = 0,
        VolumeLevel_Low = 1,
        VolumeLevel_Standard = 2
    }

    public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0021 : int
    {
        /// <summary>
        /// NoBoost 3 is the midpoint, and value − 3 gives a signed step. MaxBass 0 gives −3,
        /// MinTreble 4 gives +1, and MaxTreble 6 gives +3.
        /// </summary>
        ToneLevel_MaxBass = 0,
        ToneLevel_MidBass = 1,
        ToneLevel_MinBass = 2,
        ToneLevel_NoBoost = 3,
        ToneLevel_MinTreble = 4,
        ToneLevel_MidTreble = 5,
        ToneLevel_MaxTreble = 6
    }

    public enum ActiveCallRing : int
    {
        /// <summary>
        /// Ignore is 0, so an unset value means no ring during an active call.
        /// </summary>
        ActiveCallRing_Ignore = 0,
        ActiveCallRing_RingOnce = 1,
        ActiveCallRing_RingContinuous = 2
    }

    public enum AudioLimit : int
    {
        /// <summary>
        /// The order is Off 0, EightyFive 1, Eighty 2, so the enum value does not grow with the
        /// number in the name.
        /// </summary>
        AudioLimit_Off = 0,
        AudioLimit_EightyFive = 1,
        AudioLimit_Eighty = 2
    }

    public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0024 : int
    {
        /// <summary>
        /// FixedLow is 0. The two adaptive levels follow at 1 and 2.
        /// </summary>
        PowerLevel_FixedLow = 0,
        PowerLevel_AdaptiveMedium = 1,
        PowerLevel_AdaptiveHigh = 2
    }

    public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0025 : int
    {
        /// <summary>
        /// Values 1 to 4 name two, four, six and eight hours, so hours = 2 × value. For example,
        /// SixHours 3 gives 6, and Unknown 0 has no period.
        /// </summary>
        TWAPeriod_Unknown = 0,
        TWAPeriod_TwoHours = 1,
        TWAPeriod_FourHours = 2,
        TWAPeriod_SixHours = 3,
        TWAPeriod_EightHours = 4
    }

    public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0026 : int
    {
        /// <summary>
        /// 0 marks a headset that is not connected, and only 2 and 3 report an actual disabled or
        /// enabled setting.
        /// </summary>
        SensorControl_HeadsetNotConnected = 0,
        SensorControl_Undefined = 1,
        SensorControl_Disabled = 2,
        SensorControl_Enabled = 3
    }

    /// <summary>
    /// Codes run 0 to 31 with no gaps, and the trailing hex notes repeat the decimal values. Link
    /// events come in established/down pairs: PSTN 11/12, VOIP 13/14, Mobile 15/16. Talk and held
    /// states use 5 to 10 and 20 to 29.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0029 : int
    {
        /// <summary>
        /// BaseEventTypeExt_Unknown
        /// </summary>
        BaseEventTypeExt_Unknown = 0,
        /// <summary>
        /// BaseEventTypeExt_FeatureMask
        /// </summary>
        BaseEventTypeExt_FeatureMask = 1,
        /// <summary>
        /// BaseEventTypeExt_Password
        /// </summary>
        BaseEventTypeExt_Password = 2,
        /// <summary>
        /// BaseEventTypeExt_RFPowerMode
        /// </summary>
        BaseEventTypeExt_RFPowerMode = 3,
        /// <summary>
        /// BaseEventTypeExt_RFLinkType
        /// </summary>
        BaseEventTypeExt_RFLinkType = 4,
        /// <summary>
        /// BaseEventTypeExt_VoipTalk
        /// </summary>
        BaseEventTypeExt_VoipTalk = 5,
        /// <summary>
        /// BaseEventTypeExt_PstnTalk
        /// </summary>
        BaseEventTypeExt_PstnTalk = 6,
        /// <summary>
        /// BaseEventTypeExt_MobileTalk
        /// </summary>
        BaseEventTypeExt_MobileTalk = 7,
        /// <summary>
        /// BaseEventTypeExt_VoipTalkHeld
        /// </summary>
        BaseEventTypeExt_VoipTalkHeld = 8,
        /// <summary>
        /// BaseEventTypeExt_PstnTalkHeld
        /// </summary>
        BaseEventTypeExt_PstnTalkHeld = 9,
        /// <summary>
        /// BaseEventTypeExt_MobileTalkHeld
        /// </summary>
        BaseEventTypeExt_MobileTalkHeld = 10, /*0x0000000A*/
        /// <summary>
        /// BaseEventTypeExt_PstnLinkEstablished
        /// </summary>
        BaseEventTypeExt_PstnLinkEstablished = 11, /*0x0000000B*/
        /// <summary>
        /// BaseEventTypeExt_PstnLinkDown
        /// </summary>
        BaseEventTypeExt_PstnLinkDown = 12, /*0x0000000C*/
        /// <summary>
        /// BaseEventTypeExt_VoipLinkEstablished
        /// </summary>
        BaseEventTypeExt_VoipLinkEstablished = 13, /*0x0000000D*/
        /// <summary>
        /// BaseEventTypeExt_VoipLinkDown
        /// </summary>
        BaseEventTypeExt_VoipLinkDown = 14, /*0x0000000E*/
        /// <summary>
        /// BaseEventTypeExt_MobileLinkEstablished
        /// </summary>
        BaseEventTypeExt_MobileLinkEstablished = 15, /*0x0000000F*/
        /// <summary>
        /// BaseEventTypeExt_MobileLinkDown
        /// </summary>
        BaseEventTypeExt_MobileLinkDown = 16, /*0x00000010*/
        /// <summary>
        /// BaseEventTypeExt_PstnInComingCallRingOn
        /// </summary>
        BaseEventTypeExt_PstnInComingCallRingOn = 17, /*0x00000011*/
        /// <summary>
        /// BaseEventTypeExt_PstnInComingCallRingOff
        /// </summary>
        BaseEventTypeExt_PstnInComingCallRingOff = 18, /*0x00000012*/
        /// <summary>
        /// BaseEventTypeExt_InterfaceStateChange
        /// </summary>
        BaseEventTypeExt_InterfaceStateChange = 19, /*0x00000013*/
        /// <summary>
        /// BaseEventTypeExt_PstnTalkAndVoipTalkHeld
        /// </summary>
        BaseEventTypeExt_PstnTalkAndVoipTalkHeld = 20, /*0x00000014*/
        /// <summary>
        /// BaseEventTypeExt_PstnTalkAndMobileTalkHeld
        /// </summary>
        BaseEventTypeExt_PstnTalkAndMobileTalkHeld = 21, /*0x00000015*/
        /// <summary>
        /// BaseEventTypeExt_VoipTalkAndMobileTalkHeld
        /// </summary>
        BaseEventTypeExt_VoipTalkAndMobileTalkHeld = 22, /*0x00000016*/
        /// <summary>
        /// BaseEventTypeExt_PstnTalkAndSubscribeHeld
        /// </summary>
        BaseEventTypeExt_PstnTalkAndSubscribeHeld = 23, /*0x00000017*/
        /// <summary>
        /// BaseEventTypeExt_Subscribe
        /// </summary>
        BaseEventTypeExt_Subscribe = 24, /*0x00000018*/
        /// <summary>
        /// BaseEventTypeExt_SubscribeHeld
        /// </summary>
        BaseEventTypeExt_SubscribeHeld = 25, /*0x00000019*/
        /// <summary>
        /// BaseEventTypeExt_DialPad
        /// </summary>
        BaseEventTypeExt_DialPad = 26, /*0x0000001A*/
        /// <summary>
        /// BaseEventTypeExt_BTAudioLocation
        /// </summary>
        BaseEventTypeExt_BTAudioLocation = 27, /*0x0000001B*/
        /// <summary>
        /// BaseEventTypeExt_VoipTalkAndSubscribeHeld
        /// </summary>
        BaseEventTypeExt_VoipTalkAndSubscribeHeld = 28, /*0x0000001C*/
        /// <summary>
        /// BaseEventTypeExt_MobileTalkAndSubscribeHeld
        /// </summary>
        BaseEventTypeExt_MobileTalkAndSubscribeHeld = 29, /*0x0000001D*/
        /// <summary>
        /// BaseEventTypeExt_SerialNumber
        /// </summary>
        BaseEventTypeExt_SerialNumber = 30, /*0x0000001E*/
        /// <summary>
        /// BaseEventTypeExt_DeskphoneHeadset
        /// </summary>
        BaseEventTypeExt_DeskphoneHeadset = 31 /*0x0000001F*/
    }

    /// <summary>
    /// Each member after None is one bit, from Intellistand 1 (bit 0) to BTA2DP 0x02000000 (bit
    /// 25). A lock mask is tested per feature with (mask &amp; (int)flag) != 0. For example, a mask
    /// of 0x14 holds OTA 4 and PSTNBandwidth 16.
    /// </summary>
    public enum FeatureLock : int
    {
        FeatureLock_None = 0,
        FeatureLock_Intellistand = 1,
        FeatureLock_DefaultLine = 2,
        FeatureLock_OTA = 4,
        FeatureLock_PowerLevel = 8,
        FeatureLock_PSTNBandwidth = 16, /*0x00000010*/
        FeatureLock_VOIPBandwidth = 32, /*0x00000020*/
        FeatureLock_PSTNRingType = 64, /*0x00000040*/
        FeatureLock_VOIPRingType = 128, /*0x00000080*/
        FeatureLock_PSTNRingTone = 256, /*0x00000100*/
        FeatureLock_VOIPRingTone = 512, /*0x00000200*/
        FeatureLock_SystemTone = 1024, /*0x00000400*/
        FeatureLock_MuteTone = 2048, /*0x00000800*/
        FeatureLock_PSTNToneControl = 4096, /*0x00001000*/
        FeatureLock_VOIPToneControl = 8192, /*0x00002000*/
        FeatureLock_RingInCall = 16384, /*0x00004000*/
        FeatureLock_AlwaysOn = 32768, /*0x00008000*/
        FeatureLock_AntiStartle = 65536, /*0x00010000*/
        FeatureLock_AudioLimit = 131072, /*0x00020000*/
        FeatureLock_G616 = 262144, /*0x00040000*/
        FeatureLock_TWAPeriod = 524288, /*0x00080000*/
        FeatureLock_MobileBandwidth = 1048576, /*0x00100000*/
        FeatureLock_BTEnable = 2097152, /*0x00200000*/
        FeatureLock_BTAutoConnect = 4194304, /*0x00400000*/
        FeatureLock_BTACLPolling = 8388608, /*0x00800000*/
        FeatureLock_BTVoiceCommand = 16777216, /*0x01000000*/
        FeatureLock_BTA2DP = 33554432, /*0x02000000*/
        /// <summary>
        /// This equals 2^26 − 1 = 0x03FFFFFF, the OR of all 26 single-bit members above it.
        /// </summary>
        FeatureLock_All = 67108863 /*0x03FFFFFF*/
    }

    /// <summary>
    /// Codes run 0 to 33 with no gaps, and 0 is Unknown. The Held variants of volume and mute have
    /// their own codes rather than a modifier bit.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0031 : int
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
        /// <summary>
        /// Key0 to Key9 are 20 to 29, so digit = value − 20. For example, Key7 = 27 gives 7.
        /// KeyStar 30 and KeyPound 31 follow directly.
        /// </summary>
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
    /// Near 1 and Far 2 are readings. ProximityDisabled 3 and ProximityEnabled 4 name the enabled
    /// state in the same numbering.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0032 : int
    {
        Proximity_ProximityUnknown = 0,
        Proximity_Near = 1,
        Proximity_Far = 2,
        Proximity_ProximityDisabled = 3,
        Proximity_ProximityEnabled = 4
    }

    /// <summary>
    /// Idle is 0. CallerID 4 sits after the call phases InComing 1, OutGoing 2 and OnCall 3.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0033 : int
    {
        MobileCallState_Idle = 0,
        MobileCallState_InComing = 1,
        MobileCallState_OutGoing = 2,
        MobileCallState_OnCall = 3,
        MobileCallState_CallerID = 4
    }

    /// <summary>
    /// After Unknown 0, each source has a pair: an odd ButtonPressed value and the even
    /// StateChanged value after it. Headset uses 1/2, Base 3/4 and ATD 5/6. For example, 5 is odd
    /// and so is ATDButtonPressed.
    /// </summary>
    public enum DeviceEventType : int
    {
        DeviceEventType_Unknown = 0,
        DeviceEventType_HeadsetButtonPressed = 1,
        DeviceEventType_HeadsetStateChanged = 2,
        DeviceEventType_BaseButtonPressed = 3,
        DeviceEventType_BaseStateChanged = 4,
        DeviceEventType_ATDButtonPressed = 5,
        DeviceEventType_ATDStateChanged = 6
    }
}
