/*
 * Declares a creatable COM class whose Apply and Store pass their argument to the COM object as a
 * VARIANT. Also declares the EAnsurLicenseStatus enumeration.
 */
namespace AnsurCore
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    [ComImport, Guid("73638940-0964-4FAA-B71E-99251991EE6B"), ClassInterface(ClassInterfaceType.None), TypeLibType( TypeLibTypeFlags.FCanCreate)]
    public class CWindowDataClass : _CWindowData, CWindowData 
    {
        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Apply([In, MarshalAs(UnmanagedType.Struct)] Object vWnd);
        
        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Store([In, MarshalAs(UnmanagedType.Struct)] Object vWnd);
    }
    [Guid("8ADA1C12-A9A3-11D4-BF7A-0001029EEF77")]
    public enum EAnsurLicenseStatus
    {
        /// <summary>
        /// The values are implicit: ealLicenseCancelled is 0, ealLicenseDemo is 1 and ealLicenseOK
        /// is 2, so reordering them changes the numbers the COM side receives.
        /// </summary>
        ealLicenseCancelled,
        ealLicenseDemo,
        ealLicenseOK
    }
}
