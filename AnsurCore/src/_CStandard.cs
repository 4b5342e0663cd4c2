/*
 * Declares a hidden dual COM interface with two methods that the runtime forwards to a COM object.
 * Both int arguments are optional and default to 0, so callers that omit them pass 0.
 */
using AnsurTypeLib;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AnsurCore
{
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    [Guid("DE575FDD-2527-4521-BAB1-DAD8330FD6BD")]
    public interface _CStandard
    {
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddLimit2([In, MarshalAs(UnmanagedType.Interface)] ILimit ilmLimit, [In] int iBefore = 0, [In] int iAfter = 0);
        /// <summary>
        /// The limit is named here by a BSTR key, whereas AddLimit2 takes an ILimit interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020005)]
        void MoveLimit([In, MarshalAs(UnmanagedType.BStr)] string sKey, [In] int iBefore = 0, [In] int iAfter = 0);
    }
}
