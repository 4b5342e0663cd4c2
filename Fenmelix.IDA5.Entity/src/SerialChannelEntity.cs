/*
 * Describes a serial port channel for the framework's channel interfaces: a type string, the port
 * name and the line settings. The constructor presets common line settings, which callers may
 * override through the properties.
 */
using System;

namespace Fenmelix.IDA5.Entity
{
    public class SerialChannelEntity :Fenmelix.Core.Framework.Entity.BaseEntity, 
        Fenmelix.Core.Framework.Entity.IChannelEntity, 
        Fenmelix.Core.Framework.Entity.ISerialChannelEntity
    {
        #region Fields

            /// <summary>
            /// Type and PortName start null; DeviceEntity fills PortName when it is built with a
            /// port name.
            /// </summary>
            string _strChannelType;
            string _strPortName;
            /// <summary>
            /// Held as a plain int; nothing here checks it against supported rates.
            /// </summary>
            int _intBaudRate;
            int _intDatabits;
            System.IO.Ports.Parity _parity;
            System.IO.Ports.StopBits _stopbits;

        #endregion

        #region Properties

        public string Type
        {
            set { _strChannelType = value; }
            get { return _strChannelType; }
        }
        public string PortName
        {
            set { _strPortName = value; }
            get { return _strPortName; }
        }
        public int BaudRate
        {
            set { _intBaudRate = value; }
            get { return _intBaudRate; }
        }
        public int DataBits
        {
            set { _intDatabits = value; }
            get { return _intDatabits; }
        }
        public System.IO.Ports.Parity PortParity
        {
            set { _parity = value; }
            get { return _parity; }
        }
        public System.IO.Ports.StopBits PortStopBits
        {
            set { _stopbits = value; }
            get { return _stopbits; }
        }

        #endregion
        /// <summary>
        /// Defaults to 115200 baud, 8 data bits, no parity and one stop bit, using the
        /// System.IO.Ports enums.
        /// </summary>
        public SerialChannelEntity():base()
        {
            _intBaudRate = 115200;
            _intDatabits = 8;
            _parity = System.IO.Ports.Parity.None;
            _stopbits = System.IO.Ports.StopBits.One;
        }
    }
}
