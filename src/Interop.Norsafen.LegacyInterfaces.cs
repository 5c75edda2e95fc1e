/*
 * Declares the COM contracts through which managed code talks to a device server: dual interfaces
 * for display listening, version, host commands and HID-style usages, a creatable session manager
 * class with its event dispinterface and handler delegates, and the enums these members pass. No
 * member has a managed body; the runtime forwards each call to the COM object behind a runtime
 * callable wrapper, by vtable slot for early binding or by dispatch id for late binding. A client
 * creates SessionComManagerClass and calls Register, which returns an IComSession. UnRegister
 * takes an IComSession back, and the class raises call and device state changes as events.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Interop.Norsafen
{
    /// <summary>
    /// TypeLibType marks a dual interface that is also dispatchable. The member order below
    /// fixes the vtable slots, so members must not be reordered, inserted or removed, or
    /// early-bound calls will land on the wrong server method.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("EEA92A71-E93F-33AF-9005-CB18662A3F14")]
    [ComImport]
    public interface IDisplayDeviceListener
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means the runtime supplies a stub into the COM
        /// slot. Without PreserveSig, a failing HRESULT is thrown as an exception, and the bool is
        /// the hidden retval, marshaled by default as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        bool SetLocale(int lcid);

        /// <summary>
        /// A false return is an ordinary reply from the server. Only a failing HRESULT turns into
        /// an exception, so callers must handle both outcomes.
        /// </summary>
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SetPresence(DDSoftphoneID spID, DDPresence presence);

        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SetDefaultSoftphone(DDSoftphoneID spID);

        /// <summary>
        /// DateTime crosses COM as an OLE Automation DATE, a double of whole days plus a day
        /// fraction. Ticks finer than a millisecond and the DateTime Kind are not carried to the
        /// server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020003)]
        bool SetDateTime(DateTime dt);

        /// <summary>
        /// The marshaler allocates a BSTR copy of culture for the call and frees it afterwards. A
        /// null string goes across as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020004)]
        bool SetDateTimeFormat([MarshalAs(UnmanagedType.BStr)] string culture);

        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SetSoftphoneName(DDSoftphoneID spID, [MarshalAs(UnmanagedType.BStr)] string spName);

        /// <summary>
        /// FRestricted hides this method from macro and script clients. PreserveSig makes the
        /// managed signature the native one, so the slot is called as a void method with no HRESULT
        /// checked or thrown. The declaration still occupies its slot, which keeps every later
        /// member on its position.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
        void Missing13();

        /// <summary>
        /// A read-only property compiles to a single getter slot, so it takes one vtable position
        /// after the method above it.
        /// </summary>
        [DispId(0x60020007)]
        DDSoftphoneID SoftphoneID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020007)] get; }

        /// <summary>
        /// The returned BSTR is copied into a managed string and the native one is freed by the
        /// marshaler. A null BSTR comes back as null.
        /// </summary>
        [DispId(0x60020008)]
        string MakeCallName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020008)] get; }
    }

    /// <summary>
    /// Dual interface with two read-only int getters in declared order. Because ProductID's getter
    /// takes the first slot, swapping the two declarations would make early-bound callers read each
    /// value under the other's name.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("DB4D4F88-A0CB-4DFF-8081-416E32345ECF")]
    [ComImport]
    public interface IExtendedVersion
    {
        [DispId(0x60020000)]
        int ProductID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020000)] get; }

        [DispId(0x60020001)]
        int VersionNumber { [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
    }

    /// <summary>
    /// Dual interface for host-side call control. Like the others, it relies on its declaration
    /// order for vtable slots and on its dispatch ids for late binding.
    /// </summary>
    [Guid("BB9CD935-967A-47FD-9A63-B742B7EF8866")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IHostCommand
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        void Ring(bool enable);

        /// <summary>
        /// Getter and setter share one dispatch id, and IDispatch::Invoke tells them apart by the
        /// property-get or property-put flag. On the vtable they take two consecutive slots, getter
        /// first.
        /// </summary>
        [DispId(0x60020001)]
        AudioType AudioState
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020001)]
            get;
            [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// Only a getter is declared, so this interface can read Mute but offers no way to write
        /// it.
        /// </summary>
        [DispId(0x60020003)]
        bool Mute { [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        /// <summary>
        /// RegistrationType values are distinct single bits from 1 to 64, so OR combinations such
        /// as SignIn | Exclusive, 1 | 4 = 5, are representable. No member is zero, so
        /// default(RegistrationType) has no name.
        /// </summary>
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool Register(RegistrationType sign);

        /// <summary>
        /// The version text comes back as a BSTR copied into a managed string. VersionType starts
        /// at 1, so passing default(VersionType), which is 0, sends a value with no named member.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020005)]
        string GetVersion(VersionType version);

        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool IsSupported(FeatureType Feature);
    }

    /// <summary>
    /// A separate dual interface with its own GUID, reached on the same wrapper by a cast, which
    /// performs QueryInterface. Its GetVersion returns void, unlike IHostCommand.GetVersion; the
    /// two live on different interfaces and so do not clash.
    /// </summary>
    [Guid("803C1754-6C3A-46E2-A109-C8C3C58C30AC")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IHostCommandExt
    {
        [DispId(0x60020000)]
        BatteryLevel BatteryLevel { [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [DispId(0x60020001)]
        int HeadsetsInConference { [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020002)]
        void SetHeadsetMute(bool bMute);

        [DispId(0x60020003)]
        HeadsetType HeadsetType { [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetVersion();

        /// <summary>
        /// LineType is marshaled as a 32-bit int. For example, LineType_Mobile arrives at the
        /// server as 2.
        /// </summary>
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SetActiveLink(LineType LineType, bool bActive);

        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool IsLineActive(LineType LineType);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020007)]
        bool Hold(LineType LineType, bool bHold);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020008)]
        bool GetHoldState(LineType LineType);

        [DispId(0x60020009)]
        int DialedKey { [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [DispId(0x6002000a)]
        AudioLinkState AudioLinkState { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6002000a)] get; }

        [DispId(0x6002000b)]
        bool IsHeadsetDocked { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6002000b)] get; }

        [DispId(0x6002000c)]
        string HeadsetProductName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6002000c)] get; }

        [DispId(0x6002000d)]
        AudioLocation AudioLocation { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6002000d)] get; }

        /// <summary>
        /// The server returns an interface pointer that the runtime wraps in a callable wrapper.
        /// That wrapper holds a COM reference until it is collected or released through
        /// Marshal.ReleaseComObject.
        /// </summary>
        [DispId(0x6002000e)]
        IBTBatteryInfo BatteryInfo { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6002000e)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x6002000f)]
        bool GetSerialNumber(DeviceType devType);

        /// <summary>
        /// Usage crosses as an unsigned 16-bit value, so the argument is limited to 0 through
        /// 65535.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020010)]
        bool IsConstant(ushort Usage);

        [DispId(0x60020011)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool GetProximity();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020012)]
        bool EnableProximity(bool bEnable);

        [DispId(0x60020013)]
        HeadsetState HeadsetState { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020013)] get; }

        /// <summary>
        /// COM has no overloading, so this variant of GetSerialNumber, which also takes a byte
        /// array, needs its own name and dispatch id, 0x60020014 against 0x6002000f.
        /// </summary>
        [DispId(0x60020014)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool GetSerialNumber_2(DeviceType devType, byte[] SerialNumber);
    }

    /// <summary>
    /// Dual entry interface of the session manager. Register maps a BSTR name to an IComSession,
    /// and UnRegister accepts an IComSession.
    /// </summary>
    [Guid("40AD6E96-D146-4FCC-A9B4-FD725D4F85D7")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ISessionCOMManager
    {
        /// <summary>
        /// The returned session is wrapped in a runtime callable wrapper, and a null interface
        /// pointer comes back as null.
        /// </summary>
        [DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        IComSession Register([MarshalAs(UnmanagedType.BStr)] string plgName);

        /// <summary>
        /// Passing the wrapper obtained from Register hands the server back the interface pointer
        /// it issued.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020001)]
        void UnRegister([MarshalAs(UnmanagedType.Interface)] IComSession session);
    }

    /// <summary>
    /// TypeLibType makes this a pure dispinterface. Events arrive through IDispatch::Invoke,
    /// so the server's dispatch ids, not this declaration order, select the handler.
    /// </summary>
    [Guid("28E439B9-D6E0-4A30-8CAA-0E5CEA2D7D5A")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ISessionCOMManagerEvents
    {
        /// <summary>
        /// UnmanagedType.Struct marshals sender as a VARIANT, so the handler receives whatever the
        /// VARIANT holds. The event args arrive as an interface pointer, and In limits the data
        /// flow to the handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        void CallStateChanged([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _CallStateEventArgs e);
        /// <summary>
        /// The dispatch id here must equal the one the server invokes, since dispinterface events
        /// are matched by id, not by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020001)]
        void DeviceStateChanged([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceStateEventArgs e);
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate out of COM exports. It is the managed handler type for
    /// CallStateChanged, and its parameters mirror the dispinterface method one for one.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISessionCOMManagerEvents_CallStateChangedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _CallStateEventArgs e);

    [ComVisible(false)]
    public delegate void ISessionCOMManagerEvents_DeviceStateChangedEventHandler([MarshalAs(UnmanagedType.Struct), In] object sender, [MarshalAs(UnmanagedType.Interface), In] _DeviceStateEventArgs e);

    /// <summary>
    /// FCanCreate together with ComImport and the Guid lets new SessionComManagerClass() activate
    /// the registered COM class. ClassInterface None suppresses a generated class interface, so
    /// calls go through the listed interfaces. ComSourceInterfaces declares
    /// ISessionCOMManagerEvents as the outgoing interface whose calls feed the events below.
    /// </summary>
    [Guid("F9E7AE8D-31E2-4968-BA53-3CC5E5A3100A")]
    [ComSourceInterfaces(typeof(ISessionCOMManagerEvents))]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class SessionComManagerClass : ISessionCOMManager, SessionComManager, ISessionCOMManagerEvents_Event
    {
        /// <summary>
        /// extern virtual with InternalCall gives no managed body; the runtime forwards the call to
        /// the COM object's ISessionCOMManager slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020000)]
        public virtual extern IComSession Register([MarshalAs(UnmanagedType.BStr)] string plgName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020001)]
        public virtual extern void UnRegister([MarshalAs(UnmanagedType.Interface)] IComSession session);
        /// <summary>
        /// Handlers must match the ComVisible(false) delegate declared for this event, which
        /// mirrors the dispinterface method's parameters.
        /// </summary>
        public virtual extern event ISessionCOMManagerEvents_CallStateChangedEventHandler CallStateChanged;
        public virtual extern event ISessionCOMManagerEvents_DeviceStateChangedEventHandler DeviceStateChanged;
    }

    /// <summary>
    /// Dual interface holding three read-write properties. Each getter and setter pair shares one
    /// dispatch id, and each pair takes two vtable slots.
    /// </summary>
    [Guid("66D1C8A6-E481-47E0-ABE9-0965B4C3BED8")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IUsage
    {
        /// <summary>
        /// UsagePage is an unsigned 16-bit value in both directions, ranging from 0 to 65535.
        /// </summary>
        [DispId(0x60020000)]
        ushort UsagePage
        {
            [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0x60020000)]
            set;
        }

        [DispId(0x60020002)]
        ushort UsageId
        {
            [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// The getter returns a BSTR copy that the marshaler frees. The setter sends a freshly
        /// allocated BSTR, and a null value goes across as a null BSTR.
        /// </summary>
        [DispId(0x60020004)]
        string UsageName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0x60020004)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0x60020004)]
            set;
        }
    }

    /// <summary>
    /// Each enum carries a Guid that identifies it in the type library. Members marshal as 32-bit
    /// ints, and LineType is what the IHostCommandExt line methods take.
    /// </summary>
    [Guid("90D3F534-A4BD-4893-B559-490155FC0ADA")]
    public enum LineType : int
    {
        LineType_PSTN = 0,
        LineType_VOIP = 1,
        LineType_Mobile = 2
    }

    /// <summary>
    /// Members after None are single bits, and All is their sum: 1+2+4+8+16+32 = 63. A combination
    /// such as HeadsetToPC | PSTNToPC is 33, and without a Flags attribute ToString prints that
    /// value as "33".
    /// </summary>
    [Guid("42D4743A-74DB-4BF7-842A-41860F000007")]
    public enum MuteState : int
    {
        MuteState_None = 0,
        MuteState_HeadsetToPC = 1,
        MuteState_PCToHeadset = 2,
        MuteState_HeadsetToPSTN = 4,
        MuteState_PSTNToHeadset = 8,
        MuteState_PCToPSTN = 16,
        MuteState_PSTNToPC = 32,
        MuteState_All = 63
    }

    [Guid("2F829A71-3B70-4522-906B-C43932DE03CB")]
    public enum PowerLevel : int
    {
        PowerLevel_FixedLow = 0,
        PowerLevel_AdaptiveMedium = 1,
        PowerLevel_AdaptiveHigh = 2
    }

    /// <summary>
    /// Values run from 0 to 4. Casting any other int still produces a Proximity value, just one
    /// without a name.
    /// </summary>
    [Guid("DCF3C1E9-ED67-4C67-9992-9B4ACA9B6C06")]
    public enum Proximity : int
    {
        Proximity_ProximityUnknown = 0,
        Proximity_Near = 1,
        Proximity_Far = 2,
        Proximity_ProximityDisabled = 3,
        Proximity_ProximityEnabled = 4
    }

    /// <summary>
    /// Values are single bits like MuteState's, so combinations compare by value, for example
    /// SignOut | Detach = 34.
    /// </summary>
    [Guid("85BC4026-588C-4BC4-86CC-A71BBE8D6F1D")]
    public enum RegistrationType : int
    {
        RegistrationType_SignIn = 1,
        RegistrationType_SignOut = 2,
        RegistrationType_Exclusive = 4,
        RegistrationType_CallManager = 8,
        RegistrationType_Attach = 16,
        RegistrationType_Detach = 32,
        RegistrationType_DetachSignOut = 64
    }

    [Guid("A995785E-E999-4E13-A794-6B5476A6FC3B")]
    public enum ReportType : int
    {
        ReportType_Input = 0,
        ReportType_Output = 1,
        ReportType_Feature = 2
    }

    /// <summary>
    /// Only 0 is named, but any int cast to RingTone is still a valid enum value to pass.
    /// </summary>
    [Guid("7FE9141C-95BC-4C47-A08A-D2A7E71175BF")]
    public enum RingTone : int
    {
        RingTone_Unknown = 0
    }

    [Guid("22ED5F0A-135A-3B72-A5B0-80E94277919B")]
    public enum SensorControl : int
    {
        SensorControl_HeadsetNotConnected = 0,
        SensorControl_Undefined = 1,
        SensorControl_Disabled = 2,
        SensorControl_Enabled = 3
    }

    [Guid("55E18815-1979-359D-8F00-F38BFD9F1983")]
    public enum TWAPeriod : int
    {
        TWAPeriod_Unknown = 0,
        TWAPeriod_TwoHours = 1,
        TWAPeriod_FourHours = 2,
        TWAPeriod_SixHours = 3,
        TWAPeriod_EightHours = 4
    }

    /// <summary>
    /// Values rise from MaxBass at 0 through NoBoost at 3 to MaxTreble at 6, so numeric order
    /// matches the order of the names.
    /// </summary>
    [Guid("22388DD3-4566-4EC1-B1C7-AD2368AFBFC8")]
    public enum ToneLevel : int
    {
        ToneLevel_MaxBass = 0,
        ToneLevel_MidBass = 1,
        ToneLevel_MinBass = 2,
        ToneLevel_NoBoost = 3,
        ToneLevel_MinTreble = 4,
        ToneLevel_MidTreble = 5,
        ToneLevel_MaxTreble = 6
    }

    [Guid("D7EEE7C0-15ED-4DAF-85AB-DA340AF86563")]
    public enum VersionType : int
    {
        VersionType_USBFirmware = 1,
        VersionType_BaseFirmware = 2,
        VersionType_RemoteFirmware = 3,
        VersionType_BluetoothFirmware = 4
    }

    [Guid("981DE585-BAD2-4721-B5EF-6DB1A97664FA")]
    public enum VolumeLevel : int
    {
        VolumeLevel_Off = 0,
        VolumeLevel_Low = 1,
        VolumeLevel_Standard = 2
    }

    /// <summary>
    /// TypeLibType combines dispatchable, dual, nonextensible and hidden. The interface
    /// mirrors a managed class's object members exposed to COM, and its slot order must stay as
    /// declared.
    /// </summary>
    [Guid("9BAAEAE1-11DB-3ED6-9023-CA6DCDA235D7")]
    [DefaultMemberAttribute("ToString")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _BaseEventArgs
    {
        /// <summary>
        /// DispId 0 is DISPID_VALUE. Together with DefaultMemberAttribute("ToString"), this makes
        /// the string the default value that late-bound callers read from the object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x00000000)]
        string ToString();
        /// <summary>
        /// The other object is passed as a VARIANT, so any COM-representable value can be compared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020001)]
        bool Equals([MarshalAs(UnmanagedType.Struct), In] object obj);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020002)]
        int GetHashCode();
        /// <summary>
        /// The result is an IDispatch pointer surfaced as object, not a System.Type, so Type
        /// members are not available on it.
        /// </summary>
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetType();

        [DispId(0x60020004)]
        BaseEventTypeExt BaseEvent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020004)] get; }

        [DispId(0x60020005)]
        byte[] Report { [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [DispId(0x60020006)]
        byte[] Password { [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [DispId(0x60020007)]
        byte[] SerialNumber { [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [DispId(0x60020008)]
        FeatureLock FeatureLock { [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Count is an unsigned 32-bit value, so it cannot be negative and can exceed int.MaxValue.
        /// </summary>
        [DispId(0x60020009)]
        uint Count { [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
    }
}
