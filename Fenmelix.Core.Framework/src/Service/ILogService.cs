using Fenmelix.Core.Framework.Entity;

namespace Fenmelix.Core.Framework.Service
{
    /// <summary>
    /// Writes a log entity.
    /// </summary>
    public interface ILogService
    {

        /// <summary>
        /// Method to write a log entity.
        /// </summary>
        void WriteLog(LogEntity entity);
    }
}
