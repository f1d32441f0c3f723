/*
 * Exception raised when host registration fails. It derives from SystemException and provides the
 * standard constructors, including the serialization one. The parameterless constructor uses a
 * fixed default message.
 */
using System;
using System.Runtime.Serialization;

namespace LorreNor.Instrumentation {
	/// <summary>
	/// Ошибка регистрации хоста
	/// </summary>
	[Serializable]
	public class RegisterHostException : SystemException {
		public RegisterHostException()
			: base("Ошибка регистрации хоста") { }
		public RegisterHostException(string message)
			: base(message) { }
		public RegisterHostException(string message, Exception innerException)
			: base(message, innerException) { }
		protected RegisterHostException(SerializationInfo info, StreamingContext context)
			: base(info, context) { }
	}
}
