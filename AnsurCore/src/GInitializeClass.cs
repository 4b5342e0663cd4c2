/*
 * Declares a creatable COM class whose InitCore and ShutDownCore calls run entirely in the COM
 * object. Neither method takes arguments or returns a value.
 */
namespace AnsurCore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    

    [ComImport, Guid("D7CCA770-B795-11D3-BF79-0050DA3393D8"), ClassInterface(ClassInterfaceType.None), TypeLibType((TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId))]
    public class GInitializeClass : _GInitialize, GInitialize
    {
        /// <summary>
        /// The DispIds 0x60030001 and 0x60030003 are fixed by the COM class, so they must not be
        /// renumbered.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        public virtual extern void InitCore();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        public virtual extern void ShutDownCore();
    }
}
