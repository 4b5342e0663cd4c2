/*
 * Declares the COM error service. Its first call raises an error tagged with a plug-in ID, number,
 * source, level and up to five extra values. Its second passes the last VBA error object and a
 * file name to a central handler.
 */
namespace AnsurCore
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using VBA;

    [TypeLibType(4304), Guid("A7827F98-871B-11D4-BF79-0001029EEF77")]
    [ComImport()]
    public interface _GError
    {
        /// <summary>
        /// Every argument is optional. Omitting eelLevel sends the enum value 1, and the five
        /// vParam values travel by reference as VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
        void RaiseError([In, Optional, MarshalAs(UnmanagedType.BStr)] string sPlugInID, [In, Optional] int lErrNo, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sSrc, [In, Optional, DefaultParameterValue((AnsurTypeLib.__MIDL___MIDL_itf_Ansur_TypeLib_0118_0001)1)] AnsurTypeLib.__MIDL___MIDL_itf_Ansur_TypeLib_0118_0001 eelLevel, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object vParam1, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object vParam2, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object vParam3, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object vParam4, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object vParam5);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        void CentralErrorHandler([In, MarshalAs(UnmanagedType.Interface)] ErrObject eoLast, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sFile);
    }
}
