/*
 * Declares an exception whose constructors hand the message and optional inner exception straight
 * to the base Exception.
 */
using System;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer.Exceptions
{
	public class InventoryFilesNotFoundException : Exception
	{
		public InventoryFilesNotFoundException(string message)
			: base(message) { }

		public InventoryFilesNotFoundException(string message, Exception innerException)
			: base(message, innerException) { }
	}
}
