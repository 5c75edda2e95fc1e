/*
 * Two selector codes: 0, the default, is New, and 1 is Legacy.
 */
using System;
using System.Runtime.InteropServices;

namespace Interop.Norsafen
{
    [Guid("1556D985-EA9A-4EED-8B56-D4D31F73023B")]
    public enum COMHTopSelectorType
    {
        HTopSelectorType_New = 0,
        HTopSelectorType_Legacy = 1
    }
}
