namespace Interop.Norsafen
{

	/// <summary>__MIDL___MIDL_itf_Norsafen_0000_0000_0035</summary>
	public enum HeadsetStateChange
	{
		/// <summary>HeadsetStateChange_Unknown -> 0</summary>
		HeadsetStateChange_Unknown = 0,

		/// <summary>HeadsetStateChange_MonoON -> 1</summary>
		HeadsetStateChange_MonoON = 1,

		/// <summary>HeadsetStateChange_MonoOFF -> 2</summary>
		HeadsetStateChange_MonoOFF = 2,

		/// <summary>HeadsetStateChange_StereoON -> 3</summary>
		HeadsetStateChange_StereoON = 3,

		/// <summary>HeadsetStateChange_StereoOFF -> 4</summary>
		HeadsetStateChange_StereoOFF = 4,

		/// <summary>HeadsetStateChange_MuteON -> 5</summary>
		HeadsetStateChange_MuteON = 5,

		/// <summary>HeadsetStateChange_MuteOFF -> 6</summary>
		HeadsetStateChange_MuteOFF = 6,

		/// <summary>HeadsetStateChange_BatteryLevel -> 7</summary>
		HeadsetStateChange_BatteryLevel = 7,

		/// <summary>HeadsetStateChange_InRange -> 8</summary>
		HeadsetStateChange_InRange = 8,

		/// <summary>HeadsetStateChange_OutofRange -> 9</summary>
		HeadsetStateChange_OutofRange = 9,

		/// <summary>HeadsetStateChange_Docked -> 10</summary>
		HeadsetStateChange_Docked = 10,

		/// <summary>HeadsetStateChange_UnDocked -> 11</summary>
		HeadsetStateChange_UnDocked = 11,

		/// <summary>HeadsetStateChange_InConference -> 12</summary>
		HeadsetStateChange_InConference = 12,

		/// <summary>HeadsetStateChange_Don -> 13</summary>
		HeadsetStateChange_Don = 13,

		/// <summary>HeadsetStateChange_Doff -> 14</summary>
		HeadsetStateChange_Doff = 14,

		/// <summary>HeadsetStateChange_SerialNumber -> 15</summary>
		HeadsetStateChange_SerialNumber = 15,

		/// <summary>HeadsetStateChange_Near -> 16</summary>
		HeadsetStateChange_Near = 16,

		/// <summary>HeadsetStateChange_Far -> 17</summary>
		HeadsetStateChange_Far = 17,

		/// <summary>HeadsetStateChange_DockedCharging -> 18</summary>
		HeadsetStateChange_DockedCharging = 18,

		/// <summary>HeadsetStateChange_ProximityUnknown -> 19</summary>
		HeadsetStateChange_ProximityUnknown = 19,

		/// <summary>HeadsetStateChange_ProximityEnabled -> 20</summary>
		HeadsetStateChange_ProximityEnabled = 20,

		/// <summary>HeadsetStateChange_ProximityDisabled -> 21</summary>
		HeadsetStateChange_ProximityDisabled = 21,

		/// <summary>HeadsetStateChange_ProductName -> 22</summary>
		HeadsetStateChange_ProductName = 22,

		/// <summary>HeadsetStateChange_AALIncidentReport -> 23</summary>
		HeadsetStateChange_AALIncidentReport = 23,

		/// <summary>HeadsetStateChange_AALTWAReport -> 24</summary>
		HeadsetStateChange_AALTWAReport = 24,

		/// <summary>HeadsetStateChange_ConversationDynamics -> 25</summary>
		HeadsetStateChange_ConversationDynamics = 25,

		/// <summary>HeadsetStateChange_ProductionNumber -> 26</summary>
		HeadsetStateChange_ProductionNumber = 26,

		/// <summary>HeadsetStateChange_ProductionBuild -> 27</summary>
		HeadsetStateChange_ProductionBuild = 27,

		/// <summary>HeadsetStateChange_ProductionPartNumber -> 28</summary>
		HeadsetStateChange_ProductionPartNumber = 28,

		/// <summary>HeadsetStateChange_Connected -> 29</summary>
		HeadsetStateChange_Connected = 29,

		/// <summary>HeadsetStateChange_Disconnected -> 30</summary>
		HeadsetStateChange_Disconnected = 30,

		/// <summary>HeadsetStateChange_QDConnected -> 31</summary>
		HeadsetStateChange_QDConnected = 31,

		/// <summary>HeadsetStateChange_QDDisconnected -> 32</summary>
		HeadsetStateChange_QDDisconnected = 32,
	}

	/// <summary>__MIDL___MIDL_itf_Norsafen_0000_0000_0036</summary>
	public enum BaseButton
	{
		/// <summary>BaseButton_Unknown -> 0</summary>
		BaseButton_Unknown = 0,

		/// <summary>BaseButton_PstnTalk -> 1</summary>
		BaseButton_PstnTalk = 1,

		/// <summary>BaseButton_VoipTalk -> 2</summary>
		BaseButton_VoipTalk = 2,

		/// <summary>BaseButton_Subscribe -> 3</summary>
		BaseButton_Subscribe = 3,

