/*
 * Declares the managed COM interface types through which the program reaches the hub's server
 * objects. The first group are coclass interfaces: each inherits a server interface, and several
 * also inherit an _Event interface that adds .NET events. ComEventBinding.Bind<T> reads T's
 * ComEventInterface attribute and creates that event provider over a COM object. The rest are
 * member-less ComImport interfaces. For each of them, only the Guid matters: it is the IID that a
 * cast to the type asks the object for. Nothing here holds state; each type is only a declaration
 * that the runtime reads through its attributes.
 */
using System.Runtime.InteropServices;

namespace Interop.Norsafen
{
    /// <summary>
    /// Each coclass interface carries the IID of its coclass's default interface, and CoClass
    /// lets a caller write new COMSessionManager() to create the coclass.
    /// </summary>
    [ComImport]
    [Guid("896E4B05-4ECA-4F9E-B04F-96A3B122C446")]
    [CoClass(typeof(COMCallCommandClass))]
    public interface COMCallCommand : ICOMCallCommand
    {
    }

    /// <summary>
    /// COMCallEventArgs, like COMCallCommand and COMHostCommand, extends one interface and adds no
    /// events, so no handler can be attached through it.
    /// </summary>
    [ComImport]
    [Guid("0280956C-C644-4CD8-B124-C8A99E5D505E")]
    [CoClass(typeof(COMCallEventArgsClass))]
    public interface COMCallEventArgs : ICOMCallEventArgs
    {
    }

    /// <summary>
    /// The Guid equals the one on ICOMCallManagerState further down, as the coclass-interface rule
    /// needs, so a cast to either type asks the object for the same IID.
    /// </summary>
    [ComImport]
    [Guid("784CD5F8-8852-44AF-85E3-B2AF75E1529E")]
    [CoClass(typeof(COMCallManagerStateClass))]
    public interface COMCallManagerState : ICOMCallManagerState
    {
    }

    /// <summary>
    /// Inheriting ICOMDeviceListenerEvents_Event puts the listener's events on this type, so a
    /// handler can be attached to an object made with new COMDeviceListener() without a further
    /// cast.
    /// </summary>
    [ComImport]
    [Guid("C0ADCCE3-BABC-4298-993E-1050FBB9CE78")]
    [CoClass(typeof(COMDeviceListenerClass))]
    public interface COMDeviceListener : ICOMDeviceListener, ICOMDeviceListenerEvents_Event
    {
    }

    [ComImport]
    [Guid("FC6DA9A4-63CB-4861-A12B-2C2D48C61E5E")]
    [CoClass(typeof(COMHostCommandClass))]
    public interface COMHostCommand : ICOMHostCommand
    {
    }

    /// <summary>
    /// COMSession inherits ICOMCallEvents_Event, so call events are subscribed on the session
    /// object itself.
    /// </summary>
    [ComImport]
    [Guid("4AD9D07E-32C0-4D0C-809D-EA9BC546C559")]
    [CoClass(typeof(COMSessionClass))]
    public interface COMSession : ICOMSession, ICOMCallEvents_Event
    {
    }

    [ComImport]
    [Guid("F6DAE359-7E61-4729-B5A7-47C56220794B")]
    [CoClass(typeof(COMSessionManagerClass))]
    public interface COMSessionManager : ICOMSessionManager, ICOMSessionManagerEvents_Event
    {
    }

    [ComImport]
    [Guid("40AD6E96-D146-4FCC-A9B4-FD725D4F85D7")]
    [CoClass(typeof(SessionComManagerClass))]
    public interface SessionComManager : ISessionCOMManager, ISessionCOMManagerEvents_Event
    {
    }

    /// <summary>
    /// The interfaces below are used only as types: nothing here calls a member of them, so they
    /// are declared without members. Their Guids are new, not taken from a server.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("4CA94CB7-8D35-458B-9B19-8C07055D136F")]
    public interface COMCall
    {
    }

