// STAND-IN: a plain stand-in for the analyser (a device), not the device itself. It answers the
// commands of Fenmelix.IDA5.Communication/src/Constant/Commands.cs on its standard input and
// output, which stubs/with-device puts on a pseudo-terminal linked at /dev/ttyUSB0. Its state
// (records, templates, user note, report head) starts from the files in data/ and is kept while
// it runs.
//
// Reply forms, chosen so that the driver's parsing gives the value the caller means:
// - [GETPARAMS,0]  -> "[PARAMS,IDA-5,<serial>]" + "[PARAMEND]": IdentifyDevice looks for the model
//                     name and reads up to the end acknowledgement.
// - [GETSN,0]      -> "[SN,<serial>]", 0.2 s late: longer than the 50 ms that Write waits, as a
//                     busy device may take.
// - [RECS]         -> "[RECS,<count>]";  [GETTMPLTCOUNT] -> "[TMPLTCOUNT,<count>]".
// - [GETREC,n]     -> the record's H1, ... H23, lines, "D1," and its data steps (five fields each),
//                     then "[END]".
// - [GETTMPLT,n]   -> "[TMPLT,0,name,comment]", one "[TMPLT,...]" line a step, then "[TMPLTEND]".
// - [GETUSERNOTES] -> one "<line>,UN" line per note line, then "[UNEND]": DownloadUserNote splits
//                     on commas and drops the "UN" pieces. It comes in two writes 0.5 s apart,
//                     split inside "[UNEND]", as a slow line brings a long reply in pieces.
// - [GETHEAD]      -> "[HEAD,<h1>,<h2>,<h3>]".
// - [SETHEAD,a,b,c], [DELREC,n], [DELALL], [SETUSERNOTES] ... [], [SETTMPLT,...] ...
//   [SETTMPLT,END] -> "[OK]".
// - anything else, or a number out of range -> "[BADCMD]".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace DeviceStandIn
{
    internal class Program
    {
        private const string BadCommand = "[BADCMD]";
        private const string Ok = "[OK]";

        private readonly string _serialNumber;
        private readonly List<string> _records = new List<string>();
        private readonly List<string> _templates = new List<string>();
        private List<string> _userNote = new List<string>();
        private string[] _head;
        private StringBuilder _upload;
        private readonly Stream _output = Console.OpenStandardOutput();

        private Program(string dataFolder)
        {
            _serialNumber = File.ReadAllText(Path.Combine(dataFolder, "serial.txt")).Trim();
            _head = File.ReadAllText(Path.Combine(dataFolder, "head.txt")).Trim().Split(',');
            _userNote = File.ReadAllLines(Path.Combine(dataFolder, "usernote.txt")).ToList();
            foreach (string file in Directory.GetFiles(Path.Combine(dataFolder, "records")).OrderBy(f => f))
            {
                _records.Add(File.ReadAllText(file).Trim());
            }
            foreach (string file in Directory.GetFiles(Path.Combine(dataFolder, "templates")).OrderBy(f => f))
            {
                _templates.Add(File.ReadAllText(file).Trim());
            }
        }

        private static void Main(string[] args)
        {
            new Program(args[0]).Run(Console.OpenStandardInput());
        }

        /// <summary>
        /// Commands end in CR LF, except the user note text, which runs up to "[]".
        /// </summary>
        private void Run(Stream input)
        {
            StringBuilder pending = new StringBuilder();
            bool inUserNote = false;
            int value;
            while ((value = input.ReadByte()) != -1)
            {
                pending.Append((char)value);
                string text = pending.ToString();
                if (inUserNote)
                {
                    if (text.EndsWith("[]"))
                    {
                        string note = text.Substring(0, text.Length - 2);
                        _userNote = note.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None).ToList();
                        inUserNote = false;
                        pending.Clear();
                        Reply(Ok);
                    }
                }
                else if (text.EndsWith("\n"))
                {
                    pending.Clear();
                    string command = text.Trim();
                    if (command == "[SETUSERNOTES]")
                    {
                        inUserNote = true;
                    }
                    else if (command.Length > 0)
                    {
                        string reply = Answer(command);
                        if (reply != null)
                        {
                            Reply(reply);
                        }
                    }
                }
            }
        }

        private void Reply(string reply)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            _output.Write(bytes, 0, bytes.Length);
            _output.Flush();
        }

        /// <summary>
        /// The reply to one command, or null where the device answers later (template upload).
        /// </summary>
        private string Answer(string command)
        {
            if (!command.StartsWith("[") || !command.EndsWith("]"))
            {
                return BadCommand;
            }
            string[] fields = command.Substring(1, command.Length - 2).Split(',');
            switch (fields[0])
            {
                case "GETPARAMS":
                    return string.Format("[PARAMS,IDA-5,{0}]\r\n[PARAMEND]", _serialNumber);
                case "GETSN":
                    System.Threading.Thread.Sleep(200);
                    return string.Format("[SN,{0}]", _serialNumber);
                case "RECS":
                    return string.Format("[RECS,{0}]", _records.Count);
                case "GETREC":
                    return Item(_records, fields, index => _records[index] + "\r\n[END]");
                case "DELREC":
                    return Item(_records, fields, index => { _records.RemoveAt(index); return Ok; });
                case "DELALL":
                    _records.Clear();
                    return Ok;
                case "GETTMPLTCOUNT":
                    return string.Format("[TMPLTCOUNT,{0}]", _templates.Count);
                case "GETTMPLT":
                    return Item(_templates, fields, index => _templates[index] + "\r\n[TMPLTEND]");
                case "SETTMPLT":
                    return Upload(fields);
                case "GETUSERNOTES":
                    StringBuilder note = new StringBuilder();
                    foreach (string line in _userNote.Where(l => l.Trim().Length > 0))
                    {
                        note.AppendFormat("{0},UN\r\n", line);
                    }
                    Reply(note + "[UN");
                    System.Threading.Thread.Sleep(500);
                    return "END]";
                case "GETHEAD":
                    return string.Format("[HEAD,{0},{1},{2}]", _head[0], _head[1], _head[2]);
                case "SETHEAD":
                    if (fields.Length != 4)
                    {
                        return BadCommand;
                    }
                    _head = new string[] { fields[1], fields[2], fields[3] };
                    return Ok;
                default:
                    return BadCommand;
            }
        }

        /// <summary>
        /// Numbers are 1-based, as the driver counts them.
        /// </summary>
        private static string Item(List<string> items, string[] fields, Func<int, string> answer)
        {
            int number;
            if (fields.Length != 2 || !int.TryParse(fields[1], out number) || number < 1 || number > items.Count)
            {
                return BadCommand;
            }
            return answer(number - 1);
        }

        /// <summary>
        /// "[SETTMPLT,0,name,comment]" starts a template, each "[SETTMPLT,id,...]" adds a step as
        /// "[TMPLT,id,...]", and "[SETTMPLT,END]" stores it.
        /// </summary>
        private string Upload(string[] fields)
        {
            if (fields.Length == 2 && fields[1] == "END" && _upload != null)
            {
                _templates.Add(_upload.ToString().TrimEnd());
                _upload = null;
                return Ok;
            }
            if (fields.Length == 4 && fields[1] == "0")
            {
                _upload = new StringBuilder();
            }
            else if (fields.Length != 9 || _upload == null)
            {
                _upload = null;
                return BadCommand;
            }
            fields[0] = "TMPLT";
            _upload.AppendFormat("[{0}]\r\n", string.Join(",", fields));
            return null;
        }
    }
}
