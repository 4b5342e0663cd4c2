/*
 * Declares the managed view of the CDataItemClass COM object and its coclass interface, so new
 * CDataItem() creates one. It exposes text, ordering and flag properties as get_/set_ accessors,
 * plus cloning and XML load and save, all forwarded to the COM object.
 */
namespace AnsurCore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface of CDataItemClass: the members that the
    /// coclass implements, in its order and with its DispIds.
    /// </summary>
    [ComImport, Guid("8CA86CD6-0F49-40D3-8DDB-C80934777E74"), TypeLibType((short) 0x10d0)]
    public interface _CDataItem
    {
        /// <summary>
        /// Slots follow declaration order, not property grouping: set_data takes the first slot and
        /// get_data the last, so the pair must stay apart exactly as declared, or calls land on the
        /// wrong COM methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        void set_data([Out][MarshalAs(UnmanagedType.BStr)][In] ref string __MIDL_0298);
        /// <summary>
        /// Required and IsKey carry bool values, which COM interface marshaling sends as
        /// VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        bool get_Required();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        void set_Required([In]bool __MIDL_0299);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        bool get_IsKey();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        void set_IsKey([In]bool __MIDL_0300);
        /// <summary>
        /// Clone returns an IDataItem interface pointer from the COM side, wrapped for managed use.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        AnsurTypeLib.IDataItem Clone();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Load([In][MarshalAs(UnmanagedType.Interface)]AnsurTypeLib.IXmlElement ixeIn);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        AnsurTypeLib.IXmlElement Save([In][MarshalAs(UnmanagedType.Interface)]AnsurTypeLib.IXmlDocument ixdOwner);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        string get_Name();
        /// <summary>
        /// The Name, Caption and data setters take in/out BSTRs by reference, so the COM side may
        /// write back into the argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        void set_Name([Out][MarshalAs(UnmanagedType.BStr)][In] ref string __MIDL_0294);
        /// <summary>
        /// Order is a 16-bit short, so callers holding an int must range-check it before casting;
        /// an unchecked cast wraps, and 40000 becomes -25536.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        short get_Order();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        void set_Order([In]short __MIDL_0295);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        string get_Caption();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        void set_Caption([Out][MarshalAs(UnmanagedType.BStr)][In] ref string __MIDL_0297);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        string get_data();
    }

    /// <summary>
    /// Coclass interface: creating it creates a CDataItemClass.
    /// </summary>
    [ComImport, Guid("8CA86CD6-0F49-40D3-8DDB-C80934777E74"), CoClass(typeof(CDataItemClass))]
    public interface CDataItem : _CDataItem
    {
    }
}
