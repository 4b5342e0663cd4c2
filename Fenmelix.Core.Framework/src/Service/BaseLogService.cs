namespace Fenmelix.Core.Framework.Service
{
    /// <summary>
    /// Summary description for BaseLogService.
    /// </summary>
    public abstract class BaseLogService
    {
        #region Constructors and Destructors

        /// <summary>
        /// Empty base for log services.
        /// </summary>
        protected BaseLogService()
        {
        }

        #endregion
    }
}
