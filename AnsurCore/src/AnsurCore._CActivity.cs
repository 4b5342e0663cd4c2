/*
 * Declares the managed view of the CActivityClass COM object, together with a coclass interface so
 * that new CActivity() creates one. Members bind through vtable slots in declaration order,
 * accessors are spelled get_/set_, and interface arguments are passed as COM pointers.
 */
namespace AnsurCore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface of CActivityClass: the members that the
    /// coclass implements, in its order and with its DispIds.
    /// </summary>
    [ComImport, Guid("65DA2830-965C-4CF4-A5BE-0AA2DB591A76"), TypeLibType((short) 0x10d0)]
    public interface _CActivity
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        string get_Activity();
        /// <summary>
        /// The setter takes its value by reference as an in/out BSTR, so the COM side may write a
        /// changed string back into the caller's argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        void set_Activity([Out][MarshalAs(UnmanagedType.BStr)][In] ref string __MIDL_0165);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        string get_ServiceEv();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        void set_ServiceEv([Out][MarshalAs(UnmanagedType.BStr)][In] ref string __MIDL_0166);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        AnsurTypeLib.IActivity Clone();
        /// <summary>
        /// Compare takes another IActivity as a COM pointer and returns a bool converted from the
        /// COM VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Compare([In][MarshalAs(UnmanagedType.Interface)]AnsurTypeLib.IActivity iaCmp);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Load([In][MarshalAs(UnmanagedType.Interface)]AnsurTypeLib.IXmlElement ixeIn);
        /// <summary>
        /// Save hands back the IXmlElement the COM object returns, wrapped for managed use; Load
        /// and Save both take the type library's XML interfaces rather than managed XML types.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        AnsurTypeLib.IXmlElement Save([In][MarshalAs(UnmanagedType.Interface)]AnsurTypeLib.IXmlDocument ixdOwner);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        bool get_SelectAll();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        void set_SelectAll([In]bool __MIDL_0167);
    }

    /// <summary>
    /// Coclass interface: creating it creates a CActivityClass.
    /// </summary>
    [ComImport, Guid("65DA2830-965C-4CF4-A5BE-0AA2DB591A76"), CoClass(typeof(CActivityClass))]
    public interface CActivity : _CActivity
    {
    }
}
