namespace Fenmelix.Core.Communication.DeviceDriver
{
    /// <summary>
    /// Summary description for DeviceDriverFactory.
    /// </summary>
    public class DeviceDriverFactory
    {
        /// <summary>
        /// Holds no state or members yet.
        /// </summary>
        public DeviceDriverFactory()
        {
        }


    }
}
