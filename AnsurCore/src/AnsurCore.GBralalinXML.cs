namespace AnsurCore
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: creating it creates a GBralalinXMLClass.
    /// </summary>
    [ComImport, Guid("A7827FA6-871B-11D4-BF79-0001029EEF77"), CoClass(typeof(GBralalinXMLClass))]
    public interface GBralalinXML : _GBralalinXML
    {
    }
}
