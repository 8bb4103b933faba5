using Pridevex.ZWave;
using System;
using Pridevex.ZWave.Exceptions;

namespace Pridevex.ZWave.Exceptions
{
	/// <summary>
	/// Invalid Response Exception
	/// </summary>
	[Serializable()]
	public class InvalidResponseSerialApiException : ApplicationLayerException
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Pridevex.ZWave.Exceptions.InvalidResponseSerialApiException"/> class.
		/// </summary>
		public InvalidResponseSerialApiException() : base()
		{
		}
	}
}
