namespace Fenmelix.Core.Communication.DeviceDriver
{
    /// <summary>
    /// A driver that talks to a device over its channel.
    /// </summary>
    public interface IDeviceDriver
    {
        bool Connect();
        bool Disconnect();
    }
}
