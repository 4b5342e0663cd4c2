/*
 * Declares COM licensing calls. Two of them validate or check a license key for a plug-in, each
 * returning an EAnsurLicenseStatus, and the third reads the establishment name.
 */
namespace AnsurCore
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("F5BBCB94-3F8C-4FAD-BF53-E5AED65528FD"), ComImport(), TypeLibType(4304)]
    public interface _GRegistration
    {
        /// <summary>
        /// All three strings are passed by reference as BSTRs, so the COM side can change the
        /// caller's ID, name and key. CheckLicense does the same with the establishment string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
        EAnsurLicenseStatus ValidateLicense([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sLicenseKey);
        [DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall)]
        EAnsurLicenseStatus CheckLicense([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPlugInID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sLicenseKey, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sEstablishment);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEstablishmentName();
    }
}
