/*
 * Declares, for COM interop, the automation interface of a host application so that managed code
 * can call into it: window state and geometry, version strings, manager objects, a key/value
 * property store, progress and status-bar feedback, wait-cursor control, and registration of close
 * dialogs, close hooks and callouts. No member has a managed body. Each accessor and method is
 * marked InternalCall, and the runtime forwards the call to the COM object, marshaling strings as
 * BSTR and object arguments as VARIANT or interface pointers. Because the interface is dual, its
 * vtable slots follow declaration order, so reordering, inserting or removing members shifts every
 * later slot.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IxraTra
{
    /// <summary>
    /// The GUID is the interface ID the runtime queries for when a COM object is cast to this type,
    /// and a mismatch makes the cast fail. DefaultMember("Name") goes with Name having DispId 0,
    /// the automation default value. For ComImport interfaces the runtime does not place the base
    /// interface's members in this vtable, so only the members declared here count toward the slot
    /// layout.
    /// </summary>
    [Guid("2E6BC53C-5C25-4748-8891-EA8A2FAF77B9")]
    [DefaultMember("Name")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface OBSApplication6 : OBSApplication5
    {
        /// <summary>
        /// DispId 0 is what late-bound callers get when they use the object itself as a value.
        /// </summary>
        [DispId(0)]
        string Name
        {
            // The marshaler turns the returned BSTR into a managed string and frees the native
            // copy.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1)]
        string FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The getter and setter share DispId 4, as automation property get/put pairs do. In COM
        /// interfaces a bool is marshaled by default as VARIANT_BOOL, where true is -1 and false is
        /// 0.
        /// </summary>
        [DispId(4)]
        bool Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In]
            set;
        }

        /// <summary>
        /// The enum crosses the boundary as its underlying integer value.
        /// </summary>
        [DispId(6)]
        WindowState WindowState
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [param: In]
            set;
        }

        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper. The native
        /// reference is held until that wrapper is collected or released through
        /// Marshal.ReleaseComObject.
        /// </summary>
        [DispId(5)]
        EAICOM.ProjectManager ProjectManager
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(7)]
        EAICOM.PackageManager PackageManager
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(8)]
        EAICOM.CatalogManager CatalogManager
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(9)]
        BasketModule BasketModule
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Method DispIds start at 257, which keeps them apart from the property DispIds, which
        /// stay below 28.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(257)]
        void Initialize([In] [MarshalAs(UnmanagedType.BStr)] string pArgs);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(258)]
        void Quit();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(259)]
        void Activate();

        /// <summary>
        /// pModule is marshaled as IDispatch, so the argument must expose IDispatch.
        /// GetActiveModule instead returns a typed OBSModule through interface marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(260)]
        void SetActiveModule([In] [MarshalAs(UnmanagedType.IDispatch)] object pModule);

        /// <summary>
        /// DispIds 10 to 15 are read-only string getters. Each read is a separate COM call that
        /// returns a fresh managed string.
        /// </summary>
        [DispId(10)]
        string ApplicationKey
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(11)]
        string ApplicationName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(12)]
        string ApplicationVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(13)]
        string ApplicationVersionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(14)]
        string IxraTraVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(14)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(15)]
        string IxraTraVersionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(15)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Declared between DispId 15 and DispId 16, this method shows that vtable slots follow
        /// declaration order and not DispId order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(261)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OBSModule GetActiveModule();

        [DispId(16)]
        OBSPlugins OBSPlugins
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(16)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(262)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EAICOM.MessageBox GetMessageBox();

        /// <summary>
        /// Left, Width, Top and Height each have their own get and set. Moving and resizing the
        /// window therefore takes four separate COM calls.
        /// </summary>
        [DispId(17)]
        int Left
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(17)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(17)]
            [param: In]
            set;
        }

        [DispId(18)]
        int Width
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(18)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(18)]
            [param: In]
            set;
        }

        [DispId(19)]
        int Top
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(19)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(19)]
            [param: In]
            set;
        }

        [DispId(20)]
        int Height
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(20)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(20)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(263)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EAICOM.ImageFactory GetImageFactory();

        [DispId(22)]
        EAICOM.Locale Locale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(22)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// DispId 21 comes after Locale's 22. DispIds need not ascend, but this position still
        /// fixes the slot.
        /// </summary>
        [DispId(21)]
        PlanningModule PlanningModule
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(21)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Key and value both travel as BSTR. A null managed string is passed as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(264)]
        void SetProperty([In] [MarshalAs(UnmanagedType.BStr)] string pKey, [In] [MarshalAs(UnmanagedType.BStr)] string pValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(265)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetProperty([In] [MarshalAs(UnmanagedType.BStr)] string pKey);

        /// <summary>
        /// UnmanagedType.Struct on an object parameter means VARIANT. A managed array inside it is
        /// sent as a SAFEARRAY; for example, string[] becomes VT_ARRAY combined with VT_BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(272)]
        void SetProperties([In] [MarshalAs(UnmanagedType.Struct)] object pProps);

        /// <summary>
        /// The returned VARIANT is converted back to a managed object. A SAFEARRAY result arrives
        /// as a managed array, so callers must cast to the expected element type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(273)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetProperties([In] [MarshalAs(UnmanagedType.BStr)] string pFilter);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(274)]
        void ClearProperty([In] [MarshalAs(UnmanagedType.BStr)] string pKey);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(275)]
        void ClearProperties([In] [MarshalAs(UnmanagedType.Struct)] object pKeys);

        /// <summary>
        /// IsReadOnlyProperty, IsPropertyTrue and IsPropertyFalse are three separate calls, each
        /// returning a VARIANT_BOOL mapped to bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(276)]
        bool IsReadOnlyProperty([In] [MarshalAs(UnmanagedType.BStr)] string pKey);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(277)]
        bool IsPropertyTrue([In] [MarshalAs(UnmanagedType.BStr)] string pKey);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(278)]
        bool IsPropertyFalse([In] [MarshalAs(UnmanagedType.BStr)] string pKey);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(279)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPluginDirectory([In] [MarshalAs(UnmanagedType.BStr)] string pPluginId);

        [DispId(23)]
        EAICOM.ArtSelModel ArtSelModel
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(23)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(24)]
        EAICOM.ConfigProfileManager ConfigProfileManager
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(24)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Returns an int, which is the same type that StopProgress and Progress take as pLevel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(280)]
        int StartProgress([In] [MarshalAs(UnmanagedType.BStr)] string pMsg);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(281)]
        void StopProgress([In] int pLevel);

        /// <summary>
        /// pProgress and pStepSize are passed as doubles by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(282)]
        void Progress([In] int pLevel, [In] double pProgress, [In] double pStepSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(283)]
        void ShowStatusBarMessage([In] [MarshalAs(UnmanagedType.BStr)] string pMsg);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(284)]
        void ShowTempStatusBarMessage([In] [MarshalAs(UnmanagedType.BStr)] string pMsg);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(285)]
        void ClearStatusBarMessage();

        /// <summary>
        /// These wait-cursor calls take no arguments. HideWaitCursor returns an int of the type
        /// that RestoreWaitCursor accepts as pLevel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(286)]
        void SetWaitCursor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(287)]
        void UnsetWaitCursor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(288)]
        bool IsWaitCursor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(289)]
        void SyncWaitCursor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(290)]
        int HideWaitCursor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(291)]
        void RestoreWaitCursor([In] int pLevel);

        /// <summary>
        /// Beep takes no arguments and returns nothing, so a caller gets no result from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(292)]
        void Beep();

        /// <summary>
        /// ProcessId is unsigned 32-bit. Passing it to APIs that take an int, such as
        /// Process.GetProcessById, needs an explicit cast.
        /// </summary>
        [DispId(25)]
        uint ProcessId
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(25)]
            get;
        }

        /// <summary>
        /// The main window identifier is returned as a BSTR string, not as a handle type.
        /// </summary>
        [DispId(26)]
        string MainWindowId
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(26)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// A managed object passed as pDialog is exposed to native code through a COM callable
        /// wrapper and stays alive while the native side holds that reference. The int result is
        /// the same type that RemoveAppCloseDialog takes as pCookie.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(293)]
        int AddAppCloseDialog([In] int pLevel, [In] [MarshalAs(UnmanagedType.Interface)] AppCloseDialog pDialog);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(294)]
        void RemoveAppCloseDialog([In] int pCookie);

        /// <summary>
        /// This follows the same pattern as AddAppCloseDialog, with RemoveAppCloseHook taking the
        /// returned int as pCookie.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(295)]
        int AddAppCloseHook([In] int pLevel, [In] [MarshalAs(UnmanagedType.Interface)] AppCloseHook pHook);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(296)]
        void RemoveAppCloseHook([In] int pCookie);

        /// <summary>
        /// Unlike RegisterTimerCallout, this returns nothing, and no method here removes an idle
        /// callout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(297)]
        void RegisterIdleCallout([In] [MarshalAs(UnmanagedType.Interface)] IdleCallout pCallout);

        /// <summary>
        /// The DateTime is marshaled as an OLE Automation DATE, a double counting days. Its Kind is
        /// not carried, and precision finer than about a millisecond is lost.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(298)]
        int RegisterTimerCallout([In] [MarshalAs(UnmanagedType.Interface)] TimerCallout pCallout, [In] DateTime pWhen);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(299)]
        void RemoveTimerCallout([In] int pCookie);

        /// <summary>
        /// Quit2 takes an int of flags, whereas Quit takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(300)]
        void Quit2([In] int pFlags);

        /// <summary>
        /// As the last member declared, this property's getter and setter occupy the final vtable
        /// slots of this interface.
        /// </summary>
        [DispId(27)]
        bool DialogsDisabled
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(27)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(27)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// Base of OBSApplication6. Nothing here uses a member of it, so none is declared.
    /// </summary>
    [Guid("33ACB81F-8A73-49E3-87E3-11E780AD0DE8")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface OBSApplication5
    {
    }

    /// <summary>
    /// A module of the host application, as GetActiveModule returns it. Nothing here uses a
    /// member of it, so none is declared.
    /// </summary>
    [Guid("F5F0FBF7-3C8F-450B-A68D-160186C84A94")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface OBSModule
    {
    }

    /// <summary>
    /// The planning module that OBSApplication6.PlanningModule returns. Nothing here uses a member
    /// of it, so none is declared.
    /// </summary>
    [Guid("7E250401-D341-420B-8940-C3C2FF8B294A")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface PlanningModule
    {
    }
}
