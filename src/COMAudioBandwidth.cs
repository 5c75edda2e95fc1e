/*
 * Three bandwidth codes, 0 to 2, where 0 means Unknown and is the default.
 */
using System;
using System.Runtime.InteropServices;

namespace Interop.Norsafen
{
    [Guid("43819D02-CA1F-4581-86D7-A0C6EAC3DAE5")]
    public enum COMAudioBandwidth
    {
        AudioBandwidth_Unknown = 0,
        AudioBandwidth_NarrowBand = 1,
        AudioBandwidth_WideBand = 2
    }
}
