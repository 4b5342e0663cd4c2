/*
 * Builds a channel for a device by reflection. It resolves the serial channel type by name,
 * loading the communication assembly from the application base directory unless that assembly is
 * the one now executing, and constructs it with the device entity as the only constructor
 * argument.
 */
using System;
using System.Collections;
using System.Reflection;

using Fenmelix.Core.Framework.Entity;

namespace Fenmelix.Core.Framework.Communication.Channel
{
    /// <summary>
    /// Summary description for ChannelFactory.
    /// </summary>
    public class ChannelFactory
    {
        private static Hashtable _channelList = new Hashtable();
        private const string _COMMUNICATION_BUILD_ASSEMBLY = "Fenmelix.IDA5.Communication.dll";
        private const string _SERIAL_CHANNEL = "Fenmelix.IDA5.Communication.Channel.SerialChannel";

        public static IChannel GetChannel(IDeviceEntity deviceEntity)
        {
            IChannel channel = null;

            try
            {
                object[] args = { deviceEntity };

                Type classType;

                if (!IsCurrentlyExecutingAssembly(_COMMUNICATION_BUILD_ASSEMBLY))
                {
                    classType = Assembly.LoadFrom(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _COMMUNICATION_BUILD_ASSEMBLY)).GetType(_SERIAL_CHANNEL);
                }
                else
                {
                    // Type.GetType with a name that has no assembly qualifier searches the
                    // executing assembly and the core library, which is enough when this code runs
                    // inside the communication assembly itself.
                    classType = Type.GetType(_SERIAL_CHANNEL);
                }
                
                // Activator selects the public constructor that accepts the one device argument;
                // if the type name was not found, classType is null and this call throws.
                channel = (IChannel)Activator.CreateInstance(classType, args);

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return channel;
        }

        private static bool IsCurrentlyExecutingAssembly(string strAssemblyName)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            strAssemblyName = strAssemblyName.ToUpper();
            // Both names are upper-cased before comparing, so the file name matches regardless of
            // letter case.
            return strAssemblyName.Equals(assembly.ManifestModule.Name.ToUpper());
        }

    }
}
