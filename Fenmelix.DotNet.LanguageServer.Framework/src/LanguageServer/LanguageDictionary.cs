/*
 * Builds one shared translation table from a language file and looks ids up in it. Setting
 * GetSelectedLanguage empties the table and the logged-id list, then LoadLanguageFile fills the
 * table only after every line has matched IdPattern. GetLanguageTranslation returns the stored
 * text or falls back to the English text, logging each missing id once. PlugInName and
 * GetLanguageFilesDirectory form the file path, so they must be set before the language.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Fenmelix.DotNet.LanguageServer.Framework.CustomException;
using Fenmelix.DotNet.LanguageServer.Framework.Entities;
using Fenmelix.DotNet.LanguageServer.Framework.Util;

namespace Fenmelix.DotNet.LanguageServer.Framework.LanguageServer
{
    /// <summary>
    /// Translates "NNNNN::English text" ids with the selected language's file, which sits in
    /// GetLanguageFilesDirectory as "PlugInName_Language.txt" and holds one "NNNNN::text" a line
    /// (UTF-8, "\n" in a text for a line break). Without a loaded file the English text is used.
    /// </summary>
    public class LanguageDictionary
    {
        private const string EnglishLanguage = "English";
        /// <summary>
        /// The id must be exactly five digits at the start of the line, so one line with leading
        /// spaces or a four-digit id makes the whole file invalid.
        /// </summary>
        private static readonly Regex IdPattern = new Regex(@"^(\d{5})::(.*)$", RegexOptions.Singleline);
        /// <summary>
        /// Unlike IdPattern, this allows leading whitespace, and Singleline lets the English text
        /// after "::" span several lines.
        /// </summary>
        private static readonly Regex TextPattern = new Regex(@"^\s*(\d{5})::(.*)$", RegexOptions.Singleline);

        private static LanguageDictionary _instance;
        private Dictionary<string, string> _translations = new Dictionary<string, string>();
        /// <summary>
        /// Ids already written to the log, so each missing id is logged at most once per selected
        /// language.
        /// </summary>
        private List<string> _loggedIds = new List<string>();
        private string _strSelectedLanguage;

        private LanguageDictionary()
        {
        }

        public static LanguageDictionary Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new LanguageDictionary();
                }
                return _instance;
            }
        }

        public string PlugInName { get; set; }

        public string GetLanguageFilesDirectory { get; set; }

        public bool IsLangLogRequired
        {
            get { return LanguageServerConfiguration._isLoggingNeeded; }
            set { LanguageServerConfiguration._isLoggingNeeded = value; }
        }

        public string LanguageLogPath
        {
            get { return LanguageServerConfiguration._logFilePath; }
            set { LanguageServerConfiguration._logFilePath = value; }
        }

        /// <summary>
        /// Setting the language loads its file; on a failure the English texts stay in use and a
        /// FrameWorkException carries the ErrorCode.
        /// </summary>
        public string GetSelectedLanguage
        {
            get { return _strSelectedLanguage; }
            set
            {
                _strSelectedLanguage = value;
                // Emptied before loading, so after a failed load lookups fall back to English
                // rather than to the previous language's texts.
                _translations = new Dictionary<string, string>();
                _loggedIds = new List<string>();
                LoadLanguageFile(value);
            }
        }

        private void LoadLanguageFile(string strLanguage)
        {
            // For example, directory C:\Lang, plug-in Foo and language German give
            // C:\Lang\Foo_German.txt, always with a backslash separator.
            string strFilePath = string.Format(@"{0}\{1}_{2}.txt", GetLanguageFilesDirectory, PlugInName, strLanguage);
            FileEntity file = FileHelper.ReadFileContent(strFilePath);
            if (!file.Status)
            {
                // A missing English file gets its own ErrorCode, distinct from a missing file in
                // another language.
                if (string.Equals(strLanguage, EnglishLanguage, StringComparison.OrdinalIgnoreCase))
                {
                    throw new FrameWorkException(ErrorCode.IgnoreEnglishFileNotFoundException, strFilePath);
                }
                throw new FrameWorkException(ErrorCode.SelectedLanguageFileNotFound, strFilePath);
            }

            List<Match> matches = new List<Match>();
            // Splitting on both CR and LF and dropping empty entries handles CRLF endings and
            // blank lines alike.
            foreach (string line in file.FileContent.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Match match = IdPattern.Match(line);
                if (!match.Success)
                {
                    throw new FrameWorkException(ErrorCode.InvalidFile, strFilePath);
                }
                matches.Add(match);
            }

            // Filled locally and assigned only at the end, so a failure leaves the setter's empty
            // table in place.
            Dictionary<string, string> translations = new Dictionary<string, string>();
            try
            {
                foreach (Match match in matches)
                {
                    // Add throws on a duplicate id, such as two lines starting "00012::", which
                    // becomes ErrorWhileLoadingAfterValidation; the two characters \n become a
                    // real line break.
                    translations.Add(match.Groups[1].Value, match.Groups[2].Value.Replace(@"\n", "\n"));
                }
            }
            catch (Exception)
            {
                throw new FrameWorkException(ErrorCode.ErrorWhileLoadingAfterValidation, strFilePath);
            }
            _translations = translations;
        }

        /// <summary>
        /// The selected language's text for the id, else the English text after "::"; a text
        /// without an id comes back as it is.
        /// </summary>
        public string GetLanguageTranslation(string strText)
        {
            Match match = TextPattern.Match(strText);
            if (!match.Success)
            {
                return strText;
            }

            string strId = match.Groups[1].Value;
            string strTranslation;
            if (_translations.TryGetValue(strId, out strTranslation))
            {
                return strTranslation;
            }

            // Nothing is logged while no file is loaded, since then every id falls back to
            // English.
            if (_translations.Count > 0)
            {
                LogMissingId(strId, strText);
            }
            // For example, "23208::Record Report" with no entry returns "Record Report".
            return match.Groups[2].Value;
        }

        private void LogMissingId(string strId, string strText)
        {
            if (!IsLangLogRequired || _loggedIds.Contains(strId))
            {
                return;
            }
            // The id is recorded before the write, so a failed write is not retried for that id.
            _loggedIds.Add(strId);
            try
            {
                // Each log line is the language, a tab and the full id text, e.g. "German", a tab,
                // then "23208::Record Report".
                File.AppendAllText(LanguageLogPath, string.Format("{0}\t{1}{2}", _strSelectedLanguage, strText, Environment.NewLine));
            }
            catch (Exception)
            {
                // Logging is a help for translators only; translation goes on without it.
            }
        }
    }
}
