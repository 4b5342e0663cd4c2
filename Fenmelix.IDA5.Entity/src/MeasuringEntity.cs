/*
 * Holds the serial number and firmware version of a measuring module; unlike most entities here it
 * does not derive from BaseEntity and declares no id.
 */
namespace Fenmelix.IDA5.Entity
{
    public class MeasuringEntity
    {
        private string _strSerialNumber;
        private string _strFirmwareVersion;

        public MeasuringEntity() { }

        public string SerialNumber
        {
            set { _strSerialNumber = value; }
            get { return _strSerialNumber; }
        }
        public string FirmwareVersion
        {
            set { _strFirmwareVersion = value; }
            get { return _strFirmwareVersion; }
        }
    }
}
