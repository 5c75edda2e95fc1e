/*
 * Declares only enumerations, each with the default int underlying type. They give names to
 * numeric codes for feature locks, registration, firmware versions, features, mute and audio link
 * states, device events, headset models, tone, volume and power settings, custom data kinds,
 * presence, call state and report types. Three of them hold single-bit values that combine with
 * bitwise OR and are tested with AND. The rest are plain codes where one value stands alone. No
 * type here holds state or behaviour, and because an enum converts to and from int by cast,
 * renumbering any member changes what every such cast means.
 */
namespace Interop.Norsafen {
    
    
    /// <summary>
    /// Each lock is a distinct bit from 1 up to 33554432 (bit 25), so locks combine with OR. For
    /// example, the OTA and power-level locks give 4 | 8 = 12, and (mask &amp; 8) != 0 tests for
    /// the power-level lock. There is no Flags attribute, so ToString on 12 yields "12" rather than
    /// member names.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0001_0011_0009 {
        
        /// <summary>
        /// Zero means no bit is set, so test for it with equality: mask &amp; 0 is always 0 and
        /// cannot test membership.
        /// </summary>
        FeatureLock_None = 0,
        
        FeatureLock_Intellistand = 1,
        
        FeatureLock_DefaultLine = 2,
        
        FeatureLock_OTA = 4,
        
        FeatureLock_PowerLevel = 8,
        
        FeatureLock_PSTNBandwidth = 16,
        
        FeatureLock_VOIPBandwidth = 32,
        
        FeatureLock_PSTNRingType = 64,
        
        FeatureLock_VOIPRingType = 128,
        
        FeatureLock_PSTNRingTone = 256,
        
        FeatureLock_VOIPRingTone = 512,
        
        FeatureLock_SystemTone = 1024,
        
        FeatureLock_MuteTone = 2048,
        
        FeatureLock_PSTNToneControl = 4096,
        
        FeatureLock_VOIPToneControl = 8192,
        
        FeatureLock_RingInCall = 16384,
        
        FeatureLock_AlwaysOn = 32768,
        
        FeatureLock_AntiStartle = 65536,
        
        FeatureLock_AudioLimit = 131072,
        
        FeatureLock_G616 = 262144,
        
        FeatureLock_TWAPeriod = 524288,
        
        FeatureLock_MobileBandwidth = 1048576,
        
        FeatureLock_BTEnable = 2097152,
        
        FeatureLock_BTAutoConnect = 4194304,
        
        FeatureLock_BTACLPolling = 8388608,
        
        FeatureLock_BTVoiceCommand = 16777216,
        
        FeatureLock_BTA2DP = 33554432,
        
