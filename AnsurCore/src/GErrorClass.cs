/*
 * Declares a creatable COM class through which errors are raised and handled. Both members are
 * InternalCall, so the error logic runs in the COM object.
 */
namespace AnsurCore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("BE9EF4AC-AC5D-11D3-9A8E-0050DA3393D8"), ClassInterface(ClassInterfaceType.None), TypeLibType((TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId))]
    public class GErrorClass : _GError, GError
    {
        /// <summary>
        /// Every RaiseError argument is optional, and eelLevel defaults to the enum value 1.
        /// vParam1 to vParam5 are ref VARIANTs that the COM object can change.
        /// </summary>
        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseError([In, Optional, MarshalAs(UnmanagedType.BStr)] string sPlugInID, [In, Optional] int lErrNo, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sSrc, [In, DefaultParameterValue((AnsurTypeLib.__MIDL___MIDL_itf_Ansur_TypeLib_0118_0001) 1), Optional] AnsurTypeLib.__MIDL___MIDL_itf_Ansur_TypeLib_0118_0001 eelLevel, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object vParam1, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object vParam2, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object vParam3, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object vParam4, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object vParam5);
        
        /// <summary>
        /// eoLast is passed as a VBA.ErrObject interface pointer, and sFile is a ref BSTR copied
        /// back after the call.
        /// </summary>
        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CentralErrorHandler([In, MarshalAs(UnmanagedType.Interface)] VBA.ErrObject eoLast, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sFile);
    }
}
