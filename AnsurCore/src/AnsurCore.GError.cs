namespace AnsurCore
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: creating it creates a GErrorClass.
    /// </summary>
    [ComImport, Guid("A7827F98-871B-11D4-BF79-0001029EEF77"), CoClass(typeof(GErrorClass))]
    public interface GError : _GError
    {
    }
}
