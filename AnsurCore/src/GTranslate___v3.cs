/*
 * Declares a COM interface that managed code uses to call a translation component: translating
 * single strings, translating controls, tab strips and toolbars, choosing a language set, and
 * reading or writing several properties. There is no managed implementation; each member is marked
 * InternalCall/Runtime, so the CLR forwards every call through COM interop to whatever object is
 * cast to this interface. Because the interface is ComImport, the order of the declarations sets
 * the vtable slot order, so reordering, inserting or removing members misroutes calls to the wrong
 * native slots. The DispId values are used when callers bind late through IDispatch.
 */
namespace AnsurCore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the interface ID the runtime asks for in QueryInterface when an object is cast
    /// to this type, so a cast fails unless the COM object reports this exact ID. FHidden only
    /// hides the interface from type-library browsers and does not affect calls.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), Guid("0D6ED9C5-D4AD-4B4F-91C8-875167E080D0")]
    [ComImport()]
    public interface GTranslate___v3
    {
        
        /// <summary>
        /// Both strings are passed by reference as BSTRs with In and Out, so the callee may replace
        /// them and the caller sees the new values. The object[] is marshaled as a SAFEARRAY of
        /// VARIANTs, which the callee may also replace.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string Translate([MarshalAs(UnmanagedType.BStr)] [In()] [Out()] ref string sPlugInID, [MarshalAs(UnmanagedType.BStr)] [In()] [Out()] ref string sTxt, [In()] [Out()] ref object[] vParams);
        
        /// <summary>
        /// The control collection crosses as a raw IDispatch pointer and is input only. Any change
        /// happens on the live COM object, not through a returned value.
        /// </summary>
        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TranslateCtrls([MarshalAs(UnmanagedType.BStr)] [In()] [Out()] ref string sPlugInID, [MarshalAs(UnmanagedType.IDispatch)] [In()] object objCtrls);
        
        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TranslateTabStr([MarshalAs(UnmanagedType.BStr)] [In()] [Out()] ref string sPlugInID, [MarshalAs(UnmanagedType.IDispatch)] [In()] object objTbs);
        
        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TranslateTBar([MarshalAs(UnmanagedType.BStr)] [In()] [Out()] ref string sPlugInID, [MarshalAs(UnmanagedType.IDispatch)] [In()] object objTBar);
        
        /// <summary>
        /// TypeLibFunc 64 is TypeLibFuncFlags.FHidden, which hides this method in browsers; it
        /// stays callable from code.
        /// </summary>
        [TypeLibFunc(((short)(64)))]
        [DispId(0x60030005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SelectLanguageSet([MarshalAs(UnmanagedType.BStr)] [In()] string sLanguage);
        
        /// <summary>
        /// Returns the list as one BSTR; its format is set by the COM implementation and is not
        /// defined here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc(((short)(64)))]
        [DispId(0x60030006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetLanguageList();
        
        /// <summary>
        /// The decimal DispId 1745027076 equals 0x68030004, the same 0x6803 prefix used for the
        /// other properties below. Only a getter is declared, so the language set can be read but
        /// not assigned through this interface.
        /// </summary>
        [DispId(1745027076)]
        AnsurLng.CLanguageSet CurrentLanguageSet
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [TypeLibFunc(((short)(64)))]
            [DispId(1745027076)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// The Struct return is a VARIANT, so the managed result can be any boxed type or null.
        /// Callers must check its runtime type before casting.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60030007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object StorePlugInVersions([MarshalAs(UnmanagedType.BStr)] [In()] string sPlugInVersions);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60030008)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string SendPlugInVersion([MarshalAs(UnmanagedType.BStr)] [In()] string sPlugInName);
        
        /// <summary>
        /// fPrintString is a C# optional parameter. If a caller leaves it out, the compiler passes
        /// false, and the COM side always receives a value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60030009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string ReturnComment([MarshalAs(UnmanagedType.BStr)] [In()] string sComment, [In()] bool fPrintString = false);
        
        [DispId(0x6003000A)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ComparePlugInVersion([MarshalAs(UnmanagedType.BStr)] [In()] string sPlugInVersion, [MarshalAs(UnmanagedType.BStr)] [In()] string sTempPlugInVersion);
        
        /// <summary>
        /// Without a MarshalAs, bool on a COM interface marshals as VARIANT_BOOL, so the native
        /// side sees -1 for true and 0 for false.
        /// </summary>
        [DispId(0x6003000B)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CheckTemplateType();
        
        [DispId(0x6003000C)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AddPlugInSetupInResult([MarshalAs(UnmanagedType.BStr)] [In()] string sPlugInID);
        
        /// <summary>
        /// itsSetup is passed by reference, so the callee can replace the caller's ITestSetup
        /// reference. The VARIANT return must be type-checked like the other object results.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x6003000D)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object RemovePlugInSetup([MarshalAs(UnmanagedType.Interface)] [In()] [Out()] ref AnsurTypeLib.ITestSetup itsSetup, [MarshalAs(UnmanagedType.Interface)] [In()] AnsurTypeLib.ITestContainer itc);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003000E)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        AnsurTypeLib.ITestContainer ReturnTheTemplateData();
        
        /// <summary>
        /// A getter and setter share one DispId; through IDispatch they are told apart by
        /// property-get versus property-put invocation. In the vtable they take two consecutive
        /// slots in this order.
        /// </summary>
        [DispId(0x6803000F)]
        bool ProSimPlugInView
        {
            [DispId(0x6803000F)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(0x6803000F)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        [DispId(0x68030010)]
        string ProSimInstInfo
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x68030010)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(0x68030010)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(0x68030013)]
        bool ESA615PlugInView
        {
            [DispId(0x68030013)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(0x68030013)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        [DispId(0x68030012)]
        string CommandLineData
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x68030012)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(0x68030012)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The setter passes a VBA Collection COM interface pointer, so the component keeps a
        /// reference to the caller's live collection rather than a snapshot of its contents.
        /// </summary>
        [DispId(0x68030011)]
        VBA.Collection GBDataCollection
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x68030011)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(0x68030011)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(0x68030014)]
        string InstrumnetInfo
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x68030014)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(0x68030014)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The value is declared as a BSTR, not a bool, so callers must compare the returned text.
        /// Its values are not defined here.
        /// </summary>
        [DispId(0x68030017)]
        string IsUnicodeLanguage
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x68030017)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(0x68030016)]
        short LanguageCharSet
        {
            [DispId(0x68030016)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(0x68030015)]
        string SelectedFont
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x68030015)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// As the last declared member this takes the final vtable slot, so any new member must be
        /// added after it.
        /// </summary>
        [DispId(0x60030018)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChangeUnicodeFont([MarshalAs(UnmanagedType.IDispatch)] [In()] object objCtrls);
    }
}
