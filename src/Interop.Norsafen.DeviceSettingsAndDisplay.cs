/*
 * Declares three dual COM interfaces through which managed code talks to a COM object.
 * IDeviceSettings reads and writes ring, volume, bandwidth, tone and feature settings, and can
 * push or request data blocks and restore defaults. IDisplayDeviceCall holds the identity, state
 * and caller text of one call. IDisplayDeviceCommand switches a pipe mode and two flags. None of
 * the members has a managed body: the runtime forwards every accessor and method to the COM
 * object, so no state lives here and each read or write is a separate call to that object.
 */
namespace Interop.Norsafen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;


    // Generated from typelib - Interop.Norsafen.IDeviceSettings

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("D851AAAA-0643-30BA-96D9-1068A489AC0A")]
    public interface IDeviceSettings
    {
        /// <summary>
        /// The getter and setter share DispId 1610743808. Late-bound IDispatch callers find the
        /// member by this id, and early-bound callers find it by its position in the declaration
        /// order, which fixes its vtable slot. Moving or renumbering members breaks one of the two
        /// paths. ComAliasName only records the type library's alias name and does not change
        /// marshaling.
        /// </summary>
        [ComAliasName("Interop.Norsafen.RingTone")]
        [DispId(1610743808)]
        RingTone VOIPRing
        {
            // InternalCall with MethodCodeType.Runtime means the runtime supplies the call into
            // the COM object. PreserveSig is not set, so a failing HRESULT surfaces as an
            // exception and the value returned is the call's retval, marshaled as a 32-bit
            // integer.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.I4)]
            [return: ComAliasName("Interop.Norsafen.RingTone")]
            get;
            // The value is sent in one direction only as a 32-bit integer. A C# enum can hold a
            // number with no named member, and the marshaler passes such a number through
            // unchanged.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743808)]
            [param: In]
            [param: MarshalAs(UnmanagedType.I4)]
            [param: ComAliasName("Interop.Norsafen.RingTone")]
            set;
        }

        /// <summary>
        /// Each read-write property takes an id two above the one before it (1610743808,
        /// 1610743810, 1610743812, ...), and both its accessors use that id. New members must take
        /// the id the server's type library assigns, not one guessed from this spacing.
        /// </summary>
        [DispId(1610743810)]
        [ComAliasName("Interop.Norsafen.AudioBandwidth")]
        AudioBandwidth VOIPBandwidth
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743810)]
            [return: MarshalAs(UnmanagedType.I4)]
            [return: ComAliasName("Interop.Norsafen.AudioBandwidth")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743810)]
            [param: In]
            [param: MarshalAs(UnmanagedType.I4)]
            [param: ComAliasName("Interop.Norsafen.AudioBandwidth")]
            set;
        }

        /// <summary>
        /// The VolumeLevel values cross the boundary as 32-bit integers, the same as the other
        /// enum-typed settings here.
        /// </summary>
        [DispId(1610743812)]
        [ComAliasName("Interop.Norsafen.VolumeLevel")]
        VolumeLevel VOIPRingVolume
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743812)]
            [return: MarshalAs(UnmanagedType.I4)]
            [return: ComAliasName("Interop.Norsafen.VolumeLevel")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743812)]
            [param: In]
            [param: MarshalAs(UnmanagedType.I4)]
            [param: ComAliasName("Interop.Norsafen.VolumeLevel")]
            set;
        }

        /// <summary>
        /// This closes the group of four VOIP settings: ring, bandwidth, ring volume and tone
        /// control.
        /// </summary>
        [DispId(1610743814)]
        [ComAliasName("Interop.Norsafen.ToneLevel")]
        ToneLevel VOIPToneControl
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743814)]
            [return: MarshalAs(UnmanagedType.I4)]
            [return: ComAliasName("Interop.Norsafen.ToneLevel")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743814)]
            [param: In]
            [param: MarshalAs(UnmanagedType.I4)]
            [param: ComAliasName("Interop.Norsafen.ToneLevel")]
            set;
        }

        /// <summary>
        /// The PSTN group repeats the VOIP group's four settings in the same order, at ids
        /// 1610743816 to 1610743822.
        /// </summary>
        [DispId(1610743816)]
        [ComAliasName("Interop.Norsafen.RingTone")]
        RingTone PSTNRing
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743816)]
            [return: MarshalAs(UnmanagedType.I4)]
            [return: ComAliasName("Interop.Norsafen.RingTone")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743816)]
            [param: In]
            [param: MarshalAs(UnmanagedType.I4)]
            [param: ComAliasName("Interop.Norsafen.RingTone")]
            set;
        }

        /// <summary>
        /// Putting ComAliasName before or after DispId makes no difference, because attribute order
        /// carries no meaning.
        /// </summary>
        [DispId(1610743818)]
        [ComAliasName("Interop.Norsafen.AudioBandwidth")]
        AudioBandwidth PSTNBandwidth
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743818)]
            [return: MarshalAs(UnmanagedType.I4)]
            [return: ComAliasName("Interop.Norsafen.AudioBandwidth")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743818)]
            [param: In]
            [param: MarshalAs(UnmanagedType.I4)]
            [param: ComAliasName("Interop.Norsafen.AudioBandwidth")]
            set;
        }

        /// <summary>
        /// The ring volume uses the same VolumeLevel type and I4 marshaling as the VOIP and mobile
        /// ring volumes.
        /// </summary>
        [DispId(1610743820)]
        [ComAliasName("Interop.Norsafen.VolumeLevel")]
        VolumeLevel PSTNRingVolume
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743820)]
            [return: MarshalAs(UnmanagedType.I4)]
            [return: ComAliasName("Interop.Norsafen.VolumeLevel")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743820)]
            [param: In]
            [param: MarshalAs(UnmanagedType.I4)]
            [param: ComAliasName("Interop.Norsafen.VolumeLevel")]
            set;
        }

        /// <summary>
        /// This is the last of the PSTN group. The mobile group that follows has no tone control
        /// setting.
        /// </summary>
        [ComAliasName("Interop.Norsafen.ToneLevel")]
        [DispId(1610743822)]
        ToneLevel PSTNToneControl
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743822)]
            [return: MarshalAs(UnmanagedType.I4)]
            [return: ComAliasName("Interop.Norsafen.ToneLevel")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743822)]
            [param: In]
            [param: MarshalAs(UnmanagedType.I4)]
            [param: ComAliasName("Interop.Norsafen.ToneLevel")]
            set;
        }

        /// <summary>
        /// The mobile group declares ring volume before bandwidth, unlike the VOIP and PSTN groups.
        /// Vtable slots follow declaration order, so that order has to stay as it is.
        /// </summary>
        [DispId(1610743824)]
        [ComAliasName("Interop.Norsafen.RingTone")]
        RingTone MobileRing
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743824)]
            [return: MarshalAs(UnmanagedType.I4)]
            [return: ComAliasName("Interop.Norsafen.RingTone")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743824)]
            [param: In]
            [param: MarshalAs(UnmanagedType.I4)]
            [param: ComAliasName("Interop.Norsafen.RingTone")]
            set;
        }

        /// <summary>
        /// The mobile ring volume sits at 1610743826, between MobileRing and MobileBandwidth.
        /// </summary>
        [ComAliasName("Interop.Norsafen.VolumeLevel")]
        [DispId(1610743826)]
        VolumeLevel MobileRingVolume
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743826)]
            [return: MarshalAs(UnmanagedType.I4)]
            [return: ComAliasName("Interop.Norsafen.VolumeLevel")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743826)]
            [param: In]
            [param: MarshalAs(UnmanagedType.I4)]
            [param: ComAliasName("Interop.Norsafen.VolumeLevel")]
            set;
        }

        /// <summary>
        /// The mobile bandwidth uses the AudioBandwidth type shared with the VOIP and PSTN
        /// bandwidth settings.
        /// </summary>
        [DispId(1610743828)]
        [ComAliasName("Interop.Norsafen.AudioBandwidth")]
        AudioBandwidth MobileBandwidth
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743828)]
            [return: MarshalAs(UnmanagedType.I4)]
            [return: ComAliasName("Interop.Norsafen.AudioBandwidth")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743828)]
            [param: In]
            [param: MarshalAs(UnmanagedType.I4)]
            [param: ComAliasName("Interop.Norsafen.AudioBandwidth")]
            set;
        }

        /// <summary>
        /// MuteTone is typed as RingTone, so it takes values from the same set as the three ring
        /// settings.
        /// </summary>
        [ComAliasName("Interop.Norsafen.RingTone")]
        [DispId(1610743830)]
        RingTone MuteTone
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743830)]
            [return: MarshalAs(UnmanagedType.I4)]
            [return: ComAliasName("Interop.Norsafen.RingTone")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743830)]
            [param: In]
            [param: MarshalAs(UnmanagedType.I4)]
            [param: ComAliasName("Interop.Norsafen.RingTone")]
            set;
        }

        /// <summary>
        /// ToneVolume and MuteToneVolume are two separate VolumeLevel settings, each with its own
        /// DispId.
        /// </summary>
        [DispId(1610743832)]
        [ComAliasName("Interop.Norsafen.VolumeLevel")]
        VolumeLevel ToneVolume
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743832)]
            [return: MarshalAs(UnmanagedType.I4)]
            [return: ComAliasName("Interop.Norsafen.VolumeLevel")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743832)]
            [param: In]
            [param: MarshalAs(UnmanagedType.I4)]
            [param: ComAliasName("Interop.Norsafen.VolumeLevel")]
            set;
        }

        /// <summary>
        /// This volume is read and written apart from ToneVolume, so changing one leaves the other
        /// as it was.
        /// </summary>
        [DispId(1610743834)]
        [ComAliasName("Interop.Norsafen.VolumeLevel")]
        VolumeLevel MuteToneVolume
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743834)]
            [return: MarshalAs(UnmanagedType.I4)]
            [return: ComAliasName("Interop.Norsafen.VolumeLevel")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743834)]
            [param: In]
            [param: MarshalAs(UnmanagedType.I4)]
            [param: ComAliasName("Interop.Norsafen.VolumeLevel")]
            set;
        }

        /// <summary>
        /// The property has the same name as its type. C# allows this, and inside this interface
        /// the name resolves to the type or to the property depending on where it is used.
        /// </summary>
        [ComAliasName("Interop.Norsafen.ActiveCallRing")]
        [DispId(1610743836)]
        ActiveCallRing ActiveCallRing
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743836)]
            [return: MarshalAs(UnmanagedType.I4)]
            [return: ComAliasName("Interop.Norsafen.ActiveCallRing")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743836)]
            [param: In]
            [param: MarshalAs(UnmanagedType.I4)]
            [param: ComAliasName("Interop.Norsafen.ActiveCallRing")]
            set;
        }

        /// <summary>
        /// A bool marshaled as VariantBool crosses as a 16-bit VARIANT_BOOL: true is sent as -1
        /// (VARIANT_TRUE) and false as 0.
        /// </summary>
        [DispId(1610743838)]
        bool EnableAntiStartle
        {
            // A nonzero VARIANT_BOOL coming back is read as true and zero as false.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743838)]
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743838)]
            [param: In]
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }

        /// <summary>
        /// The property and its type share a name, as with ActiveCallRing, and the value is
        /// marshaled as I4.
        /// </summary>
        [ComAliasName("Interop.Norsafen.AudioLimit")]
        [DispId(1610743840)]
        AudioLimit AudioLimit
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743840)]
            [return: MarshalAs(UnmanagedType.I4)]
            [return: ComAliasName("Interop.Norsafen.AudioLimit")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743840)]
            [param: In]
            [param: MarshalAs(UnmanagedType.I4)]
            [param: ComAliasName("Interop.Norsafen.AudioLimit")]
            set;
        }

        /// <summary>
        /// This is a read-write VARIANT_BOOL switch at 1610743842. Its getter and setter are
        /// separate calls to the object.
        /// </summary>
        [DispId(1610743842)]
        bool EnableG616
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743842)]
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743842)]
            [param: In]
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }

        /// <summary>
        /// This switch follows the same pattern, at 1610743844.
        /// </summary>
        [DispId(1610743844)]
        bool EnableOTA
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743844)]
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743844)]
            [param: In]
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }

        /// <summary>
        /// This switch takes the next even id, 1610743846.
        /// </summary>
        [DispId(1610743846)]
        bool EnableIntellistand
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743846)]
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743846)]
            [param: In]
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }

        /// <summary>
        /// The property name differs from its type, PowerLevel. The value still crosses as a 32-bit
        /// integer.
        /// </summary>
        [DispId(1610743848)]
        [ComAliasName("Interop.Norsafen.PowerLevel")]
        PowerLevel PowerMode
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743848)]
            [return: MarshalAs(UnmanagedType.I4)]
            [return: ComAliasName("Interop.Norsafen.PowerLevel")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743848)]
            [param: In]
            [param: MarshalAs(UnmanagedType.I4)]
            [param: ComAliasName("Interop.Norsafen.PowerLevel")]
            set;
        }

        /// <summary>
        /// The method takes only the CustomData kind and returns a bool. With no MarshalAs on the
        /// return, COM interop's default sends the bool as VARIANT_BOOL. No buffer passes through
        /// this signature. From here on, methods and read-only properties take one id each:
        /// 1610743850 here and 1610743851 for SetData.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743850)]
        bool GetData([In, MarshalAs(UnmanagedType.I4)] [ComAliasName("Interop.Norsafen.CustomData")] CustomData dataType);

        /// <summary>
        /// The byte array is marshaled as a SAFEARRAY of VT_UI1 elements and is marked In, so
        /// nothing the object does to it comes back into the managed array. The bool reports the
        /// method's own result, while a failing HRESULT throws instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743851)]
        bool SetData([In, MarshalAs(UnmanagedType.I4)] [ComAliasName("Interop.Norsafen.CustomData")] CustomData dataType, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] byte[] buffer);

        /// <summary>
        /// This property is read-only and has a single id, 1610743852. Assigning to it does not
        /// compile.
        /// </summary>
        [DispId(1610743852)]
        bool IsPasswordProtected
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743852)]
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
        }

        /// <summary>
        /// This is also read-only, at 1610743853. The next read-write property, TWAPeriod, resumes
        /// the step of two at 1610743854.
        /// </summary>
        [DispId(1610743853)]
        bool DECTMode
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743853)]
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
        }

        /// <summary>
        /// The property and its type share the name TWAPeriod, and the value is marshaled as I4.
        /// </summary>
        [ComAliasName("Interop.Norsafen.TWAPeriod")]
        [DispId(1610743854)]
        TWAPeriod TWAPeriod
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743854)]
            [return: MarshalAs(UnmanagedType.I4)]
            [return: ComAliasName("Interop.Norsafen.TWAPeriod")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743854)]
            [param: In]
            [param: MarshalAs(UnmanagedType.I4)]
            [param: ComAliasName("Interop.Norsafen.TWAPeriod")]
            set;
        }

        /// <summary>
        /// PhoneLine carries a LineType value as a 32-bit integer, at 1610743856.
        /// </summary>
        [ComAliasName("Interop.Norsafen.LineType")]
        [DispId(1610743856)]
        LineType PhoneLine
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743856)]
            [return: MarshalAs(UnmanagedType.I4)]
            [return: ComAliasName("Interop.Norsafen.LineType")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743856)]
            [param: In]
            [param: MarshalAs(UnmanagedType.I4)]
            [param: ComAliasName("Interop.Norsafen.LineType")]
            set;
        }

        /// <summary>
        /// This VARIANT_BOOL switch sits at 1610743858. EnableBTAutoConnect follows at 1610743860.
        /// </summary>
        [DispId(1610743858)]
        bool EnableBTInterface
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743858)]
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743858)]
            [param: In]
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }

        /// <summary>
        /// This is a separate flag from EnableBTInterface, and each is written by its own call.
        /// </summary>
        [DispId(1610743860)]
        bool EnableBTAutoConnect
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743860)]
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743860)]
            [param: In]
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }

        /// <summary>
        /// The method takes no arguments and returns a VARIANT_BOOL result. Values read from
        /// properties before the call are only copies, so read them again afterwards to see the
        /// object's current settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743862)]
        bool RestoreDefaultSettings();

        /// <summary>
        /// The id is 1610743863, one above RestoreDefaultSettings, because that method took a
        /// single id.
        /// </summary>
        [DispId(1610743863)]
        bool EnableACLPolling
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743863)]
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743863)]
            [param: In]
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }

        /// <summary>
        /// This is the last member of IDeviceSettings. It takes the next id two higher, 1610743865.
        /// </summary>
        [DispId(1610743865)]
        bool EnableBTVoiceCommand
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743865)]
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743865)]
            [param: In]
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }
    }


    // Generated from typelib - Interop.Norsafen.IDisplayDeviceCall

    [ComImport]
    [Guid("4D28C332-D51C-3C93-A475-1B7DB703C552")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDisplayDeviceCall
    {
        /// <summary>
        /// DispIds start again at 1610743808 in each interface. They are scoped to their interface,
        /// so this id has nothing to do with VOIPRing's. The Guid crosses as a 16-byte GUID
        /// structure, with no MarshalAs needed.
        /// </summary>
        [DispId(1610743808)]
        Guid SessionId
        {
            // Each read is a new call to the object, so two reads can differ if the object changes
            // the session in between.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743808)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743808)]
            [param: In]
            set;
        }

        /// <summary>
        /// CallId is a plain 32-bit integer and needs no MarshalAs.
        /// </summary>
        [DispId(1610743810)]
        int CallId
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743810)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743810)]
            [param: In]
            set;
        }

        /// <summary>
        /// The call state crosses as a 32-bit integer, like the enum-typed settings in
        /// IDeviceSettings.
        /// </summary>
        [DispId(1610743812)]
        [ComAliasName("Interop.Norsafen.DDCallState")]
        DDCallState CallState
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743812)]
            [return: MarshalAs(UnmanagedType.I4)]
            [return: ComAliasName("Interop.Norsafen.DDCallState")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743812)]
            [param: In]
            [param: MarshalAs(UnmanagedType.I4)]
            [param: ComAliasName("Interop.Norsafen.DDCallState")]
            set;
        }

        /// <summary>
        /// The DDSoftphoneID value is marshaled as I4. The alias name only records the type library
        /// name.
        /// </summary>
        [ComAliasName("Interop.Norsafen.DDSoftphoneID")]
        [DispId(1610743814)]
        DDSoftphoneID SoftphoneID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743814)]
            [return: MarshalAs(UnmanagedType.I4)]
            [return: ComAliasName("Interop.Norsafen.DDSoftphoneID")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743814)]
            [param: In]
            [param: MarshalAs(UnmanagedType.I4)]
            [param: ComAliasName("Interop.Norsafen.DDSoftphoneID")]
            set;
        }

        /// <summary>
        /// The string is marshaled as a BSTR. A null string becomes a null BSTR, and on a read the
        /// marshaler copies the returned BSTR into a managed string and frees it.
        /// </summary>
        [DispId(1610743816)]
        string CallerID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743816)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // A set passes a BSTR built from the managed string, in one direction only.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743816)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// FriendlyName is marshaled the same way as CallerID, at the next even id, 1610743818.
        /// </summary>
        [DispId(1610743818)]
        string FriendlyName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743818)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743818)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }


    // Generated from typelib - Interop.Norsafen.IDisplayDeviceCommand

    [ComImport]
    [Guid("E416834C-47BC-493A-9A31-97FFBFDF50D8")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDisplayDeviceCommand
    {
        /// <summary>
        /// The id numbering here shows both steps: this method takes 1610743808 alone, the
        /// read-write EnableHIDPipeAck takes 1610743809, and EnableDisplay follows two higher at
        /// 1610743811. The HIDPipeMode value crosses as a 32-bit integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743808)]
        bool SetHIDPipeMode([In, MarshalAs(UnmanagedType.I4)] [ComAliasName("Interop.Norsafen.HIDPipeMode")] HIDPipeMode mode);

        /// <summary>
        /// The getter and setter are separate COM calls that share DispId 1610743809, and both
        /// marshal the value as VARIANT_BOOL.
        /// </summary>
        [DispId(1610743809)]
        bool EnableHIDPipeAck
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743809)]
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743809)]
            [param: In]
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }

        /// <summary>
        /// This is the last member of IDisplayDeviceCommand. Adding members after it keeps the
        /// existing vtable slots in place.
        /// </summary>
        [DispId(1610743811)]
        bool EnableDisplay
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743811)]
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743811)]
            [param: In]
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }
    }
}
