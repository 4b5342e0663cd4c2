/*
 * Carries the serial port settings that SerialChannel.Init copies onto its SerialPort before
 * opening: the port name, baud rate and data bits, plus parity and stop bits as System.IO.Ports
 * enums.
 */
using System.IO.Ports;

namespace Fenmelix.Core.Framework.Entity
{
    /// <summary>
    /// Summary description for ISerialChannelEntity.
    /// </summary>
        public interface ISerialChannelEntity
        {

            string PortName
            {
                get;
                set;
            }


            int BaudRate
            {
                get;
                set;
            }


            int DataBits
            {
                get;
                set;
            }


            Parity PortParity
            {
                get;
                set;
            }


            StopBits PortStopBits
            {
                get;
                set;
            }

        }
}
