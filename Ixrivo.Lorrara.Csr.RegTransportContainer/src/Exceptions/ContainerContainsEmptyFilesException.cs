/*
 * Declares an exception that adds no fields, so callers can tell this failure apart only by
 * catching its type.
 */
using System;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer.Exceptions
{
	public class ContainerContainsEmptyFilesException : Exception
	{
		public ContainerContainsEmptyFilesException(string message)
			: base(message) { }

		public ContainerContainsEmptyFilesException(string message, Exception innerException)
			: base(message, innerException) { }
	}
}
