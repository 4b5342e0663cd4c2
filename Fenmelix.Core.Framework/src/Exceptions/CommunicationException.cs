using System;
using System.Runtime.Serialization;

namespace Fenmelix.Core.Framework.Exceptions
{
    /// <summary>
    /// This class is described communication error. 
    /// </summary>
    [Serializable()]
    public class CommunicationException : ServerException
    {
        #region Constructors

        /// <summary>
        /// The constructor.
        /// </summary>
        public CommunicationException() { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="strExceptionCode">The exception code.</param>
        public CommunicationException(string strExceptionCode)
            : base(strExceptionCode) { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="strExceptionCode">The exception code.</param>
        /// <param name="strMessage">The exception message.</param>
        public CommunicationException(string strExceptionCode, string strMessage)
            : base(strExceptionCode, strMessage) { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="e">The exception need be wrapped.</param>
        public CommunicationException(Exception e) 
            : base(e.Message, e) { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="e">The exception need be wrapped.</param>
        public CommunicationException(string message, Exception e) : base(message, e) { }
        #region Constructors

        /// <summary>
        /// This is a sibling of BusinessServiceException under ServerException, and neither catches
        /// the other. A deserialized instance carries Message, InnerException and stack data from
        /// Exception but a null Code, since BaseException saves no extra fields.
        /// </summary>
        public CommunicationException(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #endregion
    }
}
