// STAND-IN for the host program's language type library (its interop namespace AnsurLng), which
// cannot be had here. It declares only the type that AnsurCore names.
namespace AnsurLng
{
    /// <summary>
    /// A language set of the host program.
    /// </summary>
    public interface CLanguageSet
    {
    }
}
