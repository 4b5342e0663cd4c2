/*
 * Describes one connected device for the framework's device interface, pairing its identity
 * strings with a communication channel and an optional task. The constructors that take a port
 * name build a SerialChannelEntity with its default serial settings and copy the same port name
 * into both the channel and ComPort. The id-only constructor builds a channel with no port name,
 * and the parameterless one leaves Channel null. After construction ComPort and the channel's
 * PortName have separate storage, so changing one does not change the other.
 */
using System;

namespace Fenmelix.IDA5.Entity
{
    public class DeviceEntity : Fenmelix.Core.Framework.Entity.BaseEntity, 
        Fenmelix.Core.Framework.Entity.IDeviceEntity
    {
        #region Fields

            string _strName;
            string _strdeviceType;
            Fenmelix.Core.Framework.Entity.IChannelEntity _channel;
            Fenmelix.Core.Framework.Entity.ITaskEntity _task;
            string _strSerialNumber;
            string _strPort;
            /// <summary>
            /// Starts as an empty string, unlike the other string fields, which start null.
            /// </summary>
            string _strfirmwareVersion = string.Empty;

        #endregion

        public DeviceEntity() : base() { }
        /// <summary>
        /// Passes -1 as the id to the base constructor.
        /// </summary>
        public DeviceEntity(string strPortName): base(-1) 
        {
            SerialChannelEntity ce = new SerialChannelEntity();
            ce.PortName = strPortName;
            _strPort = strPortName;
            _channel = ce;
        }
        public DeviceEntity(int intId, string strPortName) : base(intId) 
        {
            SerialChannelEntity ce = new SerialChannelEntity();
            ce.PortName = strPortName;
            _strPort = strPortName;
            _channel = ce;
        }
        public DeviceEntity(int intId) : base(intId) 
        {
            _channel = new SerialChannelEntity();  
        }

        #region Properties
        
        public string Name
        {
            set { _strName = value; }
            get { return _strName; }
        }

        public string ComPort
        {
            get { return _strPort; }
            set { _strPort = value; }
        }

        public string Type
        {
            set { _strdeviceType = value; }
            get { return _strdeviceType; }
        }

        public string FirmwareVersion
        {
            set { _strfirmwareVersion = value; }
            get { return _strfirmwareVersion; }
        }

        public Fenmelix.Core.Framework.Entity.IChannelEntity Channel
        {
            set { _channel = value; }
            get { return _channel; }
        }
        public Fenmelix.Core.Framework.Entity.ITaskEntity Task
        {
            set { _task = value; }
            get { return _task; }
        }

        public string SerialNumber
        {
            set { _strSerialNumber = value; }
            get { return _strSerialNumber; }
        }

        #endregion
    }
}
