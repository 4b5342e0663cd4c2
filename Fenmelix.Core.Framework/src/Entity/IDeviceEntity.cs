/*
 * Describes a device by its type, firmware version, channel settings and task. ChannelFactory
 * passes it as the constructor argument of the channel it creates.
 */
using System;


namespace Fenmelix.Core.Framework.Entity
{
        /// <summary>
        /// Summary description for DeviceEntity.
        /// </summary>

        public interface IDeviceEntity
        {
            string Type
            {
                get;
                set;
            }

            /// <summary>
            /// SerialChannel casts this value to ISerialChannelEntity, so a serial device's channel
            /// object must implement that interface too.
            /// </summary>
            IChannelEntity Channel
            {
                get;
                set;
            }

            ITaskEntity Task
            {
                get;
                set;
            }

            string FirmwareVersion
            {
                get;
                set;
            }

        }

    }
