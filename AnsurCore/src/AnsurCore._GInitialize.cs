/*
 * Declares the COM calls that start up and shut down the core; the runtime forwards each call to
 * the COM object.
 */
namespace AnsurCore
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("A7827F99-871B-11D4-BF79-0001029EEF77"), TypeLibType((short) 0x10d0), ComImport()]
    public interface _GInitialize
    {
        [DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall)]
        void InitCore();
        [DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall)]
        void ShutDownCore();
    }
}