		/// <summary>BaseButton_PstnTalkHeld -> 4</summary>
		BaseButton_PstnTalkHeld = 4,

		/// <summary>BaseButton_VoipTalkHeld -> 5</summary>
		BaseButton_VoipTalkHeld = 5,

		/// <summary>BaseButton_SubscribeHeld -> 6</summary>
		BaseButton_SubscribeHeld = 6,

		/// <summary>BaseButton_PstnTalkAndSubscribeHeld -> 7</summary>
		BaseButton_PstnTalkAndSubscribeHeld = 7,

		/// <summary>BaseButton_PstnTalkAndVoipTalkHeld -> 8</summary>
		BaseButton_PstnTalkAndVoipTalkHeld = 8,

		/// <summary>BaseButton_MakeCall -> 9</summary>
		BaseButton_MakeCall = 9,

		/// <summary>BaseButton_MobileTalk -> 10</summary>
		BaseButton_MobileTalk = 10,

		/// <summary>BaseButton_MobileTalkHeld -> 11</summary>
		BaseButton_MobileTalkHeld = 11,

		/// <summary>BaseButton_PstnTalkAndMobileTalkHeld -> 12</summary>
		BaseButton_PstnTalkAndMobileTalkHeld = 12,

		/// <summary>BaseButton_VoipTalkAndMobileTalkHeld -> 13</summary>
		BaseButton_VoipTalkAndMobileTalkHeld = 13,

		/// <summary>BaseButton_DialPad -> 14</summary>
		BaseButton_DialPad = 14,

		/// <summary>BaseButton_MakeCallFromCallLog -> 15</summary>
		BaseButton_MakeCallFromCallLog = 15,
	}

	/// <summary>__MIDL___MIDL_itf_Norsafen_0000_0000_0037</summary>
	public enum BaseStateChange
	{
		/// <summary>BaseStateChange_Unknown -> 0</summary>
		BaseStateChange_Unknown = 0,

		/// <summary>BaseStateChange_PstnLinkEstablished -> 1</summary>
		BaseStateChange_PstnLinkEstablished = 1,

		/// <summary>BaseStateChange_PstnLinkDown -> 2</summary>
		BaseStateChange_PstnLinkDown = 2,

		/// <summary>BaseStateChange_VoipLinkEstablished -> 3</summary>
		BaseStateChange_VoipLinkEstablished = 3,

		/// <summary>BaseStateChange_VoipLinkDown -> 4</summary>
		BaseStateChange_VoipLinkDown = 4,

		/// <summary>BaseStateChange_AudioMixer -> 5</summary>
		BaseStateChange_AudioMixer = 5,

		/// <summary>BaseStateChange_RFLinkWideBand -> 6</summary>
		BaseStateChange_RFLinkWideBand = 6,

		/// <summary>BaseStateChange_RFLinkNarrowBand -> 7</summary>
		BaseStateChange_RFLinkNarrowBand = 7,

		/// <summary>BaseStateChange_MobileLinkEstablished -> 8</summary>
		BaseStateChange_MobileLinkEstablished = 8,

		/// <summary>BaseStateChange_MobileLinkDown -> 9</summary>
		BaseStateChange_MobileLinkDown = 9,

		/// <summary>BaseStateChange_InterfaceStateChanged -> 10</summary>
		BaseStateChange_InterfaceStateChanged = 10,

		/// <summary>BaseStateChange_AudioLocationChanged -> 11</summary>
		BaseStateChange_AudioLocationChanged = 11,

		/// <summary>BaseStateChange_SerialNumber -> 12</summary>
		BaseStateChange_SerialNumber = 12,
	}

	/// <summary>__MIDL___MIDL_itf_Norsafen_0000_0000_0038</summary>
	public enum ATDStateChange
	{
		/// <summary>ATDStateChange_Unknown -> -1</summary>
		ATDStateChange_Unknown = -1,

		/// <summary>ATDStateChange_MobileCallEnded -> 0</summary>
		ATDStateChange_MobileCallEnded = 0,

		/// <summary>ATDStateChange_MobileInComing -> 1</summary>
		ATDStateChange_MobileInComing = 1,

		/// <summary>ATDStateChange_MobileOutGoing -> 2</summary>
		ATDStateChange_MobileOutGoing = 2,

		/// <summary>ATDStateChange_MobileOnCall -> 3</summary>
		ATDStateChange_MobileOnCall = 3,

		/// <summary>ATDStateChange_PstnInComingCallRingOn -> 4</summary>
		ATDStateChange_PstnInComingCallRingOn = 4,

		/// <summary>ATDStateChange_PstnInComingCallRingOff -> 5</summary>
		ATDStateChange_PstnInComingCallRingOff = 5,

		/// <summary>ATDStateChange_DeskphoneHeadset -> 6</summary>
		ATDStateChange_DeskphoneHeadset = 6,

		/// <summary>ATDStateChange_MobileCallerID -> 7</summary>
		ATDStateChange_MobileCallerID = 7,
	}

