/*
 * Four report kinds numbered 0 to 3, with 0 as Unknown, the value of a zero-initialized field.
 */
using System;
using System.Runtime.InteropServices;

namespace Interop.Norsafen
{
    [Guid("E223C489-7169-4304-8E4D-5183CB2EAC72")]
    public enum COMAcousticsReportType
    {
        AcousticReport_Unknown = 0,
        AcousticReport_AAL_TWA = 1,
        AcousticReport_AAL_INCIDENT = 2,
        AcousticReport_Conversation_Dynamics = 3
    }
}
