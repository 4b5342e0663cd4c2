/*
 * Holds one user note: its text, a result string, a file path and three report header lines.
 * Unlike most entities here it has only a parameterless constructor, so it cannot be built with an
 * id directly.
 */
namespace Fenmelix.IDA5.Entity
{
    public class UserNoteEntity : Fenmelix.Core.Framework.Entity.BaseEntity
    {
        string _strUserNoteContent;
        string _strResult;
        /// <summary>
        /// Path is only stored; nothing here checks that it exists.
        /// </summary>
        string _strPath;
        /// <summary>
        /// Three header lines that correspond to RecordEntity's ReportHeader1 to ReportHeader3 but
        /// are stored separately from them.
        /// </summary>
        string _strReportHead1;
        string _strReportHead2;
        string _strReportHead3;

        public UserNoteEntity() { }

        public string UserNoteContents
        {
            set { _strUserNoteContent = value; }
            get { return _strUserNoteContent; }
        }
        public string Result
        {
            set { _strResult = value; }
            get { return _strResult; }
        }
        public string Path
        {
            set { _strPath = value; }
            get { return _strPath; }
        }

        public string ReportHead1
        {
            set { _strReportHead1 = value; }
            get { return _strReportHead1; }
        }
        public string ReportHead2
        {
            set { _strReportHead2 = value; }
            get { return _strReportHead2; }
        }
        public string ReportHead3
        {
            set { _strReportHead3 = value; }
            get { return _strReportHead3;
            }
        }
    }
}
