using System;

namespace GalleRex.Localization
{
	/// <summary>
	/// Riferimento a un dato non trovato.
	/// </summary>
	public class DataNotFoundException : ApplicationException
	{
		/// <summary>
		/// The message is passed unchanged to ApplicationException.
		/// </summary>
		public DataNotFoundException(string message) : base(message)
		{
		}
	}
}
