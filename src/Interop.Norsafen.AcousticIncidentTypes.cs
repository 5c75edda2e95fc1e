/*
 * Declares two enums with the same four members, numbered 0 to 3, each one more than the member
 * before it; the first carries a fixed COM GUID.
 */
namespace Interop.Norsafen
{
    [System.Runtime.InteropServices.GuidAttribute("BBD155C0-276B-4ABD-9EB5-E56D0F8BE809")]
    public enum COMAALAcousticIncidentType
    {
        
        AalAcousticIncidentType_G616 = 0,
        
        /// <summary>
        /// Chained from the previous member, so it evaluates to 1, then 2 and 3 below.
        /// </summary>
        AalAcousticIncidentType_Antistartlelevel = AalAcousticIncidentType_G616 + 1,
        
        AalAcousticIncidentType_Antistartleduration = AalAcousticIncidentType_Antistartlelevel + 1,
        
        AalAcousticIncidentType_Antistartledelta = AalAcousticIncidentType_Antistartleduration + 1,
    }
    /// <summary>
    /// The values match COMAALAcousticIncidentType member for member, so converting between the two
    /// through int lands on the same-named member.
    /// </summary>
    public enum __MIDL___MIDL_itf_Norsafen_0000_0000_0046
    {
        
        AalAcousticIncidentType_G616 = 0,
        
        AalAcousticIncidentType_Antistartlelevel = AalAcousticIncidentType_G616 + 1,
        
        AalAcousticIncidentType_Antistartleduration = AalAcousticIncidentType_Antistartlelevel + 1,
        
        AalAcousticIncidentType_Antistartledelta = AalAcousticIncidentType_Antistartleduration + 1,
    }
}
