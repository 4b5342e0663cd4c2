/*
 * Wraps a creatable COM class that builds an XML file object and converts dates, statuses and
 * values to and from XML elements. The Save methods take an owning IXmlDocument and return the new
 * IXmlElement. The Load methods read an IXmlElement and hand their results back through ref
 * parameters, which the COM object may overwrite. Every member is InternalCall, so all the work
 * happens in the COM object.
 */
namespace AnsurCore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("BE9EF4D5-AC5D-11D3-9A8E-0050DA3393D8"), TypeLibType((TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)), ClassInterface(ClassInterfaceType.None)]
    public class GBralalinXMLClass : _GBralalinXML, GBralalinXML
    {
        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AnsurTypeLib.IXmlBralalinFile CreateBralalinFile();
        
        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AnsurTypeLib.IXmlElement XmlSaveDate([In, MarshalAs(UnmanagedType.Interface)] AnsurTypeLib.IXmlDocument ixdOwner, [In] DateTime dtDate);
        
        /// <summary>
        /// XmlLoadDate returns a VARIANT and can also write vDate back through the ref parameter;
        /// these are two separate outputs.
        /// </summary>
        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object XmlLoadDate([In, MarshalAs(UnmanagedType.Interface)] AnsurTypeLib.IXmlElement ixeIn, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object vDate);
        
        /// <summary>
        /// sStdName is optional with a declared default. Because it is a ref BSTR, any change the
        /// COM object makes is copied back to the caller.
        /// </summary>
        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AnsurTypeLib.IXmlElement XmlSaveStatus([In, MarshalAs(UnmanagedType.Interface)] AnsurTypeLib.IXmlDocument ixdOwner, [In] AnsurTypeLib.__MIDL___MIDL_itf_Ansur_TypeLib_0134_0001 ersStatus, [In, Out, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] ref string sStdName);
        
        [DispId(0x60030004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void XmlLoadStatus([In, MarshalAs(UnmanagedType.Interface)] AnsurTypeLib.IXmlElement ixeIn, [In, Out] ref AnsurTypeLib.__MIDL___MIDL_itf_Ansur_TypeLib_0134_0001 ersStatus, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sStdName);
        
       /// <summary>
       /// vValue is a ref VARIANT, so its managed type after the call depends on what the COM
       /// object stores. ervValType is also passed by reference.
       /// </summary>
       [DispId(0x60030005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void XmlLoadValue([In, MarshalAs(UnmanagedType.Interface)] AnsurTypeLib.IXmlElement ixeValue, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object vValue, [In, Out] ref AnsurTypeLib.__MIDL___MIDL_itf_Ansur_TypeLib_0134_0002 ervValType);
        
        [DispId(0x60030006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AnsurTypeLib.IXmlElement XmlSaveValue([In, MarshalAs(UnmanagedType.Interface)] AnsurTypeLib.IXmlDocument ixdOwner, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object vValue, [In] AnsurTypeLib.__MIDL___MIDL_itf_Ansur_TypeLib_0134_0002 ervValType);
    }
}