	/// <summary>__MIDL___MIDL_itf_Norsafen_0000_0000_0039</summary>
	public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0039
	{
		/// <summary>Custom_Data_Password -> 1</summary>
		Custom_Data_Password = 1,

		/// <summary>Custom_Data_Feature_Lock -> 2</summary>
		Custom_Data_Feature_Lock = 2,

		/// <summary>Custom_Data_Raw -> 3</summary>
		Custom_Data_Raw = 3,

		/// <summary>Custom_Data_Raw_Input -> 4</summary>
		Custom_Data_Raw_Input = 4,

		/// <summary>Custom_Data_Raw_Output -> 5</summary>
		Custom_Data_Raw_Output = 5,

		/// <summary>Custom_Data_Communication_Test -> 6</summary>
		Custom_Data_Communication_Test = 6,

		/// <summary>Custom_Data_Headset_Serial_Number -> 7</summary>
		Custom_Data_Headset_Serial_Number = 7,

		/// <summary>Custom_Data_Base_Serial_Number -> 8</summary>
		Custom_Data_Base_Serial_Number = 8,

		/// <summary>Custom_Data_Raw_HID_Pipe_Data -> 9</summary>
		Custom_Data_Raw_HID_Pipe_Data = 9,
	}

	/// <summary>__MIDL___MIDL_itf_Norsafen_0000_0000_0040</summary>
	public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0040
	{
		/// <summary>AcousticReport_Unknown -> 0</summary>
		AcousticReport_Unknown = 0,

		/// <summary>AcousticReport_AAL_TWA -> 1</summary>
		AcousticReport_AAL_TWA = 1,

		/// <summary>AcousticReport_AAL_INCIDENT -> 2</summary>
		AcousticReport_AAL_INCIDENT = 2,

		/// <summary>AcousticReport_Conversation_Dynamics -> 3</summary>
		AcousticReport_Conversation_Dynamics = 3,
	}

	/// <summary>__MIDL___MIDL_itf_Norsafen_0000_0000_0042</summary>
	public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0042
	{
		/// <summary>MuteAlertValue_Disabled -> 0</summary>
		MuteAlertValue_Disabled = 0,

		/// <summary>MuteAlertParameter_TimeIntervalReminder -> 1</summary>
		MuteAlertParameter_TimeIntervalReminder = 1,

		/// <summary>MuteAlertParameter_VisibleReminder -> 2</summary>
		MuteAlertParameter_VisibleReminder = 2,

		/// <summary>MuteAlertParameter_AudibleReminder -> 3</summary>
		MuteAlertParameter_AudibleReminder = 3,

		/// <summary>MuteAlertParameter_VisibleAndAudibleReminder -> 4</summary>
		MuteAlertParameter_VisibleAndAudibleReminder = 4,
	}

	/// <summary>__MIDL___MIDL_itf_Norsafen_0000_0000_0043</summary>
	public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0043
	{
		/// <summary>VoiceSilenceDetectionMode_Disabled -> 0</summary>
		VoiceSilenceDetectionMode_Disabled = 0,

		/// <summary>VoiceSilenceDetectionMode_Voice -> 1</summary>
		VoiceSilenceDetectionMode_Voice = 1,

		/// <summary>VoiceSilenceDetectionMode_Silence -> 2</summary>
		VoiceSilenceDetectionMode_Silence = 2,
	}

	/// <summary>__MIDL___MIDL_itf_Norsafen_0000_0000_0044</summary>
	public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0044
	{
		/// <summary>HTopSelectorType_New -> 0</summary>
		HTopSelectorType_New = 0,

		/// <summary>HTopSelectorType_Legacy -> 1</summary>
		HTopSelectorType_Legacy = 1,
	}

	/// <summary>__MIDL___MIDL_itf_Norsafen_0000_0000_0045</summary>
	public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0045
	{
		/// <summary>SignalStrengthType_Far -> 0</summary>
		SignalStrengthType_Far = 0,

		/// <summary>SignalStrengthType_Near -> 1</summary>
		SignalStrengthType_Near = 1,

		/// <summary>SignalStrengthType_Unknown -> 2</summary>
		SignalStrengthType_Unknown = 2,
	}

	/// <summary>__MIDL___MIDL_itf_Norsafen_0000_0042_0001</summary>
	public enum __MIDL___MIDL_itf_Norsafen_0000_0042_0001
	{
		/// <summary>MuteState_None -> 0</summary>
		MuteState_None = 0,

		/// <summary>MuteState_HeadsetToPC -> 1</summary>
		MuteState_HeadsetToPC = 1,

		/// <summary>MuteState_PCToHeadset -> 2</summary>
		MuteState_PCToHeadset = 2,

		/// <summary>MuteState_HeadsetToPSTN -> 4</summary>
		MuteState_HeadsetToPSTN = 4,

		/// <summary>MuteState_PSTNToHeadset -> 8</summary>
		MuteState_PSTNToHeadset = 8,

		/// <summary>MuteState_PCToPSTN -> 16</summary>
		MuteState_PCToPSTN = 16,

		/// <summary>MuteState_PSTNToPC -> 32</summary>
		MuteState_PSTNToPC = 32,

		/// <summary>MuteState_All -> 63</summary>
		MuteState_All = 63,
	}
}