        /// <summary>
        /// Equals 2^26 - 1, the OR of all 26 single-bit locks above, so a lock given the next bit,
        /// 67108864, would not be covered by this value.
        /// </summary>
        FeatureLock_All = 67108863,
    }
    
    
    /// <summary>
    /// Bits from 1 to 64, combinable like the lock mask, but with no zero or combined member. The
    /// default value 0 names no member, and a mask of every bit must be built by OR, which gives
    /// 127.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0001_0011_0010 {
        
        RegistrationType_SignIn = 1,
        
        RegistrationType_SignOut = 2,
        
        RegistrationType_Exclusive = 4,
        
        RegistrationType_CallManager = 8,
        
        RegistrationType_Attach = 16,
        
        RegistrationType_Detach = 32,
        
        RegistrationType_DetachSignOut = 64,
    }
    
    
    /// <summary>
    /// Sequential codes from 1 to 4 rather than bits, so 3 is its own member and not 1 | 2. With no
    /// zero member, an unset value holds 0, which matches no name.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0001_0011_0011 {
        
        VersionType_USBFirmware = 1,
        
        VersionType_BaseFirmware = 2,
        
        VersionType_RemoteFirmware = 3,
        
        VersionType_BluetoothFirmware = 4,
    }
    
    
    /// <summary>
    /// Plain sequential codes from 1 to 18, not bits. Names shared with the lock mask carry
    /// unrelated values: AntiStartle is 1 here and 65536 there, so a cast between the two enums
    /// lands on a different member.
    /// </summary>
    public enum FeatureType {
        
        FeatureType_AntiStartle = 1,
        
        FeatureType_G616 = 2,
        
        FeatureType_AudioLimiting = 3,
        
        FeatureType_DFU = 4,
        
        FeatureType_AutoAnswer = 5,
        
        FeatureType_Corded = 6,
        
        FeatureType_BatteryLevelIndicator = 7,
        
        FeatureType_HeadsetConferenceMode = 8,
        
        FeatureType_Dongle = 9,
        
        FeatureType_MakeCall = 10,
        
        FeatureType_Wearable = 11,
        
        FeatureType_TWAPeriod = 12,
        
        FeatureType_MutipleInterfaceSupport = 13,
        
        FeatureType_BTDFU = 14,
        
        FeatureType_BTHeadset = 15,
        
        FeatureType_PeripheralDevice = 16,
        
        FeatureType_OCMuteLocal = 17,
        
        FeatureType_DisplayDevice = 18,
    }
    
    
    /// <summary>
    /// Six single-bit values from 1 to 32, each naming a source and a destination, that combine by
    /// OR. For example, HeadsetToPC with PCToHeadset is 1 | 2 = 3.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0001_0020_0001 {
        
        MuteState_None = 0,
        
        MuteState_HeadsetToPC = 1,
        
        MuteState_PCToHeadset = 2,
        
        MuteState_HeadsetToPSTN = 4,
        
        MuteState_PSTNToHeadset = 8,
        
        MuteState_PCToPSTN = 16,
        
        MuteState_PSTNToPC = 32,
        
        /// <summary>
        /// 63 is 1 | 2 | 4 | 8 | 16 | 32, the OR of every direction bit above.
        /// </summary>
        MuteState_All = 63,
    }
    
    
    /// <summary>
    /// The first member is 0, so these values cannot serve as bits; each value selects one line,
    /// and an unset value reads as PSTN.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0001_0020_0002 {
        
        LineType_PSTN = 0,
        
        LineType_VOIP = 1,
        
        LineType_Mobile = 2,
    }
    
    
    /// <summary>
    /// States numbered 0 to 5 in listed order, with Idle at 0 as the default. Nothing here gives
    /// the numbers an ordering meaning, so compare members by equality.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0001_0020_0003 {
        
        AudioLinkState_Idle = 0,
        
        AudioLinkState_Pending = 1,
        
        AudioLinkState_Established = 2,
        
        AudioLinkState_Failed = 3,
        
        AudioLinkState_ReleasePending = 4,
        
        AudioLinkState_Lost = 5,
    }
    
    
    public enum __MIDL___MIDL_itf_Norsafen_0001_0020_0004 {
        
        AudioLocation_Headset = 0,
        
        AudioLocation_Handset = 1,
    }
    
    
    /// <summary>
    /// Unknown is 0, so a default value reads as Unknown. The six other members form button-pressed
    /// and state-changed pairs for three sources, numbered 1 to 6.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0001_0020_0005 {
        
        DeviceEventType_Unknown = 0,
        
        DeviceEventType_HeadsetButtonPressed = 1,
        
        DeviceEventType_HeadsetStateChanged = 2,
        
        DeviceEventType_BaseButtonPressed = 3,
        
        DeviceEventType_BaseStateChanged = 4,
        
        DeviceEventType_ATDButtonPressed = 5,
        
        DeviceEventType_ATDStateChanged = 6,
    }
    
    
    /// <summary>
    /// Codes 0 to 21 with no gaps. Several come in paired names with adjacent values, such as
    /// MuteON 5 and MuteOFF 6, but each member of a pair is a separate code rather than one bit
    /// turned on or off.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0001_0020_0006 {
        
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
        
        HeadsetStateChange_Near = 16,
        
        HeadsetStateChange_Far = 17,
        
        HeadsetStateChange_DockedCharging = 18,
        
        HeadsetStateChange_ProximityUnknown = 19,
        
        HeadsetStateChange_ProximityEnabled = 20,
        
        HeadsetStateChange_ProximityDisabled = 21,
    }
    
    
    /// <summary>
    /// Codes 0 to 15. Combined-button names are codes of their own: PstnTalkAndSubscribeHeld is 7,
    /// not PstnTalk | Subscribe, which would be 1 | 3 = 3.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0001_0020_0007 {
        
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
        
        BaseButton_MakeCallFromCallLog = 15,
    }
    
    
    public enum __MIDL___MIDL_itf_Norsafen_0001_0020_0008 {
        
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
        
        BaseStateChange_SerialNumber = 12,
    }
    
    
    /// <summary>
    /// Unknown is -1 rather than 0, so the default value of this type is MobileCallEnded. An unset
    /// value therefore reads as a call that ended, not as Unknown.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0001_0020_0009 {
        
        ATDStateChange_Unknown = -1,
        
        ATDStateChange_MobileCallEnded = 0,
        
        ATDStateChange_MobileInComing = 1,
        
        ATDStateChange_MobileOutGoing = 2,
        
        ATDStateChange_MobileOnCall = 3,
        
        ATDStateChange_PstnInComingCallRingOn = 4,
        
        ATDStateChange_PstnInComingCallRingOff = 5,
        
        ATDStateChange_DeskphoneHeadset = 6,
        
        ATDStateChange_MobileCallerID = 7,
    }
    
    
    /// <summary>
    /// Each member whose name ends in ROM has a value 128 above a counterpart, for example Theo428
    /// 1 and Theo428ROM 129, or Unknown480 7 and Unknown480ROM 135. So value &amp; 127 gives the
    /// counterpart's value, and value &gt;= 128 picks out the ROM group.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0001_0020_0010 {
        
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
        
        HeadsetType_Unknown428ROM = 128,
        
        HeadsetType_Theo428ROM = 129,
        
        HeadsetType_Eros428ROM = 130,
        
        HeadsetType_HeliosMonaural480ROM = 131,
        
        HeadsetType_HeliosBinaural480ROM = 132,
        
        HeadsetType_Theo480ROM = 133,
        
        HeadsetType_Eros480ROM = 134,
        
        HeadsetType_Unknown480ROM = 135,
        
        HeadsetType_Hermit480ROM = 136,
        
        HeadsetType_HermitLite480ROM = 137,
        
        HeadsetType_Hermit4MM480ROM = 138,
        
        HeadsetType_HermitLite4MM480ROM = 139,
    }
    
    
    /// <summary>
    /// Only 1 and 2 are named, and the default value 0 matches neither.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0001_0020_0011 {
        
        DeviceType_Base = 1,
        
        DeviceType_Headset = 2,
    }
    
    
    public enum __MIDL___MIDL_itf_Norsafen_0001_0020_0012 {
        
        AudioBandwidth_Unknown = 0,
        
        AudioBandwidth_NarrowBand = 1,
        
        AudioBandwidth_WideBand = 2,
    }
    
    
    /// <summary>
    /// Off is 0, so an unset value reads as Off.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0001_0020_0013 {
        
        VolumeLevel_Off = 0,
        
        VolumeLevel_Low = 1,
        
        VolumeLevel_Standard = 2,
    }
    
    
    /// <summary>
    /// Seven steps run from MaxBass at 0 to MaxTreble at 6, with NoBoost at the midpoint 3. A value
    /// minus 3 gives a signed step: MidBass 1 becomes -2 on the bass side, and MidTreble 5 becomes
    /// +2 on the treble side.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0001_0020_0014 {
        
        ToneLevel_MaxBass = 0,
        
        ToneLevel_MidBass = 1,
        
        ToneLevel_MinBass = 2,
        
        ToneLevel_NoBoost = 3,
        
        ToneLevel_MinTreble = 4,
        
        ToneLevel_MidTreble = 5,
        
        ToneLevel_MaxTreble = 6,
    }
    
    
    public enum __MIDL___MIDL_itf_Norsafen_0001_0020_0015 {
        
        ActiveCallRing_Ignore = 0,
        
        ActiveCallRing_RingOnce = 1,
        
        ActiveCallRing_RingContinuous = 2,
    }
    
    
    /// <summary>
    /// Member values are codes, not the numbers in the names. Eighty is 2 and EightyFive is 1, so a
    /// larger value does not mean a larger named number.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0001_0020_0016 {
        
        AudioLimit_Off = 0,
        
        AudioLimit_EightyFive = 1,
        
        AudioLimit_Eighty = 2,
    }
    
    
    /// <summary>
    /// FixedLow is 0, so an unset value reads as FixedLow.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0001_0020_0017 {
        
        PowerLevel_FixedLow = 0,
        
        PowerLevel_AdaptiveMedium = 1,
        
        PowerLevel_AdaptiveHigh = 2,
    }
    
    
    /// <summary>
    /// Codes 1 to 9 with no zero member, so an unset value matches no name. They are not bits, and
    /// each value names one kind on its own.
    /// </summary>
    public enum CustomData {
        
        CustomData_Password = 1,
        
        CustomData_FeatureLock = 2,
        
        CustomData_Raw = 3,
        
        CustomData_RawInput = 4,
        
        CustomData_RawOutput = 5,
        
        CustomData_CommunicationTest = 6,
        
        CustomData_HeadsetSerialNumber = 7,
        
        CustomData_BaseSerialNumber = 8,
        
        CustomData_RawHIDPipeData = 9,
    }
    
    
    /// <summary>
    /// Unknown is 0 and is the default. The four periods take codes 1 to 4, so TwoHours is 1, not
    /// 2.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0001_0020_0019 {
        
        TWAPeriod_Unknown = 0,
        
        TWAPeriod_TwoHours = 1,
        
        TWAPeriod_FourHours = 2,
        
        TWAPeriod_SixHours = 3,
        
        TWAPeriod_EightHours = 4,
    }
    
    
    /// <summary>
    /// The default value 0 is HeadsetNotConnected, not Undefined, which is 1. Only 2 and 3 name a
    /// disabled or enabled setting.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0001_0020_0020 {
        
        SensorControl_HeadsetNotConnected = 0,
        
        SensorControl_Undefined = 1,
        
        SensorControl_Disabled = 2,
        
        SensorControl_Enabled = 3,
    }
    
    
    /// <summary>
    /// Unknown is 0 and is the default, and the twelve named clients take codes 1 to 12 in
    /// sequence.
    /// </summary>
    public enum DDSoftphoneID {
        
        DDSoftphoneID_Unknown = 0,
        
        DDSoftphoneID_MSOfficeCommunicator = 1,
        
        DDSoftphoneID_AvayaOneXCommunicator = 2,
        
        DDSoftphoneID_AvayaOneXAgent = 3,
        
        DDSoftphoneID_AvayaIPSoftphone = 4,
        
        DDSoftphoneID_AvayaIPAgent = 5,
        
        DDSoftphoneID_Skype = 6,
        
        DDSoftphoneID_ShoreTel = 7,
        
        DDSoftphoneID_ShoreTelCommunicator = 8,
        
        DDSoftphoneID_CiscoIPCommunicator = 9,
        
        DDSoftphoneID_CSF = 10,
        
        DDSoftphoneID_IBMSameTime = 11,
        
        DDSoftphoneID_NECSP350 = 12,
    }
    
    
    /// <summary>
    /// Unknown at 0 is the default, and codes 1 to 6 each name one state on their own.
    /// </summary>
    public enum DDPresence {
        
        DDPresence_Unknown = 0,
        
        DDPresence_Available = 1,
        
        DDPresence_Away = 2,
        
        DDPresence_Busy = 3,
        
        DDPresence_DND = 4,
        
        DDPresence_InCall = 5,
        
        DDPresence_Closed = 6,
    }
    
    
    /// <summary>
    /// Unknown at 0 is the default, so a call state that was never set differs from Ended, which is
    /// 1.
    /// </summary>
    public enum DDCallState {
        
        DDCallState_Unknown = 0,
        
        DDCallState_Ended = 1,
        
        DDCallState_Incoming = 2,
        
        DDCallState_Outgoing = 3,
        
        DDCallState_Active = 4,
        
        DDCallState_Held = 5,
    }
    
    
    /// <summary>
    /// Codes 0 to 5 name one mode each, with Unknown at 0 as the default.
    /// </summary>
    public enum HIDPipeMode {
        
        HIDPipeMode_Unknown = 0,
        
        HIDPipeMode_Raw = 1,
        
        HIDPipeMode_DataPacket = 2,
        
        HIDPipeMode_ReadIndexedString = 3,
        
        HIDPipeMode_WriteIndexedString = 4,
        
        HIDPipeMode_Bluetooth = 5,
    }
    
    
    /// <summary>
    /// Input is 0, so an unset value reads as Input rather than as no report type.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0001_0020_0025 {
        
        ReportType_Input = 0,
        
        ReportType_Output = 1,
        
        ReportType_Feature = 2,
    }
}
