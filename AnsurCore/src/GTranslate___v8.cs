/*
 * Declares a second COM interface with the same members, signatures and DispIds as GTranslate___v7
 * but its own Guid. Casting a runtime callable wrapper to this type queries the native object for
 * that Guid. If the object does not support the interface, the cast fails with
 * InvalidCastException even though the members match, so each interface works only on objects that
 * expose its Guid.
 */
namespace AnsurCore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid identifies this interface to QueryInterface. Declaration order defines the dual
    /// interface's vtable, so members must stay in the order the native object lays them out.
    /// </summary>
    [ComImport, Guid("33190EE9-40BA-4073-A941-78E31F577E71"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface GTranslate___v8
    {
        /// <summary>
        /// vParams is an object array passed by reference as a SAFEARRAY of VARIANT. The native
        /// side may fill or resize it, and the caller's array reference is replaced with the
        /// marshalled result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Translate([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sTxt, [In, Out] ref object[] vParams);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        void TranslateCtrls([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, MarshalAs(UnmanagedType.IDispatch)] object objCtrls);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        void TranslateTabStr([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, MarshalAs(UnmanagedType.IDispatch)] object objTbs);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)]
        void TranslateTBar([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, MarshalAs(UnmanagedType.IDispatch)] object objTBar);
        /// <summary>
        /// The SelectLanguageSet string is input only, so the caller's variable is not changed
        /// after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x60030005)]
        void SelectLanguageSet([In, MarshalAs(UnmanagedType.BStr)] string sLanguage);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x60030006)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLanguageList();
        /// <summary>
        /// The getter is the only accessor. The returned language set is a COM object reached
        /// through an interface pointer, not a managed copy.
        /// </summary>
        [DispId(0x68030004)]
        AnsurLng.CLanguageSet CurrentLanguageSet { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004), TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The returned object comes back as a VARIANT, so callers must check its runtime type
        /// before using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object StorePlugInVersions([In, MarshalAs(UnmanagedType.BStr)] string sPlugInVersions);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SendPlugInVersion([In, MarshalAs(UnmanagedType.BStr)] string sPlugInName);
        /// <summary>
        /// Omitting fPrintString in C# passes false because of the Optional and
        /// DefaultParameterValue attributes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReturnComment([In, MarshalAs(UnmanagedType.BStr)] string sComment, [In, Optional, DefaultParameterValue(false)] bool fPrintString);
        /// <summary>
        /// The int result is handed back unchanged from the native code; both version strings are
        /// input-only BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
        int ComparePlugInVersion([In, MarshalAs(UnmanagedType.BStr)] string sPlugInVersion, [In, MarshalAs(UnmanagedType.BStr)] string sTempPlugInVersion);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
        bool CheckTemplateType();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000c)]
        bool AddPlugInSetupInResult([In, MarshalAs(UnmanagedType.BStr)] string sPlugInID);
        /// <summary>
        /// Because itsSetup is ref with In and Out, the caller's variable may point to a different
        /// setup object once this returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000d)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object RemovePlugInSetup([In, Out, MarshalAs(UnmanagedType.Interface)] ref AnsurTypeLib.ITestSetup itsSetup, [In, MarshalAs(UnmanagedType.Interface)] AnsurTypeLib.ITestContainer itc);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AnsurTypeLib.ITestContainer ReturnTheTemplateData();
        /// <summary>
        /// The getter and setter share DispId 0x6803000f and take consecutive vtable slots in the
        /// order written.
        /// </summary>
        [DispId(0x6803000f)]
        bool ProSimPlugInView { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000f)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000f)] [param: In] set; }
        [DispId(0x68030010)]
        string ProSimInstInfo { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030010)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030010)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030013)]
        bool ESA615PlugInView { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030013)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030013)] [param: In] set; }
        [DispId(0x68030012)]
        string CommandLineData { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030012)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030012)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The collection crosses the boundary as a COM interface pointer in both directions, so
        /// getter and setter exchange object references rather than copies.
        /// </summary>
        [DispId(0x68030011)]
        VBA.Collection GBDataCollection { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030011)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030011)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x68030014)]
        string InstrumnetInfo { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030014)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030014)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Read-only through this interface: IsUnicodeLanguage, LanguageCharSet and SelectedFont
        /// expose no setters.
        /// </summary>
        [DispId(0x68030017)]
        string IsUnicodeLanguage { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030017)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x68030016)]
        short LanguageCharSet { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030016)] get; }
        [DispId(0x68030015)]
        string SelectedFont { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030015)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// objCtrls must be an IDispatch-capable COM object; nothing is returned to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030018)]
        void ChangeUnicodeFont([In, MarshalAs(UnmanagedType.IDispatch)] object objCtrls);
    }
}
