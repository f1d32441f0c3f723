/*
 * Declares an exception that holds only a message and an optional inner exception, both passed to
 * Exception.
 */
using System;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer.Exceptions
{
	public class NationalDutyInfoNotFound : Exception
	{
		public NationalDutyInfoNotFound(string message)
			: base(message) { }

		public NationalDutyInfoNotFound(string message, Exception innerException)
			: base(message, innerException) { }
	}
}
