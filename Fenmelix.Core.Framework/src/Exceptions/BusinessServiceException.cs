using System;
using System.Runtime.Serialization;

namespace Fenmelix.Core.Framework.Exceptions
{
    /// <summary>
    /// This class is described special exception for business service (remoting call) raised. 
    /// </summary>
    [Serializable()]
    public class BusinessServiceException : ServerException
    {
        #region Constructors

        /// <summary>
        /// The constructor.
        /// </summary>
        public BusinessServiceException() { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="strExceptionCode">The exception code.</param>
        public BusinessServiceException(string strExceptionCode)
            : base(strExceptionCode) { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="strExceptionCode">The exception code.</param>
        /// <param name="strMessage">The exception message.</param>
        public BusinessServiceException(string strExceptionCode, string strMessage)
            : base(strExceptionCode, strMessage) { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="e">The exception need be wrapped.</param>
        public BusinessServiceException(Exception e) : base(e.Message, e) { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="e">The exception need be wrapped.</param>
        public BusinessServiceException(string message, Exception e) : base(message, e) { }
        #region Constructors

        /// <summary>
        /// This derives from ServerException, not FrameworkException, so a catch for
        /// FrameworkException does not take it. The wrapping constructors evaluate e.Message before
        /// the base runs. A null e throws NullReferenceException, and Code stays null for wrapped
        /// exceptions.
        /// </summary>
        public BusinessServiceException(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #endregion
    }
}
