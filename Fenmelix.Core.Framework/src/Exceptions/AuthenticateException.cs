using System;
using System.Runtime.Serialization;

namespace Fenmelix.Core.Framework.Exceptions
{
    /// <summary>
    /// This class is about user Authenticate exception.
    /// </summary>
    [Serializable()]
    public class AuthenticateException : FrameworkException
    {
        #region Constructors

        /// <summary>
        /// The constructor.
        /// </summary>
        public AuthenticateException() { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="strExceptionCode">The exception code.</param>
        public AuthenticateException(string strExceptionCode)
            : base(strExceptionCode) { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="strExceptionCode">The exception code.</param>
        /// <param name="strMessage">The exception message.</param>
        public AuthenticateException(string strExceptionCode, string strMessage)
            : base(strExceptionCode, strMessage) { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="exception">The exception need be wrapped.</param>
        public AuthenticateException(Exception exception) : base(exception.Message, exception) { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="exception">The exception need be wrapped.</param>
        public AuthenticateException(string message, Exception exception) : base(message, exception) { }

        /// <summary>
        /// Overwrite constructor.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Streaming context.</param>
        protected AuthenticateException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion
    }
}
