/*
 * Declares the managed view of a COM test setup. It keeps DUT data per plug-in ID, a file type, a
 * template record and a collection of test status entries addressed by int IDs. Each member is
 * forwarded to the COM object.
 */
namespace AnsurCore
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using AnsurTypeLib;

    [TypeLibType(4304), Guid("D8971FFD-D63E-4707-B6A9-53D3E4F6F18C")]
    [ComImport()]
    public interface _CTestSetup
    {
        /// <summary>
        /// sPlugInID is in and out here, so the COM side may hand back a changed ID, while
        /// RemoveDUTData takes the same kind of ID by value.
        /// </summary>
        [DispId(1610809354), MethodImpl(MethodImplOptions.InternalCall)]
        void StoreDUTData([In, MarshalAs(UnmanagedType.Interface)] IConfigData icdDutData, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID);
        [DispId(1610809414), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveDUTData([In, MarshalAs(UnmanagedType.BStr)] string sPlugInID);
        [DispId(1610809441), MethodImpl(MethodImplOptions.InternalCall)]
        void StoreTheFileType([In] int lFileType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809442)]
        int PlugInsDUTCount();
        [DispId(1610809443), MethodImpl(MethodImplOptions.InternalCall)]
        void StoreTheTemplateRecord([In, MarshalAs(UnmanagedType.Interface)] ITestContainer itcTestContainer);
        [DispId(1610809470), MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateTestStatusColl([In] int lID);
        [DispId(1610809471), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveItem([In] int lID);
    }
}
