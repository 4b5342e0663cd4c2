using Fenmelix.Core.Framework.Communication.Channel;
using Fenmelix.Core.Framework.Entity;

namespace Fenmelix.Core.Communication.DeviceDriver
{
    /// <summary>
    /// Gets the device's channel from ChannelFactory and connects it, so a driver can write at
    /// once.
    /// </summary>
    public abstract class BaseDeviceDriver : IDeviceDriver
    {
        protected IChannel _channel;

        protected BaseDeviceDriver(IDeviceEntity deviceEntity)
        {
            _channel = ChannelFactory.GetChannel(deviceEntity);
            Connect();
        }

        public bool Connect()
        {
            return _channel.Connect();
        }

        public virtual bool Disconnect()
        {
            return _channel.Disconnect();
        }
    }
}
