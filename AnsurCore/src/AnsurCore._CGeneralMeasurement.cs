/*
 * Declares the managed view of the CGeneralMeasurementClass COM object and its coclass interface,
 * so new CGeneralMeasurement() creates one. Three methods carry explicit DispIds for late-bound
 * callers. The rest are read-only accessors for its key, status, values and display text, plus XML
 * load and save. Every call is forwarded to the COM object through vtable slots in declaration
 * order.
 */
namespace AnsurCore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface of CGeneralMeasurementClass: the members that the
    /// coclass implements, in its order and with its DispIds.
    /// </summary>
    [ComImport, Guid("95901788-60FC-49D4-97A9-F4D9D74C757B"), TypeLibType((short) 0x10d0)]
    public interface _CGeneralMeasurement
    {
        /// <summary>
        /// Initialize takes three BSTR strings, an enum from the type library and a value passed as
        /// a VARIANT, so vValue may be a boxed number, a string or any other variant-compatible
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809363)]
        void Initialize([In][MarshalAs(UnmanagedType.BStr)] string sKey, [In][MarshalAs(UnmanagedType.BStr)] string sDescription, [In][MarshalAs(UnmanagedType.BStr)] string sUnit, [In]AnsurTypeLib.__MIDL___MIDL_itf_Ansur_TypeLib_0134_0002 erv, [MarshalAs(UnmanagedType.Struct)][In] object vValue);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809364)]
        string CreateTableBody();
        /// <summary>
        /// Update passes hlLimit and lLimit as BSTR text rather than as numbers, so callers format
        /// any numeric value before the call; sRequired is a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809365)]
        void Update([In][MarshalAs(UnmanagedType.BStr)] string sDescription, [In][MarshalAs(UnmanagedType.BStr)] string hlLimit, [In][MarshalAs(UnmanagedType.BStr)] string lLimit, [In][MarshalAs(UnmanagedType.BStr)] string sUnt, [In]int sRequired);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        string get_LimitKey();
        /// <summary>
        /// ComAliasName records that the return type is the type library's EResultStatus alias; the
        /// value arrives as that enum.
        /// </summary>
        [return: ComAliasName("AnsurTypeLib.EResultStatus")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        AnsurTypeLib.EResultStatus get_Status();
        /// <summary>
        /// value and PresetValue come back as VARIANTs converted to object, so the managed type
        /// depends on the variant type the COM side stores, and callers must check it before
        /// casting.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        object get_value();
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        object get_PresetValue();
        [return: ComAliasName("AnsurTypeLib.EResultValueType")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        AnsurTypeLib.EResultValueType get_ValueType();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        string get_ValueFormat();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        string get_Flags();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        string get_ToolTipText();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Load([In][MarshalAs(UnmanagedType.Interface)] AnsurTypeLib.IXmlElement ixeIn, [In][MarshalAs(UnmanagedType.Interface)] AnsurTypeLib.IProgress iprLog);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        AnsurTypeLib.IXmlElement Save([In][MarshalAs(UnmanagedType.Interface)] AnsurTypeLib.IXmlDocument ixdOwner);
    }

    /// <summary>
    /// Coclass interface: creating it creates a CGeneralMeasurementClass.
    /// </summary>
    [ComImport, Guid("95901788-60FC-49D4-97A9-F4D9D74C757B"), CoClass(typeof(CGeneralMeasurementClass))]
    public interface CGeneralMeasurement : _CGeneralMeasurement
    {
    }
}
