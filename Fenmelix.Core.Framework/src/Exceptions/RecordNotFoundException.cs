using System;
using System.Runtime.Serialization;

namespace Fenmelix.Core.Framework.Exceptions
{
    /// <summary>
    /// This class is about record notfound exception.
    /// </summary>
    [Serializable()]
    public class RecordNotFoundException : FrameworkException
    {
        #region Constructors

        /// <summary>
        /// The constructor.
        /// </summary>
        public RecordNotFoundException() { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="strExceptionCode">The exception code.</param>
        public RecordNotFoundException(string strExceptionCode)
            : base(strExceptionCode) { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="strExceptionCode">The exception code.</param>
        /// <param name="strMessage">The exception message.</param>
        public RecordNotFoundException(string strExceptionCode, string strMessage)
            : base(strExceptionCode, strMessage) { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="exception">The exception need be wrapped.</param>
        public RecordNotFoundException(Exception exception) : base(exception.Message, exception) { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="exception">The exception need be wrapped.</param>
        public RecordNotFoundException(string message, Exception exception) : base(message, exception) { }

        /// <summary>
        /// Overwrite constructor.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Streaming context.</param>
        protected RecordNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion
    }
}
