/*
 * Holds the extension text, without a leading dot, for each saved file kind.
 */
namespace Fenmelix.IDA5.Entity
{
    public class FileExtension
    {
        public static string Record = "idar";
        public static string Template = "idat";
        public static string UserNote = "idau";
    }
}
