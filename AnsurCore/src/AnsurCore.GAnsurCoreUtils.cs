namespace AnsurCore
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: creating it creates a GAnsurCoreUtilsClass.
    /// </summary>
    [ComImport, Guid("4984F56E-5E9B-11D6-9B30-0050DA3393D8"), CoClass(typeof(GAnsurCoreUtilsClass))]
    public interface GAnsurCoreUtils : _GAnsurCoreUtils
    {
    }
}
