/*
 * Reads test records from a measuring device through a driver, saves their raw text to local
 * files, and parses such files back into test entities with per-step time, volume, pressure and
 * flow values. Each device-facing method gets a driver from GetDeviceDriver, disconnects it in a
 * finally block, and turns a DeviceDriverException into a BusinessServiceException with the same
 * code. Downloads write either one file per record or append to a shared combined file, which
 * starts with a COMBINED_ON header and ends each block with a [RECORDEND] marker. ReadFromFile
 * splits files on those markers and on the H1, and D1, tags. Parsing one record resets and then
 * fills the instance lists, which CalculateInsFlowRate and the PCA pass then read, so records are
 * parsed one at a time on the single shared instance.
 */
namespace BririLin.Service
{
    using Fenmelix.Core.Framework.Entity;
    using Fenmelix.Core.Framework.Exceptions;
    using Fenmelix.Core.Framework.Service;
    using Fenmelix.Core.Framework.Util;
    using Fenmelix.IDA5.Communication.DeviceDriver;
    using Fenmelix.IDA5.Entity;
    using Fenmelix.IDA5.Framework.Constant;
    using Fenmelix.IDA5.Framework.Util;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Only one instance exists, reached through Instance, so the parse lists below are shared by
    /// every caller of the parsing methods.
    /// </summary>
    public class RecordService : BaseService
    {
        /// <summary>
        /// Set by the first read of Instance; every later read returns the same object.
        /// </summary>
        private static RecordService _instance;
        /// <summary>
        /// Backing store for TotalRecords; only the property reads or writes it.
        /// </summary>
        private int _totalRecords;
        /// <summary>
        /// Backing store for RemainigRecords; only the property reads or writes it.
        /// </summary>
        private int _remainingRecords;
        /// <summary>
        /// Raised by GetRecordList once per record, after that record has been added to the result
        /// list.
        /// </summary>
        public event RecordDetailsDownloadingStatusHandler RecordDownloading;

        public delegate void RecordDetailsDownloadingStatusHandler(object sender, DownloadStatusEntity e);

        /// <summary>
        /// Raw integer time tokens, one per data step of the record being parsed;
        /// ParseRawDataValueIntoList fills it after ParseIndividualRecord has reset it.
        /// </summary>
        private List<long> rawTimeValue = new List<long>();
        /// <summary>
        /// Raw integer volume tokens, in the same step order as rawTimeValue.
        /// </summary>
        private List<long> rawVolumeValue = new List<long>();
        /// <summary>
        /// First token of each data step, the step flag, read by GetLimitFortheBolusPeriod to find
        /// R and T steps.
        /// </summary>
        private List<string> DataStepStatusFlag = new List<string>();
        /// <summary>
        /// Per-step instantaneous flow from ParseRawDataValueIntoList; for PCA tests it replaces
        /// the InstFlow values set in the main step loop.
        /// </summary>
        private List<double> InstantFlowRate = new List<double>();
        /// <summary>
        /// Per-step cumulative volume divided by cumulative time, filled alongside InstantFlowRate.
        /// </summary>
        private List<double> AvgFlow = new List<double>();
        /// <summary>
        /// Raw time as doubles, added one per step in the main loop before CalculateInsFlowRate
        /// runs, so index intCount - 1 is the current step.
        /// </summary>
        private List<double> dblarrTime = new List<double>();
        /// <summary>
        /// Raw volume as doubles, kept in step with dblarrTime and read by CalculateInsFlowRate.
        /// </summary>
        private List<double> dblarrVolume = new List<double>();       
        
        /// <summary>
        /// Private so that Instance is the only way to get an object.
        /// </summary>
        private RecordService()
		{
			
        }

        #region Properties

