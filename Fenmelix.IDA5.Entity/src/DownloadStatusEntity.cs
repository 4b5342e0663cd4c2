/*
 * Carries the progress of a file download as event data, since it derives from EventArgs: how many
 * files there are, which one is being downloaded, and the serial number of the device they come
 * from.
 */
using System;

namespace Fenmelix.IDA5.Entity
{
    public class DownloadStatusEntity : EventArgs
    {
        
        #region Fields

        int _totalNumberOfFiles;
        int _currentDownloadingFile;
        string _strDeviceSerialNumber;

        #endregion

        #region Properties

        public int TotalNumberOfFiles
        {
            get { return _totalNumberOfFiles; }
            set { _totalNumberOfFiles = value; }
        }
        public int CurrentDownloadingFile
        {
            get { return _currentDownloadingFile; }
            set { _currentDownloadingFile = value; }
        }
        public string DeviceSerialNumber
        {
            get { return _strDeviceSerialNumber; }
            set { _strDeviceSerialNumber = value; }
        }

        #endregion
    }
}
