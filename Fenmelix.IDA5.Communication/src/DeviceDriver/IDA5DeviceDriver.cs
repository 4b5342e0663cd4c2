/*
 * Drives an IDA-5 over its serial channel. Each public method writes one or more command strings
 * from Commands, reads the reply with SerialChannel.Read up to a terminator (or ReadHeader for
 * short replies), and parses fields out of it by splitting on commas and brackets or through
 * IDA5StringHelper. Requests and replies are matched only by their order on the one channel, so
 * each command's reply must be read before the next command is sent. All methods but
 * IdentifyDevice and Disconnect turn failures into DeviceDriverException: InvalidException and
 * TimeoutException become 22812, CommunicationException becomes 22813, and anything else becomes
 * 1003 with a method-specific message. Where a method checks for "[BADCMD", it raises
 * InvalidException so the call ends in 22812; GetUserNoteFromDevice instead stores empty contents.
 */
using System;
using System.Linq;
using Fenmelix.Core.Communication.DeviceDriver;
using Fenmelix.IDA5.Communication.Channel;
using Fenmelix.IDA5.Communication.Constant;
using Fenmelix.Core.Framework.Exceptions;
using Fenmelix.Core.Framework.Util;
using Fenmelix.IDA5.Entity;

using Fenmelix.IDA5.Framework.Util;
using Fenmelix.Core.Framework.Entity;
using Fenmelix.IDA5.Framework.Service;
using System.Threading;


namespace Fenmelix.IDA5.Communication.DeviceDriver
{
    public class IDA5DeviceDriver : BaseDeviceDriver, IDeviceDriver, IDeviceCommands
    {
        /// <summary>
        /// Same object the base class keeps in _channel, typed as the IDA5 SerialChannel so that
        /// Read(terminator), ReadHeader and IsReading can be reached.
        /// </summary>
        private SerialChannel _driverChannel;

        public IDA5DeviceDriver(IDeviceEntity deviceEntity)
            : base(deviceEntity)
        {
            // The cast throws InvalidCastException during construction if the base class built any
            // other channel type; after that, every command goes through this field.
            _driverChannel = (SerialChannel)_channel;
        }



        /// <summary>
        /// Disconnects and releases the serial channel.
        /// </summary>
        /// <returns>The status of the operation.</returns>
        public override bool Disconnect()
        {

            // Only forwards to the base disconnect and adds no steps of its own.
            return base.Disconnect();
        }



