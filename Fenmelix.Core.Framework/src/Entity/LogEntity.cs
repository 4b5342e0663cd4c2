using System;

namespace Fenmelix.Core.Framework.Entity
{
    /// <summary>
    /// One log line: the module that wrote it, its text and when it was made.
    /// </summary>
    public class LogEntity
    {
        private string _strModuleName;
        private string _strMessage;
        private DateTime _exceptionTime;

        public LogEntity(string moduleName, string message)
        {
            _strModuleName = moduleName;
            _strMessage = message;
            _exceptionTime = DateTime.Now;
        }

        public string ModuleName
        {
            get { return _strModuleName; }
        }

        public string Message
        {
            get { return _strMessage; }
        }

        public DateTime ExceptionTime
        {
            get { return _exceptionTime; }
        }
    }
}
