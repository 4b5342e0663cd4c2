/*
 * Declares the COM interface used to reach the native object, both through the vtable and by
 * dispatch ID. No InterfaceType attribute is given, so the interface is dual, and the order of its
 * members fixes their vtable slots; moving, adding or removing a member shifts every later slot.
 * Methods use dispatch IDs in the 0x6003 range, and properties use the 0x6803 range, where a
 * getter and its setter share one ID. The FHidden type library flag is set on the interface as a
 * whole.
 */
namespace AnsurCore
{
    using AnsurLng;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using VBA;

    /// <summary>
    /// ComImport with this GUID ties the interface to the native IID, so a cast from a COM object
    /// succeeds only if that object answers QueryInterface for this GUID.
    /// </summary>
    [ComImport, Guid("A7827F9A-871B-11D4-BF79-0001029EEF77"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface GTranslate___v0
    {
        /// <summary>
        /// The returned BSTR becomes a new managed string, and all three arguments may come back
        /// rewritten by the native side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string Translate([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sTxt, [In, Out] ref object[] vParams);
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TranslateCtrls([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, MarshalAs(UnmanagedType.IDispatch)] object objCtrls);
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TranslateTabStr([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, MarshalAs(UnmanagedType.IDispatch)] object objTbs);
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TranslateTBar([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, MarshalAs(UnmanagedType.IDispatch)] object objTBar);
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void SelectLanguageSet([In, MarshalAs(UnmanagedType.BStr)] string sLanguage);
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetLanguageList();
        /// <summary>
        /// Only a getter is declared, so assigning CurrentLanguageSet from C# does not compile. The
        /// value arrives as an interface pointer wrapped as CLanguageSet.
        /// </summary>
        [DispId(0x68030004)]
        AnsurLng.CLanguageSet CurrentLanguageSet { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x68030004)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)] [return: MarshalAs(UnmanagedType.Struct)]
        object StorePlugInVersions([In, MarshalAs(UnmanagedType.BStr)] string sPlugInVersions);
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        string SendPlugInVersion([In, MarshalAs(UnmanagedType.BStr)] string sPlugInName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030009)] [return: MarshalAs(UnmanagedType.BStr)]
        string ReturnComment([In, MarshalAs(UnmanagedType.BStr)] string sComment, [In, Optional, DefaultParameterValue(false)] bool fPrintString);
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ComparePlugInVersion([In, MarshalAs(UnmanagedType.BStr)] string sPlugInVersion, [In, MarshalAs(UnmanagedType.BStr)] string sTempPlugInVersion);
        /// <summary>
        /// bool results and properties use COM's default VARIANT_BOOL marshaling for bool.
        /// </summary>
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CheckTemplateType();
        [DispId(0x6003000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AddPlugInSetupInResult([In, MarshalAs(UnmanagedType.BStr)] string sPlugInID);
        /// <summary>
        /// itc is in-only, so the native side receives the container but cannot swap the caller's
        /// reference; itsSetup may come back replaced.
        /// </summary>
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)]
        object RemovePlugInSetup([In, Out, MarshalAs(UnmanagedType.Interface)] ref AnsurTypeLib.ITestSetup itsSetup, [In, MarshalAs(UnmanagedType.Interface)] AnsurTypeLib.ITestContainer itc);
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        AnsurTypeLib.ITestContainer ReturnTheTemplateData();
        /// <summary>
        /// Getter and setter share DispId 0x6803000f. IDispatch tells them apart by the
        /// property-get or property-put invoke flag, and in the vtable they take two adjacent
        /// slots.
        /// </summary>
        [DispId(0x6803000f)]
        bool ProSimPlugInView { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000f)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000f)] [param: In] set; }
        [DispId(0x68030010)]
        string ProSimInstInfo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030010)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030010)] set; }
        /// <summary>
        /// Dispatch calls match by ID and vtable calls match by slot position, so the ID values
        /// need not follow declaration order; here 0x13 is declared before 0x12 and 0x11.
        /// </summary>
        [DispId(0x68030013)]
        bool ESA615PlugInView { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030013)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030013)] [param: In] set; }
        [DispId(0x68030012)]
        string CommandLineData { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030012)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030012)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The setter hands a VBA.Collection interface pointer to the native object, and the getter
        /// returns one wrapped as a managed Collection.
        /// </summary>
        [DispId(0x68030011)]
        VBA.Collection GBDataCollection { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030011)] [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030011)] set; }
        [DispId(0x68030014)]
        string InstrumnetInfo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030014)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030014)] set; }
        /// <summary>
        /// The value comes back as a BSTR rather than a bool, so callers must compare its text.
        /// </summary>
        [DispId(0x68030017)]
        string IsUnicodeLanguage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030017)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// short matches a 16-bit integer on the native side, and only a getter exists.
        /// </summary>
        [DispId(0x68030016)]
        short LanguageCharSet { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030016)] get; }
        [DispId(0x68030015)]
        string SelectedFont { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030015)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Declared last, after every property, so this member takes the final vtable slot;
        /// inserting any member before it would move that slot.
        /// </summary>
        [DispId(0x60030018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChangeUnicodeFont([In, MarshalAs(UnmanagedType.IDispatch)] object objCtrls);
    }
}
