/*
 * Declares COM helpers for test guide windows. They build a caption from an owning test element,
 * ask whether a test should be aborted, apply shared settings to a window and show a restricted
 * demo message.
 */
namespace AnsurCore
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("4984F56E-5E9B-11D6-9B30-0050DA3393D8"), ComImport(), TypeLibType(0x10D0)]
    public interface _GAnsurCoreUtils
    {
        [DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateTestGuideCaption([In, MarshalAs(UnmanagedType.Interface)] AnsurTypeLib.ITestElement iteOwner);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        bool QueryAbortTest();
        /// <summary>
        /// hwnd is a window handle carried as a 32-bit int.
        /// </summary>
        [DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyCommonTestGuideSettings([In] int hwnd);
        [DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowRestrictedDemoMsg();
    }
}
