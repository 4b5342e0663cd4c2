using System;
using System.Runtime.Serialization;

namespace Fenmelix.Core.Framework.Exceptions
{
    /// <summary>
    /// This is an Ansur server exception.
    /// </summary>
    [System.SerializableAttribute()]
    public class ServerException : BaseException
    {
        /// <summary>
        /// The default constructor.
        /// </summary>
        public ServerException() : base() { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="strExceptionCode">The exception code.</param>
        public ServerException(string strExceptionCode) : base(strExceptionCode) { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="strExceptionCode">The exception code.</param>
        /// <param name="strMessage">The exception message.</param>
        public ServerException(string strExceptionCode, string strMessage) : base(strExceptionCode, strMessage) { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="e">The exception need be wrapped.</param>
        public ServerException(Exception e) : base(e.Message, e) { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="e">The exception need be wrapped.</param>
        public ServerException(string message, Exception e) : base(message, e) { }
        #region Constructors

        /// <summary>
        /// This class is the base of BusinessServiceException and CommunicationException, so
        /// catching ServerException also catches both. Serialization restores only Exception state
        /// and leaves Code null. The wrapping constructor reads e.Message first, so a null e throws
        /// NullReferenceException.
        /// </summary>
        public ServerException(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion
    }
}
