/*
 * Wraps a COM class so that calls made on it run in the registered native object, not in C# code.
 * Creating GTranslateClass with new asks COM for an instance by the class GUID. Every method is an
 * extern runtime stub, and its attributes tell the CLR how to marshal arguments: strings as BSTRs,
 * object results as VARIANTs and control arguments as IDispatch pointers. Each dispatch ID here
 * equals the one on the same-named member of GTranslate___v0, so late-bound and early-bound
 * callers reach the same native routine.
 */
namespace AnsurCore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    /// <summary>
    /// ClassInterfaceType.None stops the CLR from generating a class interface, so callers work
    /// through _GTranslate and GTranslate. The type library flags mark the class as creatable and
    /// as an application object with a predeclared instance.
    /// </summary>
    [ComImport, Guid("D7CCA76D-B795-11D3-BF79-0050DA3393D8"), TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId), ClassInterface(ClassInterfaceType.None)]
    public class GTranslateClass : _GTranslate, GTranslate
    {
        /// <summary>
        /// Both strings and the array are in/out by ref, so the native side may replace the
        /// caller's plugin ID, text and parameter array. Callers must pass assignable variables,
        /// and vParams travels as a SAFEARRAY of VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Translate([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sTxt, [In, Out] ref object[] vParams);
        [DispId(0x6003000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool AddPlugInSetupInResult([In, MarshalAs(UnmanagedType.BStr)] string sPlugInID);
        /// <summary>
        /// The argument is marshaled as IDispatch, so a managed object passed here must be visible
        /// to COM for the native side to call into it.
        /// </summary>
        [DispId(0x60030018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ChangeUnicodeFont([In, MarshalAs(UnmanagedType.IDispatch)] object objCtrls);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000b)]
        public virtual extern bool CheckTemplateType();
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ComparePlugInVersion([In, MarshalAs(UnmanagedType.BStr)] string sPlugInVersion, [In, MarshalAs(UnmanagedType.BStr)] string sTempPlugInVersion);
        /// <summary>
        /// FHidden only hides this member in type library browsers; it remains callable from C#.
        /// </summary>
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SelectLanguageSet([In, MarshalAs(UnmanagedType.BStr)] string sLanguage);
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLanguageList();
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TranslateCtrls([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, MarshalAs(UnmanagedType.IDispatch)] object objCtrls);
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TranslateTabStr([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, MarshalAs(UnmanagedType.IDispatch)] object objTbs);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        public virtual extern void TranslateTBar([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, MarshalAs(UnmanagedType.IDispatch)] object objTBar);
        /// <summary>
        /// UnmanagedType.Struct marshals the result as a VARIANT, so the returned object may hold
        /// any variant type and needs a type check or cast before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object StorePlugInVersions([In, MarshalAs(UnmanagedType.BStr)] string sPlugInVersions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030008)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SendPlugInVersion([In, MarshalAs(UnmanagedType.BStr)] string sPlugInName);
        /// <summary>
        /// C# callers may leave out fPrintString; the Optional and DefaultParameterValue attributes
        /// then make the compiler pass false.
        /// </summary>
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReturnComment([In, MarshalAs(UnmanagedType.BStr)] string sComment, [In, Optional, DefaultParameterValue(false)] bool fPrintString);
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AnsurTypeLib.ITestContainer ReturnTheTemplateData();
        /// <summary>
        /// itsSetup is in/out by ref, so after the call the caller's variable may refer to a
        /// different ITestSetup than the one it passed in.
        /// </summary>
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object RemovePlugInSetup([In, Out, MarshalAs(UnmanagedType.Interface)] ref AnsurTypeLib.ITestSetup itsSetup, [In, MarshalAs(UnmanagedType.Interface)] AnsurTypeLib.ITestContainer itc);
    }
}
