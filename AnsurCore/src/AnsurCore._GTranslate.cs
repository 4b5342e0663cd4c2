/*
 * Declares the managed view of the GTranslateClass COM object and its coclass interface, so new
 * GTranslate() creates one. Its members take plug-in ids, text, parameter arrays and IDispatch
 * control objects, and each carries an explicit DispId. Calls from managed code go through vtable
 * slots taken from declaration order, which here does not follow DispId order. The DispIds matter
 * only to late-bound callers, so the declaration order must stay as it is.
 */
namespace AnsurCore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface of GTranslateClass: the members that the
    /// coclass implements, in its order and with its DispIds.
    /// </summary>
    [ComImport, Guid("9D92F5D3-44F0-4D52-A655-89C835E4EE4B"), TypeLibType((short) 0x10d0)]
    public interface _GTranslate
    {
        /// <summary>
        /// vParams is an in/out SAFEARRAY of VARIANTs passed by reference, so the COM side may
        /// replace or resize the caller's array; sPlugInID and sTxt may likewise be rewritten.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)] [return: MarshalAs(UnmanagedType.BStr)]
        string Translate([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sTxt, [In, Out] ref object[] vParams);
        [DispId(0x6003000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AddPlugInSetupInResult([In, MarshalAs(UnmanagedType.BStr)] string sPlugInID);
        /// <summary>
        /// objCtrls is passed as IDispatch, so any COM-visible object can be given, and the COM
        /// side reaches it only through late binding.
        /// </summary>
        [DispId(0x60030018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChangeUnicodeFont([In, MarshalAs(UnmanagedType.IDispatch)] object objCtrls);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000b)]
        bool CheckTemplateType();
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ComparePlugInVersion([In, MarshalAs(UnmanagedType.BStr)] string sPlugInVersion, [In, MarshalAs(UnmanagedType.BStr)] string sTempPlugInVersion);
        /// <summary>
        /// FHidden hides this method and GetLanguageList from type-library browsers; managed
        /// callers can still call both.
        /// </summary>
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void SelectLanguageSet([In, MarshalAs(UnmanagedType.BStr)] string sLanguage);
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetLanguageList();
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TranslateCtrls([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, MarshalAs(UnmanagedType.IDispatch)] object objCtrls);
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TranslateTabStr([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, MarshalAs(UnmanagedType.IDispatch)] object objTbs);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        void TranslateTBar([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, MarshalAs(UnmanagedType.IDispatch)] object objTBar);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)] [return: MarshalAs(UnmanagedType.Struct)]
        object StorePlugInVersions([In, MarshalAs(UnmanagedType.BStr)] string sPlugInVersions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030008)] [return: MarshalAs(UnmanagedType.BStr)]
        string SendPlugInVersion([In, MarshalAs(UnmanagedType.BStr)] string sPlugInName);
        /// <summary>
        /// fPrintString is optional and is passed as false when omitted.
        /// </summary>
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        string ReturnComment([In, MarshalAs(UnmanagedType.BStr)] string sComment, [In, Optional, DefaultParameterValue(false)] bool fPrintString);
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        AnsurTypeLib.ITestContainer ReturnTheTemplateData();
        /// <summary>
        /// itsSetup is in/out, so after the call the caller's variable may refer to a different
        /// ITestSetup; the result is a VARIANT converted to object.
        /// </summary>
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)]
        object RemovePlugInSetup([In, Out, MarshalAs(UnmanagedType.Interface)] ref AnsurTypeLib.ITestSetup itsSetup, [In, MarshalAs(UnmanagedType.Interface)] AnsurTypeLib.ITestContainer itc);
    }

    /// <summary>
    /// Coclass interface: creating it creates a GTranslateClass.
    /// </summary>
    [ComImport, Guid("9D92F5D3-44F0-4D52-A655-89C835E4EE4B"), CoClass(typeof(GTranslateClass))]
    public interface GTranslate : _GTranslate
    {
    }
}