    /// <summary>
    /// FDual marks an interface reachable both through IDispatch and its vtable, FNonExtensible
    /// says its IDispatch members are fixed at run time, and FDispatchable that it derives from
    /// IDispatch. With no members declared, only the Guid affects behaviour.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("B3528D3C-7E34-4DFE-A32B-13B5241F63C1")]
    public interface COMContact
    {
    }

    /// <summary>
    /// Members added later must be declared in the server's vtable order, after IDispatch's,
    /// because a ComImport interface binds calls by slot and not by name.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("81D45163-BC1C-4A97-90FA-6D3F609A98B6")]
    public interface COMCallInfo
    {
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("C74D104D-918D-41AD-B516-5C28B8BD7C06")]
    public interface COMDevice
    {
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("60DA359F-366F-49ED-8827-87A3D0EBEFB3")]
    public interface COMCallRequestEventArgs
    {
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("6C2D5A4C-FBD7-4FD8-AED4-F3BC979DC388")]
    public interface COMStateDeviceEventArgs
    {
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("F411C7B9-45BD-4F23-AFD2-805A933D3519")]
    public interface COMBaseEventArgs
    {
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("EE2791D1-A9FC-4D37-88CE-6A68416ECD32")]
    public interface COMDeviceEventArgs
    {
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("D19FC249-3A63-4EE3-BF0C-95632A63D7F4")]
    public interface COMDeviceListenerEventArgs
    {
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("0F78824B-69AB-4C07-B85E-4F57E1D05B58")]
    public interface COMHeadsetStateEventArgs
    {
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("43E99161-C70E-4905-898E-27CA47704DF2")]
    public interface COMBatteryLevelEventArgs
    {
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("3EE32D3B-5394-4FA6-8E9A-935B015516DC")]
    public interface COMAALAcousticIncidentReportEventArgs
    {
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("BE455F22-D329-4827-A30B-BEBBD93C52D7")]
    public interface COMAALTWAReportEventArgs
    {
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("5FEC5D4C-C03F-4E69-8E23-DD729C77D6B8")]
    public interface COMConversationDynamicsReportEventArgs
    {
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("84EC1938-3AB2-4520-938C-97BB925F90E8")]
    public interface COMMobilePresenceEventArgs
    {
    }

    /// <summary>
    /// Changing this Guid without the matching one on COMCallManagerState would make casts between
    /// the two ask the object for different IIDs.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("784CD5F8-8852-44AF-85E3-B2AF75E1529E")]
    public interface ICOMCallManagerState
    {
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("A094AF7F-A78A-4154-B691-25CDA4473CE7")]
    public interface ICOMAdvanceSettings
    {
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("0A09626A-DAA2-45E8-80EB-81DE2EF3DBDE")]
    public interface ICOMDeviceExtendedInfo
    {
    }

    /// <summary>
    /// These four interfaces omit FNonExtensible, so they make no claim that their IDispatch
    /// members are fixed. Putting ComImport after Guid changes nothing, as attribute order is not
    /// significant.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("10F6D48F-9D4A-4F19-AEA2-E6278D38D838")]
    [ComImport]
    public interface IBTBatteryInfo
    {
    }

    /// <summary>
    /// IComSession differs from ICOMSession, which COMSession extends, only in letter case. C#
    /// treats them as separate types, and this one has its own Guid.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("DCCD05CE-3D48-4090-B39A-63FEE5C287A1")]
    [ComImport]
    public interface IComSession
    {
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3069659F-0420-4218-9589-BC16AC911C4A")]
    [ComImport]
    public interface Contact
    {
    }

    /// <summary>
    /// Like the rest, it has no members, so a variable of this type can hold and pass an object,
    /// but no call can be made through it.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("08644D10-C7D9-43F8-AF94-234DAB0B3B88")]
    [ComImport]
    public interface CallId
    {
    }
}
