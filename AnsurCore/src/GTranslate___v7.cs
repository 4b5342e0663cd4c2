/*
 * Declares a COM interface through which managed code reaches a translation and plug-in service
 * implemented natively; no member has a managed body. Each call goes through the runtime callable
 * wrapper. The wrapper turns strings into BSTRs, object arrays into SAFEARRAYs of VARIANT and
 * object results into VARIANTs, then calls the matching native slot.
 */
namespace AnsurCore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must equal the interface ID the native object answers to. With no InterfaceType
    /// attribute the runtime treats the interface as dual, so early-bound calls use vtable slots in
    /// declaration order. Reordering, removing or inserting members sends calls to the wrong native
    /// method.
    /// </summary>
    [ComImport, Guid("1F661921-926B-4D7F-92F0-C444AECDC404"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface GTranslate___v7
    {
        /// <summary>
        /// Each parameter is ref with In and Out. The native side sees the caller's values, and
        /// whatever it writes back replaces the caller's sPlugInID, sTxt and vParams after the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Translate([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sTxt, [In, Out] ref object[] vParams);
        /// <summary>
        /// objCtrls is marshalled as an IDispatch pointer, so the argument must be a COM-visible
        /// object that supports late binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        void TranslateCtrls([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, MarshalAs(UnmanagedType.IDispatch)] object objCtrls);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        void TranslateTabStr([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, MarshalAs(UnmanagedType.IDispatch)] object objTbs);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)]
        void TranslateTBar([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, MarshalAs(UnmanagedType.IDispatch)] object objTBar);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void SelectLanguageSet([In, MarshalAs(UnmanagedType.BStr)] string sLanguage);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x60030006)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLanguageList();
        /// <summary>
        /// This property has only a getter. Its result is marshalled as a COM interface pointer to
        /// the language set object.
        /// </summary>
        [DispId(0x68030004)]
        AnsurLng.CLanguageSet CurrentLanguageSet { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x68030004)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// UnmanagedType.Struct marshals the returned object as a VARIANT, so the caller receives
        /// whatever boxed value or COM object the native code stored in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object StorePlugInVersions([In, MarshalAs(UnmanagedType.BStr)] string sPlugInVersions);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SendPlugInVersion([In, MarshalAs(UnmanagedType.BStr)] string sPlugInName);
        /// <summary>
        /// C# callers may omit fPrintString; the Optional and DefaultParameterValue attributes make
        /// the compiler pass false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReturnComment([In, MarshalAs(UnmanagedType.BStr)] string sComment, [In, Optional, DefaultParameterValue(false)] bool fPrintString);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
        int ComparePlugInVersion([In, MarshalAs(UnmanagedType.BStr)] string sPlugInVersion, [In, MarshalAs(UnmanagedType.BStr)] string sTempPlugInVersion);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
        bool CheckTemplateType();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000c)]
        bool AddPlugInSetupInResult([In, MarshalAs(UnmanagedType.BStr)] string sPlugInID);
        /// <summary>
        /// itsSetup is passed by reference as an interface pointer, so the native code can replace
        /// the caller's setup object; itc is input only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000d)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object RemovePlugInSetup([In, Out, MarshalAs(UnmanagedType.Interface)] ref AnsurTypeLib.ITestSetup itsSetup, [In, MarshalAs(UnmanagedType.Interface)] AnsurTypeLib.ITestContainer itc);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AnsurTypeLib.ITestContainer ReturnTheTemplateData();
        /// <summary>
        /// A read-write property takes two vtable slots, getter then setter, under one DispId.
        /// Late-bound callers choose between them by invocation kind.
        /// </summary>
        [DispId(0x6803000f)]
        bool ProSimPlugInView { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000f)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000f)] [param: In] set; }
        [DispId(0x68030010)]
        string ProSimInstInfo { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030010)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030010)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// This is declared before CommandLineData although its DispId is higher (0x68030013
        /// against 0x68030012). Slot position follows declaration order, not DispId, so this order
        /// must match the native type library.
        /// </summary>
        [DispId(0x68030013)]
        bool ESA615PlugInView { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030013)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030013)] [param: In] set; }
        [DispId(0x68030012)]
        string CommandLineData { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030012)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030012)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030011)]
        VBA.Collection GBDataCollection { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030011)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030011)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x68030014)]
        string InstrumnetInfo { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030014)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030014)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// This property, LanguageCharSet and SelectedFont have getters only, so managed code can
        /// read them but not assign them through this interface.
        /// </summary>
        [DispId(0x68030017)]
        string IsUnicodeLanguage { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030017)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x68030016)]
        short LanguageCharSet { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030016)] get; }
        [DispId(0x68030015)]
        string SelectedFont { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030015)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030018)]
        void ChangeUnicodeFont([In, MarshalAs(UnmanagedType.IDispatch)] object objCtrls);
    }
}
