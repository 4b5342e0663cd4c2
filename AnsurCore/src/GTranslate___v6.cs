/*
 * Describes the managed view of a dispatch-capable COM interface under its own GUID; the runtime
 * routes every call to an unmanaged implementation, and this file holds no logic. The members
 * handle translation of strings and control objects, choosing and listing language sets, storing
 * and comparing plug-in versions, reading template data and test setups, and several settable
 * flags and strings. Because the interface is dual by default, calls bind to vtable slots in the
 * order written here. Reordering, inserting or retyping members silently misroutes calls to the
 * COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AnsurCore
{
    /// <summary>
    /// ComImport with this GUID means only COM objects that expose this interface id can be cast to
    /// it. A wrong GUID causes the cast to fail with InvalidCastException.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("A12F28E5-02AB-4438-8EA3-2BED9B742F05")]
    public interface GTranslate___v6
    {
        /// <summary>
        /// Both strings are In/Out BSTRs passed by ref, so the callee may overwrite them. vParams
        /// travels as a SAFEARRAY of VARIANTs that may also be replaced, and the returned string is
        /// a fresh BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Translate([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sTxt, [In] [Out] ref object[] vParams);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        void TranslateCtrls([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In] [MarshalAs(UnmanagedType.IDispatch)] object objCtrls);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        void TranslateTabStr([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In] [MarshalAs(UnmanagedType.IDispatch)] object objTbs);
        /// <summary>
        /// objTBar crosses as an IDispatch pointer, so a managed object passed here needs to be
        /// exposed to COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        void TranslateTBar([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In] [MarshalAs(UnmanagedType.IDispatch)] object objTBar);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void SelectLanguageSet([In] [MarshalAs(UnmanagedType.BStr)] string sLanguage);
        /// <summary>
        /// Although hidden from type browsers by FHidden, this method remains callable and keeps
        /// its vtable slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809350)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLanguageList();
        [DispId(1745027076)]
        AnsurLng.CLanguageSet CurrentLanguageSet
        {
            [DispId(1745027076)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The object returned is a VARIANT, which may hold any boxed value or be empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object StorePlugInVersions([In] [MarshalAs(UnmanagedType.BStr)] string sPlugInVersions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SendPlugInVersion([In] [MarshalAs(UnmanagedType.BStr)] string sPlugInName);
        /// <summary>
        /// The default of false for fPrintString applies only to managed callers that omit it, and
        /// the bool is marshalled as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809353)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReturnComment([In] [MarshalAs(UnmanagedType.BStr)] string sComment, [In] bool fPrintString = false);
        /// <summary>
        /// The int result is returned as-is from the COM implementation; its meaning is not defined
        /// by this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        int ComparePlugInVersion([In] [MarshalAs(UnmanagedType.BStr)] string sPlugInVersion, [In] [MarshalAs(UnmanagedType.BStr)] string sTempPlugInVersion);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        bool CheckTemplateType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809356)]
        bool AddPlugInSetupInResult([In] [MarshalAs(UnmanagedType.BStr)] string sPlugInID);
        /// <summary>
        /// The ref interface pointer lets the callee return a different ITestSetup in itsSetup,
        /// while itc is passed in only and the result comes back as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809357)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object RemovePlugInSetup([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref AnsurTypeLib.ITestSetup itsSetup, [In] [MarshalAs(UnmanagedType.Interface)] AnsurTypeLib.ITestContainer itc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809358)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AnsurTypeLib.ITestContainer ReturnTheTemplateData();
        /// <summary>
        /// Each read-write property uses two consecutive vtable slots, get then set, which share
        /// one DispId.
        /// </summary>
        [DispId(1745027087)]
        bool ProSimPlugInView
        {
            [DispId(1745027087)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027087)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(1745027088)]
        string ProSimInstInfo
        {
            [DispId(1745027088)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027088)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(1745027091)]
        bool ESA615PlugInView
        {
            [DispId(1745027091)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027091)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(1745027090)]
        string CommandLineData
        {
            [DispId(1745027090)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027090)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// The VBA Collection is passed by interface pointer in both directions.
        /// </summary>
        [DispId(1745027089)]
        VBA.Collection GBDataCollection
        {
            [DispId(1745027089)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027089)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(1745027092)]
        string InstrumnetInfo
        {
            [DispId(1745027092)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027092)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(1745027095)]
        string IsUnicodeLanguage
        {
            [DispId(1745027095)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// This property is read-only, so it has no set slot, and its value is a signed 16-bit
        /// number.
        /// </summary>
        [DispId(1745027094)]
        short LanguageCharSet
        {
            [DispId(1745027094)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1745027093)]
        string SelectedFont
        {
            [DispId(1745027093)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// As the final member, this method depends on every earlier slot staying in place, and
        /// objCtrls is marshalled as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809368)]
        void ChangeUnicodeFont([In] [MarshalAs(UnmanagedType.IDispatch)] object objCtrls);
    }
}
