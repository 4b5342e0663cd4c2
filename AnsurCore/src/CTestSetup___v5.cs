/*
 * Declares another dual COM interface with the same member list as the two CTestSetup interfaces
 * before it; only its GUID differs. No managed code runs behind it: each InternalCall member is
 * dispatched to the COM object. Interface arguments pass as COM interface pointers and strings as
 * BSTRs.
 */
namespace AnsurCore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using AnsurTypeLib;

    /// <summary>
    /// Changing this GUID or the member order would break binding to the COM object. The GUID is
    /// the interface ID the runtime requests, and the order defines the vtable slots.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("8C4464B2-1096-422D-B08F-8C6D55D68E53"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface CTestSetup___v5
    {
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall)]
        void StoreDUTData([In, MarshalAs(UnmanagedType.Interface)] IConfigData icdDutData, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID);
    
       [DispId(0x68030015)]
        AnsurTypeLib.IActivities ServiceEventsDefinition {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x68030015), MethodImpl(MethodImplOptions.InternalCall)] get;
              [param: In] [param: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x68030015), MethodImpl(MethodImplOptions.InternalCall)] set;
        }

        [DispId(0x68030020)] 
        bool ReadOnly {
            [DispId(0x68030020), MethodImpl(MethodImplOptions.InternalCall)] get;
              [param: In]  
            [DispId(0x68030020), MethodImpl(MethodImplOptions.InternalCall)] set;
        }
    
        [DispId(0x6803002B)]
        CWindowData WindowData {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x6803002B), MethodImpl(MethodImplOptions.InternalCall)] get;
        }

        [DispId(0x60030046), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveDUTData([In, MarshalAs(UnmanagedType.BStr)] string sPlugInID);
        [DispId(0x60030061), MethodImpl(MethodImplOptions.InternalCall)]
        void StoreTheFileType([In] int lFileType);
        /// <summary>
        /// PlugInsDUTCount takes no arguments and returns a 32-bit int supplied by the COM object.
        /// </summary>
        [DispId(0x60030062), MethodImpl(MethodImplOptions.InternalCall)]
        int PlugInsDUTCount();
        [DispId(0x60030063), MethodImpl(MethodImplOptions.InternalCall)]
        void StoreTheTemplateRecord([In, MarshalAs(UnmanagedType.Interface)] ITestContainer itcTestContainer);

        /// <summary>
        /// UpdateTestStatusColl and RemoveItem both identify their target by a 32-bit int ID passed
        /// by value.
        /// </summary>
        [DispId(0x6003007e), MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateTestStatusColl([In] int lID);
        [DispId(0x6003007f), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveItem([In] int lID);
    }
}
