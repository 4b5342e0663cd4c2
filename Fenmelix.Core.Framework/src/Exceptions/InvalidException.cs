using System;
using System.Runtime.Serialization;

namespace Fenmelix.Core.Framework.Exceptions
{
	#region InvalidException Class
	/// <summary>
	/// Description of InvalidException.
	/// </summary>
	[Serializable]
	public class InvalidException : FrameworkException
	{
		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public InvalidException()
			: base()
		{
			// Nothing
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public InvalidException( string strExceptionCode )
			: base(strExceptionCode)
		{
			// Nothing
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public InvalidException( string strExceptionCode, string strMessage )
			: base( strExceptionCode, strMessage )
		{
			// Nothing
		}
	
		/// <summary>
		/// Constructor
		/// </summary>
		public InvalidException(Exception exception)
			: base(exception.Message, exception)
		{
			// Nothing
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public InvalidException(string message, Exception exception)
			: base(message, exception)
		{
			// Nothing
		}

		/// <summary>
		/// The formatter uses this constructor to rebuild an InvalidException from serialized data.
		/// Removing it makes deserialization fail for this type, even though the class is marked
		/// Serializable.
		/// </summary>
		protected InvalidException( SerializationInfo info, StreamingContext context )
			: base (info, context)
		{
			// Nothing
		}
		#endregion Constructors
	}
	#endregion InvalidException Class
}
