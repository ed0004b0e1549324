#pragma warning disable 1591
namespace IxraTra
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// Coclass wrapper for the host application object; its methods are dispatched to the COM
    /// object through the DispId values, so those numbers must match the host type library exactly.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("IxraTra.OBSApplicationEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("052789C8-78B2-4228-A51C-0ACC8D13DFA3")]
    [DefaultMember("Name")]
    public class ApplicationClass : OBSApplication, Application, OBSApplicationEvents_Event
    {
        
        /// <summary>
        /// Wrapper method for IxraTra.OBSApplication.Initialize.
        /// </summary>
        /// <param name="pArgs">The arguments to initialize with.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(257)]
        public virtual extern void Initialize([In] [MarshalAs(UnmanagedType.BStr)] string pArgs);

        /// <summary>
        /// Wrapper method for IxraTra.OBSApplication.Quit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(258)]
        public virtual extern void Quit();

        /// <summary>
        /// Wrapper method for IxraTra.OBSApplication.Activate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(259)]
        public virtual extern void Activate();

        /// <summary>
        /// Wrapper method for IxraTra.OBSApplication.SetActiveModule.
        /// </summary>
        /// <param name="pModule">The module to make active.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(260)]
        public virtual extern void SetActiveModule([In] [MarshalAs(UnmanagedType.IDispatch)] object pModule);

        /// <summary>
        /// Wrapper method for IxraTra.OBSApplication.GetActiveModule.
        /// </summary>
        /// <returns>A value of type IxraTra.OBSModule</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(261)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OBSModule GetActiveModule();

        /// <summary>
        /// Wrapper method for IxraTra.OBSApplication.GetMessageBox.
        /// </summary>
        /// <returns>A value of type EAICOM.MessageBox</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(262)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EAICOM.MessageBox GetMessageBox();

        /// <summary>
        /// Wrapper method for IxraTra.OBSApplication.GetImageFactory.
        /// </summary>
        /// <returns>A value of type EAICOM.ImageFactory</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(263)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EAICOM.ImageFactory GetImageFactory();

        public virtual extern event OBSApplicationEvents_MinimizedEventHandler Minimized;

        public virtual extern event OBSApplicationEvents_MaximizedEventHandler Maximized;

        public virtual extern event OBSApplicationEvents_NormalizedEventHandler Normalized;

        public virtual extern event OBSApplicationEvents_ShownEventHandler Shown;

        public virtual extern event OBSApplicationEvents_HiddenEventHandler Hidden;

        public virtual extern event OBSApplicationEvents_VetoableActionEventHandler VetoableAction;
    }
    
    /// <summary>
    /// The steps that the event providers share: each added handler gets a sink helper of its own,
    /// advised on the connection point of the source interface with its own cookie; removing the
    /// handler unadvises that helper. The connection point is found on the first add and dropped
    /// when no helper is left.
    /// </summary>
    internal abstract class EventProviderBase<TSinkHelper> : IDisposable where TSinkHelper : class
    {
        private readonly IConnectionPointContainer m_ConnectionPointContainer;
        private readonly Guid m_SourceInterface;
        private readonly List<TSinkHelper> m_aEventSinkHelpers = new List<TSinkHelper>();
        private IConnectionPoint m_ConnectionPoint;

        protected EventProviderBase(object pointContainer, Guid sourceInterface)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)pointContainer;
            this.m_SourceInterface = sourceInterface;
        }

        protected abstract int GetCookie(TSinkHelper sinkHelper);

        protected abstract void SetCookie(TSinkHelper sinkHelper, int cookie);

        /// <summary>
        /// Advises the sink helper, which holds the added handler, and keeps it with its cookie.
        /// </summary>
        protected void Advise(TSinkHelper sinkHelper)
        {
            lock (this.m_aEventSinkHelpers)
            {
                if (this.m_ConnectionPoint == null)
                {
                    Guid sourceInterface = this.m_SourceInterface;
                    this.m_ConnectionPointContainer.FindConnectionPoint(ref sourceInterface, out this.m_ConnectionPoint);
                }
                this.m_ConnectionPoint.Advise(sinkHelper, out int cookie);
                this.SetCookie(sinkHelper, cookie);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unadvises the kept sink helper whose delegate field for the event equals the handler; a
        /// handler that was never added changes nothing.
        /// </summary>
        protected void Unadvise(Delegate handler, Func<TSinkHelper, Delegate> eventField)
        {
            lock (this.m_aEventSinkHelpers)
            {
                int index = this.m_aEventSinkHelpers.FindIndex(sinkHelper => handler != null && handler.Equals(eventField(sinkHelper)));
                if (index < 0)
                {
                    return;
                }
                this.m_ConnectionPoint.Unadvise(this.GetCookie(this.m_aEventSinkHelpers[index]));
                this.m_aEventSinkHelpers.RemoveAt(index);
                if (this.m_aEventSinkHelpers.Count == 0)
                {
                    this.ReleaseConnectionPoint();
                }
            }
        }

        public void Dispose()
        {
            lock (this.m_aEventSinkHelpers)
            {
                foreach (TSinkHelper sinkHelper in this.m_aEventSinkHelpers)
                {
                    this.m_ConnectionPoint.Unadvise(this.GetCookie(sinkHelper));
                }
                this.m_aEventSinkHelpers.Clear();
                if (this.m_ConnectionPoint != null)
                {
                    this.ReleaseConnectionPoint();
                }
            }
        }

        private void ReleaseConnectionPoint()
        {
            // Only a runtime callable wrapper holds a COM reference to release; a managed event
            // source is left to the garbage collector.
            if (Marshal.IsComObject(this.m_ConnectionPoint))
            {
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
            }
            this.m_ConnectionPoint = null;
        }
    }
    
    /// <summary>
    /// Receives COM connection-point callbacks for OBSPluginEvents and forwards each to the
    /// matching delegate field; a callback whose field is null is dropped silently, so subscribers
    /// attached after an event fires never see it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class OBSPluginEvents_SinkHelper : OBSPluginEvents
    {
        
        /// <summary>
        /// Holds a delegate of type IxraTra.OBSPluginEvents_ActivatedEventHandler
        /// </summary>
        public OBSPluginEvents_ActivatedEventHandler m_ActivatedDelegate;

        /// <summary>
        /// Holds a delegate of type IxraTra.OBSPluginEvents_ToggledEventHandler
        /// </summary>
        public OBSPluginEvents_ToggledEventHandler m_ToggledDelegate;

        /// <summary>
        /// Holds a delegate of type IxraTra.OBSPluginEvents_UpdateActionStateEventHandler
        /// </summary>
        public OBSPluginEvents_UpdateActionStateEventHandler m_UpdateActionStateDelegate;

        /// <summary>
        /// Holds a cookie of the ConnectionPoint
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Wrapper method for IxraTra.OBSPluginEvents.Activated.
        /// </summary>
        /// <param name="pActionKey">Key of the activated action.</param>
        public void Activated(string pActionKey)
        {
            // The null check keeps a callback with no subscriber from throwing a
            // NullReferenceException back across the COM boundary into the host.
            if (this.m_ActivatedDelegate != null)
            {
                this.m_ActivatedDelegate(pActionKey);
            }

        }

        /// <summary>
        /// Wrapper method for IxraTra.OBSPluginEvents.Toggled.
        /// </summary>
        /// <param name="pActionKey">Key of the toggled action.</param>
        /// <param name="pOn">Whether the action is now on.</param>
        public void Toggled(string pActionKey, bool pOn)
        {
            if (this.m_ToggledDelegate != null)
            {
                this.m_ToggledDelegate(pActionKey, pOn);
            }

        }

        /// <summary>
        /// Wrapper method for IxraTra.OBSPluginEvents.UpdateActionState.
        /// </summary>
        public void UpdateActionState()
        {
            if (this.m_UpdateActionStateDelegate != null)
            {
                this.m_UpdateActionStateDelegate();
            }

        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        internal OBSPluginEvents_SinkHelper()
        {
            // Zero means no connection-point advise is held yet; the cookie is only meaningful
            // after a successful advise and must be the value passed back when unadvising.
            this.m_dwCookie = 0;
            this.m_ActivatedDelegate = null;
            this.m_ToggledDelegate = null;
            this.m_UpdateActionStateDelegate = null;
        }
    }
    
    /// <summary>
    /// Event provider that OBSPluginEvents_Event names: the runtime creates it with the event
    /// source object and calls its add and remove accessors.
    /// </summary>
    internal sealed class OBSPluginEvents_EventProvider : EventProviderBase<OBSPluginEvents_SinkHelper>, OBSPluginEvents_Event, IDisposable
    {
        public OBSPluginEvents_EventProvider(object pointContainer)
            : base(pointContainer, typeof(OBSPluginEvents).GUID)
        {
        }

        protected override int GetCookie(OBSPluginEvents_SinkHelper sinkHelper)
        {
            return sinkHelper.m_dwCookie;
        }

        protected override void SetCookie(OBSPluginEvents_SinkHelper sinkHelper, int cookie)
        {
            sinkHelper.m_dwCookie = cookie;
        }

        public event OBSPluginEvents_ActivatedEventHandler Activated
        {
            add { this.Advise(new OBSPluginEvents_SinkHelper { m_ActivatedDelegate = value }); }
            remove { this.Unadvise(value, sinkHelper => sinkHelper.m_ActivatedDelegate); }
        }

        public event OBSPluginEvents_ToggledEventHandler Toggled
        {
            add { this.Advise(new OBSPluginEvents_SinkHelper { m_ToggledDelegate = value }); }
            remove { this.Unadvise(value, sinkHelper => sinkHelper.m_ToggledDelegate); }
        }

        public event OBSPluginEvents_UpdateActionStateEventHandler UpdateActionState
        {
            add { this.Advise(new OBSPluginEvents_SinkHelper { m_UpdateActionStateDelegate = value }); }
            remove { this.Unadvise(value, sinkHelper => sinkHelper.m_UpdateActionStateDelegate); }
        }
    }
    
    /// <summary>
    /// Receives BasketModuleEvents callbacks and forwards CurrentViewChanged to one delegate field;
    /// with no delegate set the notification is ignored.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class BasketModuleEvents_SinkHelper : BasketModuleEvents
    {
        
        /// <summary>
        /// Holds a delegate of type IxraTra.BasketModuleEvents_CurrentViewChangedEventHandler
        /// </summary>
        public BasketModuleEvents_CurrentViewChangedEventHandler m_CurrentViewChangedDelegate;

        /// <summary>
        /// Holds a cookie of the ConnectionPoint
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Wrapper method for IxraTra.BasketModuleEvents.CurrentViewChanged.
        /// </summary>
        /// <param name="pNewView">The basket view now current.</param>
        public void CurrentViewChanged(EAICOM.BasketView pNewView)
        {
            // The view argument is passed through unchanged, so the subscriber receives the same
            // COM reference the host supplied, including null if the host sends none.
            if (this.m_CurrentViewChangedDelegate != null)
            {
                this.m_CurrentViewChangedDelegate(pNewView);
            }

        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        internal BasketModuleEvents_SinkHelper()
        {
            // A zero cookie marks a sink that is not yet connected to a connection point.
            this.m_dwCookie = 0;
            this.m_CurrentViewChangedDelegate = null;
        }
    }
    
    /// <summary>
    /// Event provider that BasketModuleEvents_Event names: the runtime creates it with the event
    /// source object and calls its add and remove accessors.
    /// </summary>
    internal sealed class BasketModuleEvents_EventProvider : EventProviderBase<BasketModuleEvents_SinkHelper>, BasketModuleEvents_Event, IDisposable
    {
        public BasketModuleEvents_EventProvider(object pointContainer)
            : base(pointContainer, typeof(BasketModuleEvents).GUID)
        {
        }

        protected override int GetCookie(BasketModuleEvents_SinkHelper sinkHelper)
        {
            return sinkHelper.m_dwCookie;
        }

        protected override void SetCookie(BasketModuleEvents_SinkHelper sinkHelper, int cookie)
        {
            sinkHelper.m_dwCookie = cookie;
        }

        public event BasketModuleEvents_CurrentViewChangedEventHandler CurrentViewChanged
        {
            add { this.Advise(new BasketModuleEvents_SinkHelper { m_CurrentViewChangedDelegate = value }); }
            remove { this.Unadvise(value, sinkHelper => sinkHelper.m_CurrentViewChangedDelegate); }
        }
    }
    
    /// <summary>
    /// Receives OBSApplicationEvents callbacks for window state changes and vetoable actions,
    /// forwarding each to its own delegate field; each event has exactly one slot, so combining
    /// several handlers relies on delegate combination in that field.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class OBSApplicationEvents_SinkHelper : OBSApplicationEvents
    {
        
        /// <summary>
        /// Holds a delegate of type IxraTra.OBSApplicationEvents_MinimizedEventHandler
        /// </summary>
        public OBSApplicationEvents_MinimizedEventHandler m_MinimizedDelegate;

        /// <summary>
        /// Holds a delegate of type IxraTra.OBSApplicationEvents_MaximizedEventHandler
        /// </summary>
        public OBSApplicationEvents_MaximizedEventHandler m_MaximizedDelegate;

        /// <summary>
        /// Holds a delegate of type IxraTra.OBSApplicationEvents_NormalizedEventHandler
        /// </summary>
        public OBSApplicationEvents_NormalizedEventHandler m_NormalizedDelegate;

        /// <summary>
        /// Holds a delegate of type IxraTra.OBSApplicationEvents_ShownEventHandler
        /// </summary>
        public OBSApplicationEvents_ShownEventHandler m_ShownDelegate;

        /// <summary>
        /// Holds a delegate of type IxraTra.OBSApplicationEvents_HiddenEventHandler
        /// </summary>
        public OBSApplicationEvents_HiddenEventHandler m_HiddenDelegate;

        /// <summary>
        /// Holds a delegate of type IxraTra.OBSApplicationEvents_VetoableActionEventHandler
        /// </summary>
        public OBSApplicationEvents_VetoableActionEventHandler m_VetoableActionDelegate;

        /// <summary>
        /// Holds a cookie of the ConnectionPoint
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Wrapper method for IxraTra.OBSApplicationEvents.Minimized.
        /// </summary>
        public void Minimized()
        {
            if (this.m_MinimizedDelegate != null)
            {
                this.m_MinimizedDelegate();
            }

        }

        /// <summary>
        /// Wrapper method for IxraTra.OBSApplicationEvents.Maximized.
        /// </summary>
        public void Maximized()
        {
            if (this.m_MaximizedDelegate != null)
            {
                this.m_MaximizedDelegate();
            }

        }

        /// <summary>
        /// Wrapper method for IxraTra.OBSApplicationEvents.Normalized.
        /// </summary>
        public void Normalized()
        {
            if (this.m_NormalizedDelegate != null)
            {
                this.m_NormalizedDelegate();
            }

        }

        /// <summary>
        /// Wrapper method for IxraTra.OBSApplicationEvents.Shown.
        /// </summary>
        public void Shown()
        {
            if (this.m_ShownDelegate != null)
            {
                this.m_ShownDelegate();
            }

        }

        /// <summary>
        /// Wrapper method for IxraTra.OBSApplicationEvents.Hidden.
        /// </summary>
        public void Hidden()
        {
            if (this.m_HiddenDelegate != null)
            {
                this.m_HiddenDelegate();
            }

        }

        /// <summary>
        /// Wrapper method for IxraTra.OBSApplicationEvents.VetoableAction.
        /// </summary>
        /// <param name="pInfo">The action that may be vetoed.</param>
        public void VetoableAction(EAICOM.VetoableActionInfo pInfo)
        {
            // The action info object is handed to the subscriber as is; any veto decision is made
            // through that object, since this method returns nothing to the host.
            if (this.m_VetoableActionDelegate != null)
            {
                this.m_VetoableActionDelegate(pInfo);
            }

        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        internal OBSApplicationEvents_SinkHelper()
        {
            // All delegates start null so that every callback is a no-op until a handler is
            // attached, and the cookie starts at zero until an advise succeeds.
            this.m_dwCookie = 0;
            this.m_MinimizedDelegate = null;
            this.m_MaximizedDelegate = null;
            this.m_NormalizedDelegate = null;
            this.m_ShownDelegate = null;
            this.m_HiddenDelegate = null;
            this.m_VetoableActionDelegate = null;
        }
    }
    
    /// <summary>
    /// Event provider that OBSApplicationEvents_Event names: the runtime creates it with the event
    /// source object and calls its add and remove accessors.
    /// </summary>
    internal sealed class OBSApplicationEvents_EventProvider : EventProviderBase<OBSApplicationEvents_SinkHelper>, OBSApplicationEvents_Event, IDisposable
    {
        public OBSApplicationEvents_EventProvider(object pointContainer)
            : base(pointContainer, typeof(OBSApplicationEvents).GUID)
        {
        }

        protected override int GetCookie(OBSApplicationEvents_SinkHelper sinkHelper)
        {
            return sinkHelper.m_dwCookie;
        }

        protected override void SetCookie(OBSApplicationEvents_SinkHelper sinkHelper, int cookie)
        {
            sinkHelper.m_dwCookie = cookie;
        }

        public event OBSApplicationEvents_MinimizedEventHandler Minimized
        {
            add { this.Advise(new OBSApplicationEvents_SinkHelper { m_MinimizedDelegate = value }); }
            remove { this.Unadvise(value, sinkHelper => sinkHelper.m_MinimizedDelegate); }
        }

        public event OBSApplicationEvents_MaximizedEventHandler Maximized
        {
            add { this.Advise(new OBSApplicationEvents_SinkHelper { m_MaximizedDelegate = value }); }
            remove { this.Unadvise(value, sinkHelper => sinkHelper.m_MaximizedDelegate); }
        }

        public event OBSApplicationEvents_NormalizedEventHandler Normalized
        {
            add { this.Advise(new OBSApplicationEvents_SinkHelper { m_NormalizedDelegate = value }); }
            remove { this.Unadvise(value, sinkHelper => sinkHelper.m_NormalizedDelegate); }
        }

        public event OBSApplicationEvents_ShownEventHandler Shown
        {
            add { this.Advise(new OBSApplicationEvents_SinkHelper { m_ShownDelegate = value }); }
            remove { this.Unadvise(value, sinkHelper => sinkHelper.m_ShownDelegate); }
        }

        public event OBSApplicationEvents_HiddenEventHandler Hidden
        {
            add { this.Advise(new OBSApplicationEvents_SinkHelper { m_HiddenDelegate = value }); }
            remove { this.Unadvise(value, sinkHelper => sinkHelper.m_HiddenDelegate); }
        }

        public event OBSApplicationEvents_VetoableActionEventHandler VetoableAction
        {
            add { this.Advise(new OBSApplicationEvents_SinkHelper { m_VetoableActionDelegate = value }); }
            remove { this.Unadvise(value, sinkHelper => sinkHelper.m_VetoableActionDelegate); }
        }
    }
    
    /// <summary>
    /// Bit values, 1 and 2, so both flags can be combined; alSELECTION | alSUMMARIZE gives 3.
    /// </summary>
    public enum ALFlags
    {
        
        alSELECTION = 1,
        
        alSUMMARIZE = 2,
    }
    
    /// <summary>
    /// Sequential values 0 to 2 select a single property, unlike ALFlags, so these are not meant to
    /// be combined as bits.
    /// </summary>
    public enum ActionProp
    {
        
        apON = 0,
        
        apENABLED = 1,
        
        apVISIBLE = 2,
    }

    /// <summary>
    /// Contract for the dialog shown when the application closes; the quit flags are passed as a
    /// plain int, and the bool result is the dialog's answer to the host.
    /// </summary>
    [ComImport]
    [Guid("262C15DE-FEFB-4F8F-A2A9-E78CC9C6E9EA")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface AppCloseDialog
    {
        
        /// <summary>
        /// Wrapper method for IxraTra.AppCloseDialog.ShowCloseDialog.
        /// </summary>
        /// <param name="pQuitFlags">The QuitFlags of the quit, as an int.</param>
        /// <returns>A bool</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(257)]
        bool ShowCloseDialog([In] int pQuitFlags);
    }

    /// <summary>
    /// Contract for a hook the host invokes while closing; it takes no arguments and returns
    /// nothing, so it cannot report failure except by a COM error.
    /// </summary>
    [ComImport]
    [Guid("6D418B3C-6278-4738-B6BB-2B4202378C4A")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface AppCloseHook
    {
        
        /// <summary>
        /// Wrapper method for IxraTra.AppCloseHook.RunCloseHook.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(257)]
        void RunCloseHook();
    }
}

#pragma warning restore 1591
