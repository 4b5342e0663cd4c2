using System;
using System.Runtime.Serialization;

namespace Fenmelix.Core.Framework.Exceptions
{
    /// <summary>
    /// This class is about security exception.
    /// </summary>
    [Serializable()]
    public class SecurityException : BaseException
    {
        #region Constructors

        /// <summary>
        /// The constructor.
        /// </summary>
        public SecurityException() { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="strExceptionCode">The exception code.</param>
        public SecurityException(string strExceptionCode)
            : base(strExceptionCode) { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="strExceptionCode">The exception code.</param>
        /// <param name="strMessage">The exception message.</param>
        public SecurityException(string strExceptionCode, string strMessage)
            : base(strExceptionCode, strMessage) { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="e">The exception need be wrapped.</param>
        public SecurityException(string message, Exception e) : base(message, e) { }

        #endregion
        #region Constructors

        /// <summary>
        /// The simple name matches System.Security.SecurityException, so a file importing both
        /// namespaces must qualify it. This constructor restores only the state kept by Exception,
        /// so Code comes back null. Unlike FrameworkException's, it is public.
        /// </summary>
        public SecurityException(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion
    }
}