        /// <summary>
        /// Identifies the device.
        /// </summary>
        /// <returns>Status.</returns>
        public bool IdentifyDevice()
        {

            _driverChannel.Write(Commands.GetParameters);
            // Read returns the whole collected text only once "[PARAMEND]" has been seen;
            // otherwise it returns only the last chunk, or an empty string when nothing was
            // waiting, and the check below then fails.
            string strResponse = _driverChannel.Read(Commands.EndAcknowledgement);

            // Either spelling of the model name anywhere in the parameter dump identifies the
            // device. There is no error mapping here, so a CommunicationException that Read throws
            // after its retries reaches the caller unwrapped.
            if (strResponse.Contains("IDA-5") || strResponse.Contains("IDA5"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the serial number of the device.
        /// </summary>
        public DeviceEntity GetSerialNumber()
        {
            // The entity is returned even when the reply has no comma, with SerialNumber left as
            // the constructor set it.
            DeviceEntity device = new DeviceEntity(-1);
            try
            {
                _driverChannel.Write(Commands.SerialNumber.MainBoard);
                // The reply is read up to 105 bytes or the first closing bracket, waiting for it
                // if it has not arrived yet.
                string strResponseWithHeader = _driverChannel.ReadHeader(105, ']');
                string[] splitStringResponse = strResponseWithHeader.Split(',');

                // The serial number is the second comma field without the closing bracket, for
                // example "[SN,1234]" gives "1234".
                if (splitStringResponse.Length > 1)
                {
                    device.SerialNumber = splitStringResponse[1].TrimEnd(']');
                }
            }
            catch (Fenmelix.Core.Framework.Exceptions.InvalidException)
            {
                throw new DeviceDriverException("22812::Error while processing the request", "22812::Error while processing the request");
            }
            catch (Fenmelix.Core.Framework.Exceptions.CommunicationException)
            {
                throw new DeviceDriverException("22813::Instrument not found. Please check that IDA-5 is connected and powered ON.", "22813::Instrument not found. Please check that IDA-5 is connected and powered ON.");
            }
            catch (System.TimeoutException)
            {
                throw new DeviceDriverException("22812::Error while processing the request", "22812::Error while processing the request");
            }
            catch (System.Exception)
            {
                // Any other failure, such as an error raised while parsing the reply, ends here as
                // 1003.
                throw new DeviceDriverException("1003", "Error while reading the serial number");
            }
            return device;
        }
        /// <summary>
        /// Gets total count of the records.
        /// </summary>
        /// <returns>Count of records in the device.</returns>
        public int GetTotalNumberOfRecords()
        {
            int recordCount = 0;
            try
            {
                _driverChannel.Write(Commands.NumberOfRecords);
                // Read("]") stops at the first chunk whose collected text holds a closing bracket,
                // so the short count reply is taken whole.
                string strRecordCount = _driverChannel.Read("]");
                string[] splitRecordCount = strRecordCount.Split(',');
                // A reply with no comma makes this index throw IndexOutOfRangeException, which the
                // last catch turns into 1003.
                string strCount= splitRecordCount[1];
                string[] splitStringResponse = strCount.Split(']');
                // For a second comma field of "12]", Split gives "12" and "", and the first part
                // is converted to the count 12.
                if (splitStringResponse.Length > 0)
                {
                    recordCount = NumberHelper.ToInt32(splitStringResponse[0]);
                }
            }
            catch (Fenmelix.Core.Framework.Exceptions.InvalidException)
            {
                throw new DeviceDriverException("22812::Error while processing the request", "22812::Error while processing the request");
            }
            catch (Fenmelix.Core.Framework.Exceptions.CommunicationException)
            {
                throw new DeviceDriverException("22813::Instrument not found. Please check that IDA-5 is connected and powered ON.", "22813::Instrument not found. Please check that IDA-5 is connected and powered ON.");
            }
            catch (System.TimeoutException)
            {
                throw new DeviceDriverException("22812::Error while processing the request", "22812::Error while processing the request");
            }
            catch (System.Exception)
            {
                throw new DeviceDriverException("1003", "Error while downloading the record(s) details");
            }
            return recordCount;
        }
        /// <summary>
        /// Returns the record header content of the Id.
        /// </summary>
        /// <param name="intRecordNo">Record number.</param>
        public RecordEntity GetRecordBasicInformation(int intRecordNo)
        {
            RecordEntity record = new RecordEntity(intRecordNo);

            try
            {
                _driverChannel.Write(string.Format(Commands.GetRecord, intRecordNo));
                // The 500 ms pause gives the device time to start replying, because Read returns
                // an empty string at once when no bytes are waiting.
                Thread.Sleep(500);
                // When the reply contains "H1,", Read trims it to the text from the first "H1," up
                // to, but not including, the first "[END]".
                string strRecordWithoutMetadata = _driverChannel.Read("[END]");

                // An empty reply leaves every field at its default and the record is still
                // returned, unlike GetRecord, which fails on it.
                if (strRecordWithoutMetadata != string.Empty)
                {
                    string strHeader = string.Empty;

                    // Each field is taken only when the tag that follows it is present. The helper
                    // is given the field's own tag and that next tag; ControlNumber, for example,
                    // uses H6 and H7.
                    if (strRecordWithoutMetadata.Contains("H7,"))
                    {
                        record.ControlNumber = IDA5StringHelper.ParseRecordHeaderValue(strRecordWithoutMetadata, "H6,", "H7,");
                    }
                                        
                    string strPressure = string.Empty;
                    if (strRecordWithoutMetadata.Contains("H2,"))
                    {
                        strHeader = IDA5StringHelper.ParseRecordHeaderValue(strRecordWithoutMetadata, "H2,", "H3,");
                        string[] splitRecordHeader = strHeader.Split(',');
                        // The pressure is the first comma field of the H2 value with trailing CR
                        // and LF removed; it stays empty when there is no H2 tag.
                        strPressure = splitRecordHeader[0].TrimEnd('\n', '\r');
                    }

                    if (strRecordWithoutMetadata.Contains("H13,"))
                    {
                        record.TestType = IDA5StringHelper.ParseRecordHeaderValue(strRecordWithoutMetadata, "H12,", "H13,");
                        // The comparison uses the value as parsed, before trimming, so only an
                        // exact "Occlusion" gets 7 spaces before "Ch". Any other type gets 15; for
                        // example, "PCA" with pressure "2" becomes "PCA               Ch 2".
                        if (record.TestType == "Occlusion")
                        {
                            record.TestType = record.TestType.Trim() + "       Ch " + strPressure;
                        }
                        else if (record.TestType == "PCA")
                        {
                            record.TestType = record.TestType.Trim() + "               Ch " + strPressure;
                        }
                        else
                        {
                            record.TestType = record.TestType.Trim() + "               Ch " + strPressure;
                        }
                    }

                    if (strRecordWithoutMetadata.Contains("H9,"))
                    {
                        record.DUT.Manufacturer = IDA5StringHelper.ParseRecordHeaderValue(strRecordWithoutMetadata, "H8,", "H9,");
                    }
                    if (strRecordWithoutMetadata.Contains("H11,"))
                    {
                        record.DUT.SerialNumber = IDA5StringHelper.ParseRecordHeaderValue(strRecordWithoutMetadata, "H10,", "H11,");
                    }
                    // Model is bounded by H9 and H10, so in the record it sits between
                    // Manufacturer and SerialNumber even though it is read last.
                    if (strRecordWithoutMetadata.Contains("H10,"))
                    {
                        record.DUT.Model = IDA5StringHelper.ParseRecordHeaderValue(strRecordWithoutMetadata, "H9,", "H10,");
                    }
                    
                    // Start date and time are read with no presence check. The value is split on
                    // its comma into date and then time, and a value without a comma throws at
                    // strDateTime[1], which ends as 1003.
                    string strStartDateTime = IDA5StringHelper.ParseRecordHeaderValue(strRecordWithoutMetadata, "H18,", "H19,");
                    string[] strDateTime = strStartDateTime.Split(',');
                    record.StartDate = strDateTime[0];
                    record.StartTime = strDateTime[1];
                }
            }
            catch (Fenmelix.Core.Framework.Exceptions.InvalidException)
            {
                throw new DeviceDriverException("22812::Error while processing the request", "22812::Error while processing the request");
            }
            catch (Fenmelix.Core.Framework.Exceptions.CommunicationException)
            {
                throw new DeviceDriverException("22813::Instrument not found. Please check that IDA-5 is connected and powered ON.", "22813::Instrument not found. Please check that IDA-5 is connected and powered ON.");
            }
            catch (System.TimeoutException)
            {
                throw new DeviceDriverException("22812::Error while processing the request", "22812::Error while processing the request");
            }
            catch (System.Exception)
            {
                throw new DeviceDriverException("1003", "Error while downloading record(s) details");
            }

            return record;
        }

        /// <summary>
        /// Gets the Record content without the meta data appended.
        /// </summary>
        /// <param name="intRecordNo">Record number.</param>
        /// <returns>Raw RECORD without meta data appended.</returns>
        public RecordEntity GetRecord(int intRecordNo)
        {
            RecordEntity record = new RecordEntity(intRecordNo);

            try
            {
                _driverChannel.Write(string.Format(Commands.GetRecord, intRecordNo));
                Thread.Sleep(500);
                string strRecordWithoutMetadata = _driverChannel.Read("[END]");

                // An empty reply is raised as CommunicationException here, so the catch below
                // reports it as 22813 rather than 22814.
                if (strRecordWithoutMetadata == string.Empty)
                {
                    throw new CommunicationException("22814::Failed to read the response", "22814::Failed to read the response");
                }

                // RawRecord keeps the reply as Read returned it. When the reply contains "H1,",
                // that is the text from the first "H1," up to, but not including, "[END]". The
                // fields below are parsed from the same text.
                record.RawRecord = strRecordWithoutMetadata;

                // These are the same header fields as GetRecordBasicInformation, without the test
                // type or the start date and time.
                if (strRecordWithoutMetadata.Contains("H7,"))
                {
                    record.ControlNumber = IDA5StringHelper.ParseRecordHeaderValue(strRecordWithoutMetadata, "H6,", "H7,");
                }
                if (strRecordWithoutMetadata.Contains("H9,"))
                {
                    record.DUT.Manufacturer = IDA5StringHelper.ParseRecordHeaderValue(strRecordWithoutMetadata, "H8,", "H9,");
                }
                if (strRecordWithoutMetadata.Contains("H11,"))
                {
                    record.DUT.SerialNumber = IDA5StringHelper.ParseRecordHeaderValue(strRecordWithoutMetadata, "H10,", "H11,");
                }
                if (strRecordWithoutMetadata.Contains("H10,"))
                {
                    record.DUT.Model = IDA5StringHelper.ParseRecordHeaderValue(strRecordWithoutMetadata, "H9,", "H10,");
                }
            }
            catch (Fenmelix.Core.Framework.Exceptions.InvalidException)
            {
                throw new DeviceDriverException("22812::Error while processing the request", "22812::Error while processing the request");
            }
            catch (Fenmelix.Core.Framework.Exceptions.CommunicationException)
            {
                throw new DeviceDriverException("22813::Instrument not found. Please check that IDA-5 is connected and powered ON.", "22813::Instrument not found. Please check that IDA-5 is connected and powered ON.");
            }
            catch (System.TimeoutException)
            {
                throw new DeviceDriverException("22812::Error while processing the request", "22812::Error while processing the request");
            }
            catch (System.Exception)
            {
                throw new DeviceDriverException("1003", "Error while downloading record(s)");
            }

            return record;
        }

        /// <summary>
        /// Deletes the record
        /// </summary>
        /// <param name="intRecordNo">Record number.</param>
        public string DeleteRecord(int intRecordNo)
        {
            string strResponse = null;
            try
            {
                _driverChannel.Write(string.Format(Commands.DeleteRecord, intRecordNo));
                // The reply is read up to the first "]" and returned as it is; any "[BADCMD" in it
                // raises InvalidException, which the catch below rethrows as 22812.
                strResponse = _driverChannel.Read("]");
                if (strResponse.IndexOf("[BADCMD") >= 0)
                {
                    throw new Fenmelix.Core.Framework.Exceptions.InvalidException("22812::Error while processing the request", "22812::Error while processing the request");
                }
            }
            catch (Fenmelix.Core.Framework.Exceptions.InvalidException)
            {
                throw new DeviceDriverException("22812::Error while processing the request", "22812::Error while processing the request");
            }
            catch (Fenmelix.Core.Framework.Exceptions.CommunicationException)
            {
                throw new DeviceDriverException("22813::Instrument not found. Please check that IDA-5 is connected and powered ON.", "22813::Instrument not found. Please check that IDA-5 is connected and powered ON.");
            }
            catch (System.TimeoutException)
            {
                throw new DeviceDriverException("22812::Error while processing the request", "22812::Error while processing the request");
            }
            catch (System.Exception)
            {
                throw new DeviceDriverException("1003", "Error while deleting the record(s)");
            }
            return strResponse;
        }
        /// <summary>
        ///  Deletes all the record from the device.
        /// </summary>
        public string DeleteAllRecord()
        {
            string strResponse = null;
            try
            {
                // Same flow as DeleteRecord, with no record number in the command.
                _driverChannel.Write(Commands.DeleteAllRecords);
                strResponse = _driverChannel.Read("]");
                if (strResponse.IndexOf("[BADCMD") >= 0)
                {
                    throw new Fenmelix.Core.Framework.Exceptions.InvalidException("22812::Error while processing the request", "22812::Error while processing the request");
                }
            }
            catch (Fenmelix.Core.Framework.Exceptions.InvalidException)
            {
                throw new DeviceDriverException("22812::Error while processing the request", "22812::Error while processing the request");
            }
            catch (Fenmelix.Core.Framework.Exceptions.CommunicationException)
            {
                throw new DeviceDriverException("22813::Instrument not found. Please check that IDA-5 is connected and powered ON.", "22813::Instrument not found. Please check that IDA-5 is connected and powered ON.");
            }
            catch (System.TimeoutException)
            {
                throw new DeviceDriverException("22812::Error while processing the request", "22812::Error while processing the request");
            }
            catch (System.Exception)
            {
                throw new DeviceDriverException("1003", "Error while deleting the record(s)");
            }
            return strResponse;
        }
        /// <summary>
        /// Upload the Template to the device.
        /// </summary>
        /// <param name="uploadTemplate">Template to be uploaded.</param>
        public string UploadTemplate(TemplateEntity uploadTemplate)
        {
            string strResponse = null;
            try
            {
                // The header line is "[SETTMPLT,0," followed by the name and comment and then
                // "]\r\n". For name "T1" and comment "Daily" it is "[SETTMPLT,0,T1,Daily]\r\n".
                string strSetCommand = Commands.SetTemplate
                + Commands.Delimiter + "0" + Commands.Delimiter + uploadTemplate.Name
                + Commands.Delimiter + uploadTemplate.Comment + Commands.SetTemplateStepEnd;
                _driverChannel.Write(strSetCommand);
                string strCreateCommand = null;

                foreach (TemplateStepEntity templateStep in uploadTemplate.Steps)
                {
                    // Each step goes out as its own SETTMPLT line with comma-separated fields: the
                    // step Id first, then type, rate, volume or pressure, unit, hour, minute and
                    // tolerance in that order, closed by "]\r\n".
                    strCreateCommand = Commands.SetTemplate + Commands.Delimiter + templateStep.Id + Commands.Delimiter +
                                        templateStep.Type + Commands.Delimiter + templateStep.Rate + Commands.Delimiter +
                                        templateStep.VolumePressure + Commands.Delimiter + templateStep.Unit + Commands.Delimiter +
                                        templateStep.Hour + Commands.Delimiter + templateStep.Minute + Commands.Delimiter +
                                        templateStep.Tolerance + Commands.CreateTemplateStepEnd;

                    _driverChannel.Write(strCreateCommand);
                }

                // No reply is read between lines, and each Write pauses 50 ms. Only one reply, up
                // to the first "]", is checked, after the END line has been sent.
                _driverChannel.Write(Commands.SetTemplateEnd);

                strResponse = _driverChannel.Read("]");
                if (strResponse.IndexOf("[BADCMD") >= 0)
                {
                    throw new Fenmelix.Core.Framework.Exceptions.InvalidException("22812::Error while processing the request", "22812::Error while processing the request");
                }
            }
            catch (Fenmelix.Core.Framework.Exceptions.InvalidException)
            {
                throw new DeviceDriverException("22812::Error while processing the request", "22812::Error while processing the request");
            }
            catch (Fenmelix.Core.Framework.Exceptions.CommunicationException)
            {
                throw new DeviceDriverException("22813::Instrument not found. Please check that IDA-5 is connected and powered ON.", "22813::Instrument not found. Please check that IDA-5 is connected and powered ON.");
            }
            catch (System.TimeoutException)
            {
                throw new DeviceDriverException("22812::Error while processing the request", "22812::Error while processing the request");
            }
            catch (System.Exception)
            {
                throw new DeviceDriverException("1003", "Error while uploading the template(s)");
            }
            return strResponse;
        }
        /// <summary>
        /// Returns the template count in the device.
        /// </summary>
        public int GetTotalNumberOfTemplates()
        {
            int templateCount = 0;
            try
            {
                _driverChannel.Write(Commands.NumberOfTemplates);
                // This is parsed the same way as the record count: the second comma field, up to
                // its "]", is converted, and a reply without a comma ends as 1003.
                string strTemplateCount = _driverChannel.Read("]");
                string[] splitTemplateCount = strTemplateCount.Split(',');
                string strCount = splitTemplateCount[1];
                string[] splitStringResponse = strCount.Split(']');
                if (splitStringResponse.Length > 0)
                {
                    templateCount = NumberHelper.ToInt32(splitStringResponse[0]);
                }
            }
            catch (Fenmelix.Core.Framework.Exceptions.InvalidException)
            {
                throw new DeviceDriverException("22812::Error while processing the request", "22812::Error while processing the request");
            }
            catch (Fenmelix.Core.Framework.Exceptions.CommunicationException)
            {
                throw new DeviceDriverException("22813::Instrument not found. Please check that IDA-5 is connected and powered ON.", "22813::Instrument not found. Please check that IDA-5 is connected and powered ON.");
            }
            catch (System.TimeoutException)
            {
                throw new DeviceDriverException("22812::Error while processing the request", "22812::Error while processing the request");
            }
            catch (System.Exception)
            {
                throw new DeviceDriverException("1003", "Error while downloading the template(s)");
            }
            return templateCount;
        }
        /// <summary>
        /// Returns the template without the meta information appended.
        /// </summary>
        /// <param name="intTemplateNo">Template number.</param>
        public TemplateEntity GetTemplateBasicInformation(int intTemplateNo)
        {
            TemplateEntity template = new TemplateEntity(intTemplateNo);

            try
            {
                _driverChannel.Write(string.Format(Commands.GetTemplate, intTemplateNo));
                // Once "[TMPLTEND]" has arrived, Read returns the whole collected text with the
                // terminator included.
                string strTemplateWithoutMetadata = _driverChannel.Read("[TMPLTEND]");

                char[] newLineSeparator = new char[] { '\n', '\r' };
                // The reply is broken into lines, dropping the empty strings that a CR LF pair
                // leaves between them; only the first line is used.
                string[] templateLines = strTemplateWithoutMetadata.Split(newLineSeparator,StringSplitOptions.RemoveEmptyEntries);
                char[] templateSeparator = new char[] { ',', '[', ']' };
                if (templateLines.Length > 0)
                {
                    // Empty fields are kept so that positions stay fixed. A first line such as
                    // "[SETTMPLT,0,T1,Daily]" splits into "", "SETTMPLT", "0", "T1", "Daily" and
                    // "", giving Name "T1" at index 3 and Comment "Daily" at index 4.
                    string[] templateFields = templateLines[0].Split(templateSeparator,StringSplitOptions.None);
                    if (templateFields.Length > 3)
                    {
                        template.Name = templateFields[3];
                        template.Comment = templateFields[4];
                    }
                }
            }
            catch (Fenmelix.Core.Framework.Exceptions.InvalidException)
            {
                throw new DeviceDriverException("22812::Error while processing the request", "22812::Error while processing the request");
            }
            catch (Fenmelix.Core.Framework.Exceptions.CommunicationException)
            {
                throw new DeviceDriverException("22813::Instrument not found. Please check that IDA-5 is connected and powered ON.", "22813::Instrument not found. Please check that IDA-5 is connected and powered ON.");
            }
            catch (System.TimeoutException)
            {
                throw new DeviceDriverException("22812::Error while processing the request", "22812::Error while processing the request");
            }
            catch (System.Exception)
            {
                throw new DeviceDriverException("1003", "Error while downloading the template(s) details");
            }
            return template;
        }
        /// <summary>
        /// Gets the template with the RAW Template with the meta data appended.
        /// </summary>
        /// <param name="intTemplateNo">Template Id.</param>
        /// <returns>Template with meta data appended.</returns>
        public TemplateEntity GetTemplate(int intTemplateNo)
        {
            TemplateEntity template = new TemplateEntity(intTemplateNo);

            try
            {
                _driverChannel.Write(string.Format(Commands.GetTemplate, intTemplateNo));
                string strRawTemplate = _driverChannel.Read("[TMPLTEND]");
                // RawTemplate holds the reply as Read returned it, including the terminator and
                // any bytes after it in the final chunk. When the terminator never arrives, it
                // holds only the last chunk read, or an empty string.
                template.RawTemplate = strRawTemplate;
            }
            catch (Fenmelix.Core.Framework.Exceptions.InvalidException)
            {
                throw new DeviceDriverException("22812::Error while processing the request", "22812::Error while processing the request");
            }
            catch (Fenmelix.Core.Framework.Exceptions.CommunicationException)
            {
                throw new DeviceDriverException("22813::Instrument not found. Please check that IDA-5 is connected and powered ON.", "22813::Instrument not found. Please check that IDA-5 is connected and powered ON.");
            }
            catch (System.TimeoutException)
            {
                throw new DeviceDriverException("22812::Error while processing the request", "22812::Error while processing the request");
            }
            catch (System.Exception)
            {
                throw new DeviceDriverException("1003", "Error while downloading template(s)");
            }
            return template;
        }

        /// <summary>
        /// Reades the user note from the device.
        /// </summary>
        public UserNoteEntity GetUserNoteFromDevice()
        {
            UserNoteEntity usnEntity = new UserNoteEntity();
            try
            {
                _driverChannel.Write(Commands.GetUserNote);
                // The note is read until "[UNEND]". A reply holding "[BADCMD" is not treated as an
                // error here; the note is simply stored as empty.
                string strResponse = _driverChannel.Read("[UNEND]");

                if (strResponse.Contains("[BADCMD"))
                {
                    strResponse = string.Empty;
                }

                usnEntity.UserNoteContents = strResponse;
            }
            catch (Fenmelix.Core.Framework.Exceptions.InvalidException)
            {
                throw new DeviceDriverException("22812::Error while processing the request", "22812::Error while processing the request");
            }
            catch (Fenmelix.Core.Framework.Exceptions.CommunicationException)
            {
                throw new DeviceDriverException("22813::Instrument not found. Please check that IDA-5 is connected and powered ON.", "22813::Instrument not found. Please check that IDA-5 is connected and powered ON.");
            }
            catch (System.TimeoutException)
            {
                throw new DeviceDriverException("22812::Error while processing the request", "22812::Error while processing the request");
            }
            catch (System.Exception)
            {
                throw new DeviceDriverException("1003",
                      "Error while downloading the user note");
            }
            return usnEntity;
        }
        /// <summary>
        /// Send user note to the device.
        /// </summary>
        /// <param name="strUserNoteContent">User note Text.</param>
        /// <returns>User note with the result.</returns>
        public UserNoteEntity SendUserNoteToDevice(string strUserNoteContent)
        {
            UserNoteEntity usnEntity = new UserNoteEntity();
            try
            {
                // The note goes out as three writes in this order: the SETUSERNOTES command, the
                // text itself, and "[]" with no line ending. Write sends nothing for a null or
                // empty note, so the device then gets the command followed directly by "[]".
                _driverChannel.Write(Commands.SetUserNote);

                // The input is stored before sending, so the returned entity echoes the text that
                // was sent.
                usnEntity.UserNoteContents = strUserNoteContent;
                _driverChannel.Write(usnEntity.UserNoteContents);
                _driverChannel.Write(Commands.UsernoteEnd);

                string strResponse = _driverChannel.Read("]");
                if (strResponse.IndexOf("[BADCMD") >= 0)
                {
                    throw new Fenmelix.Core.Framework.Exceptions.InvalidException("22812::Error while processing the request", "22812::Error while processing the request");
                }
                // Result is set to "OK" only after a reply without "[BADCMD". Every failure path
                // throws instead, so any returned entity carries it.
                usnEntity.Result = "OK";
            }
            catch (Fenmelix.Core.Framework.Exceptions.InvalidException)
            {
                throw new DeviceDriverException("22812::Error while processing the request", "22812::Error while processing the request");
            }
            catch (System.TimeoutException)
            {
                throw new DeviceDriverException("22812::Error while processing the request", "22812::Error while processing the request");
            }
            catch (Fenmelix.Core.Framework.Exceptions.CommunicationException)
            {
                throw new DeviceDriverException("22813::Instrument not found. Please check that IDA-5 is connected and powered ON.", "22813::Instrument not found. Please check that IDA-5 is connected and powered ON.");
            }
            catch (System.Exception)
            {
                throw new DeviceDriverException("1003",
                      "Error while uploading the user note");
            }
            return usnEntity;
        }
        /// <summary>
        /// Reades the report header of the device.
        /// </summary>
        public UserNoteEntity GetReportHead()
        {
            UserNoteEntity usnEntity = new UserNoteEntity();
            try
            {
                _driverChannel.Write(Commands.GetReportHead);
                // As with the serial number, the short reply is taken with ReadHeader, which
                // discards whatever is left in the input buffer afterwards.
                string strResponse = _driverChannel.ReadHeader(105, ']');
                if (strResponse.IndexOf("[BADCMD") >= 0)
                {
                    throw new Fenmelix.Core.Framework.Exceptions.InvalidException("22812::Error while processing the request", "22812::Error while processing the request");
                }
                // Fields 1 to 3 of the comma split are the three heads, the last with its "]"
                // removed; for "[X,A,B,C]" the heads are "A", "B" and "C". A reply with fewer than
                // four fields throws an index error that ends as 1003.
                string[] strRepHeaders = strResponse.Split(',');
                usnEntity.ReportHead1 = strRepHeaders[1];
                usnEntity.ReportHead2 = strRepHeaders[2];
                usnEntity.ReportHead3 = strRepHeaders[3].TrimEnd(']');
            }
            catch (Fenmelix.Core.Framework.Exceptions.InvalidException)
            {
                throw new DeviceDriverException("22812::Error while processing the request", "22812::Error while processing the request");
            }
            catch (System.TimeoutException)
            {
                throw new DeviceDriverException("22812::Error while processing the request", "22812::Error while processing the request");
            }
            catch (Fenmelix.Core.Framework.Exceptions.CommunicationException)
            {
                throw new DeviceDriverException("22813::Instrument not found. Please check that IDA-5 is connected and powered ON.", "22813::Instrument not found. Please check that IDA-5 is connected and powered ON.");
            }
            catch (System.Exception)
            {
                throw new DeviceDriverException("1003",
                                   "Error while downloading the report headers of the device");
            }
            return usnEntity;
        }
        /// <summary>
        /// Writes the report header to the device.
        /// </summary>
        /// <param name="device">Device.</param>
        /// <param name="reportHead">UserNoteEntity containing report headers.</param>
        /// <returns>Status.</returns>
        public bool SetReportHead(DeviceEntity device, UserNoteEntity reportHead)
        {
            string strResponse = null;
            bool blnRet = false;
            try
            {
                // The three heads are placed into the SETHEAD command in order, and the reply is
                // then read up to the first "]".
                _driverChannel.Write(string.Format(Commands.SetReportHead,
                reportHead.ReportHead1, reportHead.ReportHead2, reportHead.ReportHead3));
                strResponse = _driverChannel.Read("]");
                // Only a reply of exactly "[OK]" counts as success, with or without its brackets;
                // Read's terminator is part of the returned text.
                blnRet = strResponse.TrimStart('[').TrimEnd(']') == "OK";
                // The BADCMD test runs after the OK test, so a BADCMD reply throws and ends as
                // 22812 rather than returning false.
                if (strResponse.IndexOf("[BADCMD") >= 0)
                {
                    throw new Fenmelix.Core.Framework.Exceptions.InvalidException("22812::Error while processing the request", "22812::Error while processing the request");
                }
            }
            catch (Fenmelix.Core.Framework.Exceptions.InvalidException)
            {
                throw new DeviceDriverException("22812::Error while processing the request", "22812::Error while processing the request");
            }
            catch (System.TimeoutException)
            {
                throw new DeviceDriverException("22812::Error while processing the request", "22812::Error while processing the request");
            }
            catch (Fenmelix.Core.Framework.Exceptions.CommunicationException)
            {
                throw new DeviceDriverException("22813::Instrument not found. Please check that IDA-5 is connected and powered ON.", "22813::Instrument not found. Please check that IDA-5 is connected and powered ON.");
            }
            catch (System.Exception)
            {
                throw new DeviceDriverException("1003",
                        "Error while setting report header for the device");
            }
            return blnRet;
        }

    }
}
