/*
 * Declares a second COM interface with the same members, order, DispIds and marshaling as
 * GTranslate___v3 but a different interface ID, so the runtime treats it as a separate contract.
 * Casting a COM object to this type succeeds only if the object answers QueryInterface for this
 * Guid, whatever it reports for the other interface. Each member is an InternalCall/Runtime stub
 * that the CLR dispatches through COM interop. Its vtable layout follows declaration order, so the
 * members must stay in this exact sequence to match the native interface.
 */
namespace AnsurCore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// This Guid differs from the one on GTranslate___v3. Code that holds one of these interfaces
    /// cannot be cast to the other unless the COM object implements both IDs.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), Guid("1597EC73-D4A6-4954-80F2-2887871C81FC")]
    [ComImport()]
    public interface GTranslate___v4
    {
        
        /// <summary>
        /// sPlugInID and sTxt travel as BSTRs in both directions, and vParams crosses as a
        /// SAFEARRAY of VARIANTs. The callee may replace any of the three, and the caller's
        /// variables then hold the new values.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string Translate([MarshalAs(UnmanagedType.BStr)] [In()] [Out()] ref string sPlugInID, [MarshalAs(UnmanagedType.BStr)] [In()] [Out()] ref string sTxt, [In()] [Out()] ref object[] vParams);
        
        /// <summary>
        /// The IDispatch argument is input only, and the method returns void. Any effect shows only
        /// as changes the callee makes on that COM object.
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
        /// TypeLibFunc value 64 is the FHidden function flag. It only hides the method in browsers
        /// and does not block calls.
        /// </summary>
        [TypeLibFunc(((short)(64)))]
        [DispId(0x60030005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SelectLanguageSet([MarshalAs(UnmanagedType.BStr)] [In()] string sLanguage);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc(((short)(64)))]
        [DispId(0x60030006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetLanguageList();
        
        /// <summary>
        /// The DispId written in decimal, 1745027076, is 0x68030004 in hex, matching the property
        /// DispId pattern used below. Only get is declared.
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
        /// The result is marshaled as a VARIANT into object, so it may be null or any boxed COM
        /// type.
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
        /// When called from C# without the second argument, the compiler inserts false for
        /// fPrintString.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60030009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string ReturnComment([MarshalAs(UnmanagedType.BStr)] [In()] string sComment, [In()] bool fPrintString = false);
        
        /// <summary>
        /// The int return crosses unchanged as a 32-bit value. Its meaning is set by the COM side.
        /// </summary>
        [DispId(0x6003000A)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ComparePlugInVersion([MarshalAs(UnmanagedType.BStr)] [In()] string sPlugInVersion, [MarshalAs(UnmanagedType.BStr)] [In()] string sTempPlugInVersion);
        
        [DispId(0x6003000B)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CheckTemplateType();
        
        /// <summary>
        /// The bool return is marshaled as VARIANT_BOOL, the default for COM interface methods.
        /// </summary>
        [DispId(0x6003000C)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AddPlugInSetupInResult([MarshalAs(UnmanagedType.BStr)] [In()] string sPlugInID);
        
        /// <summary>
        /// Because itsSetup is passed by reference with In and Out, the caller's variable may point
        /// to a different ITestSetup, or be null, after the call.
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
        /// The get and put accessors use one DispId and take adjacent vtable slots, with get first,
        /// as declared.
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
        /// The VBA.Collection crosses as a COM interface pointer in both directions, so get and set
        /// work on the live collection object, not on a copy.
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
        /// Read-only property whose value is text; callers must interpret the returned string
        /// themselves, since its values are not defined here.
        /// </summary>
        [DispId(0x68030017)]
        string IsUnicodeLanguage
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x68030017)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// The short maps to a 16-bit COM integer. This property has no setter.
        /// </summary>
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
        /// The final declared member occupies the last vtable slot. New members belong after it to
        /// keep the existing slots in place.
        /// </summary>
        [DispId(0x60030018)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChangeUnicodeFont([MarshalAs(UnmanagedType.IDispatch)] [In()] object objCtrls);
    }
}
