/*
 * Moves the device's user note between the device and a local text file, and reads and writes the
 * device's report header. DownloadUserNote strips the device's line markers, writes the remaining
 * lines to a file and reads that file back through ReadUserNote; UploadUserNote reads a file the
 * same way and sends its text. Each device call obtains its own driver from BaseService and
 * disconnects it in a finally block. Driver errors keep their code when rewrapped as
 * BusinessServiceException, and other errors become "COMMON".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

using Fenmelix.Core.Framework.Exceptions;
using Fenmelix.Core.Framework.Util;

using Fenmelix.IDA5.Communication.DeviceDriver;
using Fenmelix.IDA5.Entity;
using Fenmelix.IDA5.Framework.Constant;

namespace BririLin.Service
{
    /// <summary>
    /// Offers a shared Instance, but the constructor is public, so separate instances can also be
    /// created.
    /// </summary>
    public class UserNoteService : BaseService
    {
        //Creating singleton class
        private static UserNoteService _instance;

        /// <summary>
        /// Get Singleton instance
        /// </summary>
        public static UserNoteService Instance
        {
            get
            {
                // Created on first access; every later read returns the same object.
                if (_instance == null)
                {
                    _instance = new UserNoteService();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Public constructor
        /// </summary>
        public UserNoteService()
        {
        }

        /// <summary>
        /// Method to Download User Note from Mini
        /// </summary>
        /// <param name="device"></param>
        /// <param name="userNoteEntity"></param>
        /// <returns></returns>
        public UserNoteEntity DownloadUserNote(DeviceEntity device, UserNoteEntity userNoteEntity)
        {
            // Declared outside the try so the finally block can disconnect whatever driver was
            // obtained.
            IDeviceCommands deviceCommand = null;
            try
            {
                deviceCommand = base.GetDeviceDriver(device);

                UserNoteEntity userNote = deviceCommand.GetUserNoteFromDevice();
                //processing buffer to remove last character UN
                string strBuffer = userNote.UserNoteContents;
                // Splitting on ']' and ',' as well as line ends breaks the buffer into tokens, so
                // a comma inside the user's text also starts a new line in the file.
                char[] delimiter = new char[] { '\r', '\n', ']', ',' };
                // Example: the buffer "Hello,UN\r\nRUN 2,UN\r\n[UNEND]" gives the tokens Hello,
                // UN, RUN 2, UN and [UNEND, and the file receives "Hello" and "RUN 2", each
                // followed by CRLF.
                string[] arrBuffer = strBuffer.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);

                byte[] bytes = null;
                char[] delimiterLines = new char[] { '\r', '\n' };
                // CR then LF, written after each kept token.
                byte[] delimiterLinesBytes = Encoding.ASCII.GetBytes(delimiterLines);
                // FileMode.Create replaces any existing file at the caller's Path, which must be
                // set on the entity passed in.
                FileStream stream = new FileStream(userNoteEntity.Path, FileMode.Create);
                //write each line separately to avoid "UN" at end of each line.

                for (int index = 0; index < arrBuffer.Length; index++)
                {
                    // Only the "UN" line marker and the rest of the "[UNEND]" end marker are
                    // dropped; user text such as "RUN 2" is kept.
                    if (arrBuffer[index] != "UN" && arrBuffer[index] != "[UNEND")
                    {
                        // ASCII encoding turns any character outside ASCII into '?'.
                        bytes = Encoding.ASCII.GetBytes(arrBuffer[index]);
                        stream.Write(bytes, 0, bytes.Length);
                        stream.Write(delimiterLinesBytes, 0, delimiterLinesBytes.Length);
                    }
                }
                stream.Close();

                // Reading the written file back makes the returned contents match exactly what was
                // saved, including the added CRLFs.
                UserNoteEntity finalUserNoteFromFile= this.ReadUserNote(userNoteEntity.Path);
                // The caller's entity is filled in and returned, not the one built by the driver.
                userNoteEntity.UserNoteContents = finalUserNoteFromFile.UserNoteContents;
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
            return userNoteEntity;
        }

        /// <summary>
        /// Method to read user note from file
        /// </summary>
        /// <param name="strUserNoteName">name of the file</param>
        /// <returns></returns>
        public UserNoteEntity ReadUserNote(string strUserNoteName)
        {
            UserNoteEntity userNoteEntity = new UserNoteEntity();
            try
            {
                // The using block closes the file even when reading fails.
                using (var stream = File.OpenRead(strUserNoteName))
                {
                    List<byte> contents = new List<byte>();
                    int datain;
                    while ((datain = stream.ReadByte()) != -1)
                    {
                        // The bytes are decoded as UTF-8, as WriteToFile writes them.
                        contents.Add((byte)datain);
                    }

                    // All bytes are decoded in one call, so UTF-8 characters spanning several
                    // bytes come out whole.
                    userNoteEntity.UserNoteContents = Encoding.UTF8.GetString(contents.ToArray());
                }
            }
            catch (DeviceDriverException ddException)
            {
                throw new BusinessServiceException(ddException.Code, ddException.Message);
            }
            catch (Exception ex)
            {
                // A missing or unreadable file arrives here and becomes "COMMON" with the IO
                // message.
                throw new BusinessServiceException("COMMON", ex.Message);
            }
            return userNoteEntity;
        }

        /// <summary>
        /// Method to Write user note to file
        /// </summary>
        /// <param name="strUserNotePath">user note path</param>
        /// <param name="strContent">content of the user note</param>
        public void WriteToFile(string strUserNotePath, string strContent)
        {
            try
            {
                // Empties any existing file first, because OpenWrite would otherwise leave old
                // bytes beyond the end of shorter new text.
                File.WriteAllText(strUserNotePath, string.Empty);
                System.IO.FileStream stream = System.IO.File.OpenWrite(strUserNotePath);
                System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
                Byte[] datas = encoding.GetBytes(strContent);
                // Empty text is saved as a single space, so the file is never left empty; that
                // space is what UploadUserNote later sends.
                if (datas.Length == 0)
                {
                    datas = encoding.GetBytes(" ");
                }
                for (int index = 0; index <= datas.Length - 1; index++)
                {
                    stream.WriteByte(datas[index]);
                }
                //flush and close
                stream.Flush();
                stream.Close();
            }
            catch (DeviceDriverException ddException)
            {
                throw new BusinessServiceException(ddException.Code, ddException.Message);
            }
            catch (Exception ex)
            {
                throw new BusinessServiceException("COMMON", ex.Message);
            }
        }

        /// <summary>
        /// Method to Upload User Note to Mini
        /// </summary>
        /// <param name="device">device</param>
        /// <param name="strFileToRead">file to read</param>
        /// <returns></returns>
        public UserNoteEntity UploadUserNote(DeviceEntity device, string strFileToRead)
        {
            IDeviceCommands deviceCommand = null;
            UserNoteEntity userNote = new UserNoteEntity();
            try
            {
                // The file is read before connecting, so a missing file fails without opening the
                // device.
                userNote = this.ReadUserNote(strFileToRead);
                deviceCommand = base.GetDeviceDriver(device);
                // The entity returned is the one the driver builds, replacing the one read from
                // the file.
                userNote = deviceCommand.SendUserNoteToDevice(userNote.UserNoteContents);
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
            return userNote;
        }

        /// <summary>
        /// Method to get report header from Mini
        /// </summary>
        /// <param name="device">device</param>
        /// <returns></returns>
        public UserNoteEntity GetReportHead(DeviceEntity device)
        {
            IDeviceCommands deviceCommand = null;
            UserNoteEntity userNote = new UserNoteEntity();
            try
            {
                deviceCommand = base.GetDeviceDriver(device);
                // The header comes back as the driver's own UserNoteEntity.
                userNote = deviceCommand.GetReportHead();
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
            return userNote;
        }

        /// <summary>
        /// Method to set Report header in Mini
        /// </summary>
        /// <param name="device"></param>
        /// <param name="reportHeaders"></param>
        /// <returns></returns>
        public bool SetReportHead(DeviceEntity device, UserNoteEntity reportHeaders)
        {
            bool result = false;
            IDeviceCommands deviceCommand = null;
            try
            {   
                deviceCommand = base.GetDeviceDriver(device);
                // The value returned is the driver's answer; a driver failure throws instead of
                // returning false.
                result = deviceCommand.SetReportHead(device, reportHeaders);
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
            return result;
        }
    }
}
