/*
 * Declares the managed view of the CActivitiesClass COM collection: a dual interface listing its
 * members, and a coclass interface so that new CActivities() in C# creates a CActivitiesClass and
 * returns this view. Every member is runtime-implemented, so a call goes straight to the COM
 * object and a failing HRESULT surfaces as an exception. Property accessors are spelled as
 * get_/set_ methods, and the element type is the type library's IActivity.
 */
namespace AnsurCore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface of CActivitiesClass: the members that the
    /// coclass implements, in its order and with its DispIds.
    /// </summary>
    [ComImport, Guid("0FFA9C09-2AF3-4AF6-AA9B-AF1B85B5FF59"), TypeLibType((short) 0x10d0)]
    public interface _CActivities
    {
        /// <summary>
        /// With no InterfaceType attribute this interface binds through vtable slots in declaration
        /// order, so moving, adding or removing a member shifts every later call onto the wrong COM
        /// method. The index defaults to 0 when omitted, and both strings travel as BSTRs in both
        /// directions.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        AnsurTypeLib.IActivity get_item([Optional()][DefaultParameterValue(0)][In]int lIdx, [Out][Optional()][In][MarshalAs(UnmanagedType.BStr)] ref string sActivity, [Out][Optional()][In][MarshalAs(UnmanagedType.BStr)] ref string sEvent);
        /// <summary>
        /// Add takes the new IActivity plus two integer positions, each passed as 0 when the caller
        /// leaves it out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([MarshalAs(UnmanagedType.Interface)][In]AnsurTypeLib.IActivity iaNew, [Optional()][DefaultParameterValue(0)][In]int lBefore, [Optional()][DefaultParameterValue(0)][In]int lAfter);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        AnsurTypeLib.IActivity AddNew([Out][MarshalAs(UnmanagedType.BStr)][In] ref string sActivity, [Out][MarshalAs(UnmanagedType.BStr)][In] ref string sEvent);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        AnsurTypeLib.IActivities Clone();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Contains([In][MarshalAs(UnmanagedType.Interface)]AnsurTypeLib.IActivity iaEvent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Selected([In][MarshalAs(UnmanagedType.Interface)]AnsurTypeLib.IActivity iaEvent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([Optional()][DefaultParameterValue(0)][In]int lIdx, [Out][Optional()][MarshalAs(UnmanagedType.BStr)][In] ref string sActivity, [Out][Optional()][MarshalAs(UnmanagedType.BStr)][In] ref string sEvent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Load([In][MarshalAs(UnmanagedType.Interface)]AnsurTypeLib.IXmlElement ixeIn, [In][MarshalAs(UnmanagedType.Interface)]AnsurTypeLib.IProgress iprLog);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        AnsurTypeLib.IXmlElement Save([In][MarshalAs(UnmanagedType.Interface)]AnsurTypeLib.IXmlDocument ixdOwner);
        /// <summary>
        /// The custom marshaler wraps the COM IEnumVARIANT as a managed IEnumerator, so a C#
        /// foreach over this interface works through this method; FHidden only hides it from
        /// type-library browsers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        System.Collections.IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        int get_Count();
        /// <summary>
        /// SelectAll is a read/write property: this getter and the setter below occupy adjacent
        /// slots and carry a bool marshaled as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        bool get_SelectAll();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        void set_SelectAll([In]bool __MIDL_0158);
    }

    /// <summary>
    /// Coclass interface: creating it creates a CActivitiesClass.
    /// </summary>
    [ComImport, Guid("0FFA9C09-2AF3-4AF6-AA9B-AF1B85B5FF59"), CoClass(typeof(CActivitiesClass))]
    public interface CActivities : _CActivities
    {
    }
}
