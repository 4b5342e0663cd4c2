/*
 * Converts dates, test statuses and typed values to and from XML elements through a COM object,
 * and creates Bralalin XML files. Each Save member takes the IXmlDocument that will own the new
 * element and returns that element. Each Load member reads an element and hands its results back
 * through ref parameters. A status travels with an optional standard name, and a value travels
 * with its value type enum.
 */
namespace AnsurCore
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(4304), Guid("A7827FA6-871B-11D4-BF79-0001029EEF77")]
    [ComImport()]
    public interface _GBralalinXML
    {
        [DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AnsurTypeLib.IXmlBralalinFile CreateBralalinFile();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AnsurTypeLib.IXmlElement XmlSaveDate([In, MarshalAs(UnmanagedType.Interface)] AnsurTypeLib.IXmlDocument ixdOwner, [In] System.DateTime dtDate);
        /// <summary>
        /// Returns a VARIANT and also passes vDate in and out by reference, so the caller's
        /// variable can be changed as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object XmlLoadDate([In, MarshalAs(UnmanagedType.Interface)] AnsurTypeLib.IXmlElement ixeIn, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object vDate);
        /// <summary>
        /// sStdName is optional with a default value, and it is passed by reference, so the COM
        /// side can write back into it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809347)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AnsurTypeLib.IXmlElement XmlSaveStatus([In, MarshalAs(UnmanagedType.Interface)] AnsurTypeLib.IXmlDocument ixdOwner, [In] AnsurTypeLib.__MIDL___MIDL_itf_Ansur_TypeLib_0134_0001 ersStatus, [In, Optional, Out, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("")] ref string sStdName);
        [DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall)]
        void XmlLoadStatus([In, MarshalAs(UnmanagedType.Interface)] AnsurTypeLib.IXmlElement ixeIn, [In, Out] ref AnsurTypeLib.__MIDL___MIDL_itf_Ansur_TypeLib_0134_0001 ersStatus, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sStdName);
        /// <summary>
        /// vValue and ervValType are both in and out, so the loader writes the value and its type
        /// into the caller's variables. XmlSaveValue takes the same pair, with the value by
        /// reference and the type by value.
        /// </summary>
        [DispId(1610809349), MethodImpl(MethodImplOptions.InternalCall)]
        void XmlLoadValue([In, MarshalAs(UnmanagedType.Interface)] AnsurTypeLib.IXmlElement ixeValue, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object vValue, [In, Out] ref AnsurTypeLib.__MIDL___MIDL_itf_Ansur_TypeLib_0134_0002 ervValType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809350)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AnsurTypeLib.IXmlElement XmlSaveValue([In, MarshalAs(UnmanagedType.Interface)] AnsurTypeLib.IXmlDocument ixdOwner, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object vValue, [In] AnsurTypeLib.__MIDL___MIDL_itf_Ansur_TypeLib_0134_0002 ervValType);
    }
}
