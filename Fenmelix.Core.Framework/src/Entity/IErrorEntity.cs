namespace Fenmelix.Core.Framework.Entity
{
    /// <summary>
    /// Error reported with a code and a message.
    /// </summary>
    public interface IErrorEntity : IBase
    {
        /// <summary>
        /// Error Code as seen from Frontend Application
        /// </summary>
        string Code
        {
            get;
            set;
        }

        /// <summary>
        /// Error Message as seen from Frontend Application
        /// </summary>
        string Message
        {
            get;
            set;
        }

    }
}
