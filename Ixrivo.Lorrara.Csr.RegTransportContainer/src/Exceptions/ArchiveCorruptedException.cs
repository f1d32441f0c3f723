/*
 * Declares a plain exception, derived straight from Exception, that carries just a message and an
 * optional cause.
 */
using System;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer.Exceptions
{
	public class ArchiveCorruptedException : Exception
	{
		public ArchiveCorruptedException(string message)
			: base(message) { }

		public ArchiveCorruptedException(string message, Exception innerException)
			: base(message, innerException) { }
	}
}
