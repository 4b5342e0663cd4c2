/*
 * Declares two COM-imported interfaces that let managed code call into a COM object through the
 * runtime's interop layer; neither interface has a managed body. Both declare the same members
 * with the same names, signatures and DispIds, and differ only in the interface Guid. Casting a
 * COM object to either interface makes the runtime call QueryInterface with that Guid; if the
 * object does not support it, the cast throws InvalidCastException. After a successful cast, each
 * call is marshaled by the attributes on that member: strings as BSTR, object as VARIANT, and
 * interface types as COM interface pointers.
 */
namespace AnsurCore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport tells the runtime that a COM object implements this interface, and the Guid must
    /// match that object's interface ID. With no InterfaceType attribute the interface is treated
    /// as dual, so vtable slots follow declaration order. Keep members and accessors in the
    /// declared order, or calls will reach the wrong slots. FHidden only hides the interface from
    /// type-library browsers.
    /// </summary>
    [ComImport, Guid("6D6AD569-CB5A-11D4-BF7A-0001029EEF77"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface GTranslate___v1
    {
        /// <summary>
        /// Both string arguments and the array are In/Out by reference, so the callee can replace
        /// any of them and the caller sees the new values. The object[] is marshaled as a SAFEARRAY
        /// of VARIANTs, and a fresh BSTR comes back as the return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Translate([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sTxt, [In, Out] ref object[] vParams);
        /// <summary>
        /// objCtrls is passed as an IDispatch pointer, so any COM-visible object works. A managed
        /// object gets a COM callable wrapper that exposes IDispatch. Only sPlugInID can come back
        /// changed, because it is passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030001)]
        void TranslateCtrls([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, MarshalAs(UnmanagedType.IDispatch)] object objCtrls);
        /// <summary>
        /// This has the same calling shape as TranslateCtrls, but takes a different object as the
        /// IDispatch argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        void TranslateTabStr([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, MarshalAs(UnmanagedType.IDispatch)] object objTbs);
        /// <summary>
        /// This has the same calling shape as TranslateCtrls. objTBar goes in only and is never
        /// copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        void TranslateTBar([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, MarshalAs(UnmanagedType.IDispatch)] object objTBar);
        /// <summary>
        /// TypeLibFunc FHidden hides this method from browsers but not from callers, so managed
        /// code can still call it through the interface.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        void SelectLanguageSet([In, MarshalAs(UnmanagedType.BStr)] string sLanguage);
        /// <summary>
        /// The result is a single BSTR that arrives as one managed string. Any structure inside it
        /// is not visible from this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x60030006)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLanguageList();
        /// <summary>
        /// This property is read-only from the interface, because only a getter is declared. The
        /// getter returns an interface pointer wrapped as AnsurLng.CLanguageSet, and it is hidden
        /// like the two members above.
        /// </summary>
        [DispId(0x68030004)]
        AnsurLng.CLanguageSet CurrentLanguageSet { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x68030004)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT. The managed result can be
        /// null, a boxed value or a wrapper object, depending on what the callee puts in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object StorePlugInVersions([In, MarshalAs(UnmanagedType.BStr)] string sPlugInVersions);
        /// <summary>
        /// The name is passed in only and a fresh BSTR is returned, so this call changes no
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030008)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SendPlugInVersion([In, MarshalAs(UnmanagedType.BStr)] string sPlugInName);
        /// <summary>
        /// The optional fPrintString defaults to false, so callers may pass only sComment. The
        /// default is applied on the managed call site.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030009)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReturnComment([In, MarshalAs(UnmanagedType.BStr)] string sComment, [Optional, DefaultParameterValue(false), In] bool fPrintString);
        /// <summary>
        /// The result is a plain 32-bit integer. Its sign convention is set by the implementation,
        /// not by this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000a)]
        int ComparePlugInVersion([In, MarshalAs(UnmanagedType.BStr)] string sPlugInVersion, [In, MarshalAs(UnmanagedType.BStr)] string sTempPlugInVersion);
        /// <summary>
        /// A bool return on a COM interface is marshaled as VARIANT_BOOL by default. Nonzero values
        /// become true.
        /// </summary>
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CheckTemplateType();
        /// <summary>
        /// Only the plug-in ID goes in, and the outcome comes back as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000c)]
        bool AddPlugInSetupInResult([In, MarshalAs(UnmanagedType.BStr)] string sPlugInID);
        /// <summary>
        /// itsSetup is a by-reference interface pointer, so the callee may hand back a different
        /// ITestSetup or null. The caller's variable is overwritten. The VARIANT result comes back
        /// as an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000d)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object RemovePlugInSetup([In, Out, MarshalAs(UnmanagedType.Interface)] ref AnsurTypeLib.ITestSetup itsSetup, [In, MarshalAs(UnmanagedType.Interface)] AnsurTypeLib.ITestContainer itc);
        /// <summary>
        /// This takes no arguments and returns an interface pointer wrapped as ITestContainer. The
        /// result can be null if the callee returns no object.
        /// </summary>
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AnsurTypeLib.ITestContainer ReturnTheTemplateData();
        /// <summary>
        /// This is a read/write bool property whose getter and setter share one DispId. That is how
        /// IDispatch names the propget/propput pair.
        /// </summary>
        [DispId(0x6803000f)]
        bool ProSimPlugInView { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000f)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000f)] set; }
        /// <summary>
        /// This is a read/write BSTR property. The setter's value goes in only, as marked by param
        /// In.
        /// </summary>
        [DispId(0x68030010)]
        string ProSimInstInfo { [DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030010)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// This has the same read/write bool shape as ProSimPlugInView, with its own DispId.
        /// </summary>
        [DispId(0x68030013)]
        bool ESA615PlugInView { [DispId(0x68030013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(0x68030013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Here the setter is declared before the getter, and this accessor order is kept so the
        /// vtable layout stays as declared.
        /// </summary>
        [DispId(0x68030012)]
        string CommandLineData { [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x68030012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030012)] get; }
        /// <summary>
        /// This property holds a VBA.Collection interface pointer, and both get and set pass the
        /// interface itself. Setting it hands the COM object a reference to the collection rather
        /// than a copy.
        /// </summary>
        [DispId(0x68030011)]
        VBA.Collection GBDataCollection { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030011)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030011)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// This is a read/write BSTR property. Its name is used as spelled, because the DispId, not
        /// the name, identifies it for late binding.
        /// </summary>
        [DispId(0x68030014)]
        string InstrumnetInfo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030014)] [param: In, MarshalAs(UnmanagedType.BStr)] set; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030014)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Despite its name, this property returns a string, not a bool. Callers must test its text
        /// rather than treat it as a flag.
        /// </summary>
        [DispId(0x68030017)]
        string IsUnicodeLanguage { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x68030017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// This read-only property is a 16-bit signed value. Values above 32767 arrive as negative
        /// numbers.
        /// </summary>
        [DispId(0x68030016)]
        short LanguageCharSet { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030016)] get; }
        /// <summary>
        /// This read-only property returns one BSTR.
        /// </summary>
        [DispId(0x68030015)]
        string SelectedFont { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030015)] get; }
        /// <summary>
        /// objCtrls goes in as IDispatch only, so this call has no by-reference arguments and no
        /// return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030018)]
        void ChangeUnicodeFont([In, MarshalAs(UnmanagedType.IDispatch)] object objCtrls);
    }

    /// <summary>
    /// This interface has a different Guid from the one above but an identical member list. A COM
    /// object may support one interface, both or neither, so a cast to one can succeed while a cast
    /// to the other fails.
    /// </summary>
    [ComImport, Guid("9DF20750-50D1-4F7A-8639-FFE293A213D6"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface GTranslate___v2
    {
        /// <summary>
        /// The DispIds match the first interface member for member, so late-bound callers reach the
        /// same members through either interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Translate([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sTxt, [In, Out] ref object[] vParams);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030001)]
        void TranslateCtrls([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, MarshalAs(UnmanagedType.IDispatch)] object objCtrls);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        void TranslateTabStr([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, MarshalAs(UnmanagedType.IDispatch)] object objTbs);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        void TranslateTBar([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, MarshalAs(UnmanagedType.IDispatch)] object objTBar);
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SelectLanguageSet([In, MarshalAs(UnmanagedType.BStr)] string sLanguage);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x60030006)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLanguageList();
        [DispId(0x68030004)]
        AnsurLng.CLanguageSet CurrentLanguageSet { [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030004)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The VARIANT return is unwrapped to object just as in the first interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object StorePlugInVersions([In, MarshalAs(UnmanagedType.BStr)] string sPlugInVersions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030008)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SendPlugInVersion([In, MarshalAs(UnmanagedType.BStr)] string sPlugInName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030009)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReturnComment([In, MarshalAs(UnmanagedType.BStr)] string sComment, [Optional, DefaultParameterValue(false), In] bool fPrintString);
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ComparePlugInVersion([In, MarshalAs(UnmanagedType.BStr)] string sPlugInVersion, [In, MarshalAs(UnmanagedType.BStr)] string sTempPlugInVersion);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000b)]
        bool CheckTemplateType();
        [DispId(0x6003000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AddPlugInSetupInResult([In, MarshalAs(UnmanagedType.BStr)] string sPlugInID);
        /// <summary>
        /// The by-reference itsSetup can be replaced by the callee, just as in the first interface.
        /// </summary>
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object RemovePlugInSetup([In, Out, MarshalAs(UnmanagedType.Interface)] ref AnsurTypeLib.ITestSetup itsSetup, [In, MarshalAs(UnmanagedType.Interface)] AnsurTypeLib.ITestContainer itc);
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AnsurTypeLib.ITestContainer ReturnTheTemplateData();
        [DispId(0x6803000f)]
        bool ProSimPlugInView { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000f)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000f)] set; }
        [DispId(0x68030010)]
        string ProSimInstInfo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030010)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030010)] set; }
        /// <summary>
        /// The setter is declared before the getter here, which is the reverse of the first
        /// interface's ESA615PlugInView. The two interfaces' vtables are therefore laid out
        /// separately, each from its own declaration order.
        /// </summary>
        [DispId(0x68030013)]
        bool ESA615PlugInView { [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030013)] set; [DispId(0x68030013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// This matches the first interface's CommandLineData, with the setter first.
        /// </summary>
        [DispId(0x68030012)]
        string CommandLineData { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030012)] [param: In, MarshalAs(UnmanagedType.BStr)] set; [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030012)] get; }
        [DispId(0x68030011)]
        VBA.Collection GBDataCollection { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030011)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030011)] set; }
        [DispId(0x68030014)]
        string InstrumnetInfo { [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030014)] set; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030014)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x68030017)]
        string IsUnicodeLanguage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030017)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x68030016)]
        short LanguageCharSet { [DispId(0x68030016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x68030015)]
        string SelectedFont { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030015)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// This is the last slot in this interface. Any new member must go after it, so the
        /// existing slots keep their positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030018)]
        void ChangeUnicodeFont([In, MarshalAs(UnmanagedType.IDispatch)] object objCtrls);
    }
}
