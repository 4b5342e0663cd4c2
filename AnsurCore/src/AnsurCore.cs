/*
 * Exposes COM classes from a type library to .NET and connects .NET handlers to the ReceivedEvent
 * callback of one of them. Each ComImport class forwards its extern members through the runtime to
 * the COM object named by its Guid, marshaling strings as BSTRs and objects as interfaces or
 * variants. For events, the event provider takes the object's IConnectionPointContainer when it is
 * constructed and looks up a connection point on the first added handler. It then advises one sink
 * helper per handler. Each helper keeps its Advise cookie and forwards callbacks to its delegate;
 * removing the last handler unadvises it and releases the connection point, so the next add
 * repeats the lookup.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Threading;


namespace AnsurCore {
	/// <summary>
	/// Sink object handed to IConnectionPoint.Advise; the COM source calls ReceivedEvent on it, and
	/// it passes the call on to the one .NET delegate it was created for.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __CCallBack_SinkHelper : __CCallBack
	{
		/// <summary>
		/// Cookie returned by Advise for this helper; remove_ReceivedEvent passes it to Unadvise,
		/// so it must stay unchanged while the helper is registered.
		/// </summary>
		public int                                  m_dwCookie;
		/// <summary>
		/// Handler this helper forwards to; remove_ReceivedEvent finds the helper to detach by
		/// comparing this delegate with the handler being removed.
		/// </summary>
		public __CCallBack_ReceivedEventEventHandler m_ReceivedEventDelegate;

		/// <summary>
		/// Passes both ref arguments straight to the delegate, so any values the handler writes
		/// into a or b reach the COM caller. With no delegate set, the callback is ignored.
		/// </summary>
		public void ReceivedEvent(ref string a, ref Array b) {
			if (null != m_ReceivedEventDelegate) {
				m_ReceivedEventDelegate(ref a, ref b);
			} else {
				return;
			}
		}
		/// <summary>
		/// Internal, so only this assembly creates helpers; add_ReceivedEvent sets the cookie and
		/// delegate right after Advise.
		/// </summary>
		internal __CCallBack_SinkHelper() {
			m_dwCookie               = 0;
			m_ReceivedEventDelegate = null;
		}

	}  //End of Class __CCallBack_SinkHelper.

	#region EventProvider

	sealed internal partial class __CCallBack_EventProvider : __CCallBack_Event, IDisposable {

		/// <summary>
		/// COM object received by the constructor, cast to its container interface; Init asks it
		/// for the connection point.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
			m_ConnectionPointContainer;
		/// <summary>
		/// Null until the first handler is added and again after the last one is removed;
		/// add_ReceivedEvent uses null as the signal to call Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint
			m_ConnectionPoint;
		/// <summary>
		/// One helper per added handler, in add order; set to null together with the connection
		/// point when the last handler is removed.
		/// </summary>
		private System.Collections.ArrayList
			m_aEventSinkHelpers;

		/// <summary>
		/// Must run under the lock in add_ReceivedEvent. If FindConnectionPoint throws,
		/// m_ConnectionPoint stays null and the next add tries again.
		/// </summary>
		private void Init() {

			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;

			// Identifier of the outgoing interface whose connection point is requested; it must
			// match the interface the COM object fires ReceivedEvent through.
			Guid tmpRef = new Guid(new byte[]{
				0x91,0x7f,0x82,0xa7,0x1b,0x87,0xd4,0x11,
				0xbf,0x79,0x00,0x01,0x02,0x9e,0xef,0x77});


			m_ConnectionPointContainer.FindConnectionPoint(ref tmpRef, out tmp);

			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp;

			// A new list each time, because removing the last handler discards the old one.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Registers a handler by advising a new sink helper. Adding the same delegate twice
		/// creates two helpers, so it is then called twice per event.
		/// </summary>
		public void add_ReceivedEvent(__CCallBack_ReceivedEventEventHandler handler) {
		     // Locks on the provider itself, so adds and removes on one provider never interleave
		     // with Init or with the release of the connection point.
		     Monitor.Enter(this);
		     try {
		        if (null == m_ConnectionPoint) {
		           Init();
		        }
		        __CCallBack_SinkHelper helper = new __CCallBack_SinkHelper();
		        int cookie;
		        // Advise runs before the cookie and delegate are stored. A callback arriving in
		        // that gap finds a null delegate, and ReceivedEvent ignores it.
		        m_ConnectionPoint.Advise(helper, out cookie);
		        helper.m_dwCookie            = cookie;
		        helper.m_ReceivedEventDelegate = handler;
		        // The helper is listed only after Advise succeeds. If Advise throws, the list is
		        // unchanged and the finally block still releases the lock.
		        m_aEventSinkHelpers.Add(helper);
		     } finally {
		        Monitor.Exit(this);
		     }
		}

		/// <summary>
		/// Detaches the first helper whose delegate equals handler. An unknown handler, or a call
		/// before any add, changes nothing.
		/// </summary>
		public void remove_ReceivedEvent(__CCallBack_ReceivedEventEventHandler handler) {
			Monitor.Enter(this);
			try{
				if (null != m_aEventSinkHelpers) {
					int count = m_aEventSinkHelpers.Count;

					// count is read before RemoveAt, and the loop breaks right after the removal,
					// so the shrinking list is never indexed past its end.
					for (int i = 0; i < count; i++) {
						__CCallBack_SinkHelper helper =
							(__CCallBack_SinkHelper)m_aEventSinkHelpers[i];
						// Delegate equality compares target and method, so a fresh delegate built
						// from the same method on the same object also matches.
						if (null!= helper.m_ReceivedEventDelegate && helper.m_ReceivedEventDelegate.Equals(handler) ) {
							m_aEventSinkHelpers.RemoveAt(i);
							// The cookie tells the connection point which advised sink to drop;
							// the helper was already taken out of the list.
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// count is the size before removal. With two handlers, the first
							// removal sees 2 and keeps the connection; the second sees 1, releases
							// it and clears both fields, so a later add calls Init again.
							if (count <= 1) {
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The object must implement IConnectionPointContainer, or this cast throws; nothing is
		/// advised until a handler is added.
		/// </summary>
		public __CCallBack_EventProvider(object pUnk) {
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pUnk;
		}

		/// <summary>
		/// Runs the cleanup in Finalize directly, then stops the garbage collector from running it
		/// a second time.
		/// </summary>
		public void Dispose() {
			Finalize();
			GC.SuppressFinalize(this);
		}

	}
	#endregion

	/// <summary>
	/// Runtime-callable wrapper for a COM class; each extern member is dispatched to the COM object
	/// created from the Guid below.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("d7cca753-b795-11d3-bf79-0050da3393d8")]
	public class CActivitiesClass : _CActivities, CActivities, AnsurTypeLib.IActivities
	{
		/// <summary>
		/// lIdx defaults to 0 when omitted. The two ref strings are marshaled as BSTRs both in and
		/// out, so the COM side can read and overwrite them.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern AnsurTypeLib.IActivity get_item([Optional()][DefaultParameterValue(0)][In]int lIdx, [Out][Optional()][In][MarshalAs(UnmanagedType.BStr)] ref string sActivity, [Out][Optional()][In][MarshalAs(UnmanagedType.BStr)] ref string sEvent);
		/// <summary>
		/// lBefore and lAfter are optional and default to 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Add([MarshalAs(UnmanagedType.Interface)][In]AnsurTypeLib.IActivity iaNew, [Optional()][DefaultParameterValue(0)][In]int lBefore, [Optional()][DefaultParameterValue(0)][In]int lAfter);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern AnsurTypeLib.IActivity AddNew([Out][MarshalAs(UnmanagedType.BStr)][In] ref string sActivity, [Out][MarshalAs(UnmanagedType.BStr)][In] ref string sEvent);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern AnsurTypeLib.IActivities Clone();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool Contains([In][MarshalAs(UnmanagedType.Interface)]AnsurTypeLib.IActivity iaEvent);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool Selected([In][MarshalAs(UnmanagedType.Interface)]AnsurTypeLib.IActivity iaEvent);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Remove([Optional()][DefaultParameterValue(0)][In]int lIdx, [Out][Optional()][MarshalAs(UnmanagedType.BStr)][In] ref string sActivity, [Out][Optional()][MarshalAs(UnmanagedType.BStr)][In] ref string sEvent);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)]AnsurTypeLib.IXmlElement ixeIn, [In][MarshalAs(UnmanagedType.Interface)]AnsurTypeLib.IProgress iprLog);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern AnsurTypeLib.IXmlElement Save([In][MarshalAs(UnmanagedType.Interface)]AnsurTypeLib.IXmlDocument ixdOwner);
		/// <summary>
		/// The custom marshaler turns the COM enumerator into an IEnumerator, so foreach works on
		/// the wrapper; FHidden hides the member from type-library browsers.
		/// </summary>
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)] public virtual extern System.Collections.IEnumerator GetEnumerator();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern int get_Count();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern bool get_SelectAll();
		/// <summary>
		/// Setter half of the SelectAll property; the COM side receives the bool as given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern void set_SelectAll([In]bool __MIDL_0158);
	}

	/// <summary>
	/// Wrapper for a single activity; its Activity and ServiceEv strings cross as BSTRs, and its
	/// setters take them by ref.
	/// </summary>
	[Guid("A7827F6E-871B-11D4-BF79-0001029EEF77")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CActivityClass : _CActivity, CActivity, AnsurTypeLib.IActivity
	{
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern string get_Activity();
		/// <summary>
		/// Takes the value by ref with In and Out, so the COM object can write a changed string
		/// back into the caller's variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern void set_Activity([Out][MarshalAs(UnmanagedType.BStr)][In] ref string __MIDL_0165);
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern string get_ServiceEv();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern void set_ServiceEv([Out][MarshalAs(UnmanagedType.BStr)][In] ref string __MIDL_0166);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern AnsurTypeLib.IActivity Clone();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool Compare([In][MarshalAs(UnmanagedType.Interface)]AnsurTypeLib.IActivity iaCmp);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)]AnsurTypeLib.IXmlElement ixeIn);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern AnsurTypeLib.IXmlElement Save([In][MarshalAs(UnmanagedType.Interface)]AnsurTypeLib.IXmlDocument ixdOwner);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern bool get_SelectAll();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern void set_SelectAll([In]bool __MIDL_0167);
	}

	/// <summary>
	/// ComSourceInterfaces names __CCallBack as the outgoing interface of this class; the sink
	/// helpers above implement that interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("BE9EF4D0-AC5D-11D3-9A8E-0050DA3393D8")]
	[ComImport]
	[ComSourceInterfaces("AnsurCore.__CCallBack\0\0")]
	public class CCallBackClass : _CCallBack, CCallBack, __CCallBack_Event, AnsurTypeLib.ICallBack
	{
		/// <summary>
		/// Both arguments go by ref, in and out: the name as a BSTR and the data as an object
		/// array, so the callee can replace either.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SendEvent([In][Out][MarshalAs(UnmanagedType.BStr)] ref string sEventName, [In][Out] ref object[] vEventData);
		/// <summary>
		/// Event accessors declared on the wrapper itself; the handler type is the same one the
		/// sink helpers store.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern void add_ReceivedEvent(__CCallBack_ReceivedEventEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern void remove_ReceivedEvent(__CCallBack_ReceivedEventEventHandler handler);
	}

	/// <summary>
	/// Wrapper for a data item whose string, bool and short properties map to COM get_ and set_
	/// methods.
	/// </summary>
	[Guid("BE9EF4CA-AC5D-11D3-9A8E-0050DA3393D8")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CDataItemClass : _CDataItem, CDataItem, AnsurTypeLib.IDataItem
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern void set_data([Out][MarshalAs(UnmanagedType.BStr)][In] ref string __MIDL_0298);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern bool get_Required();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern void set_Required([In]bool __MIDL_0299);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern bool get_IsKey();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern void set_IsKey([In]bool __MIDL_0300);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern AnsurTypeLib.IDataItem Clone();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)]AnsurTypeLib.IXmlElement ixeIn);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern AnsurTypeLib.IXmlElement Save([In][MarshalAs(UnmanagedType.Interface)]AnsurTypeLib.IXmlDocument ixdOwner);
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern string get_Name();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern void set_Name([Out][MarshalAs(UnmanagedType.BStr)][In] ref string __MIDL_0294);
		/// <summary>
		/// Order crosses as a 16-bit value, so only values in the short range can be stored.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern short get_Order();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern void set_Order([In]short __MIDL_0295);
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern string get_Caption();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern void set_Caption([Out][MarshalAs(UnmanagedType.BStr)][In] ref string __MIDL_0297);
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern string get_data();
	}

	/// <summary>
	/// Wrapper for a measurement; some members carry fixed DispIds so late-bound callers reach them
	/// by number.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("ddbb06d5-3e3d-437d-833a-2e5b08206341")]
    public class CGeneralMeasurementClass : _CGeneralMeasurement, CGeneralMeasurement, AnsurTypeLib.IMeasurement
	{
		/// <summary>
		/// erv is a type-library enum, and vValue is marshaled as a VARIANT, so any value a VARIANT
		/// can hold can be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809363)] public virtual extern void Initialize([In][MarshalAs(UnmanagedType.BStr)] string sKey, [In][MarshalAs(UnmanagedType.BStr)] string sDescription, [In][MarshalAs(UnmanagedType.BStr)] string sUnit, [In]AnsurTypeLib.__MIDL___MIDL_itf_Ansur_TypeLib_0134_0002 erv, [MarshalAs(UnmanagedType.Struct)][In] object vValue);
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809364)] public virtual extern string CreateTableBody();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809365)] public virtual extern void Update([In][MarshalAs(UnmanagedType.BStr)] string sDescription, [In][MarshalAs(UnmanagedType.BStr)] string hlLimit, [In][MarshalAs(UnmanagedType.BStr)] string lLimit, [In][MarshalAs(UnmanagedType.BStr)] string sUnt, [In]int sRequired);

        /// <summary>
        /// Explicit interface members: Description, Key and Unit can only be read through an
        /// IMeasurement reference, not through the class type.
        /// </summary>
        extern string AnsurTypeLib.IMeasurement.Description {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string AnsurTypeLib.IMeasurement.Key {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern string get_LimitKey();
        /// <summary>
        /// ComAliasName keeps the type-library name of the returned enum for tools that read this
        /// metadata.
        /// </summary>
        [return: ComAliasName("AnsurTypeLib.EResultStatus")]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern AnsurTypeLib.EResultStatus get_Status();

        extern string AnsurTypeLib.IMeasurement.Unit {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Returned as a VARIANT and unboxed to object, so callers must check the runtime type, for
        /// example against get_ValueType.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern object get_value();
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern object get_PresetValue();
        [return: ComAliasName("AnsurTypeLib.EResultValueType")]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern AnsurTypeLib.EResultValueType get_ValueType();
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern string get_ValueFormat();
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern string get_Flags();
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern string get_ToolTipText();
		/// <summary>
		/// Reads the measurement from an XML element; iprLog is the progress interface the COM side
		/// receives for reporting while loading.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] AnsurTypeLib.IXmlElement ixeIn, [In][MarshalAs(UnmanagedType.Interface)] AnsurTypeLib.IProgress iprLog);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern AnsurTypeLib.IXmlElement Save([In][MarshalAs(UnmanagedType.Interface)] AnsurTypeLib.IXmlDocument ixdOwner);
	}  // End of Class
}  // End of Namespace
