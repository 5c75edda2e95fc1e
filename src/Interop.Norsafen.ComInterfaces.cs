/*
 * Declares the managed side of a COM type library for headset and call control: enums for
 * registration type, sensor control and firmware version, command interfaces the client calls
 * (mobile call, call, call-manager lookup, device listener and device settings), and callback
 * interfaces whose methods receive event-argument objects. Every interface here is ComImport, dual
 * and dispatchable. A call therefore reaches the COM object either through its vtable, whose slot
 * order follows declaration order, or by DispId through IDispatch. Each delegate is marked not
 * COM-visible and copies the signature of exactly one callback method; its name joins the
 * interface name and the method name. The DeviceRegistrationType values 1 to 64 each occupy a
 * single bit, so SignIn plus Exclusive gives 5 and neither flag hides the other.
 */
namespace Interop.Norsafen {
    
    
    /// <summary>
    ///Device registration type.
    ///</summary>
    [System.Runtime.InteropServices.GuidAttribute("85BC4026-588C-4BC4-86CC-A71BBE8D6F1D")]
    public enum DeviceRegistrationType {
        
        /// <summary>
        ///Device sign in.
        ///</summary>
        RegistrationType_SignIn = 1,
        
        /// <summary>
        ///Device sign out..
        ///</summary>
        RegistrationType_SignOut = 2,
        
        /// <summary>
        ///Device ATD exclusive.
        ///</summary>
        RegistrationType_Exclusive = 4,
        
        /// <summary>
        ///Device call manager.
        ///</summary>
        RegistrationType_CallManager = 8,
        
        /// <summary>
        ///Device ATD attach.
        ///</summary>
        RegistrationType_Attach = 16,
        
        /// <summary>
        ///Device ATD detach.
        ///</summary>
        RegistrationType_Detach = 32,
        
        /// <summary>
        ///Device ATD detach and sign out.
        ///</summary>
        RegistrationType_DetachSignOut = 64,
    }
    
    /// <summary>
    ///Sensor control flag.
    ///</summary>
    [System.Runtime.InteropServices.GuidAttribute("22ED5F0A-135A-3B72-A5B0-80E94277919B")]
    public enum DeviceSensorControl {
        
        /// <summary>
        ///Device does not have a sensor control.
        ///</summary>
        SensorControl_HeadsetNotConnected = 0,
        
        /// <summary>
        ///The type of the soft sensor key is undefined.
        ///</summary>
        SensorControl_Undefined = 1,
        
        /// <summary>
        ///Soft sensor not requested.
        ///</summary>
        SensorControl_Disabled = 2,
        
        /// <summary>
        ///Soft sensor requested.
        ///</summary>
        SensorControl_Enabled = 3,
    }
    
    /// <summary>
    ///Firmware version type.
    ///</summary>
    [System.Runtime.InteropServices.GuidAttribute("D7EEE7C0-15ED-4DAF-85AB-DA340AF86563")]
    public enum FirmwareVersionType {
        
        /// <summary>
        ///USB versoin.
        ///</summary>
        VersionType_USBFirmware = 1,
        
        /// <summary>
        ///Base unit firmware version.
        ///</summary>
        VersionType_BaseFirmware = 2,
        
        /// <summary>
        ///Remote headset unit firmware version.
        ///</summary>
        VersionType_RemoteFirmware = 3,
        
        /// <summary>
        ///Bluetooth firmware version.
        ///</summary>
        VersionType_BluetoothFirmware = 4,
    }
    
