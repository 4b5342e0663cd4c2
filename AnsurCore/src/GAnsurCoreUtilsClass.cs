/*
 * Declares two dual COM interfaces with identical members and DispIds but different GUIDs, plus a
 * creatable COM class implementing _GAnsurCoreUtils and GAnsurCoreUtils. Every member is
 * InternalCall, so the caption, abort query, settings and message work all runs in the COM object.
 * Managed code only supplies arguments and receives the BSTR, bool or interface result.
 */
namespace AnsurCore
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    using AnsurTypeLib;
    
   /// <summary>
   /// Only the GUID separates this interface from GAnsurCoreUtils___v1. The vtable layout follows
   /// declaration order, so the members must stay in this sequence.
   /// </summary>
   [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("8ADA1C15-A9A3-11D4-BF7A-0001029EEF77"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface GAnsurCoreUtils___v0
    {
        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateTestGuideCaption([In, MarshalAs(UnmanagedType.Interface)] ITestElement iteOwner);

        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool QueryAbortTest();
        /// <summary>
        /// hwnd is passed by value as a 32-bit int.
        /// </summary>
        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyCommonTestGuideSettings([In] int hwnd);
        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowRestrictedDemoMsg();

        /// <summary>
        /// SystemOptions is read-only here; its getter returns an interface pointer under DispId
        /// 0x68030004.
        /// </summary>
        [DispId(0x68030004)]
        ISystemOptions SystemOptions {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030004)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
        
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("D0F40C26-BCFD-11D5-9B30-0050DA3393D8"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface GAnsurCoreUtils___v1
    {
        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateTestGuideCaption([In, MarshalAs(UnmanagedType.Interface)] ITestElement iteOwner);

        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool QueryAbortTest();
        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyCommonTestGuideSettings([In] int hwnd);
        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowRestrictedDemoMsg();

        [DispId(0x68030004)]
        ISystemOptions SystemOptions {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030004)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
    /// <summary>
    /// Using new on this class makes the runtime create the COM object from its class GUID, and the
    /// type-library flags are carried as metadata. Its methods reuse the interface DispIds, so
    /// late-bound and early-bound calls reach the same members.
    /// </summary>
    [ComImport, Guid("8ADA1C16-A9A3-11D4-BF7A-0001029EEF77"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
    public class GAnsurCoreUtilsClass : _GAnsurCoreUtils, GAnsurCoreUtils
    {
        /// <summary>
        /// The returned BSTR is converted to a managed string, and iteOwner goes across as an
        /// interface pointer.
        /// </summary>
        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string CreateTestGuideCaption([In, MarshalAs(UnmanagedType.Interface)] ITestElement iteOwner);
        
       [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool QueryAbortTest();
 
        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ApplyCommonTestGuideSettings([In] int hwnd);
        
        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowRestrictedDemoMsg();
 
    }

  
}
