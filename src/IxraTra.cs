/*
 * Declares the COM interop contract for a plug-in object, so .NET code can drive it through its
 * dispatch interfaces and receive its events. Each action is named by a string key; calls to set
 * or query enabled, visible and on state go through OBSPlugin to the COM class OBSPluginClass.
 * Events the object fires arrive on the OBSPluginEvents dispinterface and surface as ordinary .NET
 * events through OBSPluginEvents_Event. OBSPlugins is an enumerable, indexable collection of
 * plug-ins, and TimerCallout is a separate dual interface.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace IxraTra
{
    // Generated from IDL definition of enum "WindowState"
    public enum WindowState
    {
        wsUndef = 0,
        wsNormal = 1,
        wsMinimized = 2,
        wsMaximized = 3,
    }

    // Generated from IDL definition of enum "QuitFlags"
    public enum QuitFlags
    {
        /// <summary>
        /// The nonzero values are distinct single bits, so several can be combined with bitwise OR,
        /// while zero means none is set.
        /// </summary>
        qDefault = 0,
        qNoCancel = 1,
        qDontSave = 2,
        qAlwaysSave = 4,
        qDongleMissing = 8,
    }

    // Generated from IDL definition of interface "OBSPluginEvents"
    [ComImport, Guid("93760F76-2977-4049-ACFF-6F525EA894CF"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OBSPluginEvents
    {
        /// <summary>
        /// Calls arrive through IDispatch by DispId alone, so 257 to 259 must match the ids the
        /// source fires or the handler is never reached.
        /// </summary>
        [DispId(257), PreserveSig]
        void Activated([MarshalAs(UnmanagedType.BStr), In] string pActionKey);

        [DispId(258), PreserveSig]
        void Toggled([MarshalAs(UnmanagedType.BStr), In] string pActionKey, [In] bool pOn);

        [DispId(259), PreserveSig]
        void UpdateActionState();
    }

    /// <summary>
    /// The delegate signatures mirror the dispinterface methods one for one, which lets the event
    /// provider forward each COM call to a .NET handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void OBSPluginEvents_ActivatedEventHandler([MarshalAs(UnmanagedType.BStr), In] string pActionKey);

    [ComVisible(false)]
    public delegate void OBSPluginEvents_ToggledEventHandler([MarshalAs(UnmanagedType.BStr), In] string pActionKey, [In] bool pOn);

    [ComVisible(false)]
    public delegate void OBSPluginEvents_UpdateActionStateEventHandler();

    /// <summary>
    /// .NET events over the OBSPluginEvents source interface.
    /// </summary>
    [ComEventInterface(typeof(OBSPluginEvents), typeof(OBSPluginEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface OBSPluginEvents_Event
    {
        /// <summary>
        /// Adding a handler makes the runtime create the provider type named in ComEventInterface,
        /// which connects a sink to the COM object's connection point.
        /// </summary>
        event OBSPluginEvents_ActivatedEventHandler Activated;

        event OBSPluginEvents_ToggledEventHandler Toggled;

        event OBSPluginEvents_UpdateActionStateEventHandler UpdateActionState;
    }

    // Generated from IDL definition of interface "TimerCallout"
    [ComImport, Guid("66F61AA0-29C9-4852-8BAC-C466B9A7FA20"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface TimerCallout
    {
        /// <summary>
        /// DateTime crosses the COM boundary as an OLE Automation DATE, which carries no time zone.
        /// </summary>
        [DispId(257)]
        bool RunTimerCallout(out DateTime pWhen);
    }

    // Generated from IDL definition of interface "OBSPlugins"
    [ComImport, Guid("22C81DB3-C484-4775-9ED3-5285B0891EB3"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), DefaultMember("Item")]
    public interface OBSPlugins : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enum id, and the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator so foreach works.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [DispId(1)]
        int Count { get; }

        /// <summary>
        /// DispId 0 marks the default member, and pIdx travels as a VARIANT.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OBSPlugin Item([MarshalAs(UnmanagedType.Struct), In] object pIdx);
    }

    /// <summary>
    /// Dual interface of the plug-in object; OBSPluginClass declares the same methods with the same
    /// DispIds.
    /// </summary>
    [ComImport, Guid("89EA39AD-6EEF-4F0A-97D4-4808544AD525"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface _OBSPlugin
    {
        /// <summary>
        /// Each setter pairs with the getter that follows it under the next DispId, all keyed by
        /// the same action string.
        /// </summary>
        [DispId(257)]
        void SetEnabled([MarshalAs(UnmanagedType.BStr), In] string pActionKey, [In] bool pEnabled);

        [DispId(258)]
        bool IsEnabled([MarshalAs(UnmanagedType.BStr), In] string pActionKey);

        [DispId(259)]
        void SetVisible([MarshalAs(UnmanagedType.BStr), In] string pActionKey, [In] bool pVisible);

        [DispId(260)]
        bool IsVisible([MarshalAs(UnmanagedType.BStr), In] string pActionKey);

        [DispId(261)]
        void SetOn([MarshalAs(UnmanagedType.BStr), In] string pActionKey, [In] bool pOn);

        [DispId(262)]
        bool IsOn([MarshalAs(UnmanagedType.BStr), In] string pActionKey);
    }

    /// <summary>
    /// Shares its GUID with _OBSPlugin, and CoClass lets "new OBSPlugin()" create an OBSPluginClass
    /// instance.
    /// </summary>
    [ComImport, Guid("89EA39AD-6EEF-4F0A-97D4-4808544AD525"), CoClass(typeof(OBSPluginClass))]
    public interface OBSPlugin : _OBSPlugin, OBSPluginEvents_Event
    {
    }

    /// <summary>
    /// Being ComImport with ClassInterfaceType.None, this class has no managed bodies: the runtime
    /// routes each extern member to the COM object by its DispId.
    /// </summary>
    [Guid("9FFD9637-A7FA-4555-99B8-F97C1B88C6C8"), ClassInterface(ClassInterfaceType.None), DefaultMember("PluginId"), 
    ComSourceInterfaces("IxraTra.OBSPluginEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class OBSPluginClass : _OBSPlugin, OBSPlugin, OBSPluginEvents_Event
    {
        [DispId(257)]
        public virtual extern void SetEnabled([MarshalAs(UnmanagedType.BStr), In] string pActionKey, [In] bool pEnabled);

        [DispId(258)]
        public virtual extern bool IsEnabled([MarshalAs(UnmanagedType.BStr), In] string pActionKey);

        [DispId(259)]
        public virtual extern void SetVisible([MarshalAs(UnmanagedType.BStr), In] string pActionKey, [In] bool pVisible);

        [DispId(260)]
        public virtual extern bool IsVisible([MarshalAs(UnmanagedType.BStr), In] string pActionKey);

        [DispId(261)]
        public virtual extern void SetOn([MarshalAs(UnmanagedType.BStr), In] string pActionKey, [In] bool pOn);

        [DispId(262)]
        public virtual extern bool IsOn([MarshalAs(UnmanagedType.BStr), In] string pActionKey);

        /// <summary>
        /// These events are wired through the source interface named in ComSourceInterfaces, whose
        /// string ends with two nulls as that list format requires.
        /// </summary>
        public virtual extern event OBSPluginEvents_ActivatedEventHandler Activated;

        public virtual extern event OBSPluginEvents_ToggledEventHandler Toggled;

        public virtual extern event OBSPluginEvents_UpdateActionStateEventHandler UpdateActionState;
    }
}
