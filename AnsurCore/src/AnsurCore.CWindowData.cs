namespace AnsurCore
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: creating it creates a CWindowDataClass.
    /// </summary>
    [ComImport, Guid("802ABF11-A5E2-4784-8BCE-C940E61AB22C"), CoClass(typeof(CWindowDataClass))]
    public interface CWindowData : _CWindowData
    {
    }
}
