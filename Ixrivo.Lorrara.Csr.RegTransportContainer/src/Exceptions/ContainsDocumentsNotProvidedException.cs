/*
 * Declares an exception carrying only a message and, through its second constructor, a wrapped
 * inner exception.
 */
using System;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer.Exceptions
{
	public class ContainsDocumentsNotProvidedException : Exception
	{
		public ContainsDocumentsNotProvidedException(string message)
			: base(message) { }

		public ContainsDocumentsNotProvidedException(string message, Exception innerException)
			: base(message, innerException) { }
	}
}
