/*
 * Signals that no MIME type is known for a file extension; the message quotes both the extension
 * and the filename. The protected constructor rebuilds the exception during serialization.
 */
using System;
using System.Runtime.Serialization;

namespace TorvoVel.BinaryData.Exceptions
{
	[Serializable]
	public class UnknownFileMimeTypeException : Exception, ISerializable
	{
		public UnknownFileMimeTypeException(string fileExtension, string filename) : base($"Unknown MIME type for file extension: '{fileExtension}', Filename='{filename}'")
		{
		}

		protected UnknownFileMimeTypeException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
