/*
 * Wraps a SerialPort for one device. The constructor takes the serial settings from the device's
 * channel entity; Connect copies them onto the port and opens it, but only when the port is
 * closed; Disconnect closes it. The open port is exposed through SerialCommunicationPort.
 */
using System.IO.Ports;
using System;
using Fenmelix.Core.Framework.Entity;


namespace Fenmelix.Core.Framework.Communication.Channel
{
    /// <summary>
    /// Summary description for SerialChannel.
    /// </summary>
    public class SerialChannel : IChannel
    {
        /// <summary>
        /// Settings source for Init; replaced by the setter, but only applied when Connect next opens the port.
        /// </summary>
        private ISerialChannelEntity _serialChannelEntity;
        private SerialPort _serialPort;

        public SerialPort SerialCommunicationPort
        {
            get { return _serialPort; }
        }

        /// <summary>
        /// Called only while the port is closed, because SerialPort rejects changes to PortName and
        /// ReadBufferSize on an open port with InvalidOperationException.
        /// </summary>
        private void Init()
        {
            _serialPort.PortName = _serialChannelEntity.PortName;
            _serialPort.BaudRate = _serialChannelEntity.BaudRate;
            _serialPort.DataBits = _serialChannelEntity.DataBits;
            _serialPort.Parity = _serialChannelEntity.PortParity;
            _serialPort.StopBits = _serialChannelEntity.PortStopBits;
            // The read timeout is 10000 ms (10 s), and the receive buffer is set to 10,000,000
            // bytes.
            _serialPort.ReadTimeout = 10000;
            _serialPort.ReadBufferSize = 10000000;
            _serialPort.RtsEnable = true;
            _serialPort.DtrEnable = true;
                
        }

        public SerialChannel(IDeviceEntity deviceEntity)
        {
            _serialPort = new SerialPort();
            // A Channel that does not implement ISerialChannelEntity throws InvalidCastException
            // here, before any port work.
            _serialChannelEntity = (ISerialChannelEntity)deviceEntity.Channel;
        }

        public ISerialChannelEntity SerialChannelEntity
        {
            get { return _serialChannelEntity; }
            set { _serialChannelEntity = value; }
        }

        #region IChannel Members

        public bool Connect()
        {
            // Returns true whenever no exception escapes; a failure to open surfaces as an
            // exception from SerialPort.Open, not as false.
            bool isSuccess = true;

                if (!_serialPort.IsOpen)
                {
                    Init();
                    WaitForPortOpen();
                    System.Threading.Thread.Sleep(200);
                }

            return isSuccess;
        }

        public bool Disconnect()
        {
            bool isSuccess = true;

            try
            {
                if (_serialPort.IsOpen)
                {
                    _serialPort.Close();
                }
            }
            catch (Exception)
            {
                // Any exception from Close becomes a false result instead of propagating.
                isSuccess = false;
            }

            return isSuccess;
        }

        #endregion

        private void WaitForPortOpen()
        {
            int maxAttempts = 10, attempts = 1;
            // Stops once the port reports open or after 10 calls to Open; an exception from Open
            // leaves the loop at once and passes out through Connect.
            while ((!_serialPort.IsOpen) && (attempts <= maxAttempts))
            {
                _serialPort.Open();
                attempts++;
            }
        }
    }
}
