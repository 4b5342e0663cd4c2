using System;
using System.Runtime.Serialization;

namespace Fenmelix.Core.Framework.Exceptions
{
    /// <summary>
    /// This class is about DuplicateRecord exception.
    /// </summary>
    [Serializable()]
    public class DuplicateRecordException : FrameworkException
    {
        #region Constructors

        /// <summary>
        /// The constructor.
        /// </summary>
        public DuplicateRecordException() { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="strExceptionCode">The exception code.</param>
        public DuplicateRecordException(string strExceptionCode)
            : base(strExceptionCode) { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="strExceptionCode">The exception code.</param>
        /// <param name="strMessage">The exception message.</param>
        public DuplicateRecordException(string strExceptionCode, string strMessage)
            : base(strExceptionCode, strMessage) { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="exception">The exception need be wrapped.</param>
        public DuplicateRecordException(Exception exception) : base(exception.Message, exception) { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="exception">The exception need be wrapped.</param>
        public DuplicateRecordException(string message, Exception exception) : base(message, exception) { }

        /// <summary>
        /// Overwrite constructor.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Streaming context.</param>
        protected DuplicateRecordException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion
    }
}
