/*
 * Declares a serializable exception derived from ServerException; each constructor hands its
 * arguments straight to the matching base constructor and adds no fields or logic.
 */
using System;
using System.Runtime.Serialization;

namespace Fenmelix.Core.Framework.Exceptions
{
	#region DeviceDriverException Class
	/// <summary>
	/// Description of DeviceDriverException.
	/// </summary>
	[Serializable]
	public class DeviceDriverException : ServerException
	{
		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public DeviceDriverException()
			: base()
		{
			// Nothing
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public DeviceDriverException ( string strExceptionCode )
			: base( strExceptionCode )
		{
			// Nothing
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public DeviceDriverException ( string strExceptionCode, string strMessage )
			: base( strExceptionCode, strMessage )
		{
			// Nothing
		}

		/// <summary>
		/// Reuses e.Message as this exception's message and keeps e as the inner exception; a null
		/// e throws before the base constructor runs.
		/// </summary>
		public DeviceDriverException ( Exception e )
			: base( e.Message, e )
		{
			// Nothing
		}

		/// <summary>
		/// Unlike the single-argument overload, takes the message separately instead of copying
		/// e.Message.
		/// </summary>
		public DeviceDriverException ( string message, Exception e )
			: base( message, e )
		{
			// Nothing
		}

		#pragma warning disable 0628
		/// <summary>
		/// Rebuilds the exception from serialized data by letting the base constructor restore its
		/// state.
		/// </summary>
		public DeviceDriverException ( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
			// Nothing
		}
		#pragma warning restore 0628
		#endregion Constructors
	}
	#endregion DeviceDriverException Class
}
