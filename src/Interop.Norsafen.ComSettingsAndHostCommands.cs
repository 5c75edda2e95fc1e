/*
 * Declares three COM dispatch interfaces. ICOMDeviceSettingsExt reads and writes device settings:
 * a reporting threshold, partition info, connection and audio status, signal strength and speaker
 * volume. ICOMHostCommand reads firmware versions and sends registration commands.
 * ICOMHostCommandExt sets and reads per-line link and hold state, requests and reads serial
 * numbers, and controls proximity. Each is a ComImport dual interface, so early-bound calls use
 * vtable slots in declaration order and late-bound calls use the DispIds. Strings cross as BSTR
 * and object values as VARIANT. The interfaces hold no managed-side state, and each call goes
 * straight to the COM object.
 */
#pragma warning disable

namespace Interop.Norsafen
{
    /// <summary>
    /// ComConversionLoss marks that not all of the COM type information could be expressed in these
    /// managed signatures.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ComConversionLoss]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("C4B3179D-C7D4-4512-BEA2-DB7862CA6749")]
    public interface ICOMDeviceSettingsExt
    {
        /// <summary>
        /// SpecialName together with the get_ prefix makes this the read accessor of a COM
        /// property. It shares DispId 2 with the setter below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Runtime.InteropServices.DispId(2)]
        Interop.Norsafen.COMAALReportingThreshold get_AALReportingThreshold();
        /// <summary>
        /// This is the write half of the DispId 2 property. The new value is passed by reference
        /// and marked In.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Runtime.InteropServices.DispId(2)]
        void set_AALReportingThreshold([global::System.Runtime.InteropServices.In] ref Interop.Norsafen.COMAALReportingThreshold pVal);
        /// <summary>
        /// Returns a ushort and also fills three out ushorts, so the caller must supply a variable
        /// for each of pPartition, pPosition and pVersion.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Runtime.InteropServices.DispId(5)]
        ushort get_PartitionInfo([global::System.Runtime.InteropServices.Out] out ushort pPartition, [global::System.Runtime.InteropServices.Out] out ushort pPosition, [global::System.Runtime.InteropServices.Out] out ushort pVersion);
        /// <summary>
        /// This is a plain method, not an accessor. It takes the partition value as a ushort.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(6)]
        void removePartition(ushort pVal);
        /// <summary>
        /// Both outputs are object parameters marshaled as VARIANT (UnmanagedType.Struct). Their
        /// managed type depends on what the callee stores, so check the type before casting.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Runtime.InteropServices.DispId(16)]
        ushort get_ConnectionStatus([global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object downPort, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object connectedPort);
        /// <summary>
        /// This is an indexed property getter: connId selects which connection's
        /// COMSignalStrengthParams is returned.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Runtime.InteropServices.DispId(17)]
        Interop.Norsafen.COMSignalStrengthParams get_SignalStrengthConfiguration([global::System.Runtime.InteropServices.In] ushort connId);
        /// <summary>
        /// Works like get_PartitionInfo: a ushort result plus three ushort outs, here codec, port
        /// and speakerGain.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Runtime.InteropServices.DispId(18)]
        ushort get_AudioStatus([global::System.Runtime.InteropServices.Out] out ushort codec, [global::System.Runtime.InteropServices.Out] out ushort port, [global::System.Runtime.InteropServices.Out] out ushort speakerGain);
        /// <summary>
        /// This is a write-only property with two inputs, a bool and a ushort. The bool crosses as
        /// VARIANT_BOOL, the default for COM interface methods.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Runtime.InteropServices.DispId(22)]
        void set_SpeakerVolume([global::System.Runtime.InteropServices.In] bool action, [global::System.Runtime.InteropServices.In] ushort p1);
        /// <summary>
        /// Takes _id in and returns a COMSignalStrengthType. It also gives conId and strength
        /// through outs. ComAliasName records the COM type name of the return value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Runtime.InteropServices.DispId(31)]
        [return: global::System.Runtime.InteropServices.ComAliasName("Interop.Norsafen.COMSignalStrengthType")]
        Interop.Norsafen.COMSignalStrengthType get_CurrentSignalStrengthEvents([global::System.Runtime.InteropServices.In] ushort _id, [global::System.Runtime.InteropServices.Out] out ushort conId, [global::System.Runtime.InteropServices.Out] out ushort strength);
    }
    
    /// <summary>
    /// Dual and ComImport. Only DispIds 4 and 5 are declared here, and late-bound calls depend on
    /// those exact numbers.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("FC6DA9A4-63CB-4861-A12B-2C2D48C61E5E")]
    public interface ICOMHostCommand
    {
        /// <summary>
        /// The result is a BSTR converted to a managed string. versionType selects which firmware
        /// is reported.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetFirmwareVersion([global::System.Runtime.InteropServices.ComAliasName("Interop.Norsafen.FirmwareVersionType")] Interop.Norsafen.FirmwareVersionType versionType);
        /// <summary>
        /// Sends a registration command. It returns nothing, so success can only show as the
        /// absence of a COM exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        void RegisterCommand([global::System.Runtime.InteropServices.ComAliasName("Interop.Norsafen.DeviceRegistrationType")] Interop.Norsafen.DeviceRegistrationType registrationType);
    }

    /// <summary>
    /// Dual and ComImport. Link, hold and proximity members are paired as set and get per
    /// COMLineType.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("0C6E9EED-80A4-4E6F-9392-9001B8571490")]
    public interface ICOMHostCommandExt
    {
        /// <summary>
        /// Sets a line's active state. IsLineActive reads the same state back for the same
        /// COMLineType.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        void SetActiveLink([global::System.Runtime.InteropServices.ComAliasName("Interop.Norsafen.COMLineType")] Interop.Norsafen.COMLineType lineType, bool bActive);
        /// <summary>
        /// Returns a bool, marshaled as VARIANT_BOOL, for the given line.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(6)]
        bool IsLineActive([global::System.Runtime.InteropServices.ComAliasName("Interop.Norsafen.COMLineType")] Interop.Norsafen.COMLineType lineType);
        /// <summary>
        /// Sets a line's hold state. GetLinkHoldState reads the same state back for the same
        /// COMLineType.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(7)]
        void SetLinkHoldState([global::System.Runtime.InteropServices.ComAliasName("Interop.Norsafen.COMLineType")] Interop.Norsafen.COMLineType lineType, bool bHold);
        /// <summary>
        /// Reads the hold flag for one line. It is independent of IsLineActive for that line.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(8)]
        bool GetLinkHoldState([global::System.Runtime.InteropServices.ComAliasName("Interop.Norsafen.COMLineType")] Interop.Norsafen.COMLineType lineType);
        /// <summary>
        /// Returns nothing. Within this interface, the serial number itself can only be read
        /// through GetSerialNumber.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(14)]
        void RequestSerialNumber([global::System.Runtime.InteropServices.ComAliasName("Interop.Norsafen.COMDeviceType")] Interop.Norsafen.COMDeviceType deviceType);
        /// <summary>
        /// The return is a VARIANT seen as object, so its runtime type is whatever the callee
        /// stored for the given COMDeviceType.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(15)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetSerialNumber([global::System.Runtime.InteropServices.ComAliasName("Interop.Norsafen.COMDeviceType")] Interop.Norsafen.COMDeviceType deviceType);
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(16)]
        void RequestProximity();
        /// <summary>
        /// Takes a single bool, which crosses as VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(17)]
        void EnableProximity(bool bEnable);
    }
}
