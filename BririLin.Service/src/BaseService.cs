/*
 * Finds instruments on the serial ports. GetConnectedDevices probes each port name the system
 * reports: it builds a driver through GetDeviceDriver, asks it to identify the device, and if that
 * succeeds reads back an entity carrying the serial number. Matching devices are named from that
 * number, bound to their port and collected. Probe errors are swallowed, so one bad port does not
 * stop the scan.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using Fenmelix.Core.Framework.Entity;
using Fenmelix.IDA5.Entity;
using System.Diagnostics.Contracts;
using Fenmelix.Core.Framework.Exceptions;
using Fenmelix.IDA5.Communication.DeviceDriver;

namespace BririLin.Service
{
    public abstract class BaseService
    {
        /// <summary>
        /// The entity must be a DeviceEntity, or the cast throws InvalidCastException.
        /// </summary>
        public IDeviceCommands GetDeviceDriver(IDeviceEntity entity)
        {
            Contract.Requires(entity != null);

            DeviceEntity device = (DeviceEntity)entity;
            IDeviceCommands driver = new IDA5DeviceDriver(device);

            return driver;

        }
        public EntityList<DeviceEntity> GetConnectedDevices()
        {
            IDeviceCommands driver = null;
            string[] ports = SerialPort.GetPortNames();
            EntityList<DeviceEntity> deviceList = new EntityList<DeviceEntity>();

            // Probe ids count every port tried. Accepted devices are later renumbered from the
            // list size, so their ids run 1, 2, 3 without gaps.
            int deviceId = 1;

            foreach (string port in ports)
            {
                try
                {
                    DeviceEntity device = new DeviceEntity(deviceId++, port);

                    driver = GetDeviceDriver(device);

                    if (driver.IdentifyDevice())
                    {

                        // The driver's returned entity replaces the probe entity, so its port
                        // fields are set again below.
                        device = driver.GetSerialNumber();
                        device.Id = deviceList.Count + 1;

                        if (device != null && device.SerialNumber != null)
                        {

                            device.Name = string.Format("IDA-5 SN#{0}", device.SerialNumber);
                            device.ComPort = port;
                            ((SerialChannelEntity)device.Channel).PortName = port;

                            deviceList.Add(device);

                        }
                    }
                }
                catch (DeviceDriverException)
                {

                }
                catch (Exception)
                {

                }
                finally
                {
                    // Runs even after a failed probe, so the driver is disconnected before the
                    // next port is tried.
                    if (driver != null)
                    {
                        driver.Disconnect();
                    }
                }
            }

            return deviceList;
        }

        private bool IsIDA5Instrument(DeviceEntity device)
        {
            IDeviceCommands driver = null;

            driver = GetDeviceDriver(device);

            return driver.IdentifyDevice();
        }
        private List<string> successfullPorts = new List<string>();

    }
}
