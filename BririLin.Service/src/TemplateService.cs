/*
 * Moves templates between a device and text files on disk: GetTemplateList and DownloadTemplate
 * read from the device through the driver that BaseService provides, and WriteTemplate and
 * SaveToFile write the bracketed "[TMPLT,...]" line format that ReadFromFile and UploadTemplate
 * parse back. Each device operation gets its own driver, does its work and disconnects in a
 * finally block, so no connection is held between calls. Driver errors keep their code when turned
 * into BusinessServiceException; other errors become "COMMON" or the file handling code.
 * SaveToFile can chain into UploadTemplate, which re-reads the file it just wrote, and then raises
 * UploadToDevice.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Globalization;

using Fenmelix.Core.Framework.Exceptions;
using Fenmelix.Core.Framework.Util;
using Fenmelix.Core.Framework.Entity;

using Fenmelix.IDA5.Entity;
using Fenmelix.IDA5.Communication.DeviceDriver;
using Fenmelix.IDA5.Framework.Constant;

namespace BririLin.Service
{
    /// <summary>
    /// Shared through Instance; the events are instance events, so only handlers attached to that
    /// shared object are raised by its methods.
    /// </summary>
    public class TemplateService : BaseService
    {
        //Creating singleton class
        private static TemplateService _instance;

        //declaring events
        public event TemplateDetailsDownloadingStatusHandler TemplateDownloading;
        /// <summary>
        /// Handler type for TemplateDownloading; GetTemplateList passes one DownloadStatusEntity
        /// that it updates and raises again for each template.
        /// </summary>
        public delegate void TemplateDetailsDownloadingStatusHandler(object sender, DownloadStatusEntity e);

        /// <summary>
        /// Raised by SaveToFile after an upload under SaveAndSend returns, with null EventArgs.
        /// </summary>
        public event UploadTemplateToDeviceHandler UploadToDevice;
        public delegate void UploadTemplateToDeviceHandler(object sender, EventArgs e);

        /// <summary>
        /// Get Singleton instance
        /// </summary>
        public static TemplateService Instance
        {
            get
            {
                // Created on first access; every later read returns the same object.
                if (_instance == null)
                {
                    _instance = new TemplateService();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Private constructor for maintaining Singleton
        /// </summary>
        private TemplateService()
        {
        }

        /// <summary>
        /// To get Template list from device
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public EntityList<TemplateEntity> GetTemplateList(DeviceEntity device)
        {
            // Declared outside the try so the finally block can disconnect whatever driver was
            // obtained, even when a later call fails.
            IDeviceCommands deviceCommand = null;
            EntityList<TemplateEntity> templateEntityList = new EntityList<TemplateEntity>();
            try
            {
                // One status object is reused for every template, so a handler that keeps the
                // reference sees it change on later raises; copy the values if they must be kept.
                DownloadStatusEntity downloadStatus = new DownloadStatusEntity();
                deviceCommand = base.GetDeviceDriver(device);
                int totalNumberOfTemplates = deviceCommand.GetTotalNumberOfTemplates();

                // A count of zero or less skips the loop and returns an empty list, and the driver
                // is still disconnected.
                if (totalNumberOfTemplates > 0)
                {
                    // Device template numbers are 1-based: with a count of 3 the loop asks for
                    // indices 1, 2 and 3.
                    for (int index = 1; index <= totalNumberOfTemplates; index++)
                    {
                        TemplateEntity templateEntity = new TemplateEntity(index);
                        templateEntity = deviceCommand.GetTemplateBasicInformation(index);
                        //update download status
                        downloadStatus.TotalNumberOfFiles = totalNumberOfTemplates;
                        // With 3 templates a handler sees 1 of 3, 2 of 3, then 3 of 3, each raised
                        // after the matching template has been read and added.
                        downloadStatus.CurrentDownloadingFile = index;
                        downloadStatus.DeviceSerialNumber = device.SerialNumber;
                        templateEntityList.Add(templateEntity);
                        //Donwload status event...
                        if (TemplateDownloading != null)
                        {
                            // Raised synchronously on the calling thread; an exception from a
                            // handler is caught below, rethrown as "COMMON", and ends the
                            // download.
                            TemplateDownloading(this, downloadStatus);
                        }
                    }
                }
            }
            catch (DeviceDriverException ddException)
            {
                // Keeps the driver's error code so callers can tell device failures apart from the
                // generic "COMMON" code used for anything else.
                throw new BusinessServiceException(ddException.Code, ddException.Message);
            }
            catch (Exception ex)
            {
                throw new BusinessServiceException("COMMON", ex.Message);
            }
            finally
            {
                if (deviceCommand != null)
                {
                    // Runs on success and on failure, so each call opens and closes its own
                    // connection.
                    deviceCommand.Disconnect();
                }
            }
            return templateEntityList;
        }

        /// <summary>
        /// Write template to file
        /// </summary>
        /// <param name="template"></param>
        /// <param name="FilePath"></param>
        private void WriteTemplate(TemplateEntity template, string FilePath)
        {
            // Declared outside the try so the finally block can close the file if writing fails
            // part way.
            System.IO.FileStream stream = null;
            try
            {
                string filePath = string.Empty;
                string rawTemplate = template.RawTemplate;

                // An empty path picks the IDA5 folder from Constants and joins it with no
                // separator; any other folder gets a backslash. Example: FilePath "C:\out" and
                // LocalFileName "T1" give "C:\out\T1." followed by the template extension.
                if (FilePath == string.Empty)
                {
                    filePath = string.Format("{0}{1}.{2}", Constants.GetIDA5FilePath(),
                        template.LocalFileName, FileExtension.Template);
                }
                else
                {
                    filePath = string.Format("{0}\\{1}.{2}", FilePath,
                        template.LocalFileName, FileExtension.Template);
                }

                // File.Create overwrites an existing file of the same name, so downloading again
                // under the same local name replaces the old copy.
                stream = System.IO.File.Create(filePath);
                System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
                // GetBytes emits no byte order mark, so the file holds just the raw template text
                // as UTF-8.
                Byte[] datas = encoding.GetBytes(rawTemplate);
                foreach (Byte data in datas)
                {
                    stream.WriteByte(data);
                }
                //flush and close
                stream.Flush();
                // The second Close in finally does no harm, since closing a closed FileStream does
                // nothing.
                stream.Close();
            }
            catch (Exception)
            {
                // Every failure here, from a bad path to denied access, is reported with the same
                // text as both code and message.
                throw new BusinessServiceException("22801::File handling exception",
                    "22801::File handling exception");
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }
        }

        /// <summary>
        /// To download template
        /// </summary>
        /// <param name="device"></param>
        /// <param name="templatedetails"></param>
        /// <param name="strFilePath"></param>
        /// <returns></returns>
        public EntityList<TemplateEntity> DownloadTemplate(DeviceEntity device,
            TemplateEntity templatedetails, string strFilePath)
        {
            IDeviceCommands deviceCommand = null;
            EntityList<TemplateEntity> templateEntityList = new EntityList<TemplateEntity>();
            try
            {
                TemplateEntity templateEntity = new TemplateEntity();
                deviceCommand = base.GetDeviceDriver(device);
                // Fetches the full template by the Id of the entry passed in; only Id and
                // LocalFileName of templatedetails are used.
                templateEntity = deviceCommand.GetTemplate(templatedetails.Id);
                //device does not save template name so using names provided by the user
                templateEntity.LocalFileName = templatedetails.LocalFileName;
                // Writes before adding to the list, so a file error returns nothing and the file
                // handling exception propagates.
                WriteTemplate(templateEntity, strFilePath);
                templateEntityList.Add(templateEntity);
            }
            catch (BusinessServiceException ex)
            {
                // Caught first so the file handling error from WriteTemplate passes through with
                // its own code instead of being rewrapped as "COMMON" by the general catch.
                throw ex;
            }
            catch (DeviceDriverException ddException)
            {
                throw new BusinessServiceException(ddException.Code, ddException.Message);
            }
            catch (Exception ex)
            {
                throw new BusinessServiceException("COMMON", ex.Message);
            }
            finally
            {
                if (deviceCommand != null)
                {
                    deviceCommand.Disconnect();
                }
            }
            // A one-element list holding the downloaded template.
            return templateEntityList;
        }

        /// <summary>
        /// To delete the template from the list
        /// </summary>
        /// <param name="strDeleteFileName"></param>
        public void DeleteTemplate(string strDeleteFileName)
        {
            try
            {
                // The path is used as given; File.Delete does not throw for a file that is absent,
                // but a bad path or locked file is rewrapped as "COMMON".
                File.Delete(strDeleteFileName);
            }
            catch (Exception ex)
            {
                throw new BusinessServiceException("COMMON", ex.Message);
            }
        }

        #region UploadTemplate
        /// <summary>
        /// Method to Upload template to Mini
        /// </summary>
        /// <param name="device"></param>
        /// <param name="strUploadTemplateName">name of the template to be uploaded</param>
        public void UploadTemplate(DeviceEntity device, string strUploadTemplateName)
        {
            TemplateEntity template = new TemplateEntity();
            IDeviceCommands Commands = null;

            try
            {
                // Splits on CR and LF with empty entries removed, so CRLF line ends and blank
                // lines produce no empty rows.
                string fileContent = File.ReadAllText(strUploadTemplateName);
                char[] delimiter = new char[] { '\n', '\r' };
                string[] arrLines = fileContent.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                //  [0] has TMPLT name and user comment, this should only be read once from file
                char[] delimiter1 = new char[] { ',', '[', ']' };
                // Empty entries are kept here, so the leading '[' yields an empty first element:
                // "[TMPLT,0,Name,Note]" splits into "", "TMPLT", "0", "Name", "Note", "", which
                // puts the comment at index 4. A comment holding a comma or bracket shifts these
                // positions.
                string[] arrFirstLine = arrLines[0].Split(delimiter1);
                //Saving name and comment for template
                template.Name = System.IO.Path.GetFileNameWithoutExtension(strUploadTemplateName);
                template.Comment = arrFirstLine[4];
                //arrLines.Length includes first line so subtratcting 1 from it
                if (arrLines.Length <= 7)
                {
                    for (int index = 1; index <= arrLines.Length - 1; index++)
                    {
                        TemplateStepEntity stepEntity = new TemplateStepEntity(index);
                        // Here empty entries are removed, so "[TMPLT,1,A,1.5,10,ml,0,30,5%]" gives
                        // TMPLT, 1, A, 1.5, 10, ml, 0, 30, 5%: nine elements, with the fields at
                        // indices 2 to 8. Rows with fewer elements are skipped without error.
                        string[] arrElements = arrLines[index].Split(delimiter1, StringSplitOptions.RemoveEmptyEntries);
                        if (arrElements.Length > 8)
                        {
                            // Hardware immediately crashes if TMPLT has ml/hr.  Version 5.0.0 IDA-5 doesn't appear to reconcile units, so work around is to
                            // blindly change it to ml
                            if (arrElements[5] == "ml/hr")
                            {
                                arrElements[5] = "ml";
                            }
                            stepEntity.Type = arrElements[2];
                            // Invariant culture reads '.' as the decimal mark, matching what
                            // SaveToFile writes; a comma could not appear anyway, as it is a field
                            // separator.
                            stepEntity.Rate = Convert.ToDouble(arrElements[3], CultureInfo.InvariantCulture);
                            stepEntity.VolumePressure = Convert.ToDouble(arrElements[4], CultureInfo.InvariantCulture);
                            // The ml/hr check above is case-sensitive and runs before this
                            // upper-casing, so only the exact text "ml/hr" is replaced.
                            stepEntity.Unit = arrElements[5].ToUpper();
                            // Hour and minute must parse as whole numbers from 0 to 65535; other
                            // text or an out-of-range value throws and ends the upload as
                            // "COMMON".
                            stepEntity.Hour = (uint)Convert.ToUInt16(arrElements[6]);
                            stepEntity.Minute = (uint)Convert.ToUInt16(arrElements[7]);
                            // Tolerance keeps its trailing '%' here, unlike ReadFromFile, which
                            // trims it.
                            stepEntity.Tolerance = arrElements[8];
                            //add steps to template
                            template.Steps.Add(stepEntity);
                        }
                    }
                }

                //Upload template to Mini
                Commands = base.GetDeviceDriver(device);
                // The driver is obtained only after the file is parsed, so a file that fails to
                // parse never opens a connection.
                Commands.UploadTemplate(template);

            }
            catch (DeviceDriverException ddException)
            {
                throw new BusinessServiceException(ddException.Code, ddException.Message);
            }
            catch (BusinessServiceException bse)
            {
                // Placed after the driver catch but before the general one, so a
                // BusinessServiceException passes through unchanged.
                throw bse;
            }
            catch (Exception ex)
            {
                throw new BusinessServiceException("COMMON", ex.Message);
            }
            finally
            {
                if (Commands != null)
                {
                    Commands.Disconnect();
                }
            }
        }
        #endregion

        #region ReadFromFile
        /// <summary>
        /// Parses a template file for editing with the same line layout as UploadTemplate, but
        /// takes the name from the first line and reads at most six steps, ignoring extra lines
        /// instead of dropping every step.
        /// </summary>
        public TemplateEntity ReadFromFile(string ModifyTemplateFileName)
        {
            TemplateEntity template = new TemplateEntity();

            try
            {
                // Reads the whole file, then closes the reader before any parsing.
                StreamReader srModifyTemplatePath = new StreamReader(ModifyTemplateFileName);
                string strBuffer = srModifyTemplatePath.ReadToEnd();
                srModifyTemplatePath.Close();

                // An empty file returns a template with no name, comment or steps.
                if (!String.IsNullOrEmpty(strBuffer))
                {
                    char[] delimiter = new char[] { '\n', '\r' };

                    string[] arrLines = strBuffer.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);

                    //  [0] has TMPLT name and user comment, this should only be read once from file
                    char[] delimiter1 = new char[] { ',', '[', ']' };
                    // Same layout as in UploadTemplate, with empty entries kept: index 3 is the
                    // name and index 4 the comment.
                    string[] arrFirstLine = arrLines[0].Split(delimiter1);

                    template.Name = arrFirstLine[3];
                    template.Comment = arrFirstLine[4];                    

                    for (int index = 1; index <= arrLines.Length-1; index++)
                    {
                        if (index < 7)
                        {
                            string[] arrElements = arrLines[index].Split(delimiter1, StringSplitOptions.RemoveEmptyEntries);

                            if (arrElements.Length > 8)
                            {
                                TemplateStepEntity stepEntity = new TemplateStepEntity(index);
                                stepEntity.Type = arrElements[2];                          

                                // Numeric fields are set only when NumberHelper accepts the text,
                                // so a bad value leaves that property as a new TemplateStepEntity
                                // holds it instead of throwing.
                                if (NumberHelper.IsDouble(arrElements[3]))
                                {
                                    stepEntity.Rate = Convert.ToDouble(arrElements[3],
                                    CultureInfo.InvariantCulture);
                                }

                                if (NumberHelper.IsDouble(arrElements[4]))
                                {
                                    stepEntity.VolumePressure = Convert.ToDouble(arrElements[4],
                                    CultureInfo.InvariantCulture);
                                }
                                // Unit is kept as written, without the upper-casing or ml/hr
                                // change applied on upload.
                                stepEntity.Unit = arrElements[5];
                                if (NumberHelper.IsNumber(arrElements[6]))
                                {
                                    stepEntity.Hour = (uint)Convert.ToUInt16(arrElements[6]);
                                }
                                if (NumberHelper.IsNumber(arrElements[7]))
                                {
                                    stepEntity.Minute = (uint)Convert.ToUInt16(arrElements[7]);
                                }
                                // Trims the '%' that SaveToFile appends, so a saved tolerance "5"
                                // is read back as "5" and not saved again as "5%%".
                                stepEntity.Tolerance = arrElements[8].TrimEnd(new char[] { '%' });
                                //add steps to template
                                template.Steps.Add(stepEntity);
                            }
                        }
                    }
                }
            }
            catch (FrameworkException fe)
            {
                // Both catches rethrow unchanged, so unlike the other methods here errors reach
                // the caller as raised, not as BusinessServiceException.
                throw fe;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return template;
        }
        #endregion

        #region SaveToFile
        /// <summary>
        /// Writes the template to the given path and, for SaveAndSend, uploads that same file and
        /// then raises UploadToDevice.
        /// </summary>
        public void SaveToFile(TemplateEntity template, DeviceEntity device, UserOption option, string strModifyTemplatePath)
        {
            System.IO.FileStream sw = null;
            try
            {
                // OpenWrite does not truncate, so an existing file is emptied first; otherwise a
                // shorter new template would leave the tail of the old one after it.
                if (File.Exists(strModifyTemplatePath))
                {
                    File.Create(strModifyTemplatePath).Close();
                }
                sw = System.IO.File.OpenWrite(strModifyTemplatePath);
                System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
                // Header row with index 0: name "T1" and comment "Note" give "[TMPLT,0,T1,Note]"
                // followed by CRLF.
                string strFirstLine = "[TMPLT,0," + template.Name + "," + template.Comment + "]\r\n";

                Byte[] datas = encoding.GetBytes(strFirstLine);
                foreach (Byte data in datas)
                {
                    sw.WriteByte(data);
                }

                foreach (TemplateStepEntity step in template.Steps)
                {
                    // One row per step: Id 1, type "a", rate 1.5, volume 10, unit "ML", 0 h 30 min
                    // and tolerance "5" give "[TMPLT,1,A,1.5,10,ML,0,30,5%]". Invariant culture
                    // keeps the decimal mark from becoming a comma that would split the field.
                    string strTableFormat = "[TMPLT," + step.Id + "," + step.Type.ToUpper()
                        + "," + step.Rate.ToString(CultureInfo.InvariantCulture)
                        + "," + step.VolumePressure.ToString(CultureInfo.InvariantCulture) + "," + step.Unit + "," + step.Hour
                        + "," + step.Minute + "," + step.Tolerance
                        + "%]\r\n";

                    //Writing File
                    Byte[] bytes = encoding.GetBytes(strTableFormat);
                    foreach (Byte bytePass in bytes)
                    {
                        sw.WriteByte(bytePass);
                    }
                }

                sw.Flush();
                sw.Close();

                // Only UserOption.SaveAndSend sends the edited template to the instrument. Any other
                // option just saves the file.
                if (option == UserOption.SaveAndSend)
                {
                    EventArgs args = null;
                    // Uploads by re-reading the file just written, so the device gets the file
                    // name as template name and at most six steps.
                    UploadTemplate(device, strModifyTemplatePath);
                    if (UploadToDevice != null)
                    {
                        // Reached only when UploadTemplate returned without throwing; handlers
                        // receive null as the EventArgs.
                        UploadToDevice(this, args);
                    }
                }
            }
            catch (BusinessServiceException ex)
            {
                // A BusinessServiceException from UploadTemplate is rewrapped with its message as
                // both code and message, so the caller sees the message text in place of the
                // original code.
                throw new BusinessServiceException(ex.Message, ex.Message);
            }
            catch (Exception)
            {
                // Any other failure, including one thrown by an UploadToDevice handler, is
                // reported as the file handling error.
                throw new BusinessServiceException("22801::File handling exception",
                    "22801::File handling exception");
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                }
            }
        }
        #endregion
    }
}
