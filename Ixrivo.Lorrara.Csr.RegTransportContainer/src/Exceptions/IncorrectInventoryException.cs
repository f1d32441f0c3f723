/*
 * Declares an exception with no extra members; both constructors pass their arguments unchanged to
 * Exception.
 */
using System;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer.Exceptions
{
	public class IncorrectInventoryException : Exception
	{
		public IncorrectInventoryException(string message)
			: base(message) { }

		public IncorrectInventoryException(string message, Exception innerException)
			: base(message, innerException) { }
	}
}
