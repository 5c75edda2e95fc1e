/*
 * Nine custom data codes numbered 1 to 9. None is zero, so a default-initialized field holds a
 * value with no named member.
 */
using System;
using System.Runtime.InteropServices;

namespace Interop.Norsafen
{
    [Guid("DB6A5ED2-4A0A-495F-8F24-6B9F1A12EB60")]
    public enum COMCustomData
    {
        Custom_Data_Password = 1,
        Custom_Data_Feature_Lock = 2,
        Custom_Data_Raw = 3,
        Custom_Data_Raw_Input = 4,
        Custom_Data_Raw_Output = 5,
        Custom_Data_Communication_Test = 6,
        Custom_Data_Headset_Serial_Number = 7,
        Custom_Data_Base_Serial_Number = 8,
        Custom_Data_Raw_HID_Pipe_Data = 9,
    }
}
