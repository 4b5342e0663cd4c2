/*
 * Declares a hidden COM interface that the runtime binds to an existing COM object through the
 * GUID below. No member has a managed body, so every call is forwarded through COM, with strings
 * passed as BSTRs and some objects passed as IDispatch pointers or VARIANTs. With no InterfaceType
 * attribute the interface is treated as dual, and members take vtable slots in declaration order,
 * not DispId order, so reordering, inserting or removing members would call the wrong slot. No
 * member uses PreserveSig, so a failing HRESULT is raised as an exception and the declared return
 * value comes from the hidden retval parameter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AnsurCore
{
    /// <summary>
    /// FHidden only hides the type from type-library browsers. The GUID is the interface id
    /// requested by QueryInterface when a COM object is cast to this type, so it must match the COM
    /// side exactly.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ComImport]
    [Guid("4ECA2CA7-4AC0-40C5-99D9-F9EC03D0C21E")]
    public interface GTranslate___v9
    {
        /// <summary>
        /// All three arguments are ref with In and Out, so the caller must pass variables. Whatever
        /// the COM side writes into the plug-in id, the text or the array replaces the caller's
        /// values after the call. The object[] travels as a SAFEARRAY of VARIANTs.
        /// </summary>
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Translate([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sTxt, [In, Out] ref object[] vParams);

        /// <summary>
        /// Only the plug-in id is copied back. The controls argument is passed in only, as an
        /// IDispatch pointer, so it must be an object that COM can reach through IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020001)]
        void TranslateCtrls([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [MarshalAs(UnmanagedType.IDispatch), In] object objCtrls);
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void TranslateTabStr([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [MarshalAs(UnmanagedType.IDispatch), In] object objTbs);
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void TranslateTBar([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [MarshalAs(UnmanagedType.IDispatch), In] object objTBar);
        /// <summary>
        /// TypeLibFunc FHidden hides this member from browsers, but it stays callable. The language
        /// string is passed in only.
        /// </summary>
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void SelectLanguageSet([In, MarshalAs(UnmanagedType.BStr)] string sLanguage);

        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLanguageList();
        /// <summary>
        /// This read-only property is declared after GetLanguageList, so its getter takes the next
        /// vtable slot whatever its DispId.
        /// </summary>
        [DispId(0x68020004)]
        AnsurLng.CLanguageSet CurrentLanguageSet { [DispId(0x68020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// UnmanagedType.Struct on an object return means the COM side hands back a VARIANT, which
        /// arrives as the boxed value it held.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60020007)]
        object StorePlugInVersions([In, MarshalAs(UnmanagedType.BStr)] string sPlugInVersions);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60020008)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string SendPlugInVersion([In, MarshalAs(UnmanagedType.BStr)] string sPlugInName);
        /// <summary>
        /// fPrintString is a C# optional parameter, so callers that omit it compile false into the
        /// call. The bool crosses COM as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReturnComment([In, MarshalAs(UnmanagedType.BStr)] string sComment, [In] bool fPrintString = false);
        [DispId(0x6002000a)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int ComparePlugInVersion([In, MarshalAs(UnmanagedType.BStr)] string sPlugInVersion, [In, MarshalAs(UnmanagedType.BStr)] string sTempPlugInVersion);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6002000b)]
        bool CheckTemplateType();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6002000c)]
        bool AddPlugInSetupInResult([In, MarshalAs(UnmanagedType.BStr)] string sPlugInID);
        /// <summary>
        /// itsSetup is ref with In and Out, so the COM side may replace the caller's setup
        /// reference. itc is passed in only, and the result comes back as a VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x6002000d)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        object RemovePlugInSetup([In, Out, MarshalAs(UnmanagedType.Interface)] ref AnsurTypeLib.ITestSetup itsSetup, [MarshalAs(UnmanagedType.Interface), In] AnsurTypeLib.ITestContainer itc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6002000e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AnsurTypeLib.ITestContainer ReturnTheTemplateData();
        /// <summary>
        /// Each get and set accessor of these properties takes its own vtable slot, getter first,
        /// in the order declared below.
        /// </summary>
        [DispId(0x6802000f)]
        bool ProSimPlugInView { [DispId(0x6802000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(0x6802000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        [DispId(0x68020010)]
        string ProSimInstInfo { [DispId(0x68020010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x68020010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68020013)]
        bool ESA615PlugInView { [DispId(0x68020013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(0x68020013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        [DispId(0x68020012)]
        string CommandLineData { [DispId(0x68020012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x68020012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68020011)]
        VBA.Collection GBDataCollection { [DispId(0x68020011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(0x68020011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x68020014)]
        string InstrumnetInfo { [DispId(0x68020014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x68020014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Despite its name, this read-only property returns a BSTR string, not a bool.
        /// </summary>
        [DispId(0x68020017)]
        string IsUnicodeLanguage { [DispId(0x68020017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x68020016)]
        short LanguageCharSet { [DispId(0x68020016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        [DispId(0x68020015)]
        string SelectedFont { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68020015)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Declared last, so it takes the final vtable slot even though its DispId 0x60020018 is
        /// smaller than those of the properties above.
        /// </summary>
        [DispId(0x60020018)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ChangeUnicodeFont([MarshalAs(UnmanagedType.IDispatch), In] object objCtrls);
    }
}
