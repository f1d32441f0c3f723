/*
 * Identifies a report request by factory name, a private numeric key and a public Guid. Tokens
 * come from CreatePublicToken with all three values, or from ParsePublicToken, which reads the
 * "type|factory|guid" string that ConvertToString writes. The private key never appears in that
 * string, so a parsed token always has key 0. Equality and hashing take the key into account, so a
 * parsed token does not equal a created one that has a nonzero key.
 */
using System;
using System.ComponentModel.Composition;

namespace LorreNor.ReportGenerator
{
	[Serializable]
	public struct RequestPublicToken : IEquatable<RequestPublicToken>
	{
		/// <summary>
		///     Идентификатор формата токена
		/// </summary>
		internal const string PublicTokenType = "RRT-PU-0";
		/// <summary>
		/// Both factory methods fill this with PublicTokenType, so it only differs from that
		/// constant on a default struct, where it is null.
		/// </summary>
		private readonly string tokenFormat;
		private readonly string factoryName;
		private readonly long privateKey;
		private readonly Guid publicId;

		private RequestPublicToken(string tokenFormat, string factoryName, long privateKey, Guid publicId)
		{
			this.tokenFormat = tokenFormat;
			this.factoryName = factoryName;
			this.publicId = publicId;
			this.privateKey = privateKey;
		}

		internal static RequestPublicToken CreatePublicToken(string factoryName, long privateKey, Guid publicId)
		{
			var newPublicToken = new RequestPublicToken(PublicTokenType, factoryName, privateKey, publicId);
			return newPublicToken;
		}

		/// <summary>
		/// Accepts exactly three '|'-separated parts. For example, "RRT-PU-0|Sales|&lt;guid&gt;"
		/// gives factory "Sales". A null or empty input throws ArgumentNullException, and a wrong
		/// part count, type or empty factory throws ArgumentException.
		/// </summary>
		public static RequestPublicToken ParsePublicToken(string serializedToken)
		{
			if (string.IsNullOrEmpty(serializedToken))
				throw new ArgumentNullException("serializedToken");

			var data = serializedToken.Split(new[] { '|' });

			if (data.Length != 3)
				throw new ArgumentException(@"Неправильный формат строки токена", "serializedToken");

			var type = data[0];
			var factoryName = data[1];
			var id = data[2];

			if (!string.Equals(PublicTokenType, type))
				throw new ArgumentException("Данная версия сериализованного формата публичного токена не поддерживается");
			if (string.IsNullOrEmpty(factoryName))
				throw new ArgumentException("Сериализованный публичный токен не содержит имя фабрики");

			// Guid.Parse throws FormatException on a malformed id, so that error is not wrapped in
			// an ArgumentException.
			Guid publicId = Guid.Parse(id);

			var token = new RequestPublicToken(type, factoryName, 0, publicId);

			return token;
		}

		/// <summary>
		///     Неопределен ли токен
		/// </summary>
		public bool IsUndefined
		{
			get
			{
				// A default RequestPublicToken is undefined, because its factory name is null. A
				// token with key 0 and an empty Guid is undefined even when it has a factory name.
				return string.IsNullOrEmpty(factoryName) || (privateKey == 0 && Guid.Empty.Equals(publicId));
			}
		}

		/// <summary>
		///     Имя фабрики
		/// </summary>
		public string FactoryName
		{
			get
			{
				return factoryName;
			}
		}

		/// <summary>
		///     Публичный идентификатор заявки
		/// </summary>
		public Guid PublicId
		{
			get
			{
				return publicId;
			}
		}

		#region Члены используемые при сериализации/десериализации токена

		/// <summary>
		///     Формат токена (private-токена)
		/// </summary>
		internal string TokenFormat
		{
			get
			{
				return tokenFormat;
			}
		}

		/// <summary>
		/// 	Приватный идентификатор заявки
		/// </summary>
		internal long PrivateKey
		{
			get
			{
				return privateKey;
			}
		}
		#endregion

		#region IEquatable<RequestPublicToken>

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			return obj is RequestPublicToken && Equals((RequestPublicToken)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Основным для идентификации является приватный ключ
				// Публичный идентификатор Уникален, но он используется либо для получения заявки либо для отмены, а это малополезно
				// Однако типа для Cache Key
				int result = (privateKey != 0 ? privateKey.GetHashCode() : publicId.GetHashCode());
				// The seed is the private key's hash when the key is nonzero, otherwise the public
				// id's hash. Format and factory name are then mixed in with multiply-by-397 and
				// xor; unchecked lets the multiplication wrap instead of throwing.
				result = (result * 397) ^ (tokenFormat != null ? tokenFormat.GetHashCode() : 0);
				result = (result * 397) ^ (factoryName != null ? factoryName.GetHashCode() : 0);
				return result;
			}
		}

		/// <summary>
		/// <para><b>[ОБСОЛЕТ]</b> Используйте метод <see cref="ConvertToString"/></para>
		/// </summary>
		[Obsolete("Используйте метод ConvertToString", true)]
		public string ConverToString()
		{
			return ConvertToString();
		}

		public string ConvertToString()
		{
			var s = string.Empty;
			// Both factory name and a non-empty public id are required. The private key is never
			// written, which is why parsing restores it as 0.
			if (string.IsNullOrEmpty(factoryName) || Guid.Empty.Equals(publicId))
				throw new InvalidReportRequestTokenException("Нельзя преобразовать описатель заявки в строку, т.к. имя фабрики или публичный идентификатор не определены");
			s = PublicTokenType + "|" + factoryName + "|" + publicId;
			return s;
		}

		#endregion

		#region IEquatable<RequestPublicToken> Members

		public bool Equals(RequestPublicToken other)
		{
			// All four fields must match. A null format or factory matches only another null.
			return string.Equals(tokenFormat, other.tokenFormat) &&
				string.Equals(factoryName, other.factoryName) &&
				(privateKey == other.privateKey) &&
				publicId.Equals(other.publicId);
		}
		#endregion

		public static bool operator ==(RequestPublicToken left, RequestPublicToken right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(RequestPublicToken left, RequestPublicToken right)
		{
			return !left.Equals(right);
		}

	}
}
