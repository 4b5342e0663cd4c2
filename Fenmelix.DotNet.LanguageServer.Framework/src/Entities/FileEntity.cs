/*
 * Carries the result of a file read: the text that was read and a flag telling whether the read
 * succeeded. Both can be set freely.
 */
namespace Fenmelix.DotNet.LanguageServer.Framework.Entities
{
    public class FileEntity
    {
        private string _strFileContent;
        private bool _blnStatus;

        public string FileContent
        {
            get { return _strFileContent; }
            set { _strFileContent = value; }
        }
        public bool Status
        {
            get { return _blnStatus; }
            set { _blnStatus = value; }
        }
    }
}