        /// <summary>
        /// Lazily creates the shared instance on first access and returns it on every call.
        /// </summary>
        public static RecordService Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new RecordService();
                }
                return _instance;
            }

        }

        public int TotalRecords
        {
            get
            {
                return this._totalRecords;
            }
            set
            {
                _totalRecords = value;
            }
        }

        public int RemainigRecords
        {
            get
            {
                return this._remainingRecords;
            }
            set
            {
                _remainingRecords = value;
            }

        }

        #endregion

        #region Methods

        /// <summary>
        /// Method to get the record list
        /// </summary>
        /// <param name="device">Device Entity object</param>
        /// <returns>the list of Record Entities</returns>
        public EntityList<RecordEntity> GetRecordList(DeviceEntity device)
        {
            // Kept outside the try so the finally block can disconnect only a driver that was
            // actually obtained.
            IDeviceCommands deviceDriver = null;
            EntityList<RecordEntity> records = new EntityList<RecordEntity>();
            try
            {
                // A single status object is updated and raised for every record, so a handler that
                // keeps the reference sees its values change on later events.
                DownloadStatusEntity status = new DownloadStatusEntity();
                deviceDriver = this.GetDeviceDriver(device);
                // Record ids on the device are treated as 1-based and dense, from 1 up to this
                // count.
                int totalNumberOfRecords = deviceDriver.GetTotalNumberOfRecords();
                
                // A count of zero or less returns an empty list; the driver is still disconnected
                // in finally.
                if (totalNumberOfRecords > 0)
                {
                    for (int recordId = 1; recordId <= totalNumberOfRecords; recordId++)
                    {
                        RecordEntity record = new RecordEntity(recordId);
                        // The list holds whatever the driver returns for each id, in id order.
                        record = deviceDriver.GetRecordBasicInformation(recordId);
                        
                        status.TotalNumberOfFiles = totalNumberOfRecords;
                        status.CurrentDownloadingFile = recordId;
                        status.DeviceSerialNumber = device.SerialNumber;
                        records.Add(record);
                        // With three records the event fires three times, with
                        // CurrentDownloadingFile 1, 2 and 3, and TotalNumberOfFiles 3 each time.
                        if (RecordDownloading != null)
                        {
                            RecordDownloading(this, status);
                        }
                    }
                }                
            }
            catch (DeviceDriverException ex)
            {
                // The driver's own error code and message are kept.
                throw new BusinessServiceException(ex.Code, ex.Message);
            }
            catch (Exception ex)
            {
                // Any other exception becomes code COMMON with the original message.
                throw new BusinessServiceException("COMMON", ex.Message);
            }
            finally
            {
                if (deviceDriver != null)
                {
                    deviceDriver.Disconnect();
                }
            }
            return records;
        }

        /// <summary>
        /// Saves one record's raw text to its own file in the IDA5 folder and returns the full
        /// path.
        /// </summary>
        public string WriteRecord(RecordEntity record)
        {
            string fileName = null;
            try
            {
                string raw = record.RawRecord;
                // Parts are joined without a separator, so GetIDA5FilePath must end with a
                // directory separator for the file to land inside that folder; the name is
                // LocalFileName plus the record extension.
                string filename = string.Format("{0}{1}.{2}", Fenmelix.IDA5.Framework.Constant.Constants.GetIDA5FilePath(), record.LocalFileName, FileExtension.Record);
                // File.Create replaces any existing file with the same name.
                FileStream outStream = File.Create(filename);
                // WriteByte also closes the stream, so nothing else may use outStream afterwards.
                this.WriteByte(outStream, record.RawRecord);
                fileName = filename;
            }

            catch (IOException textException)
            {
                // I/O errors keep their message under code 569.
                throw new BusinessServiceException("569", textException.Message);
            }
            catch (FrameworkException ex)
            {
                throw ex;
            }
            catch (Exception)
            {
                // Any other failure is reported with a fixed file-handling message as both code
                // and text.
                throw new BusinessServiceException("22801::File handling exception", "22801::File handling exception");
            }

            return fileName;

        }
        /// <summary>
        /// Encodes the whole string as UTF-8 without a byte-order mark, writes it one byte at a
        /// time, then flushes and closes the caller's stream.
        /// </summary>
        private void WriteByte(FileStream outStream, string strWriteToRecord)
        {
            UTF8Encoding utf8 = new UTF8Encoding();
            byte[] encodedString = utf8.GetBytes(strWriteToRecord);
            foreach (byte encode in encodedString)
            {
                outStream.WriteByte(encode);
            }
            outStream.Flush();
            outStream.Close();
        }

        /// <summary>
        /// Fetches one full record from the device by the Id of recorddetails and saves it either
        /// to its own file or to the combined file at strTempFilePath; it returns the written path,
        /// or null for any other option value.
        /// </summary>
        public string DownloadRecord(DeviceEntity device, RecordEntity recorddetails, RecordDownloadOption Option, string strTempFilePath)
        {
            IDeviceCommands deviceDriver = null;
            EntityList<LookupEntity> downloadedRecordDetailsFile = new EntityList<LookupEntity>();
            string fileName = null;
            try
            {
                RecordEntity record = new RecordEntity();
                deviceDriver = this.GetDeviceDriver(device);
                // A null driver is reported with code 101; the first catch below passes that
                // exception on unchanged.
                if (deviceDriver != null)
                {
                    // The device record does not come with the caller's combine settings or file
                    // name, so these three values are copied onto it before writing.
                    record = deviceDriver.GetRecord(recorddetails.Id);
                    record.CombinedOn = recorddetails.CombinedOn;
                    record.CombinedOnValue = recorddetails.CombinedOnValue;
                    record.LocalFileName = recorddetails.LocalFileName;
                    if (Option == RecordDownloadOption.Download)
                    {
                        fileName = this.WriteRecord(record);
                    }
                    else if (Option == RecordDownloadOption.CombineAndDownload)
                    {
                        // Repeated calls with the same strTempFilePath append to one combined
                        // file; the first call creates it with its header.
                        fileName = this.WriteCombinedRecord(record,strTempFilePath);
                    }
                }
                else
                {
                    throw new BusinessServiceException("101", "22813::Instrument not found. Please check that IDA-5 is connected and powered ON.");
                }
            }
            catch (BusinessServiceException ex)
            {
                // Service exceptions from the write helpers, such as code 569, reach the caller
                // with their own codes.
                throw ex;
            }
            catch (FrameworkException ex)
            {
                throw ex;
            }
            catch (DeviceDriverException ex)
            {
                throw new BusinessServiceException(ex.Code, ex.Message);
            }
            catch (Exception ex)
            {
                throw new BusinessServiceException("COMMON", ex.Message);
            }
            finally
            {
                if (deviceDriver != null)
                {
                    deviceDriver.Disconnect();
                }
            }
            return fileName;
        }

        /// <summary>
        /// Appends one record to a combined temporary file, writing the COMBINED_ON header first
        /// when the file does not exist yet; returns the file path.
        /// </summary>
        private string WriteCombinedRecord(RecordEntity record,string strTempFileName)
        {
            string fileName = null;
            string strCombinedOnValue = null;
            try
            {
                // The choice is matched after upper-casing and trimming, so " serial number "
                // selects the DUT serial number; any unknown choice gives an empty value, and a
                // null CombinedOn throws and ends in the file-handling exception.
                switch (record.CombinedOn.ToUpper().Trim())
                {
                    case "SERIAL NUMBER":
                        strCombinedOnValue = record.DUT.SerialNumber;
                        break;

                    case "CONTROL NUMBER":
                        strCombinedOnValue = record.ControlNumber;
                        break;

                    case "MANUFACTURER":
                        strCombinedOnValue = record.DUT.Manufacturer;
                        break;

                    case "MODEL":
                        strCombinedOnValue = record.DUT.Model;
                        break;

                    default:
                        strCombinedOnValue = string.Empty;
                        break;
                }

                // File existence is the only sign of a first record, so a leftover file from an
                // earlier combine would be appended to without a new header.
                if (!File.Exists(strTempFileName)) //First record
                {
                    StreamWriter sw = new StreamWriter(strTempFileName);
                    // Header line is COMBINED_ON, the trimmed choice and its value; the value may
                    // itself hold commas because the reader splits this line into at most three
                    // parts.
                    sw.WriteLine(string.Format("COMBINED_ON,{0},{1}", record.CombinedOn.Trim(), strCombinedOnValue));
                    sw.Flush();
                    // WriteLine adds the writer's newline after the marker, so each block actually
                    // ends in the marker plus that newline; the reader splits on the marker alone
                    // and trims the newline left at the start of the next block.
                    sw.WriteLine("[RECORDEND]\n\r");
                    sw.Flush();
                    sw.Close();

                    // Reopened in append mode after the header writer is closed, so both writes go
                    // to the same file in order.
                    StreamWriter strmWriter = File.AppendText(strTempFileName);
                    strmWriter.Write(record.RawRecord);
                    strmWriter.WriteLine("[RECORDEND]\n\r");
                    strmWriter.Flush();
                    strmWriter.Close();
                }
                else //second record on
                {
                    // Later records get no header of their own, so every record in the file
                    // carries the first record's combine choice and value when read back.
                    StreamWriter strmWriter = File.AppendText(strTempFileName);
                    strmWriter.Write(record.RawRecord);
                    strmWriter.WriteLine("[RECORDEND]\n\r");
                    strmWriter.Flush();
                    strmWriter.Close();
                }
                fileName = strTempFileName;
            }
            catch (IOException ex)
            {
                throw new BusinessServiceException("569", ex.Message);
            }
            catch (Exception)
            {
                throw new BusinessServiceException("22801::File handling exception", "22801::File handling exception");
            }
            return fileName;
        }

        /// <summary>
        /// Delete Record
        /// </summary>
        /// <param name="device">Device Entity object</param>
        /// <param name="record">Record Entity object</param>
        public void DeleteRecord(DeviceEntity device, RecordEntity record)
        {
            // Kept outside the try so the finally block disconnects only a driver that was
            // obtained.
            IDeviceCommands deviceDriver = null;
            try
            {
                deviceDriver = this.GetDeviceDriver(device);
                // Deletes on the device by the record's Id alone; the other fields of record are
                // not used.
                deviceDriver.DeleteRecord(record.Id);
            }
            catch (BusinessServiceException ex)
            {
                // Service exceptions, such as one raised while getting the driver, pass through
                // with their code.
                throw ex;
            }
            catch (DeviceDriverException ex)
            {
                throw new BusinessServiceException(ex.Code, ex.Message);
            }
            catch (Exception ex)
            {
                throw new BusinessServiceException("COMMON", ex.Message);
            }
            finally
            {
                if (deviceDriver != null)
                {
                    deviceDriver.Disconnect();
                }
            }
        }

        /// <summary>
        /// Method to Delete all the Record available in device
        /// </summary>
        /// <param name="device">Device Entity object</param>
        /// <returns>String</returns>
        public string DeleteAllRecord(DeviceEntity device)
        {
            // Stays null if the driver call throws, but then an exception is thrown instead of
            // returning.
            string response = null;
            IDeviceCommands deviceDriver = null;
            try
            {

                deviceDriver = this.GetDeviceDriver(device);
                // The driver's response string is returned to the caller unchanged.
                response = deviceDriver.DeleteAllRecord();

            }
            catch (BusinessServiceException ex)
            {
                throw ex;
            }
            catch (DeviceDriverException ex)
            {
                throw new BusinessServiceException(ex.Code, ex.Message);
            }
            catch (Exception ex)
            {
                throw new BusinessServiceException("COMMON", ex.Message);
            }
            finally
            {
                if (deviceDriver != null)
                {
                    deviceDriver.Disconnect();
                }
            }
            return response;
        }

        /// <summary>
        /// Method to Read From File
        /// </summary>
        /// <param name="files">The Files Entity object</param>
        /// <returns> The Record Test Entities List</returns>
        public EntityList<RecordTestEntity> ReadFromFile(EntityList<LookupEntity> files)
        {
            // One list collects tests from all files in order; test Ids are their 1-based
            // positions in this list, so numbering continues from file to file.
            EntityList<RecordTestEntity> recordTests = new EntityList<RecordTestEntity>();
            try
            {
                // Names of failed files, each in single quotes on its own line.
                StringBuilder FailedDownloadingRecord = new StringBuilder();
                // Indices of failed files, each followed by an asterisk; failures in files 0 and 2
                // give "0*2*".
                StringBuilder FailedRecordIndex = new StringBuilder();
                for (int recordIndex = 0; recordIndex < files.Count; recordIndex++)
                {
                    // Name is used as the file path; a file that cannot be opened escapes the
                    // inner try and fails the whole call with the reading-file error.
                    StreamReader streamReader = new StreamReader(files[recordIndex].Name);
                    string strRawRecord = streamReader.ReadToEnd();
                    streamReader.Close();
                    // Empty files are skipped without being reported as failures.
                    if (!string.IsNullOrEmpty(strRawRecord))
                    {
                        // Any combine marker in the text selects the combined parser; files
                        // written by WriteRecord normally have none and are parsed as one or more
                        // plain records.
                        int combinedRecordCount = StringHelper.CountStringOccurrences(strRawRecord, "[RECORDEND]\n\r");
                        try
                        {
                            if (combinedRecordCount > 0)
                            {
                                // Both parsers add to recordTests in place and return the same
                                // list.
                                recordTests = this.ParseCombinedRecords(recordTests, strRawRecord, recordIndex);

                            }
                            else
                            {
                                // A plain file gets sub-record index 1 and empty combine fields.
                                recordTests = this.ParseIndividualRecord(recordTests, strRawRecord, recordIndex, 1, string.Empty, string.Empty);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Failure details are stored on the first test in the list, once
                            // there is one. Tests a file added before it failed stay in the list,
                            // because the parsers add to it in place.
                            if (recordTests.Count > 0)
                            {
                                recordTests[0].FailedReason = ex.Message;
                            }
                            // Only the file name without folder or extension is reported.
                            FailedDownloadingRecord.Append("'" + Path.GetFileNameWithoutExtension(files[recordIndex].Name) + "'");
                            FailedDownloadingRecord.Append(Environment.NewLine);
                            FailedRecordIndex.Append(recordIndex.ToString() + "*");
                        }
                    }
                }

                // If files failed but no test was parsed at all, recordTests[0] throws and the
                // whole call ends with the reading-file error.
                if (FailedDownloadingRecord.ToString().Length > 0)
                {
                    // The failure summary for all files is stored on the first test only.
                    recordTests[0].FailedDownloadingRecord = FailedDownloadingRecord.ToString();
                    recordTests[0].FailedRecordIndex = FailedRecordIndex.ToString();
                }
            }
            catch (FrameworkException ex)
            {
                throw ex;
            }
            catch (Exception)
            {
                // Any unexpected error, including a file that cannot be opened, is reported with a
                // fixed reading-file message.
                throw new BusinessServiceException("22802::Reading file error", "22802::Reading file error");
            }
            return recordTests;
        }

        /// <summary>
        /// Splits one text block on each H1, tag and parses every non-empty piece as a test,
        /// tagging it with file index, sub-record index and combine fields.
        /// </summary>
        private EntityList<RecordTestEntity> ParseIndividualRecord(EntityList<RecordTestEntity> recordTests, string strRawRecord, int intRecordIndex, int intSubRecordIndex, string strCombinedOn, string strCombinedValue)
        {
            string[] strArrIndividualRecords = null;
            int intTotalIndividualRecords = StringHelper.CountStringOccurrences(strRawRecord, "H1,");
            // The H1, tag is removed from each piece; text before the first tag becomes a piece
            // too, and only a fully empty piece is skipped, so leading whitespace is parsed as a
            // record of its own.
            strArrIndividualRecords = Regex.Split(strRawRecord, "H1,", RegexOptions.IgnorePatternWhitespace);
            foreach (String strRecord in strArrIndividualRecords)
            {
                if (strRecord == string.Empty)
                {
                    continue;
                }

                RecordTestEntity record = this.ParseIndividualRecord(strRecord);
                // Id is the 1-based position in the shared result list: if the first file gave two
                // tests, the next file's first test gets Id 3.
                record.Id = recordTests.Count + 1;
                record.RecordIndex = intRecordIndex;
                record.SubRecordIndex = intSubRecordIndex;
                record.CombinedOn = strCombinedOn;
                record.CombinedOnValue = strCombinedValue;
                recordTests.Add(record);
            }
            return recordTests;
        }

        /// <summary>
        /// Builds one test from a single record's text: header fields, one data entity per D1 data
        /// step, peak pressure and time, flow rates, bolus averages and bubble, airlock and
        /// over-pressure markers.
        /// </summary>
        private RecordTestEntity ParseIndividualRecord(string strRecord)
        {
            try
            {
                // The shared lists are reset here, before ParseRawDataValueIntoList fills them, so
                // values from the previous record never mix with this one.
                this.rawTimeValue = new List<long>();
                this.rawVolumeValue = new List<long>();
                this.DataStepStatusFlag = new List<string>();
                this.InstantFlowRate = new List<double>();
                this.dblarrTime = new List<double>();
                this.dblarrVolume = new List<double>();
                this.AvgFlow = new List<double>();


                // Each event flag stays set for the rest of the steps once its flag letter
                // appears.
                bool bubbleflag = false;
                bool firstbubble = true;
                bool verifyFirstAirLock = true;
                bool verifyFirstOverPressure = true;
                RecordTestEntity test = new RecordTestEntity();

                EntityList<PCADualMeasuringEntity> pcaBolusSteps = new EntityList<PCADualMeasuringEntity>();
                bool overpressureflag = false;
                bool bolusStepCheck = false;
                // Hour-scaled time and converted volume of the previous step, used for the
                // difference-quotient flow below.
                double dblprstarttime = 0; double dblprstartvolume = 0;

                // A record with no D1 section gets only its header; with the lists just reset, the
                // PCA pass below has nothing to apply.
                if (strRecord.IndexOf("D1") >= 0)
                {
                    // Parse Static Information
                    GetRecordHeaderInformation(ref test, strRecord);

                    // Element 1 is the text after the first D1, tag; D1 without a following comma
                    // leaves no such element and the record fails.
                    string[] strRecordParts = Regex.Split(strRecord, "D1,");
                    char[] ch = { '\n', '\r', ',' };
                    // Splitting on CR, LF and commas, with empty entries removed, yields a flat
                    // run of tokens, five per data step: flag, time, volume, pressure and a fifth
                    // that is not read.
                    string[] strIndexdata = strRecordParts[1].Split(ch, StringSplitOptions.RemoveEmptyEntries);
                    // Rounds up, so 10 tokens give 2 steps and 12 give 3; a partial last group
                    // makes its missing tokens throw and the whole record fails.
                    int intNumberOfDataSteps = Convert.ToInt32(Math.Ceiling((strIndexdata.Length) / 5.0));
                    int index = 1;
                    int strIndex = 0;
                    int pcaIndex = 1;

                    List<long> Time = new List<long>();
                    List<long> Volume = new List<long>();
                    this.dblarrTime = new List<double>();
                    this.dblarrVolume = new List<double>();

                    PCADualMeasuringEntity PCABolusStep = new PCADualMeasuringEntity(pcaIndex++);
                    PCADualMeasuringEntity PCAStopStep = new PCADualMeasuringEntity(pcaIndex++);
                    // pcaIndex is 3 at this point, so this entity is created with id 5.
                    PCADualMeasuringEntity PCABolusFinalStep = new PCADualMeasuringEntity(pcaIndex + 2);
                    bool bolusStep = false;
                    // Fills the raw lists and the AvgFlow and InstantFlowRate series for every
                    // step before the loop, so the PCA pass after it has a value per step.
                    ParseRawDataValueIntoList(strIndexdata, intNumberOfDataSteps);
                    // strIndex advances by 5 each step, so step intCount reads tokens from 5 times
                    // (intCount - 1).
                    for (int intCount = 1; intCount <= intNumberOfDataSteps; intCount++)
                    {
                        RecordDataEntity dataStep = new RecordDataEntity(index++);
                        PCADualMeasuringEntity PCABolus = new PCADualMeasuringEntity(pcaIndex++);
                        bolusStep = false;
                        dataStep.Flag = strIndexdata[strIndex];
                        if (dataStep.Flag == "T")
                        {
                            // Every T step counts as one bolus.
                            test.BolusNumber += 1;
                        }
                        if (dataStep.Flag == "b")
                        {
                            bubbleflag = true;

                        }
                        // The a flag drives the airlock time and the AirLock marker below.
                        if (dataStep.Flag == "a")
                        {
                            overpressureflag = true;

                        }
                        // The o flag drives the over-pressure time and the OverPressure marker
                        // below.
                        if (dataStep.Flag == "o")
                        {
                            bolusStepCheck = true;
                        }

                        dataStep.Time = Convert.ToDouble(strIndexdata[1 + strIndex], CultureInfo.InvariantCulture);
                        // Convert.ToInt64 accepts only whole numbers, so a time token with a
                        // decimal point throws and fails the record.
                        Time.Add(Convert.ToInt64(strIndexdata[1 + strIndex]));
                        this.dblarrTime.Add(Convert.ToDouble(strIndexdata[1 + strIndex], CultureInfo.InvariantCulture));

                        // addTime is the raw time divided by MILI_SEC_TO_SEC and then by
                        // SEC_TO_HOUR; it feeds the flow rates and peak time and is scaled back
                        // after the loop.
                        double addTime = dataStep.Time / Constants.MILI_SEC_TO_SEC;
                        addTime = addTime / Constants.SEC_TO_HOUR;
                        if (bubbleflag)
                        {
                            // The bubble message is written once, at the first b step, because the
                            // flag stays set for later steps.
                            if (firstbubble)
                            {
                                // The message shows the raw time token formatted by
                                // IDA5DataTimeHelper.
                                test.FirstBubbleTime = string.Format("Bubble Detected at {0} (hh:mm:ss)...", IDA5DataTimeHelper.MilliSecondToFomattedSecond(strIndexdata[1 + strIndex]));
                                firstbubble = false;
                            }
                        }

                        if (overpressureflag)
                        {
                            if (verifyFirstAirLock)
                            {
                                test.FirstAirLockTime = string.Format("Airlock Detected at {0} (hh:mm:ss)...", IDA5DataTimeHelper.MilliSecondToFomattedSecond(strIndexdata[1 + strIndex]));
                                verifyFirstAirLock = false;
                            }
                        }
                        if (bolusStepCheck)
                        {
                            if (verifyFirstOverPressure)
                            {
                                test.FirstOverPressureTime = string.Format("Over Pressure Detected at {0} (hh:mm:ss)...", IDA5DataTimeHelper.MilliSecondToFomattedSecond(strIndexdata[1 + strIndex]));
                                verifyFirstOverPressure = false;
                            }
                        }
                        dataStep.DeliveredVolume = Convert.ToDouble(strIndexdata[2 + strIndex], CultureInfo.InvariantCulture);
                        Volume.Add(Convert.ToInt64(strIndexdata[2 + strIndex]));
                        this.dblarrVolume.Add(Convert.ToDouble(strIndexdata[2 + strIndex], CultureInfo.InvariantCulture));
                        // DeliveredVolume is stored after division by VOLUME_CONVERION, but the
                        // raw lists above keep the unconverted value.
                        dataStep.DeliveredVolume = dataStep.DeliveredVolume / Constants.VOLUME_CONVERION;
                        dataStep.Pressure_mmHg = Convert.ToDouble(strIndexdata[3 + strIndex], CultureInfo.InvariantCulture);
                        // The comparison uses <=, so a tie moves PeakTime to the later step:
                        // pressures 10, 12, 12 give the third step's time.
                        if (test.MMHGPeakPressure <= dataStep.Pressure_mmHg)
                        {
                            test.MMHGPeakPressure = dataStep.Pressure_mmHg;
                            test.PeakTime = addTime;
                        }

                        // kPa divides by its constant while psi multiplies by its own.
                        dataStep.Pressure_kPa = dataStep.Pressure_mmHg / Constants.mmHgTokPa;
                        dataStep.Pressure_psi = dataStep.Pressure_mmHg * Constants.mmHgTopsi;

                        // Avg Flow Rate
                        if (addTime == 0 || dataStep.DeliveredVolume == 0)
                        {
                            // Average flow is cumulative volume over cumulative hour-scaled time
                            // and is zero when either is zero.
                            dataStep.AvgFlow = 0;
                        }
                        else
                        {
                            dataStep.AvgFlow = dataStep.DeliveredVolume / addTime;
                        }

                        // Instantaneous Flow
                        if (addTime == 0 && dataStep.DeliveredVolume == 0)
                        {
                            // Instantaneous flow is zero only when both time and volume are zero;
                            // otherwise the first step leaves InstFlow at its default.
                            dataStep.InstFlow = 0;
                        }
                        else if ((intCount - 2) >= 0)
                        {
                            // From the second step on it is the change in volume over the change
                            // in time; an unchanged time with a changed volume divides by zero in
                            // double arithmetic and gives an infinite or NaN value, not an
                            // exception.
                            dataStep.InstFlow = (dataStep.DeliveredVolume - dblprstartvolume) / (addTime - dblprstarttime);

                            // A TestType that begins with PCA is normalised to exactly PCA; a null
                            // TestType, left when the header parse stopped early, makes StartsWith
                            // throw and fails the record.
                            if (test.TestType == "PCA" || test.TestType.StartsWith("PCA"))
                            {
                                test.TestType = "PCA";
                                //Calulation of new Instantaneous Flow Rate
                                dataStep.InstFlow = CalculateInsFlowRate(intCount, 0);
                                // CalculateInsFlowRate returns 0 for the second step and on any
                                // error, so those steps also take the previous step's value.
                                if (dataStep.InstFlow <= 0)
                                {
                                    // A non-positive result takes the previous step's value.
                                    // RecordData[intCount - 2] is that step because dataStep is only
                                    // added further down.
                                    dataStep.InstFlow = test.RecordData[intCount - 2].InstFlow;
                                }

                            }


                            if (bubbleflag)
                            {
                                // Once a bubble has been seen, every later step records its
                                // instantaneous flow as its bubble point.
                                dataStep.BubblePoint = dataStep.InstFlow;

                            }
                        }

                        //BolusStep=Resume Bolus ,R1
                        if (dataStep.Flag == "R")
                        {

                            // The R step's raw, unconverted time, volume and pressure are kept as
                            // the bolus start values.
                            PCABolusStep.BolusStepTime = Convert.ToDouble(strIndexdata[1 + strIndex], CultureInfo.InvariantCulture);
                            PCABolusStep.BolusStepVolume = Convert.ToDouble(strIndexdata[2 + strIndex], CultureInfo.InvariantCulture);
                            PCABolusStep.BolusStepPressure = Convert.ToDouble(strIndexdata[3 + strIndex], CultureInfo.InvariantCulture);
                        }
                        //BolusStep=End Bolus,T1
                        if (dataStep.Flag == "T")
                        {

                            // The T step's raw values become the bolus end, and bolusStep marks
                            // that a bolus result is added for this step.
                            PCABolusFinalStep.BolusStepTime = Convert.ToDouble(strIndexdata[1 + strIndex], CultureInfo.InvariantCulture);
                            PCABolusFinalStep.BolusStepVolume = Convert.ToDouble(strIndexdata[2 + strIndex], CultureInfo.InvariantCulture);
                            PCABolusFinalStep.BolusStepPressure = Convert.ToDouble(strIndexdata[3 + strIndex], CultureInfo.InvariantCulture);
                            bolusStep = true;
                        }

                        // RecordData[intCount - 2] is the previous step because the current one is
                        // added further down; Count > 0 keeps the first step out.
                        if (test.RecordData.Count > 0 && test.RecordData[intCount - 2].Flag == "r" && dataStep.Flag == "R")
                        {
                            PCAStopStep = PCABolusStep;
                        }

                        if (bolusStep)
                        {

                            // Duration is the raw time gap divided by MILI_SEC_TO_SEC, volume is
                            // the raw volume gap divided by VOLUME_CONVERION, and the rate is
                            // volume over duration converted by SEC_TO_HOUR.
                            double PCABolus_bolusDuration = (PCABolusFinalStep.BolusStepTime - PCAStopStep.BolusStepTime) / Constants.MILI_SEC_TO_SEC;
                            double PCABolus_bolusVolume = (PCABolusFinalStep.BolusStepVolume - PCAStopStep.BolusStepVolume) / Constants.VOLUME_CONVERION;
                            double PCABolus_bolusFlowRate = PCABolus_bolusVolume / (PCABolus_bolusDuration / Constants.SEC_TO_HOUR);
                            pcaBolusSteps.Add(new PCADualMeasuringEntity(index++, PCABolus_bolusVolume, PCABolus_bolusDuration, PCABolus_bolusFlowRate));

                        }


                        // Time is re-read from the raw token and divided by MILI_SEC_TO_SEC, then
                        // multiplied by about 1/60, so the stored step time uses a different scale
                        // from addTime.
                        dataStep.Time = Convert.ToDouble(strIndexdata[1 + strIndex], CultureInfo.InvariantCulture);
                        dataStep.Time = dataStep.Time / Constants.MILI_SEC_TO_SEC;
                        dataStep.Time = dataStep.Time * 0.0166666666667;

                        if (bubbleflag)
                        {
                            dataStep.BubbleTime = Convert.ToDouble(strIndexdata[1 + strIndex], CultureInfo.InvariantCulture);
                            // Overwritten at every step after the first bubble, so the name ends
                            // up holding the last step's time; 90,250 ms gives "00:01:30.2500000",
                            // cut at the dot to "00:01:30". At a day or more TimeSpan writes
                            // "1.02:03:04", so the cut leaves only "1".
                            test.LocalFileName = TimeSpan.FromMilliseconds(dataStep.BubbleTime).ToString();
                            test.LocalFileName = test.LocalFileName.Split(new char[] { '.' })[0];
                        }

                        strIndex = strIndex + 5;
                        // Each step overwrites these totals, so they end as the last step's time,
                        // volume and average flow.
                        test.TotalTime = addTime;
                        test.TotalVolume = dataStep.DeliveredVolume;
                        test.MeasuredFlowRate = dataStep.AvgFlow;
                        test.RecordData.Add(dataStep);

                        // Kept for the next step's difference quotient.
                        dblprstarttime = addTime;
                        dblprstartvolume = dataStep.DeliveredVolume;
                        dataStep.IsBubbleDetected = bubbleflag;

                    }

                    // Multiplying back by SEC_TO_HOUR and MILI_SEC_TO_SEC returns peak and total
                    // time to raw time units, up to floating-point rounding, for formatting below.
                    test.PeakTime = test.PeakTime * Constants.SEC_TO_HOUR * Constants.MILI_SEC_TO_SEC;
                    test.TotalTime = test.TotalTime * Constants.SEC_TO_HOUR * Constants.MILI_SEC_TO_SEC;
                    test.PSIPeakPressure = test.MMHGPeakPressure * Constants.mmHgTopsi;
                    test.KPAPeakPressure = test.MMHGPeakPressure / Constants.mmHgTokPa;
                    // The fraction is dropped and hours run on past 24. For example, 3,725,500 ms
                    // gives "01:02:05".
                    test.FormattedTotalTime = IDA5DataTimeHelper.MilliSecondToFomattedSecond(test.TotalTime.ToString());
                    test.FormattedPeakTime = IDA5DataTimeHelper.MilliSecondToFomattedSecond(test.PeakTime.ToString());

                    double pcaBolus_bolusVolume = 0;
                    double pcaBolus_bolusFlowRate = 0;
                    double pcaBolus_bolusDuration = 0;
                    double pcaBolus_totalBolusVolume = 0;
                    // After the loop the volume sum and the total volume are the same value; two
                    // boluses of 1.0 and 3.0 give a total of 4.0 and an average of 2.0.
                    foreach (PCADualMeasuringEntity pcaBolus in pcaBolusSteps)
                    {
                        pcaBolus_bolusVolume = pcaBolus.BolusStepVolume + pcaBolus_bolusVolume;
                        pcaBolus_bolusFlowRate = pcaBolus.BolusFlowRate + pcaBolus_bolusFlowRate;
                        pcaBolus_bolusDuration = pcaBolus.BolusDuration + pcaBolus_bolusDuration;
                        pcaBolus_totalBolusVolume = pcaBolus_bolusVolume;
                        bolusStep = true;
                    }

                    // bolusStep is true only if at least one bolus result exists, so the averages
                    // never divide by a zero count.
                    if (bolusStep)
                    {
                        test.AvgBolusPerSecondaryVolume = pcaBolus_bolusVolume / pcaBolusSteps.Count;
                        test.AvgBolusPerSecondaryFlowRate = pcaBolus_bolusFlowRate / pcaBolusSteps.Count;
                        test.AvgBolusPerSecondaryDuration = pcaBolus_bolusDuration / pcaBolusSteps.Count;
                        test.TotalBolusPerSecondaryVolume = pcaBolus_totalBolusVolume;
                    }
                }
                else
                {
                    // Only the header is read; data fields and markers keep their defaults apart
                    // from the not-detected texts set below.
                    GetRecordHeaderInformation(ref test, strRecord);
                }

                // For PCA tests the series from ParseRawDataValueIntoList replaces each InstFlow
                // except the last step's; a zero takes the next value, unless that next value is
                // the last one.
                if (test.TestType == "PCA" || test.TestType.StartsWith("PCA"))
                {
                    // With InstantFlowRate [0, 5, 0, 7], steps 0 and 1 get 5, step 2 keeps 0
                    // because index 3 is the last, and step 3 is left untouched.
                    for (int count = 0; count < (InstantFlowRate.Count - 1); count++)
                    {
                        if (InstantFlowRate[count] == 0 && (count + 1) < ((InstantFlowRate.Count - 1)))
                        {
                            test.RecordData[count].InstFlow = InstantFlowRate[count + 1];
                        }

                        else
                        {
                            test.RecordData[count].InstFlow = InstantFlowRate[count];
                        }
                    }
                }

                if (bubbleflag)
                {
                    // Each marker holds either the flag letter or a readable not-detected text.
                    test.IsBubbleRecord = "b";
                }
                else
                {
                    test.IsBubbleRecord = "bubble not detected";
                }
                if (overpressureflag)
                {
                    test.AirLock = "a";
                }
                else
                {
                    test.AirLock = "air lock not detected";
                }
                if (bolusStepCheck)
                {
                    test.OverPressure = "o";
                }
                else
                {
                    test.OverPressure = "Over pressure not detected";
                }
                return test;
            }
            catch (Exception)
            {

                // Rethrows with the original stack so ReadFromFile can record the message as the
                // failure reason.
                throw;
            }
        }

        /// <summary>
        /// Fills the header fields of test from the text before the first D1, tag, where each field
        /// lies between one H tag and the next. Any exception ends the parse quietly, so the fields
        /// from that point on keep their defaults while the record still parses.
        /// </summary>
        private void GetRecordHeaderInformation(ref RecordTestEntity test, string strRecord)
        {

            try
            {
                //H1
                string[] strRecordData = null;
                string[] strHeaderData = null;
                // Element 0 is the header text; every field below is cut from it.
                strRecordData = Regex.Split(strRecord, "D1,");

                string realheader = IDA5StringHelper.ParseRecordHeaderValue(strRecordData[0], "H1,", "H2,");
                // H1 holds serial number and firmware version separated by a comma; fewer than two
                // parts throws and stops the header parse here.
                strHeaderData = realheader.Split(new Char[] { ',' });
                ////Serial Number
                test.SerialNumber = strHeaderData[0];

                ////Firmware version
                test.FirmwareVersion = strHeaderData[1];
                realheader = IDA5StringHelper.ParseRecordHeaderValue(strRecordData[0], "H2,", "H3,");
                ////Channel Number
                strHeaderData = realheader.Split(new Char[] { ',' });
                // H2 holds channel, module serial number and module firmware version in that
                // order.
                test.ChannelNo = strHeaderData[0];
                test.MeasuringModule.SerialNumber = strHeaderData[1];
                test.MeasuringModule.FirmwareVersion = strHeaderData[2];

                //Report Header1
                test.ReportHeader1 = IDA5StringHelper.ParseRecordHeaderValue(strRecordData[0], "H3,", "H4,");

                //Report Header2
                test.ReportHeader2 = IDA5StringHelper.ParseRecordHeaderValue(strRecordData[0], "H4,", "H5,");

                //Report Header3
                test.ReportHeader3 = IDA5StringHelper.ParseRecordHeaderValue(strRecordData[0], "H5,", "H6,");

                //Control Number
                test.ControlNumber = IDA5StringHelper.ParseRecordHeaderValue(strRecordData[0], "H6,", "H7,");

                //Operator Name
                test.Operator.Name = IDA5StringHelper.ParseRecordHeaderValue(strRecordData[0], "H7,", "H8,");

                //DUT Manufacturer
                test.DUT.Manufacturer = IDA5StringHelper.ParseRecordHeaderValue(strRecordData[0], "H8,", "H9,");

                //DUT Model
                test.DUT.Model = IDA5StringHelper.ParseRecordHeaderValue(strRecordData[0], "H9,", "H10,");

                //DUT Serial Number
                test.DUT.SerialNumber = IDA5StringHelper.ParseRecordHeaderValue(strRecordData[0], "H10,", "H11,");

                //DUT Location
                test.DUT.Location = IDA5StringHelper.ParseRecordHeaderValue(strRecordData[0], "H11,", "H12,");

                //TestType
                test.TestType = IDA5StringHelper.ParseRecordHeaderValue(strRecordData[0], "H12,", "H13,");
                // H18 is read before H13 to H17, so a missing comma between date and time there
                // also leaves flow rate, volumes and infusion time unset.
                realheader = IDA5StringHelper.ParseRecordHeaderValue(strRecordData[0], "H18,", "H19,");
                strHeaderData = realheader.Split(new Char[] { ',' });

                //Start Date
                test.StartDate = strHeaderData[0];

                //Start Time
                test.StartTime = strHeaderData[1];
                string val;

                //Flow Rate
                val = IDA5StringHelper.ParseRecordHeaderValue(strRecordData[0], "H13,", "H14,");
                // Numeric fields are set only when the text passes NumberHelper.IsDouble and are
                // then parsed with the invariant culture; otherwise they keep their defaults.
                if (NumberHelper.IsDouble(val))
                {
                    test.FlowRate = Convert.ToDouble(val, CultureInfo.InvariantCulture);
                }

                //Delivered Volume
                val = IDA5StringHelper.ParseRecordHeaderValue(strRecordData[0], "H14,", "H15,");
                if (NumberHelper.IsDouble(val))
                {
                    test.DeliveredVolume = Convert.ToDouble(val, CultureInfo.InvariantCulture);
                }

                //Basal Rate
                val = IDA5StringHelper.ParseRecordHeaderValue(strRecordData[0], "H15,", "H16,");
                if (NumberHelper.IsDouble(val))
                {
                    test.BasalRate = Convert.ToDouble(val, CultureInfo.InvariantCulture);
                }

                //Infusion Volume
                val = IDA5StringHelper.ParseRecordHeaderValue(strRecordData[0], "H16,", "H17,");
                if (NumberHelper.IsDouble(val))
                {
                    test.InfusionVolume = Convert.ToDouble(val, CultureInfo.InvariantCulture);
                }

                //Infusion Time
                test.InfusionTime = IDA5StringHelper.ParseRecordHeaderValue(strRecordData[0], "H17,", "H18,");

                // H22 is optional; its presence is checked on the whole record, but the comment is
                // cut from the header text.
                if (strRecord.IndexOf("H22,") >= 0)
                {
                    test.Comments = IDA5StringHelper.ParseRecordHeaderValue(strRecordData[0], "H22,", "H23,");
                }

            }
            catch (Exception)
            {

            }



        }

        /// <summary>
        /// Fills the raw lists for every step, then computes one AvgFlow and one InstantFlowRate
        /// entry per step from the converted values. Any exception is swallowed, so the lists keep
        /// what was added before it.
        /// </summary>
        private void ParseRawDataValueIntoList(string[] strDataPoint, int intNumberOfDataSteps)
        {

            try
            {

                int intStrIndex = 0;

                // Each step takes its flag, time and volume tokens from a group of five.
                for (int intCount = 1; intCount <= intNumberOfDataSteps; intCount++)
                {
                    this.rawTimeValue.Add(Convert.ToInt64(strDataPoint[1 + intStrIndex]));
                    this.rawVolumeValue.Add(Convert.ToInt64(strDataPoint[2 + intStrIndex]));
                    this.DataStepStatusFlag.Add(strDataPoint[intStrIndex]);

                    intStrIndex = intStrIndex + 5;
                }

                double prvulnvolume, prvtime;

                double dblprstartvolume = 0;
                double dblprstarttime = 0;
                for (int intCount = 0; intCount < this.rawVolumeValue.Count; intCount++)
                {
                    //CALCULATE TIME and VOLUME

                    prvulnvolume = this.rawVolumeValue[intCount] / Constants.VOLUME_CONVERION;
                    prvtime = (this.rawTimeValue[intCount] / Constants.MILI_SEC_TO_SEC) / Constants.SEC_TO_HOUR;

                    // Previous values are loaded only from the third entry on, so entries 0 and 1
                    // keep a zero start and always get zero average and instantaneous flow.
                    if ((intCount - 1) > 0)
                    {
                        dblprstartvolume = this.rawVolumeValue[intCount - 1] / Constants.VOLUME_CONVERION;
                        dblprstarttime = (this.rawTimeValue[intCount - 1] / Constants.MILI_SEC_TO_SEC) / Constants.SEC_TO_HOUR;
                    }


                    // CALCULATE AVG FLOW RATE

                    if (dblprstartvolume == 0 || dblprstarttime == 0 || prvtime == 0 || prvulnvolume == 0)
                    {
                        this.AvgFlow.Add(0);
                        this.InstantFlowRate.Add(0);
                    }
                    else
                    {

                        this.AvgFlow.Add(prvulnvolume / prvtime);
                        // If time has not advanced since the previous step, the start time is
                        // taken from two steps back when that index is above zero; the start
                        // volume still comes from the previous step.
                        if ((prvtime - dblprstarttime) <= 0)
                        {

                            if ((intCount - 2) > 0)
                            {
                                dblprstarttime = (this.rawTimeValue[intCount - 2] / Constants.MILI_SEC_TO_SEC) / Constants.SEC_TO_HOUR;
                            }
                        }

                        //CALCULATE INSTANTANEOUS FLOW RATE
                        this.InstantFlowRate.Add((prvulnvolume - dblprstartvolume) / (prvtime - dblprstarttime));
                    }


                }
            }
            catch (Exception)
            {
            }



        }


        /// <summary>
        /// For a 1-based step position whose flag is R, averages InstantFlowRate from that step
        /// through the next T step, or through the last step if no T follows; any other flag
        /// returns 0.
        /// </summary>
        private double GetLimitFortheBolusPeriod(int intBolusStartIndex)
        {

            int intStartIndex = intBolusStartIndex - 1;
            int intEndIndex = 0;
            double dblAverageFlowAmoungBolusPeriod = 0;
            double intNoOfDataStepsInBolusPeriod = 1;
            // intBolusStartIndex is 1-based here, so index intBolusStartIndex - 1 is the R step
            // itself.
            if (this.DataStepStatusFlag[intBolusStartIndex - 1] == "R")
            {
                try
                {
                    while (this.DataStepStatusFlag[++intBolusStartIndex] != "T") ;
                }
                catch (Exception)
                {
                    // Scanning past the end throws; the decrement leaves the index on the last
                    // step.
                    intBolusStartIndex--;
                }

                for (int intCount = intStartIndex; intCount <= intBolusStartIndex; intCount++)
                {
                    dblAverageFlowAmoungBolusPeriod = dblAverageFlowAmoungBolusPeriod + this.InstantFlowRate[intCount];
                    intEndIndex = intCount;

        }
                // Flags n, R, x, T with position 2 sum indices 1 to 3 and divide by 3.
                intNoOfDataStepsInBolusPeriod = (intEndIndex - intStartIndex) + 1;

                dblAverageFlowAmoungBolusPeriod = dblAverageFlowAmoungBolusPeriod / intNoOfDataStepsInBolusPeriod;
            }
            return dblAverageFlowAmoungBolusPeriod;


        }

        /// <summary>
        /// Finds the latest earlier step at least 100 raw time units before the current 1-based
        /// step and returns the flow between them, scaled by FlowRate and divided by 100. A
        /// negative nStep instead searches back for a volume drop of at least -nStep; any exception
        /// returns 0.
        /// </summary>
        private double CalculateInsFlowRate(int intCurrentIndex, int nStep)
        {
            try
            {

                // A position of zero or less has no step and gives 0.
                if (intCurrentIndex <= 0)
                {
                    return 0;
                }
                // nStep is kept no larger than the current position.
                if ((intCurrentIndex - nStep) < 0)
                {
                    nStep = (intCurrentIndex);
                }

                // The current step's raw volume and time are at index intCurrentIndex - 1.
                double pulnvolume = this.dblarrVolume[intCurrentIndex - 1];
                double ptime = this.dblarrTime[intCurrentIndex - 1];
                double pptime = 0;
                double pdevtime = 0;
                double pulnvvolume = 0;
                if (nStep < 0)
                {
                    int nvolume = -nStep;

                    for (nStep = 1; nStep <= intCurrentIndex; nStep++)
                    {
                        if ((pulnvolume - this.dblarrVolume[intCurrentIndex - nStep]) >= nvolume)
                        {
                            break;
                        }
                    }
                }
                while (true)
                {
                    if ((intCurrentIndex - nStep) < 0)
                    {
                        break;
                    }
                    // Index 0 is never taken as the earlier point because of the > 0 test; for the
                    // second step the only candidate is the current step itself, so the result is
                    // 0.
                    if ((intCurrentIndex - nStep - 1) > 0)
                    {
                        pptime = this.dblarrTime[intCurrentIndex - nStep - 1];
                        pdevtime = ptime - pptime;
                        pulnvvolume = this.dblarrVolume[intCurrentIndex - nStep - 1];
                    }
                    // A gap under 100 moves one step further back; when no step is far enough, the
                    // furthest one reached is used. Times 0, 50, 120, 200 at position 4 give the
                    // gap 200 - 50 = 150.
                    if (pdevtime < 100)
                    {
                        nStep++;
                        continue;
                    }
                    break;
                }

                // FlowRate multiplies the volume gap by 10, so the overall result is volume over
                // time times SEC_TO_HOUR, divided by 10.
                double dblTiime = this.FlowRate((ptime - pptime), (pulnvolume - pulnvvolume)) / 100;
                return dblTiime;
            }
            catch (Exception)
            {
                return 0;
            }


        }


        /// <summary>
        /// Zero time or zero volume gives 0 instead of dividing.
        /// </summary>
        private double FlowRate(double ulnTime, double ulnVolume)
        {
            if (ulnVolume == 0.0 || ulnTime == 0.0)
            {
                return 0;
            }

            ulnVolume *= 10;

            return (ulnVolume / ulnTime * Constants.SEC_TO_HOUR);
        }


        /// <summary>
        /// Parses a combined file: splits it into blocks on the marker, takes the combine choice
        /// and value from a leading COMBINED_ON block, and parses every other non-blank block with
        /// its own sub-record index.
        /// </summary>
        private EntityList<RecordTestEntity> ParseCombinedRecords(EntityList<RecordTestEntity> recordTests, string strRawRecord, int intRecordIndex)
        {
            string strCombinedOn = null;
            string strCombinedValue = null;

            string[] spliter = { "[RECORDEND]\n\r" };
            // Only truly empty entries are removed; the newline left after the last marker stays
            // as a block of its own.
            string[] strRecordBlocks = strRawRecord.Split(spliter, StringSplitOptions.RemoveEmptyEntries);
            int intSubRecordIndex = 1;

            int intIndividualrecordCount = StringHelper.CountStringOccurrences(strRawRecord, "COMBINED_ON");
            // Combine fields are set only when the first block is the header; otherwise CombinedOn
            // and its value stay null on every test.
            if (intIndividualrecordCount > 0 && StringHelper.CountStringOccurrences(strRecordBlocks[0], "COMBINED_ON") > 0)
            {
                // The count excludes the header block and the trailing newline block: a header
                // plus three records splits into 5 blocks and shows 3.
                strCombinedOn = string.Format(MultilingualService.Instance.Translate("22246::Combined '{0}' Record(s)"), (strRecordBlocks.Length - 2));
                // The header line is "COMBINED_ON,<choice>,<value>".
                strCombinedValue = strRecordBlocks[0].Split(new char[] { ',' }, 3)[2].Trim();

            }
            int intCombinedrecordCount = 0;

            // Any block containing COMBINED_ON is skipped, not only the header.
            foreach (string strRecord in strRecordBlocks)
            {
                intCombinedrecordCount = StringHelper.CountStringOccurrences(strRecord, "COMBINED_ON");
                if (intCombinedrecordCount == 0)
                {

                    //Remove Emty Space
                    string strTrimedRecord = strRecord.TrimStart(new char[] { '\r', '\n' });
                    // Blank blocks such as the trailing newline are skipped and do not use up a
                    // sub-record index.
                    if (strTrimedRecord.Trim() != string.Empty)
                    {
                        // A block holding several H1, records gives all of them the same
                        // sub-record index.
                        recordTests = this.ParseIndividualRecord(recordTests, strTrimedRecord, intRecordIndex, intSubRecordIndex++, strCombinedOn, strCombinedValue);
                    }

        }
            }
            return recordTests;


        }

        #endregion


    }
}
