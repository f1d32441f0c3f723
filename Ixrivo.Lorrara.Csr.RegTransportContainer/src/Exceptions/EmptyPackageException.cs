/*
 * Declares an exception that simply forwards its message, and an optional inner cause, to
 * Exception.
 */
using System;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer.Exceptions
{
	public class EmptyPackageException : Exception
	{
		public EmptyPackageException(string message)
			: base(message) { }

		public EmptyPackageException(string message, Exception innerException)
			: base(message, innerException) { }
	}
}
