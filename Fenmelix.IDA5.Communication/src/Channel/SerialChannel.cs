using System;
using System.Linq;
using System.Text;
using Fenmelix.Core.Framework.Communication.Channel;
using Fenmelix.Core.Framework.Entity;
using Fenmelix.IDA5.Framework.Constant;
using Fenmelix.IDA5.Framework.Service;
using System.Text.RegularExpressions;
using Fenmelix.Core.Framework.Exceptions;
using Fenmelix.Core.Framework.Util;
using System.Threading;


namespace Fenmelix.IDA5.Communication.Channel
{
    public class SerialChannel : Fenmelix.Core.Framework.Communication.Channel.SerialChannel
    {
        private bool _blnIsReading;

        /// <summary>
        /// Gets or sets the IsReading status.
        /// </summary>
        public bool IsReading
        {
            get
            {
                return _blnIsReading;
            }
            set
            {
                _blnIsReading = value;
            }
        }
        public SerialChannel(IDeviceEntity DeviceEntity) : base(DeviceEntity)
        {
            
        }

        /// <summary>
        /// Reads the data from the serial port with the header length.
        /// </summary>
        /// <param name="intDataLengthToReceive">Data length.</param>
        /// <param name="EndCharacter">End character.</param>
        /// <returns>String containing data.</returns>
        public string ReadHeader(int intDataLengthToReceive, params char[] EndCharacter)
        {
            string strResponse = string.Empty;
            int intTemp = 0;
            int intByteCount = 0;
            int intReqByteCount = intDataLengthToReceive;
            char charTempByte = '\0';
            bool endOfLine = false;
            // The loop stops at the requested byte count or at the first byte matching any end
            // character, whichever comes first.
            for (int i = 0; (i < intReqByteCount && !endOfLine); i++)
            {
                // Any read failure, including a timeout, is treated as no byte for this pass, so
                // the loop keeps counting passes rather than throwing.
                try
                {
                    intTemp = SerialCommunicationPort.ReadByte();
                }
                catch (Exception)
                {
                    intTemp = -1;
                }

                // A failed read still uses up one pass, so fewer than the requested bytes may be
                // returned.
                if (intTemp > -1)
                {
                    charTempByte = (char)intTemp;
                    strResponse += charTempByte;
                    intByteCount += 1;
                    for (int j = 0; j < EndCharacter.Length && (!endOfLine); j++)
                    {
                        // With an empty end-character list this check never runs, and only the
                        // pass count ends the loop.
                        if (charTempByte.Equals(EndCharacter[j]) || intByteCount >= intDataLengthToReceive)
                        {
                            endOfLine = true;
                        }
                    }
                }
            }
            // Bytes left after the end character are dropped so they cannot leak into the next
            // response.
            SerialCommunicationPort.DiscardInBuffer();
            LogService.Instance.WriteLog(new LogEntity("Response", strResponse));
            return strResponse;
        }

        /// <summary>
        /// Reads the data from the serial port till it reaches the terminate string.
        /// </summary>
        /// <returns>String.</returns>
        public string Read(string terminateString)
        {
            string strResponse = string.Empty;
            try
            {
                StringBuilder sbBuilder = new StringBuilder();
                bool endOfLine = false;
                int retryCount = 0;
                // Up to four passes are made; a pass only repeats when it throws.
                while (retryCount <= Constants.RETRY_COUNT && (!endOfLine))
                {
                    try
                    {
                        bool blnTerminated = false;
                        // The whole reply so far is checked for the terminator, so one split
                        // across two chunks is still seen.
                        while (SerialCommunicationPort.BytesToRead > 0)
                        {
                            IsReading = true;
                            // Read is asked for no more than the buffer holds; bytes that arrive
                            // meanwhile are left for the next chunk.
                            char[] buffer = new char[SerialCommunicationPort.BytesToRead];
                            SerialCommunicationPort.Read(buffer, 0, buffer.Length);
                            // strResponse holds only the latest chunk; the whole reply is in
                            // sbBuilder.
                            strResponse = new string(buffer);
                            sbBuilder.Append(strResponse);
                            if (sbBuilder.ToString().Contains(terminateString))
                            {
                                blnTerminated = true;
                                break;
                            }
                            // The two-second pause gives the device time to send more before the
                            // port is polled again.
                            Thread.Sleep(2000);
                        }
                        // Without the terminator, only the last chunk is returned and the input
                        // buffer is left as it is; with it, the whole reply.
                        if (blnTerminated)
                        {
                            string strBuffer = sbBuilder.ToString();
                            strResponse = strBuffer;
                            // Replies holding a record header are cut down to the part from the
                            // first header to the first end marker.
                            if (strBuffer.Contains("H1,"))
                            {
                                strResponse = ValidateTheRawRecord(strBuffer);
                            }

                            SerialCommunicationPort.DiscardInBuffer();
                            DisposeBufferData();
                        }

                        LogService.Instance.WriteLog(new LogEntity("Response", strResponse + terminateString));
                        // A pass that does not throw ends the loop even if the terminator never
                        // came.
                        endOfLine = true;
                        IsReading = false;
                    }
                    catch (Exception ex)
                    {
                        LogService.Instance.WriteLog(new LogEntity("Exception", ex.Message));
                        IsReading = false;
                        retryCount += 1;
                    }
                }

                // After four failed passes the caller gets this error.
                if (retryCount > Constants.RETRY_COUNT)
                {
                    throw new CommunicationException("22811::Communication Error", "22811::Communication Error");
                }
            }
            catch (CommunicationException)
            {
                throw;
            }
            catch(Exception)
            {

            }
            return strResponse;
        }

