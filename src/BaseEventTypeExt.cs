/*
 * Declares 32 named event codes, numbered 0 through 31 with no gaps. The Guid attribute gives the
 * enum a fixed COM identity, so the integer passed across the COM boundary lines up with the same
 * member on both sides.
 */
using System;
using System.Runtime.InteropServices;

namespace Interop.Norsafen
{
    [Guid("A054EC9C-52AE-37E9-9A07-A26421396B7A")]
    public enum BaseEventTypeExt
    {
        /// <summary>
        /// Zero is also the value of a default-initialized field, so an unset code reads as
        /// Unknown.
        /// </summary>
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
        /// <summary>
        /// Members 20 to 23, 28 and 29 each name a combined state as its own value. The values are
        /// not powers of two, so a combined state can't be built by OR-ing two simple codes.
        /// </summary>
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
        BaseEventTypeExt_DeskphoneHeadset = 31,
    }
}
