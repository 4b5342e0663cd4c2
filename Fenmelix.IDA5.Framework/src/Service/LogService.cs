/*
 * Writes timestamped log lines to a text file through one shared instance, but only when a
 * registry flag under the Ansur key equals 1; otherwise the writer stays null and WriteLog does
 * nothing. GenerateLogHeader builds banner lines from the test date, the Ansur executable's file
 * version and the plug-in version, then passes them to WriteHeader. WriteHeader opens a writer in
 * an "Ansur Log" folder if none is open yet. Every write is flushed at once, and Dispose or the
 * finalizer closes the writer.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Fenmelix.Core.Framework.Entity;
using Fenmelix.Core.Framework.Service;
using Fenmelix.Core.Framework.Util;
using Fenmelix.IDA5.Framework.Constant;

namespace Fenmelix.IDA5.Framework.Service
{
    /// <summary>
    /// Provides logging to a text file.
    /// </summary>
    public class LogService : ILogService
    {
        private static LogService _instance;
        private StreamWriter _logStream;

        /// <summary>
        /// Retrieves the current instance of the log service.
        /// </summary>
        public static LogService Instance
        {
            get
            {
                if (_instance == null)
                {
                    // Created on first access only, so the registry flag is read once and later
                    // changes to it are not seen by this instance.
                    _instance = new LogService();
                }

                return _instance;
            }
        }

        /// <summary>
        /// Constructor for the log service.
        /// </summary>
        private LogService()
        {
            // Any value other than 1 leaves _logStream null.
            bool blnWriteLog = Convert.ToInt32(RegistryHelper.GetRegistryValue(Constants.RegistryInfo.RegistryParentKey,
                                                                  Constants.Logging.RegistryMonitorData)) == 1;
            if (blnWriteLog)
            {
                // Appends to the file in the current working directory, which can differ from the
                // folder WriteHeader derives from the startup path.
                _logStream = new StreamWriter(string.Format(@"{0}\{1}",
                                                            Directory.GetCurrentDirectory(),
                                                            Constants.Logging.FileName), true);
            }
        }

        /// <summary>
        /// Destructor for the log service.
        /// </summary>
        ~LogService()
        {
            Dispose();
        }

        /// <summary>
        /// Outputs the given data to the log file.
        /// </summary>
        /// <param name="logData"></param>
        public void WriteLog(LogEntity logData)
        {
            if (_logStream != null)
            {
                _logStream.WriteLine(string.Format("Time :: {0} {1} :: {2}",
                                                    logData.ExceptionTime.ToString(Constants.DateTimeFormat),
                                                    logData.ModuleName,
                                                    logData.Message));
                // Flushing after each line keeps entries on disk even if Dispose is never called.
                _logStream.Flush();
            }
        }
        public void GenerateLogHeader()
        {
            DateTime now = DateTime.Now;

            string strAnsurVersion = GetAnsurVersion();
            string strTestDate = now.ToShortDateString();
            string strLineStart = "-----------------------------------------------------------";
            WriteHeader(string.Format("{0} {1} {2} {3}", strLineStart, "Tested date-", strTestDate, strLineStart));
            WriteHeader(string.Format("{0} {1} {2} {3}", strLineStart, "Ansur Executive version-", strAnsurVersion, strLineStart));
            WriteHeader(String.Format("{0} {1} {2} {3}", strLineStart, "IDA-5 Mini Plug-In version-", Application.ProductVersion, strLineStart));
        }
        public void WriteHeader(String sData)
        {
            try
            {
                String[] strPath = Application.StartupPath.Split('\\');
                String strFilePath = String.Empty;
                // Keeps all but the last three path segments: C:\A\B\C\D splits into five parts, i
                // runs 0..1, giving C:\A\ and then C:\A\Ansur Log.
                for (int i = 0; i <= strPath.Length - 4; i++)
                {
                    strFilePath += strPath[i] + '\\';
                }
                strFilePath += "Ansur Log";
                // When the registry flag left logging off, this still opens a writer, and later
                // WriteLog calls then write to this file too.
                if (this._logStream == null)
                {
                    this._logStream = new StreamWriter(strFilePath + "\\" + Constants.Logging.FileName, true);
                }
                this._logStream.WriteLine(sData + Environment.NewLine);
                this._logStream.Flush();
            }
            catch (IOException)
            {
                // Can't log, no place to report error.
            }
            catch (Exception)
            {
                // Can't log, no place to report error.
            }
        }
        public string GetAnsurVersion()
        {
            String[] strPath = Application.StartupPath.Split('\\');
            String strFilePath = String.Empty;
            // Keeps all but the last two segments: for C:\A\B\C\D, j runs 0..2, giving C:\A\B\
            // before ansur.exe is appended.
            for (int i = strPath.Length - 2, j = 0; j < i; j++)
            {
                strFilePath = strFilePath + strPath[j] + '\\';
            }
            // Exceptions from reading the version are not caught here and reach the caller of
            // GenerateLogHeader.
            System.Diagnostics.FileVersionInfo fvi = System.Diagnostics.FileVersionInfo.GetVersionInfo(strFilePath + "\\ansur.exe");
            string strReturnedVersion = String.Format("{0}.{1}.{2}", fvi.FileMajorPart, fvi.FileMinorPart, fvi.FilePrivatePart);
            return strReturnedVersion;
        }

        public void Dispose()
        {
            if (_logStream != null)
            {
                try
                {
                    _logStream.Close();
                }
                catch
                {
                }
                _logStream.Dispose();
                // After this, WriteLog writes nothing until WriteHeader opens a new writer.
                _logStream = null;
            }

            // No finalization needed any more
            GC.SuppressFinalize(this);
        }
    }
}
