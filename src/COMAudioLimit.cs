/*
 * Three limit codes, 0 to 2; zero, the default value, is Off.
 */
using System;
using System.Runtime.InteropServices;

namespace Interop.Norsafen
{
    [Guid("050F57F8-3706-4C13-B6E2-C120C66A8B56")]
    public enum COMAudioLimit
    {
        AudioLimit_Off = 0,
        AudioLimit_EightyFive = 1,
        AudioLimit_Eighty = 2
    }
}
