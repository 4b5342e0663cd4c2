using System;
using System.Runtime.Serialization;

namespace Fenmelix.Core.Framework.Exceptions
{
    /// <summary>
    /// This class is about framework exception.
    /// </summary>
    [Serializable()]
    public class FrameworkException : BaseException
    {
        #region Constructors

        /// <summary>
        /// The constructor.
        /// </summary>
        public FrameworkException() { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="strExceptionCode">The exception code.</param>
        public FrameworkException(string strExceptionCode)
            : base(strExceptionCode) { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="strExceptionCode">The exception code.</param>
        /// <param name="strMessage">The exception message.</param>
        public FrameworkException(string strExceptionCode, string strMessage)
            : base(strExceptionCode, strMessage) { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="exception">The exception need be wrapped.</param>
        public FrameworkException(Exception exception) : base(exception.Message, exception) { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="exception">The exception need be wrapped.</param>
        public FrameworkException(string message, Exception exception) : base(message, exception) { }

        /// <summary>
        /// Overwrite constructor.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Streaming context.</param>
        protected FrameworkException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion
    }
}
