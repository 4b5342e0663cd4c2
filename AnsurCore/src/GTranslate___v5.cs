/*
 * Declares the managed side of a COM interface, identified by its GUID, so that managed code can
 * call an object implemented outside .NET; nothing runs here, and the runtime forwards each call
 * to the COM object. The members cover text and control translation, language selection and list,
 * plug-in version storage and comparison, template and test-container access, and a group of
 * settings properties. No InterfaceType attribute is given, so the interface is treated as dual
 * and calls go through the vtable in declaration order. Member order, signatures and DispIds must
 * therefore stay exactly as the type library defines them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AnsurCore
{
    /// <summary>
    /// Casting a COM object to this interface succeeds only when the object answers QueryInterface
    /// for this GUID, so changing the GUID breaks every such cast.
    /// </summary>
    [ComImport]
    [Guid("20261743-694F-416E-A6F0-29E167F1CB31")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface GTranslate___v5
    {
        /// <summary>
        /// sPlugInID and sTxt are ref BSTRs marked In and Out, so the callee may replace either
        /// string and the caller then sees the new value. vParams crosses as a SAFEARRAY of
        /// VARIANTs and can also come back changed. The result is returned as a separate BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Translate([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sTxt, [In] [Out] ref object[] vParams);
        /// <summary>
        /// objCtrls is marshalled as IDispatch, so the object passed in must be reachable through
        /// COM late binding. The plug-in id is again passed by ref and may be rewritten by the
        /// callee.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        void TranslateCtrls([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In] [MarshalAs(UnmanagedType.IDispatch)] object objCtrls);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        void TranslateTabStr([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In] [MarshalAs(UnmanagedType.IDispatch)] object objTbs);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        void TranslateTBar([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In] [MarshalAs(UnmanagedType.IDispatch)] object objTBar);
        /// <summary>
        /// FHidden only hides this member from type browsers. It stays callable, and its vtable
        /// slot still counts for every member after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void SelectLanguageSet([In] [MarshalAs(UnmanagedType.BStr)] string sLanguage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809350)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLanguageList();
        /// <summary>
        /// A getter-only property occupies a single vtable slot, so adding a setter here would
        /// shift the slots of every later member.
        /// </summary>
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
        /// The return value is marshalled as a VARIANT, so the caller receives whatever boxed
        /// value, or null, the implementation puts in it.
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
        /// Managed callers may omit fPrintString, which then defaults to false. A bool parameter on
        /// a COM interface is marshalled as VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809353)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReturnComment([In] [MarshalAs(UnmanagedType.BStr)] string sComment, [In] bool fPrintString = false);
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
        /// itsSetup is passed by ref as an interface pointer, so the callee may hand back a
        /// different ITestSetup or none at all; itc is passed in only.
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
        /// A read-write property maps to a get slot followed by a set slot. Both use the same
        /// DispId, so late-bound callers see a single property.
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
        /// The get and set accessors exchange a VBA Collection as an interface pointer rather than
        /// as marshalled data.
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
        /// <summary>
        /// This property is read-only and returns a BSTR, not a bool, so callers must interpret the
        /// text themselves.
        /// </summary>
        [DispId(1745027095)]
        string IsUnicodeLanguage
        {
            [DispId(1745027095)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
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
        /// This member's slot comes after all the property accessors above it, so calls reach it
        /// correctly only while every earlier declaration keeps its position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809368)]
        void ChangeUnicodeFont([In] [MarshalAs(UnmanagedType.IDispatch)] object objCtrls);
    }
}
