namespace AnsurCore
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: creating it creates a GInitializeClass.
    /// </summary>
    [ComImport, Guid("A7827F99-871B-11D4-BF79-0001029EEF77"), CoClass(typeof(GInitializeClass))]
    public interface GInitialize : _GInitialize
    {
    }
}
