using System;
using System.Runtime.Serialization;

namespace Fenmelix.Core.Framework.Exceptions
{
	#region RequiredFieldException Class
	/// <summary>
	/// Description of RequiredFieldException.
	/// </summary>
	[Serializable]
	public class RequiredFieldException : FrameworkException
	{
		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public RequiredFieldException()
			: base()
		{
			// Nothing
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public RequiredFieldException( string strExceptionCode )
			: base(strExceptionCode)
		{
			// Nothing
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public RequiredFieldException( string strExceptionCode, string strMessage )
			: base( strExceptionCode, strMessage )
		{
			// Nothing
		}
	
		/// <summary>
		/// Constructor
		/// </summary>
		public RequiredFieldException(Exception exception)
			: base(exception.Message, exception)
		{
			// Nothing
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public RequiredFieldException(string message, Exception exception)
			: base(message, exception)
		{
			// Nothing
		}

		/// <summary>
		/// Called by the formatter when a serialized RequiredFieldException is rebuilt. Without
		/// this constructor, deserializing one fails, so it cannot cross an app-domain or remoting
		/// boundary. Field restoration is left to the base class.
		/// </summary>
		protected RequiredFieldException( SerializationInfo info, StreamingContext context )
			: base (info, context)
		{
			// Nothing
		}
		#endregion Constructors
	}
	#endregion RequiredFieldException Class
}
