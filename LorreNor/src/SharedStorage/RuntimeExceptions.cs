/*
 * Declares the sealed, serializable exception types of the shared storage code, in a general
 * group, a storage-specific group and an unnamed group. Every constructor is internal, so code
 * outside this assembly can catch these types but cannot create them with new. Each type repeats
 * the same four Exception constructors: message only, none, message with cause, and the
 * serialization form.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace LorreNor.SharedStorage
{
	#region General Exceptions

	/// <summary>
	/// Общие исключения
	/// </summary>
	[Serializable]
	public sealed class SharedStorageInvalidOperationException : Exception
	{
		/// <summary>
		/// Message-only form; the Exception base keeps the text and no extra state is stored.
		/// </summary>
		internal SharedStorageInvalidOperationException(string message) : base (message) { }
		/// <summary>
		/// Without a message, the Exception base supplies its own default text.
		/// </summary>
		internal SharedStorageInvalidOperationException() : base() { }
		/// <summary>
		/// Keeps the causing exception as InnerException, so the original failure and its stack
		/// trace stay reachable from the caught one.
		/// </summary>
		internal SharedStorageInvalidOperationException(string message, Exception innerException) : base(message, innerException) { }
		/// <summary>
		/// Serialization constructor used when a serialized exception is rebuilt; with no fields of
		/// its own, the base restores message and inner exception from SerializationInfo.
		/// </summary>
		internal SharedStorageInvalidOperationException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>
	/// Исключительная ситуация, возникающая при неверном формате файла
	/// </summary>
	[Serializable]
	public sealed class SharedStorageInvalidFileFormatException : Exception
	{
		/// <summary>
		/// Same constructor set as the type above; only the type differs, so catch blocks must
		/// match on the type rather than parse the message.
		/// </summary>
		internal SharedStorageInvalidFileFormatException(string message) : base(message) { }
		internal SharedStorageInvalidFileFormatException() : base() { }
		internal SharedStorageInvalidFileFormatException(string message, Exception innerException) : base(message, innerException) { }
		internal SharedStorageInvalidFileFormatException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	#endregion


	#region Storage-specific exceptions

	/// <summary>
	/// Ошибка HTTP-запроса к хранилищу
	/// </summary>
	[Serializable]
	public sealed class SharedStorageWebException : Exception
	{
		/// <summary>
		/// Thrown types carry no status code or response, only message and inner exception, so
		/// details of a failed request live there.
		/// </summary>
		internal SharedStorageWebException(string message) : base(message) { }
		internal SharedStorageWebException() : base() { }
		internal SharedStorageWebException(string message, Exception innerException) : base(message, innerException) { }
		internal SharedStorageWebException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>
	/// Исключительная ситуация, возникающая при ошибке чтения данных, переданных в XML-ответе
	/// сервисом файлового хранилища
	/// </summary>
	[Serializable]
	public sealed class SharedStorageTokenParseException : Exception
	{
		/// <summary>
		/// Same pattern again; any parsing cause should be passed as innerException to keep it.
		/// </summary>
		internal SharedStorageTokenParseException(string message) : base(message) { }
		internal SharedStorageTokenParseException() : base() { }
		internal SharedStorageTokenParseException(string message, Exception innerException) : base(message, innerException) { }
		internal SharedStorageTokenParseException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>
	/// Сервис хранения файлов недоступен
	/// </summary>
	[Serializable]
	public sealed class SharedStorageUnavailableException : Exception
	{
		/// <summary>
		/// Same four constructors; callers can tell this case from other failures only by its type.
		/// </summary>
		internal SharedStorageUnavailableException(string message) : base(message) { }
		internal SharedStorageUnavailableException() : base() { }
		internal SharedStorageUnavailableException(string message, Exception innerException) : base(message, innerException) { }
		internal SharedStorageUnavailableException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	#endregion


	#region

	/// <summary>
	/// Has no documentation of its own; it behaves like the other types here and is told apart only
	/// by its type.
	/// </summary>
	[Serializable]
	public sealed class SharedStorageFieldTooLargeException : Exception
	{
		internal SharedStorageFieldTooLargeException(string message) : base(message) { }
		internal SharedStorageFieldTooLargeException() : base() { }
		internal SharedStorageFieldTooLargeException(string message, Exception innerException) : base(message, innerException) { }
		internal SharedStorageFieldTooLargeException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>
	/// Last type of the unnamed group, with the same internal constructors and serialization
	/// support as the others.
	/// </summary>
	[Serializable]
	public sealed class SharedStoragePermissionDeniedException : Exception
	{
		internal SharedStoragePermissionDeniedException(string message) : base(message) { }
		internal SharedStoragePermissionDeniedException() : base() { }
		internal SharedStoragePermissionDeniedException(string message, Exception innerException) : base(message, innerException) { }
		internal SharedStoragePermissionDeniedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	#endregion

	

}