        private void DisposeBufferData()
        {
            // Mono's ReadExisting waits for the read timeout when nothing is left to read.
            if (SerialCommunicationPort.BytesToRead > 0)
            {
                SerialCommunicationPort.ReadExisting();
            }
        }

        /// <summary>
        /// Validate the raw record.
        /// </summary>
        /// <param name="strRawRecord">String value of the record.</param>
        /// <returns>Record from the header up to the end marker.</returns>
        private string ValidateTheRawRecord(string strRawRecord)
        {
            int headerCounter = StringHelper.CountStringOccurrences(strRawRecord, "H1,");
            int endRecordCounter = StringHelper.CountStringOccurrences(strRawRecord, "[END]");

            if (headerCounter > 1 || endRecordCounter > 1)
            {
                ParseCorrectRecord(strRawRecord);
            }

            int index = strRawRecord.IndexOf("H1,");
            int finalIndex = strRawRecord.IndexOf("[END]");
            
            // Throws if "[END]" is missing or comes before "H1,"; in Read that lands in the retry
            // handler.
            string correctRecord = strRawRecord.Substring(index, finalIndex-index);

            return correctRecord;
        }

        private void ParseCorrectRecord(string strRawRecord)
        {
            string strSplitPoint = @"(H1,)";
            string[] strSplitRecord = Regex.Split(strRawRecord,strSplitPoint, RegexOptions.IgnorePatternWhitespace);
        }

        /// <summary>
        /// Writes the data to the serial port.
        /// </summary>
        /// <param name="writeCommand">String to be written.</param>
        public void Write(string writeCommand)
        {
            try
            {
                char[] CommandChar = null;
                int ByteCount = 0;
                // Null or empty commands send nothing but still wait the 50 ms below.
                if (writeCommand != null && writeCommand != string.Empty)
                {
                    CommandChar = writeCommand.ToCharArray();
                    ByteCount = CommandChar.Length;
                    LogService.Instance.WriteLog(new LogEntity("Request", writeCommand));
                    // While a read is in progress the command is logged but not sent.
                    if (!IsReading)
                    {
                        SerialCommunicationPort.Write(CommandChar, 0, ByteCount);
                    }
                }
                // The short pause spaces out back-to-back writes, such as the template steps.
                Thread.Sleep(50);
            }
            catch (Exception ex)
            {
                LogService.Instance.WriteLog(new LogEntity("Exception", ex.Message));

                // Every write failure is reported under this one code whatever its cause.
                throw new CommunicationException("22810::Data too large to Read", "22810::Data too large to Read");
            }

        }

        /// <summary>
        /// Gets the Bytes to read.
        /// </summary>
        public int BytesToRead
        {
            get
            {
                return SerialCommunicationPort.BytesToRead;
            }
        }
        
        /// <summary>
        /// Sends a query and waits for a bad command response.
        /// </summary>
        /// <param name="strCommand">String value of the query/command.</param>
        /// <returns>Status.</returns>
        public bool IsBadCommand(string strCommand)
        {
            SerialCommunicationPort.Write(strCommand);
            string strResponse = SerialCommunicationPort.ReadLine();
            return (strResponse.IndexOf("[BADCMD") >= 0);
        }
    }
}
