/*
 * Declares the managed side of a COM contract between a host application, its basket module and
 * plug-ins: interfaces, one creatable coclass, event source interfaces with their .NET event
 * wrappers and delegates, and the enums passed across the boundary. No member has a managed body;
 * the runtime forwards each call to the COM object, by vtable slot for dual interfaces or by
 * DispId through IDispatch. Each of BasketModule2, 3 and 4 extends the one before and redeclares
 * the inherited members in the same order, so every interface carries its own complete slot
 * layout. Events flow the other way: the host invokes dispinterface methods by DispId, and the
 * ComEventInterface mappings turn those calls into the .NET events declared further down.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Runtime.InteropServices.CustomMarshalers;
using EAICOM;

namespace IxraTra
{
	/// <summary>
	/// Dispinterface named by ComSourceInterfaces on BasketModuleClass, so the host raises
	/// CurrentViewChanged by calling Invoke with DispId 0x102 on a connected sink.
	/// </summary>
	[ComImport, Guid("97B96DE9-F851-430B-AF2F-86C313902441"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface BasketModuleEvents
	{
		/// <summary>
		/// PreserveSig leaves the signature exactly as declared, with no HRESULT-to-exception
		/// rewriting on this method.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x102)]
		void CurrentViewChanged([In, MarshalAs(UnmanagedType.Interface)] BasketView pNewView);
	}

	/// <summary>
	/// Base interface of the basket module, holding the one method that BasketModuleClass declares.
	/// </summary>
	[ComImport, Guid("6E8145FE-6BC3-474C-9D51-4989FFDE562D"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface _BasketModule
	{
		/// <summary>
		/// Dual interface, so callers may bind by vtable or by DispId 0x101. pParams crosses as a
		/// raw IUnknown, so any COM object can be passed and the managed type is not checked here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x101)]
		void ExportBasket([In] ExportType pType, [In, MarshalAs(UnmanagedType.Interface)] BasketView pView, [In, MarshalAs(UnmanagedType.IUnknown)] object pParams);
	}

	/// <summary>
	/// Shares _BasketModule's GUID, and CoClass lets C# code write new BasketModule(), which
	/// creates a BasketModuleClass instance.
	/// </summary>
	[ComImport, Guid("6E8145FE-6BC3-474C-9D51-4989FFDE562D"), CoClass(typeof(BasketModuleClass))]
	public interface BasketModule : _BasketModule, BasketModuleEvents_Event
	{
	}

	/// <summary>
	/// Casting a basket module object to this interface performs QueryInterface for this GUID; if
	/// the object does not implement it, the cast throws InvalidCastException.
	/// </summary>
	[ComImport, Guid("BA0C5B04-C92F-4594-8FD2-B5AFFAED1E45"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface BasketModule2 : _BasketModule
	{
		[DispId(1)]
		Basket Basket { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(2)]
		BasketView CurrentBasketView { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		
		/// <summary>
		/// Redeclared with new so the method occupies a slot in this interface's own vtable; member
		/// order here sets slot order, so moving ExportBasket between the properties would send
		/// calls to the wrong native method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x101)]
		new void ExportBasket([In] ExportType pType, [In, MarshalAs(UnmanagedType.Interface)] BasketView pView, [In, MarshalAs(UnmanagedType.IUnknown)] object pParams);
		
		/// <summary>
		/// Gets or sets which BasketTabPage is current; the enum travels as its integer value.
		/// </summary>
		[DispId(3)]
		BasketTabPage CurrentBasketTabPage { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
	}

	[ComImport, Guid("4DDD07A0-55F3-4394-8C67-C97BDE73C6F4"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface BasketModule3 : BasketModule2
	{
		/// <summary>
		/// Repeats BasketModule2's members in the same order before the members it adds, so the
		/// slots inherited from BasketModule2 keep their positions.
		/// </summary>
		[DispId(1)]
		new Basket Basket { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(2)]
		new BasketView CurrentBasketView { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x101)]
		new void ExportBasket([In] ExportType pType, [In, MarshalAs(UnmanagedType.Interface)] BasketView pView, [In, MarshalAs(UnmanagedType.IUnknown)] object pParams);
		
		[DispId(3)]
		new BasketTabPage CurrentBasketTabPage { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
		/// <summary>
		/// Two separate TextManager instances are reached through DispIds 4 and 5, one for article
		/// text and one for basket text.
		/// </summary>
		[DispId(4)]
		TextManager ArticleTextManager { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(5)]
		TextManager BasketTextManager { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}

	[ComImport, Guid("A770D366-9D72-4075-A53E-4BBBA83F0149"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface BasketModule4 : BasketModule3
	{
		/// <summary>
		/// Same repetition again; DispIds 1 to 5 keep their meanings and ObjectView3DSetup is
		/// appended as DispId 6.
		/// </summary>
		[DispId(1)]
		new Basket Basket { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(2)]
		new BasketView CurrentBasketView { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x101)]
		new void ExportBasket([In] ExportType pType, [In, MarshalAs(UnmanagedType.Interface)] BasketView pView, [In, MarshalAs(UnmanagedType.IUnknown)] object pParams);
		
		[DispId(3)]
		new BasketTabPage CurrentBasketTabPage { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
		[DispId(4)]
		new TextManager ArticleTextManager { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(5)]
		new TextManager BasketTextManager { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(6)]
		ObjView3DSetup ObjectView3DSetup { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}

	/// <summary>
	/// Dual twin of BasketModuleEvents with the same DispId but its own GUID and no PreserveSig, so
	/// an implementer can also receive the call through the vtable.
	/// </summary>
	[ComImport, Guid("BB76FAD8-B8E8-4AE7-A95C-EB606B515C90"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IBasketModuleEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x102)]
		void CurrentViewChanged([In, MarshalAs(UnmanagedType.Interface)] BasketView pNewView);
	}

	/// <summary>
	/// Plug-in contract: the host hands over its Application through Initialize, then reaches the
	/// plug-in's actions either as a collection or one at a time by key string.
	/// </summary>
	[ComImport, Guid("A4D7790D-0BC9-49A7-A620-B3BF5186DE76"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface RALVOTIAPlugin
	{
		[DispId(1)]
		IActions Actions { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x101)]
		void Initialize([In, MarshalAs(UnmanagedType.Interface)] Application pApp);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x102)] [return: MarshalAs(UnmanagedType.Interface)]
		IAction GetAction([In, MarshalAs(UnmanagedType.BStr)] string pKey);
	}

	[ComImport, Guid("ABC25830-CE96-403D-B6EA-BDF90C09CF6A"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), DefaultMember("Item")]
	public interface IActions : IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard enumerator slot; the custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator, so foreach over IActions works from C#.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(-4)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
		new IEnumerator GetEnumerator();
		[DispId(1)]
		int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
		/// <summary>
		/// DispId 0 together with DefaultMember makes Item the default member; pIdx is marshalled
		/// as a VARIANT, so any value that converts to a VARIANT can be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)]
		IAction Item([In, MarshalAs(UnmanagedType.Struct)] object pIdx);
		
		/// <summary>
		/// Takes no arguments and returns nothing; any state change shows up afterwards in each
		/// IAction's IsEnabled, IsVisible and IsOn.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x101)]
		void UpdateState();
	}

	[ComImport, Guid("A5C03E02-F008-4ACA-8996-C8D1533B72C3"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), DefaultMember("Key")]
	public interface IAction
	{
		/// <summary>
		/// Key is the default member (DispId 0), so a late-bound caller reading the action's value
		/// receives its key.
		/// </summary>
		[DispId(0)]
		string Key { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		
		[DispId(1)]
		bool IsEnabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
		[DispId(2)]
		bool IsVisible { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
		[DispId(3)]
		bool IsOn { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; }
		
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x101)]
		void Activated();
		/// <summary>
		/// pOn crosses as VARIANT_BOOL, where true is -1 and false is 0 on the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x102)]
		void Toggled([In, MarshalAs(UnmanagedType.VariantBool)] bool pOn);
	}

	[ComImport, Guid("FCB603E7-C2EB-4295-8D32-E1D4AF1865EE"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IActionEvents
	{
		/// <summary>
		/// Reports a change to one action property: the action's key, which ActionProp changed, and
		/// the old and new values as VARIANTs, whose type depends on the property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x101)]
		void PropertyChanged([In, MarshalAs(UnmanagedType.BStr)] string pActionKey, [In] ActionProp pProp, [In, MarshalAs(UnmanagedType.Struct)] object pOldValue, [In, MarshalAs(UnmanagedType.Struct)] object pNewValue);
	}

	[ComImport, Guid("0B615057-968A-40FA-A006-3E8F7757AB83"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IdleCallout
	{
		/// <summary>
		/// The host calls this through the dual interface and receives a bool back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x101)]
		bool RunIdleCallout();
	}

	[ComImport, Guid("604A81E6-C52F-4E52-95D9-C95E6034CE04"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), DefaultMember("Name")]
	public interface OBSApplication
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x101)]
		void Initialize([In, MarshalAs(UnmanagedType.BStr)] string pArgs);
		[DispId(0x102), MethodImpl(MethodImplOptions.InternalCall)]
		void Quit();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x103)]
		void Activate();
		/// <summary>
		/// Takes the module as a plain IDispatch object, while GetActiveModule returns it typed as
		/// OBSModule.
		/// </summary>
		[DispId(0x104), MethodImpl(MethodImplOptions.InternalCall)]
		void SetActiveModule([In, MarshalAs(UnmanagedType.IDispatch)] object pModule);
		[DispId(0x105), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		OBSModule GetActiveModule();
		[DispId(0x106), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MessageBox GetMessageBox();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x107)] [return: MarshalAs(UnmanagedType.Interface)]
		ImageFactory GetImageFactory();
	}

	/// <summary>
	/// The host application object as a plug-in receives it: OBSApplication's methods and the
	/// events of OBSApplicationEvents.
	/// </summary>
	[ComImport, Guid("604A81E6-C52F-4E52-95D9-C95E6034CE04"), CoClass(typeof(ApplicationClass))]
	public interface Application : OBSApplication, OBSApplicationEvents_Event
	{
	}

	/// <summary>
	/// Dual counterpart of OBSApplicationEvents; DispIds 0x101 to 0x106 match one for one.
	/// </summary>
	[ComImport, Guid("AD154B66-6256-4B61-B543-7E735B5F99DC"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IOBSApplicationEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x101)]
		void Minimized();
		[DispId(0x102), MethodImpl(MethodImplOptions.InternalCall)]
		void Maximized();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x103)]
		void Normalized();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x104)]
		void Shown();
		[DispId(0x105), MethodImpl(MethodImplOptions.InternalCall)]
		void Hidden();
		[DispId(0x106), MethodImpl(MethodImplOptions.InternalCall)]
		void VetoableAction([In, MarshalAs(UnmanagedType.Interface)] VetoableActionInfo pInfo);
	}

	/// <summary>
	/// Dispinterface counterpart of IOBSApplicationEvents, with the same DispIds; the host calls
	/// its sinks through IDispatch::Invoke.
	/// </summary>
	[ComImport, Guid("B40DD8CE-82E7-4331-A0C6-B5A1AE088F1C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface OBSApplicationEvents
	{
		/// <summary>
		/// Each method keeps the DispId of the matching IOBSApplicationEvents method, because the
		/// host picks the handler by DispId alone.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x101)]
		void Minimized();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x102)]
		void Maximized();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x103)]
		void Normalized();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x104)]
		void Shown();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x105)]
		void Hidden();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x106)]
		void VetoableAction([In, MarshalAs(UnmanagedType.Interface)] VetoableActionInfo pInfo);
	}

	/// <summary>
	/// .NET events over the OBSApplicationEvents source interface.
	/// </summary>
	[ComEventInterface(typeof(OBSApplicationEvents), typeof(OBSApplicationEvents_EventProvider))]
	[ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface OBSApplicationEvents_Event
	{
		/// <summary>
		/// Each event pairs by name with the OBSApplicationEvents method of the same DispId; adding
		/// or removing a handler is routed by the runtime to OBSApplicationEvents_EventProvider.
		/// </summary>
		event OBSApplicationEvents_MinimizedEventHandler Minimized;
		event OBSApplicationEvents_MaximizedEventHandler Maximized;
		event OBSApplicationEvents_NormalizedEventHandler Normalized;
		event OBSApplicationEvents_ShownEventHandler Shown;
		event OBSApplicationEvents_HiddenEventHandler Hidden;
		event OBSApplicationEvents_VetoableActionEventHandler VetoableAction;
	}

	/// <summary>
	/// Each delegate's parameter list mirrors the dispinterface method of the same name, and
	/// ComVisible(false) keeps these types out of what COM sees.
	/// </summary>
	[ComVisible(false)]
	public delegate void OBSApplicationEvents_MinimizedEventHandler();

	[ComVisible(false)]
	public delegate void OBSApplicationEvents_MaximizedEventHandler();

	[ComVisible(false)]
	public delegate void OBSApplicationEvents_NormalizedEventHandler();

	[ComVisible(false)]
	public delegate void OBSApplicationEvents_ShownEventHandler();

	[ComVisible(false)]
	public delegate void OBSApplicationEvents_HiddenEventHandler();

	/// <summary>
	/// The only application event with an argument; handlers receive the VetoableActionInfo the
	/// host passes.
	/// </summary>
	[ComVisible(false)]
	public delegate void OBSApplicationEvents_VetoableActionEventHandler([In, MarshalAs(UnmanagedType.Interface)] VetoableActionInfo pInfo);

	/// <summary>
	/// Actions identified by their key string: Activated for a plain action, Toggled with the new
	/// on state, and UpdateActionState with no arguments.
	/// </summary>
	[ComImport, Guid("F2AAFC97-3001-4752-9353-4EB18520C646"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IOBSPluginEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x101)]
		void Activated([In, MarshalAs(UnmanagedType.BStr)] string pActionKey);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x102)]
		void Toggled([In, MarshalAs(UnmanagedType.BStr)] string pActionKey, [In, MarshalAs(UnmanagedType.VariantBool)] bool pOn);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x103)]
		void UpdateActionState();
	}

	/// <summary>
	/// Creating this class calls COM activation with the CLSID in the Guid attribute;
	/// ClassInterface None means no extra class interface is generated beyond those listed.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(BasketModuleEvents)), Guid("40C2438E-2B68-45EC-B0BE-9689977DE6E6")]
	public class BasketModuleClass : _BasketModule, BasketModule, BasketModuleEvents_Event
	{
		/// <summary>
		/// extern with InternalCall: the runtime forwards the call to the COM object through
		/// _BasketModule's slot for DispId 0x101.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x101)]
		public virtual extern void ExportBasket([In] ExportType pType, [In, MarshalAs(UnmanagedType.Interface)] BasketView pView, [In, MarshalAs(UnmanagedType.IUnknown)] object pParams);

		/// <summary>
		/// Adding a handler goes through the BasketModuleEvents_Event mapping, which connects to
		/// the BasketModuleEvents source.
		/// </summary>
		public virtual extern event BasketModuleEvents_CurrentViewChangedEventHandler CurrentViewChanged;
	}

	/// <summary>
	/// Values are implicit, btpUnknown = 0 through btpHeaderCalculation = 6, and cross COM as
	/// integers, so inserting or reordering members changes what the host reads, e.g.
	/// btpConfiguration is 2.
	/// </summary>
	public enum BasketTabPage
	{
		btpUnknown,
		btpArticleTable,
		btpConfiguration,
		btpArticleCalculation,
		btpPositionText,
		btpCatalogInfo,
		btpHeaderCalculation
	}

	/// <summary>
	/// Also implicit and zero-based: exCSV = 0, exPDF = 3, exOBXselection = 7; ExportBasket passes
	/// the number, so member order fixes the export format requested.
	/// </summary>
	public enum ExportType
	{
		exCSV,
		exBARB2IO,
		exRTF,
		exPDF,
		exOES,
		exOFML,
		exOBXall,
		exOBXselection
	}

	/// <summary>
	/// Handler shape for CurrentViewChanged; the argument arrives as the interface pointer the host
	/// passed.
	/// </summary>
	[ComVisible(false)]
	public delegate void BasketModuleEvents_CurrentViewChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] BasketView pNewView);

	/// <summary>
	/// .NET event over the BasketModuleEvents source interface.
	/// </summary>
	[ComEventInterface(typeof(BasketModuleEvents), typeof(BasketModuleEvents_EventProvider))]
	[ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface BasketModuleEvents_Event
	{
		/// <summary>
		/// Raised when the host invokes DispId 0x102 on the connected sink.
		/// </summary>
		event BasketModuleEvents_CurrentViewChangedEventHandler CurrentViewChanged;
	}

	/// <summary>
	/// Values are distinct bits, so imINTERACTIVE | imCONFIG gives 5; without a Flags attribute,
	/// ToString on that combined value prints "5" rather than member names.
	/// </summary>
	public enum InsertMode
	{
		imINTERACTIVE = 1,
		imSELECT = 2,
		imCONFIG = 4
	}
}
