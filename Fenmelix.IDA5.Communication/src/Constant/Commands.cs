/*
 * Holds the command strings sent to the IDA-5 over serial. Each is a bracketed keyword with
 * comma-separated arguments, and most full commands end in CR LF. Entries with {0} to {2} are
 * filled in by string.Format before writing, while the template pieces are joined by
 * concatenation.
 */
namespace Fenmelix.IDA5.Communication.Constant
{
    public class Commands
    {
        public struct SerialNumber
        {            
            public const string MainBoard = "[GETSN,0]\r\n";
        }

        public const string GetParameters = "[GETPARAMS,0]\r\n";
        public const string NumberOfRecords = "[RECS]\r\n";
        public const string GetRecord = "[GETREC,{0}]\r\n";                                       
        public const string DeleteRecord = "[DELREC,{0}]\r\n";
        public const string DeleteAllRecords = "[DELALL]\r\n";
        public const string NumberOfTemplates = "[GETTMPLTCOUNT]\r\n";
        public const string GetTemplate = "[GETTMPLT,{0}]\r\n";        
        /// <summary>
        /// SetTemplate, Delimiter and SetTemplateStepEnd are pieces, not whole commands;
        /// UploadTemplate joins them into lines such as "[SETTMPLT,0,name,comment]\r\n".
        /// </summary>
        public const string SetTemplate = "[SETTMPLT";
        public const string Delimiter = ",";
        public const string SetTemplateStepEnd = "]\r\n";
        public const string CreateTemplateStep = "[TMPLT";
        public const string CreateTemplateStepEnd = "]\r\n";
        public const string SetTemplateEnd = "[SETTMPLT,END]\r\n";        
        public const string GetUserNote = "[GETUSERNOTES]\r\n";
        public const string SetUserNote = "[SETUSERNOTES]\r\n";
        public const string UsernoteEnd = "[]";       
        public const string GetReportHead = "[GETHEAD]\r\n";
        public const string SetReportHead = "[SETHEAD,{0},{1},{2}]\r\n";                          
        public const string LogMode = "[LOG]\r\n";
        public const string EnterRemoteMode = "[POLL]\r\n";
        public const string ExitRemoteMode = "[BYE]\r\n";
        /// <summary>
        /// IdentifyDevice passes this to Read as the reply terminator rather than sending it.
        /// </summary>
        public const string EndAcknowledgement = "[PARAMEND]";    
    }
}
