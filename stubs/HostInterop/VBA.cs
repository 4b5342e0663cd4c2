// STAND-IN for the Visual Basic 6 runtime's type library (its interop namespace VBA), which cannot
// be had here. It declares only the types that AnsurCore names.
namespace VBA
{
    /// <summary>
    /// A VB6 collection.
    /// </summary>
    public interface Collection
    {
    }

    /// <summary>
    /// The VB6 Err object.
    /// </summary>
    public interface ErrObject
    {
    }
}
