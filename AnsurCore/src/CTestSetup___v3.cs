/*
 * Declares a dual COM interface, so managed code can call a COM object through its vtable or
 * through IDispatch. Every member is InternalCall, so the runtime forwards each call to the COM
 * object and no managed body runs. Properties pair a getter and a setter under one DispId, as
 * IDispatch expects.
 */
namespace AnsurCore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using AnsurTypeLib;

    /// <summary>
    /// The runtime requests the object by this interface GUID, and the order of the members here
    /// fixes the vtable slots. Members must not be reordered, inserted or removed.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("CA2AB797-F8AD-40FA-A221-977C4949A33C"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface CTestSetup___v3
    {
        /// <summary>
        /// sPlugInID is marshaled as a BSTR in both directions, so any value the COM object writes
        /// back replaces the caller's string.
        /// </summary>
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
