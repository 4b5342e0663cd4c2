/*
 * Declares a COM interface whose Apply and Store calls each take a window argument marshalled as a
 * VARIANT, so the caller passes it as object.
 */
namespace AnsurCore
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using AnsurTypeLib;

    [TypeLibType(4304), Guid("802ABF11-A5E2-4784-8BCE-C940E61AB22C")]
    [ComImport()]
    public interface _CWindowData
    {
        [DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall)]
        void Apply([In, MarshalAs(UnmanagedType.Struct)] object vWnd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        void Store([In, MarshalAs(UnmanagedType.Struct)] object vWnd);
    }
}
