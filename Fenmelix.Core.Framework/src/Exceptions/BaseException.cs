using System;
using System.Runtime.Serialization;

namespace Fenmelix.Core.Framework.Exceptions
{
    /// <summary>
    /// This is an Ansur base exception.
    /// </summary>
    [System.SerializableAttribute()]
    abstract public class BaseException : ApplicationException
    {
        #region Instance Variables

        /// <summary>
        /// Exception code.
        /// </summary>
        private string _strExceptionCode;

        #endregion

        #region Constructor

        /// <summary>
        /// The default constructor.
        /// </summary>
        public BaseException() : base() { }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="strExceptionCode">The exception code.</param>
        public BaseException(string strExceptionCode) : base()
        {
            // Message stays the default text supplied by ApplicationException. The code is held
            // apart from the message and never appears in it.
            _strExceptionCode = strExceptionCode;
        }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="strExceptionCode">The exception code.</param>
        /// <param name="strMessage">The exception message.</param>
        public BaseException(string strExceptionCode, string strMessage)
            : base(strMessage)
        {
            _strExceptionCode = strExceptionCode;
        }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="e">The exception need be wrapped.</param>
        public BaseException(Exception e)
            : this(e.Message, e)
        {
        }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="strMessage">The exception message.</param>
        /// <param name="e">The exception need be wrapped.</param>
        public BaseException(string strMessage, Exception e) : base(strMessage, e) { }

        #endregion

        #region Public Properties

        /// <summary>
        /// Get or set exception code.
        /// </summary>
        public string Code
        {
            // Code is null when the instance comes from the default, wrapping or serialization
            // constructors, and it can be set afterwards.
            get { return _strExceptionCode; }
            set { _strExceptionCode = value; }
        }

        /// <summary>
        /// Get message.
        /// </summary>
        public new string Message 
        {
            // This hides Exception.Message instead of overriding it, but it returns the same text,
            // so the value does not depend on the static type used.
            get { return base.Message; }
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Because the class is abstract, this and the other public constructors can only be
        /// reached from derived classes.
        /// </summary>
        public BaseException(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion
    }
}
