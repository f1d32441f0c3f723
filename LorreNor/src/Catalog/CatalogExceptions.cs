/*
 * Defines the error codes of catalog requests and the exceptions that carry them. CatalogException
 * stores a code next to its message and writes that code as an integer into serialization data.
 * InvalidCatalogAddressException adds the failing address to the message. ItemFactoryException
 * derives directly from Exception and records the address, the type being built and a factory
 * error code.
 */
using System;
using System.Runtime.Serialization;

namespace LorreNor.Catalog
{
	/// <summary>Error codes of catalog requests.</summary>
	public enum CatalogErrorCode
	{
		/// <summary>
		/// Unknown is pinned to 0, so a default-initialized code reads as Unknown. The other
		/// members follow in declaration order, so inserting a member shifts the integer value of
		/// every later one, including values already written by GetObjectData.
		/// </summary>
		Unknown = 0,
		Internal,
		BadRequest,
		CatalogStructureNotFound,
		CatalogStructureSearch,
		NonSingleCatalogStructure,
		EntireCatalogSearchFailed,
		NoMatchingCatalogItemsFound,
		RoleOrVersionNotFound,
		InvalidAddressScheme,
		InvalidDeploymentRole,
		LocationIsNotSpecified,
		ObsoleteDeploymentVersionAddress,
		OnlyLocalAddressesCanBeSearched,
		ProtocolIsNotSupported,
		SearchFailedBecauseInvalidCatalogAddressDetected,
		SearchFailedBecauseInvalidRequestDetected
	}

	[Serializable]
	public class CatalogException : Exception
	{
		public CatalogException(CatalogErrorCode errorCode, string message) : this(errorCode, message, null) { }
		public CatalogException(CatalogErrorCode errorCode, string message, Exception innerException)
			: base(message, innerException)
		{
			ErrorCode = errorCode;
		}
		protected CatalogException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This reads back the integer that GetObjectData wrote under the same key. The two key
			// strings must stay equal, or GetInt32 throws during deserialization.
			ErrorCode = (CatalogErrorCode)info.GetInt32("ErrorCode");
		}
		public CatalogErrorCode ErrorCode { get; private set; }
		/// <summary>The text that names an error code in messages built without an exception.</summary>
		public static string GetDefaultErrorCodeMessage(CatalogErrorCode errorCode) => "ошибка каталога с кодом [" + errorCode + "].";
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The code is stored as an int before the base data is added, so the enum survives a
			// round trip as a plain number.
			info.AddValue("ErrorCode", (int)ErrorCode);
			base.GetObjectData(info, context);
		}
	}

	[Serializable]
	public class InvalidCatalogAddressException : CatalogException
	{
		/// <summary>
		/// The address is placed in square brackets, and the optional message is appended after it.
		/// A null address or message becomes empty text in the concatenation and does not throw.
		/// </summary>
		public InvalidCatalogAddressException(CatalogErrorCode errorCode, string address, string message = null)
			: base(errorCode, "Некорректный адрес каталога [" + address + "]. " + message)
		{
			Address = address;
		}
		/// <summary>
		/// This delegates to the string overload. A null CatalogAddress becomes a null Address
		/// instead of causing a ToString call on null.
		/// </summary>
		public InvalidCatalogAddressException(CatalogErrorCode errorCode, CatalogAddress address, string message = null)
			: this(errorCode, address == null ? null : address.ToString(), message) { }
		protected InvalidCatalogAddressException(SerializationInfo info, StreamingContext context) : base(info, context) { }
		public string Address { get; private set; }
	}

	/// <summary>A catalog item factory could not build the requested type.</summary>
	[Serializable]
	public class ItemFactoryException : Exception
	{
		public ItemFactoryException(CatalogAddress address, Type typeToBuild, ItemFactoryErrorCode errorCode)
			: this(address, typeToBuild, errorCode, null, null) { }
		public ItemFactoryException(CatalogAddress address, Type typeToBuild, ItemFactoryErrorCode errorCode, string message)
			: this(address, typeToBuild, errorCode, message, null) { }
		/// <summary>
		/// Every shorter constructor ends here. String.Format renders a null address, type or
		/// message as empty text and the error code by its enum name, so a message "x" ends the
		/// text with ": &lt;CodeName&gt;. x".
		/// </summary>
		public ItemFactoryException(CatalogAddress address, Type typeToBuild, ItemFactoryErrorCode errorCode, string message, Exception innerException)
			: base(String.Format("Ошибка фабрики элемента каталога [{0}] при создании [{1}]: {2}. {3}", address, typeToBuild, errorCode, message), innerException)
		{
			ErrorCode = errorCode;
			TypeToBuild = typeToBuild;
			// The address is kept as text, and it is null when no address was given.
			Address = address == null ? null : address.ToString();
		}
		protected ItemFactoryException(SerializationInfo info, StreamingContext context) : base(info, context) { }
		public ItemFactoryErrorCode ErrorCode { get; private set; }
		public Type TypeToBuild { get; private set; }
		public string Address { get; private set; }
	}
}
