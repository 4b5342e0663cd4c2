/*
 * Declares the managed view of a COM test element. It covers the whole element life cycle: making
 * an element by Create or Clone, setting it up with Initialize, reading and writing its state as
 * XML with Load and Save, printing it into a report for a given test setup, and ending it with
 * Terminate. Each call is forwarded to the COM object, so member order must match its layout.
 */
namespace AnsurCore
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using AnsurTypeLib;

    [TypeLibType(4304), Guid("A7827F8F-871B-11D4-BF79-0001029EEF77")]
    [ComImport()]
    public interface _CTestElement
    {
        [DispId(1610809362), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITestElement Clone();
        [DispId(1610809363), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITestElement Create([In] int lID);
        /// <summary>
        /// sPId is passed by reference as a BSTR, so a value the COM side writes into it is copied
        /// back into the caller's string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809364)]
        void Initialize([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPId, [In] int lTId, [In] int lID);
        [DispId(1610809365), MethodImpl(MethodImplOptions.InternalCall)]
        void Load([In, MarshalAs(UnmanagedType.Interface)] IXmlElement ixeIn, [In, MarshalAs(UnmanagedType.Interface)] IProgress iprLog);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809366)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXmlElement Save([In, MarshalAs(UnmanagedType.Interface)] IXmlDocument ixdOwner, [In] int lSaveMode);
        [DispId(1610809367), MethodImpl(MethodImplOptions.InternalCall)]
        void Terminate();
        [DispId(1610809368), MethodImpl(MethodImplOptions.InternalCall)]
        void PrintReport([In, MarshalAs(UnmanagedType.Interface)] IAnsurReport iarReport, [In, MarshalAs(UnmanagedType.Interface)] ITestSetup itsSetup);
    }
}
