/*
 * Declares an exception type that stores nothing beyond what the base Exception constructors
 * accept.
 */
using System;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer.Exceptions
{
	public class NotValidXmlInventoryException : Exception
	{
		public NotValidXmlInventoryException(string message)
			: base(message) { }

		public NotValidXmlInventoryException(string message, Exception innerException)
			: base(message, innerException) { }
	}
}