    /// <summary>
    ///Interface used to send mobile call commands.
    ///</summary>
    [System.Runtime.InteropServices.GuidAttribute("508CA8E3-1FC0-4871-AA8A-D0BDF17FD1E8")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICOMATDCommand {
        
        /// <summary>
        ///Answer the mobile call.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void AnswerMobileCall();
        
        /// <summary>
        ///End the mobile call.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void EndMobileCall();
        
        /// <summary>
        ///Redial mobile.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void Redial();
        
        /// <summary>
        ///Make a mobile call.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void MakeMobileCall([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string CallerId);
        
        /// <summary>
        ///Request a call status update.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void RequestMobileCallStatus();
        
        /// <summary>
        ///Mute the mobile call.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void MuteMobileCall(bool bMute);
    }
    
    /// <summary>
    /// Mirrors onAALAcousticIncidentReportRecieved, DispId 1 of ICOMAudioIntelligenceEvents,
    /// parameter for parameter, including Interface marshaling, so the argument reaches a handler
    /// as a COM interface pointer. ComVisible(false) keeps this delegate type out of the COM view,
    /// so it is used only from managed code. The spelling "Recieved" has to match the interface
    /// method name exactly.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICOMAudioIntelligenceEvents_onAALAcousticIncidentReportRecievedEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMAALAcousticIncidentReportEventArgs args);
    
    /// <summary>
    /// Matches onAALTWAReportRecieved, DispId 2 of the audio intelligence callback interface, which
    /// that interface documents as the time-wearing report event. Nothing links the delegate to the
    /// interface method except their identical signatures. Any change to the method's parameter
    /// type or marshaling must be made here as well, or a handler of this type will no longer fit
    /// the callback.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICOMAudioIntelligenceEvents_onAALTWAReportRecievedEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMAALTWAReportEventArgs args);
    
    /// <summary>
    /// Same pattern for the third audio intelligence callback, onConversationDynamicsReportRecieved
    /// at DispId 3. The COMConversationDynamicsReportEventArgs argument is marshalled as a COM
    /// interface pointer, as in the interface method. The three audio intelligence delegates differ
    /// only in the event-argument type they accept.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICOMAudioIntelligenceEvents_onConversationDynamicsReportRecievedEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMConversationDynamicsReportEventArgs args);
    
    /// <summary>
    ///Callback interface for audio intelligence notifications
    ///</summary>
    [System.Runtime.InteropServices.GuidAttribute("59FF1D66-CE98-4060-9F6D-4037EC23D39A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICOMAudioIntelligenceEvents {
        
        /// <summary>
        ///Acoustic event got triggered
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void onAALAcousticIncidentReportRecieved([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMAALAcousticIncidentReportEventArgs args);
        
        /// <summary>
        ///Time wearing report generate event got triggered
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void onAALTWAReportRecieved([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMAALTWAReportEventArgs args);
        
        /// <summary>
        ///Conversation dynamics report generate event got triggered
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void onConversationDynamicsReportRecieved([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMConversationDynamicsReportEventArgs args);
    }
    
    /// <summary>
    /// Single-method counterpart of ICOMBaseEvents, whose only callback, onBaseEventReceived at
    /// DispId 1, delivers a COMBaseEventArgs interface pointer. This name spells "Received"
    /// correctly, unlike the audio intelligence delegates, so the two spellings must be kept as
    /// they stand when looking up a delegate by method name.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICOMBaseEvents_onBaseEventReceivedEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMBaseEventArgs args);
    
    /// <summary>
    ///Callback interface for base notifications
    ///</summary>
    [System.Runtime.InteropServices.GuidAttribute("7ABCD073-8F1C-4879-B944-16AD58702B34")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICOMBaseEvents {
        
        /// <summary>
        ///Base event notification.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void onBaseEventReceived([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMBaseEventArgs args);
    }
    
    /// <summary>
    /// Copies onCallRequested from ICOMCallEvents, including the In attribute together with
    /// Interface marshaling. In fixes the marshaling direction to caller-to-callee for this
    /// parameter. Dropping it from either declaration alone would leave the delegate and the
    /// interface method describing the parameter differently.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICOMCallEvents_onCallRequestedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMCallRequestEventArgs callRequestedEventArgs);
    
    /// <summary>
    /// Pairs with onCallStateChanged, DispId 2 of ICOMCallEvents, and likewise marks its
    /// COMCallEventArgs parameter as In with Interface marshaling. The interface's two callbacks
    /// take different argument types, a call request for onCallRequested and a call event for this
    /// one, so each needs its own delegate.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICOMCallEvents_onCallStateChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMCallEventArgs callEventArgs);
    
    /// <summary>
    ///Interface used to send call commands.
    ///</summary>
    [System.Runtime.InteropServices.GuidAttribute("896E4B05-4ECA-4F9E-B04F-96A3B122C446")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICOMCallCommand {
        
        /// <summary>
        /// DispId 1 of ICOMCallCommand, whose DispIds run 1 to 11 in declaration order. The call
        /// and contact travel as COM interface pointers, while the ring tone and audio route are
        /// passed by value with ComAliasName recording their type-library names. The vtable follows
        /// declaration order, so inserting or reordering members here shifts every early-bound slot
        /// after the change. DispIds must stay as the type library defines them, because elsewhere
        /// in this namespace they are not contiguous; ICOMDeviceListener goes from 1 to 7.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void IncomingCall([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMCall call, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMContact contact, [System.Runtime.InteropServices.ComAliasNameAttribute("Interop.Norsafen.CallRingTone")] CallRingTone ringTone, [System.Runtime.InteropServices.ComAliasNameAttribute("Interop.Norsafen.CallAudioRoute")] CallAudioRoute audioRoute);
        
        /// <summary>
        /// Same shape as IncomingCall without the ring-tone argument: a call, a contact and an
        /// audio route, at DispId 2. The audio route again carries the CallAudioRoute alias, so the
        /// same value type is used for both incoming and outgoing calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OutgoingCall([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMCall call, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMContact contact, [System.Runtime.InteropServices.ComAliasNameAttribute("Interop.Norsafen.CallAudioRoute")] CallAudioRoute audioRoute);
        
        /// <summary>
        /// DispId 3. The call interface pointer is the only argument, so the call to end is given
        /// entirely by that object, and no contact or route is passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void TerminateCall([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMCall call);
        
        /// <summary>
        /// DispId 4. Like TerminateCall, it takes the call object alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void AnsweredCall([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMCall call);
        
        /// <summary>
        /// DispId 5. Hold and resume are two separate methods here, HoldCall and ResumeCall, each
        /// taking just the call object. ICOMDeviceListener.Hold instead uses one method with a bool
        /// flag and a line type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void HoldCall([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMCall call);
        
        /// <summary>
        /// DispId 6, the counterpart of HoldCall, with the same single call argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void ResumeCall([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMCall call);
        
        /// <summary>
        /// DispId 7. It takes a call together with a contact, both as interface pointers, which
        /// matches the first two parameters of IncomingCall and OutgoingCall but passes no ring
        /// tone or audio route.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void InsertCall([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMCall call, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMContact contact);
        
        /// <summary>
        /// DispId 8. The bool carries no MarshalAs attribute, so COM interop marshals it with the
        /// default for COM interface methods, a VARIANT_BOOL. True becomes -1 and false becomes 0
        /// on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void MuteCall([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMCall call, bool mute);
        
        /// <summary>
        /// DispId 9. It changes the audio route of an existing call. The route value uses the same
        /// CallAudioRoute alias as IncomingCall and OutgoingCall, so a route chosen at call setup
        /// and one set later share a single value type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void SetAudioRoute([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMCall call, [System.Runtime.InteropServices.ComAliasNameAttribute("Interop.Norsafen.CallAudioRoute")] CallAudioRoute audioRoute);
        
        /// <summary>
        /// DispId 10. The parameter is named call but its type is COMContact, so the argument is a
        /// contact object marshalled as an interface pointer, with no COMCall involved.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void MakeCall([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMContact call);
        
        /// <summary>
        /// DispId 11, the last member, which takes only a COMCall interface pointer and has no
        /// separate id argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void SetConferenceId([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMCall call);
    }
    
    /// <summary>
    ///Interface used to get call arguments.
    ///</summary>
    [System.Runtime.InteropServices.GuidAttribute("0280956C-C644-4CD8-B124-C8A99E5D505E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICOMCallEventArgs {
        
        /// <summary>
        ///Get custom options.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void GetOptions([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string option, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string value);
    }
    
    /// <summary>
    ///Interface used to receive call notifications.
    ///</summary>
    [System.Runtime.InteropServices.GuidAttribute("2E7842AE-253A-40B7-9DBF-1247CC292EF8")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICOMCallEvents {
        
        /// <summary>
        ///Call initiated by headset or mobile event.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void onCallRequested([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMCallRequestEventArgs callRequestedEventArgs);
        
        /// <summary>
        ///Call state changed event.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void onCallStateChanged([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMCallEventArgs callEventArgs);
    }
    
    /// <summary>
    ///Interface used to query call manager state
    ///</summary>
    [System.Runtime.InteropServices.GuidAttribute("4A305A6F-DB14-459F-A5C3-D56BBC8C1232")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICOMCallManagerStateExt {
        
        /// <summary>
        ///Get a COMCallInfo from the corresponding call id
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        COMCallInfo GetCallById(int CallId);
    }
    
    /// <summary>
    /// Mirrors onTalkButtonPressed, DispId 1 of ICOMDeviceEvents. All seven device-event delegates
    /// share the COMDeviceEventArgs argument type, except the one for onDataReceived. This delegate
    /// is told apart from the others by its name and intended method, not by its signature.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICOMDeviceEvents_onTalkButtonPressedEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMDeviceEventArgs args);
    
    /// <summary>
    /// Counterpart of onButtonPressed at DispId 2, which the interface calls the generic button
    /// event. Its signature is the same as the talk, mute, audio, flash and smart button delegates,
    /// so the compiler will not catch a handler attached to the wrong one of them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICOMDeviceEvents_onButtonPressedEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMDeviceEventArgs args);
    
    /// <summary>
    /// Matches onMuteStateChanged, DispId 3, with the argument again marshalled as a
    /// COMDeviceEventArgs interface pointer. The parameter declares no In attribute, unlike the
    /// call-event delegates, and so matches its interface method exactly.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICOMDeviceEvents_onMuteStateChangedEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMDeviceEventArgs args);
    
    /// <summary>
    /// Matches onAudioStateChanged, DispId 4, which the interface documents as the headset audio
    /// state change.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICOMDeviceEvents_onAudioStateChangedEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMDeviceEventArgs args);
    
    /// <summary>
    /// Pairs with onFlashButtonPressed, DispId 5, and takes the same COMDeviceEventArgs argument as
    /// the other button delegates.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICOMDeviceEvents_onFlashButtonPressedEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMDeviceEventArgs args);
    
    /// <summary>
    /// Pairs with onSmartButtonPressed, DispId 6, which the interface documents as the soft sensor
    /// button.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICOMDeviceEvents_onSmartButtonPressedEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMDeviceEventArgs args);
    
    /// <summary>
    /// Mirrors onDataReceived, DispId 7, the only device callback whose argument is not an
    /// interface pointer. The report is an object passed by ref with UnmanagedType.Struct, which
    /// COM interop marshals as a pointer to a VARIANT. It is therefore in and out: a handler can
    /// read the report, and anything it assigns to the parameter goes back to the caller.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICOMDeviceEvents_onDataReceivedEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object report);
    
    /// <summary>
    ///Callback interface for events that are filed by the device (talk, hold, flash, etc.)
    ///</summary>
    [System.Runtime.InteropServices.GuidAttribute("EB2825B9-AA0C-4C96-9153-98CC7BE4701B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICOMDeviceEvents {
        
        /// <summary>
        ///Talk key pressed
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void onTalkButtonPressed([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMDeviceEventArgs args);
        
        /// <summary>
        ///Generic button pressed.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void onButtonPressed([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMDeviceEventArgs args);
        
        /// <summary>
        ///Mute status changed event.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void onMuteStateChanged([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMDeviceEventArgs args);
        
        /// <summary>
        ///Headset audio state changed event
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void onAudioStateChanged([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMDeviceEventArgs args);
        
        /// <summary>
        ///Flash button pressed.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void onFlashButtonPressed([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMDeviceEventArgs args);
        
        /// <summary>
        ///Soft sensor button pressed.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void onSmartButtonPressed([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMDeviceEventArgs args);
        
        /// <summary>
        ///Custom data received
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void onDataReceived([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object report);
    }
    
    /// <summary>
    /// Matches onBatteryLevelChanged, DispId 1 of ICOMDeviceEventsExt, with a
    /// COMBatteryLevelEventArgs interface pointer. The extended device callbacks use their own
    /// argument types rather than COMDeviceEventArgs.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICOMDeviceEventsExt_onBatteryLevelChangedEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMBatteryLevelEventArgs args);
    
    /// <summary>
    /// Matches onHeadsetStateChanged of ICOMDeviceEventsExt, which takes COMHeadsetStateEventArgs.
    /// ICOMDeviceListenerEvents has a method with the same name but a COMDeviceListenerEventArgs
    /// argument. Only the interface prefix in the two delegate names keeps them apart, so check the
    /// prefix before attaching a handler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICOMDeviceEventsExt_onHeadsetStateChangedEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMHeadsetStateEventArgs args);
    
    /// <summary>
    ///Callback interface for battery level and headset state events that are filed by the device
    ///</summary>
    [System.Runtime.InteropServices.GuidAttribute("8B2CEABC-2FEA-405E-A0A2-62609182DA99")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICOMDeviceEventsExt {
        
        /// <summary>
        ///Battery level changed
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void onBatteryLevelChanged([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMBatteryLevelEventArgs args);
        
        /// <summary>
        ///Headset state has changed
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void onHeadsetStateChanged([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMHeadsetStateEventArgs args);
    }
    
    /// <summary>
    /// Mirrors onHeadsetButtonPressed, DispId 1 of ICOMDeviceListenerEvents. Every delegate for
    /// that interface takes the same COMDeviceListenerEventArgs interface pointer.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICOMDeviceListenerEvents_onHeadsetButtonPressedEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMDeviceListenerEventArgs args);
    
    /// <summary>
    /// Listener-side onHeadsetStateChanged, DispId 2, with a COMDeviceListenerEventArgs argument.
    /// It is not interchangeable with the ICOMDeviceEventsExt delegate of the same method name,
    /// because that one takes COMHeadsetStateEventArgs.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICOMDeviceListenerEvents_onHeadsetStateChangedEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMDeviceListenerEventArgs args);
    
    /// <summary>
    /// Matches onBaseButtonPressed, DispId 3. Its signature is identical to the headset button
    /// delegate, so a handler built for one of them type-checks against the other.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICOMDeviceListenerEvents_onBaseButtonPressedEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMDeviceListenerEventArgs args);
    
    /// <summary>
    /// Matches onBaseStateChanged, DispId 4, which the interface documents as an info event from
    /// the base.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICOMDeviceListenerEvents_onBaseStateChangedEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMDeviceListenerEventArgs args);
    
    /// <summary>
    /// Pairs with onATDStateChanged, DispId 5, the last listener callback, which signals a change
    /// of ATD mode through the same COMDeviceListenerEventArgs argument as the others.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICOMDeviceListenerEvents_onATDStateChangedEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMDeviceListenerEventArgs args);
    
    /// <summary>
    ///Interface to inform a client of headset and base changes.
    ///</summary>
    [System.Runtime.InteropServices.GuidAttribute("7C47219D-4C76-4FF5-8FAC-8C0B719BD0B8")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICOMDeviceListenerEvents {
        
        /// <summary>
        ///headset button pressed event
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void onHeadsetButtonPressed([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMDeviceListenerEventArgs args);
        
        /// <summary>
        ///headset state changed event
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void onHeadsetStateChanged([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMDeviceListenerEventArgs args);
        
        /// <summary>
        ///base button pressed event
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void onBaseButtonPressed([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMDeviceListenerEventArgs args);
        
        /// <summary>
        ///Info event from base
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void onBaseStateChanged([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMDeviceListenerEventArgs args);
        
        /// <summary>
        ///indicates the ATD mode has been changed
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void onATDStateChanged([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] COMDeviceListenerEventArgs args);
    }
    
    /// <summary>
    ///Interface used to send device commands.
    ///</summary>
    [System.Runtime.InteropServices.GuidAttribute("C0ADCCE3-BABC-4298-993E-1050FBB9CE78")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICOMDeviceListener {
        
        /// <summary>
        ///turn any ring tone on or off in the headset(will retain previous volume setting)
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Ring(bool enable);
        
        /// <summary>
        ///Turn the "In Call" tone on/off
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void InCall(bool bOn);
        
        /// <summary>
        ///turn a device link active or inactive
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void SetActiveLink([System.Runtime.InteropServices.ComAliasNameAttribute("Interop.Norsafen.COMLineType")] COMLineType lineType, bool bActive);
        
        /// <summary>
        ///Returns whether a device link is active or not
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        bool IsLineActive([System.Runtime.InteropServices.ComAliasNameAttribute("Interop.Norsafen.COMLineType")] COMLineType lineType);
        
        /// <summary>
        ///Hold or resume a device line
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void Hold([System.Runtime.InteropServices.ComAliasNameAttribute("Interop.Norsafen.COMLineType")] COMLineType lineType, bool bHold);
        
        /// <summary>
        ///Get Hold/Resume a device line state
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        bool GetHoldState([System.Runtime.InteropServices.ComAliasNameAttribute("Interop.Norsafen.COMLineType")] COMLineType lineType);
    }
    
    /// <summary>
    ///Interface used to manage the base settings.
    ///</summary>
    [System.Runtime.InteropServices.GuidAttribute("03C77CCF-7154-46BC-913D-9000FC6D7CEC")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICOMDeviceSettings {
        
        /// <summary>
        ///Restore factory default settings to the device.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void RestoreDefaultSettings();
        
        /// <summary>
        ///Write custom data back to the device.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        void SetData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Interop.Norsafen.COMCustomData")] COMCustomData dataType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_UI1)] byte[] buffer);
    }
}
