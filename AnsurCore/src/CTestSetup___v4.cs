/*
 * Exposes the same members, DispIds and signatures as CTestSetup___v3 under a different interface
 * GUID. Managed code can reach a COM object through whichever of these interface IDs it supports.
 * Every member is InternalCall, so each call goes straight to the COM object.
 */
namespace AnsurCore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using AnsurTypeLib;

    /// <summary>
    /// Late-bound callers use the DispIds and early-bound callers use the vtable. The vtable slots
    /// follow the declaration order here.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("A379862F-7530-490A-AA13-2816B46ECF49"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface CTestSetup___v4
    {
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall)]
        void StoreDUTData([In, MarshalAs(UnmanagedType.Interface)] IConfigData icdDutData, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID);
    
       [DispId(0x68030015)]
        AnsurTypeLib.IActivities ServiceEventsDefinition {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x68030015), MethodImpl(MethodImplOptions.InternalCall)] get;
              // The setter takes the value as an interface pointer and the getter above returns
              // one. Both share DispId 0x68030015 as a property get/put pair.
              [param: In] [param: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x68030015), MethodImpl(MethodImplOptions.InternalCall)] set;
        }

        [DispId(0x68030020)] 
        bool ReadOnly {
            [DispId(0x68030020), MethodImpl(MethodImplOptions.InternalCall)] get;
              [param: In]  
            [DispId(0x68030020), MethodImpl(MethodImplOptions.InternalCall)] set;
        }
    
        /// <summary>
        /// WindowData has only a getter, so managed code cannot assign it through this interface.
        /// </summary>
        [DispId(0x6803002B)]
        CWindowData WindowData {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x6803002B), MethodImpl(MethodImplOptions.InternalCall)] get;
        }

        [DispId(0x60030046), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveDUTData([In, MarshalAs(UnmanagedType.BStr)] string sPlugInID);
        [DispId(0x60030061), MethodImpl(MethodImplOptions.InternalCall)]
        void StoreTheFileType([In] int lFileType);
        [DispId(0x60030062), MethodImpl(MethodImplOptions.InternalCall)]
        int PlugInsDUTCount();
        [DispId(0x60030063), MethodImpl(MethodImplOptions.InternalCall)]
        void StoreTheTemplateRecord([In, MarshalAs(UnmanagedType.Interface)] ITestContainer itcTestContainer);

        [DispId(0x6003007e), MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateTestStatusColl([In] int lID);
        [DispId(0x6003007f), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveItem([In] int lID);
    }
}
