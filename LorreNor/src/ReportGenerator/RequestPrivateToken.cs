namespace LorreNor.ReportGenerator
{
	using System;
	using System.Diagnostics;

	/// <summary>
	/// Закрытый маркер заявки отчётной подсистемы.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("{this.factoryName}:{this.publicId} ({this.privateKey}: {this.containerKey} | {this.requestKey} | {this.shortRequestKey})")]
	public struct RequestPrivateToken : IEquatable<RequestPrivateToken>
	{
		/// <summary>
		/// Формат представления токена.
		/// </summary>
		internal const string PrivateTokenType = "RRT-PR-0";

		/// <summary>
		/// Формат токена заявки.
		/// </summary>
		private readonly string tokenFormat;

		/// <summary>
		/// Имя фабрики заявки.
		/// </summary>
		private readonly string factoryName;

		/// <summary>
		/// Ключ заявки в каталоге заявок.
		/// </summary>
		private readonly string requestKey;

		/// <summary>
		/// Короткий ключ заявки в каталоге заявок.
		/// </summary>
		private readonly string shortRequestKey;

		/// <summary>
		/// Ключ индекса заявки.
		/// </summary>
		private readonly string containerKey;

		/// <summary>
		/// Действительный ключ заявки.
		/// </summary>
		private readonly long privateKey;

		/// <summary>
		/// Открытый идентификатор заявки.
		/// </summary>
		private readonly Guid publicId;

		/// <summary>
		/// Initializes a new instance of the <see cref="RequestPrivateToken"/> struct.
		/// </summary>
		/// <param name="tokenFormat">Формат токена.</param>
		/// <param name="factoryName">Имя фабрики заявки.</param>
		/// <param name="requestKey">Действительный ключ заявки в каталоге хранилища заявок.</param>
		/// <param name="shortRequestKey">Сокращённый ключ заявки в каталоге хранилища заявок.</param>
		/// <param name="containerKey">Ключ индекса заявки в каталоге хранилищ.</param>
		/// <param name="privateKey">Действительный ключ фабрики заявок.</param>
		/// <param name="publicId">Открытый идентификатор заявки.</param>
		private RequestPrivateToken(string tokenFormat, string factoryName, string requestKey, string shortRequestKey, string containerKey, long privateKey, Guid publicId)
		{
			this.tokenFormat = tokenFormat;
			this.factoryName = factoryName;
			this.privateKey = privateKey;
			this.publicId = publicId;
			this.requestKey = requestKey;
			this.shortRequestKey = shortRequestKey;
			this.containerKey = containerKey;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RequestPrivateToken"/> struct.
		/// </summary>
		/// <param name="tokenFormat">Формат токена.</param>
		/// <param name="factoryName">Имя фабрики заявки.</param>
		/// <param name="privateKey">Действительный ключ фабрики заявок.</param>
		/// <param name="publicId">Открытый идентификатор заявки.</param>
		private RequestPrivateToken(string tokenFormat, string factoryName, long privateKey, Guid publicId)
		{
			this.tokenFormat = tokenFormat;
			this.factoryName = factoryName;
			this.publicId = publicId;
			this.privateKey = privateKey;

			// Only the factory name, private key and public identifier are carried in this form;
			// the three catalogue keys are set to empty strings rather than left null, so
			// serialization and hashing see empty text.
			requestKey = string.Empty;
			shortRequestKey = string.Empty;
			containerKey = string.Empty;
		}

		/// <summary>
		/// Получить описатель заявки по имени фабрики заявок и действительному ключу.
		/// </summary>
		/// <param name="factoryName">Имя фабрики заявок.</param>
		/// <param name="requestKey">Действительный ключ заявки в каталоге хранилища заявок.</param>
		/// <param name="shortRequestKey">Сокращённый ключ заявки в каталоге хранилища заявок.</param>
		/// <param name="containerKey">Ключ индекса заявки в каталоге хранилищ.</param>
		/// <param name="privateKey">Действительный ключ фабрики заявок.</param>
		/// <param name="publicId">Открытый идентификатор заявки.</param>
		/// <returns>Описатель заявки.</returns>
		public static RequestPrivateToken CreatePrivateToken(string factoryName, string requestKey, string shortRequestKey, string containerKey, long privateKey, Guid publicId)
		{
			// Tokens built here always carry the private format marker, whatever format a parsed
			// token might have carried.
			RequestPrivateToken requestToken = new RequestPrivateToken(PrivateTokenType, factoryName, requestKey, shortRequestKey, containerKey, privateKey, publicId);
			return requestToken;
		}

		/// <summary>
		/// Получить описатель заявки по открытому.
		/// </summary>
		/// <param name="requestToken">Открытый токен.</param>
		/// <returns>Описатель заявки.</returns>
		public static RequestPrivateToken CreatePrivateToken(RequestPublicToken requestToken)
		{
			// The format is copied from the public token, so a token built this way differs under
			// Equals from one built with the private marker even when all keys match.
			RequestPrivateToken token = new RequestPrivateToken(requestToken.TokenFormat, requestToken.FactoryName, requestToken.PrivateKey, requestToken.PublicId);
			return token;
		}

		/// <summary>
		/// Разобрать сериализованное представление токена.
		/// </summary>
		/// <param name="serializedToken">Сериализованный токен.</param>
		/// <exception cref="ArgumentException">Неверный формат токена.</exception>
		/// <returns>Описатель заявки.</returns>
		public static RequestPrivateToken ParsePrivateToken(string serializedToken)
		{
			// Null or empty input is reported as ArgumentNullException; only input made of
			// whitespace reaches the ArgumentException on the next line.
			if (string.IsNullOrEmpty(serializedToken)) throw new ArgumentNullException("serializedToken");
			if (string.IsNullOrWhiteSpace(serializedToken)) throw new ArgumentException("Value cannot be null or whitespace.", "serializedToken");

			// The layout is
			// format|factory|requestKey|shortRequestKey|containerKey|privateKey|publicId, so no
			// field may itself contain a vertical bar, or the part count no longer matches.
			string[] tokenParts = serializedToken.Split('|');
			// Exactly seven parts are required; for example "A|B|C" gives three parts and is
			// rejected before any field is read.
			if (tokenParts.Length != 7)
			{
				throw new ArgumentException("Неправильный токен", "serializedToken");
			}

			string tokenFormat = tokenParts[0];
			string factoryName = tokenParts[1];
			string requestKey = tokenParts[2];
			string shortRequestKey = tokenParts[3];
			string containerKey = tokenParts[4];

			// Both the private and the public format markers are accepted, and the marker found is
			// kept in the token, which affects equality.
			if (!PrivateTokenType.Equals(tokenFormat) && !"RRT-PU-0".Equals(tokenFormat))
			{
				throw new ArgumentException("Неизвестный формат сериализованного токена");
			}

			// The three catalogue keys may be empty, but the factory name may not.
			if (string.IsNullOrEmpty(factoryName))
			{
				throw new ArgumentException("Сериализованный токен не содержит имя фабрики");
			}

			// These parse calls throw FormatException or OverflowException rather than
			// ArgumentException when the numeric or Guid part is malformed.
			long privateKey = long.Parse(tokenParts[5]);
			Guid publicId = Guid.Parse(tokenParts[6]);

			RequestPrivateToken requestToken = new RequestPrivateToken(tokenFormat, factoryName, requestKey, shortRequestKey, containerKey, privateKey, publicId);

			return requestToken;
		}

		/// <summary>
		/// Разобрать сериализованное представление токена.
		/// </summary>
		/// <param name="serializedToken">Сериализованный токен.</param>
		/// <exception cref="InvalidReportRequestTokenException">Неверный формат токена.</exception>
		/// <returns>Описатель заявки.</returns>
		public static RequestPrivateToken ParsePublicToken(string serializedToken)
		{
			if (string.IsNullOrEmpty(serializedToken)) throw new ArgumentNullException("serializedToken");

			RequestPublicToken publicRequestToken = RequestPublicToken.ParsePublicToken(serializedToken);
			// The public format marker is stored here, so this token does not equal one created by
			// CreatePrivateToken with the same factory, key and identifier.
			RequestPrivateToken token = new RequestPrivateToken("RRT-PU-0", publicRequestToken.FactoryName, publicRequestToken.PrivateKey, publicRequestToken.PublicId);

			return token;
		}

		public static bool operator ==(RequestPrivateToken left, RequestPrivateToken right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(RequestPrivateToken left, RequestPrivateToken right)
		{
			return !left.Equals(right);
		}

		/// <summary>
		/// Gets a value indicating whether токен не содержит данные.
		/// </summary>
		public bool IsUndefined
		{
			get
			{
				// A token without a factory name is undefined no matter what else it holds, which
				// also covers default(RequestPrivateToken).
				if (string.IsNullOrEmpty(factoryName))
				{
					return true;
				}

				// A non-zero private key or a non-empty public identifier is enough to make the
				// token defined.
				if (privateKey != 0 || !Guid.Empty.Equals(publicId))
				{
					return false;
				}

				// With no key and no identifier, the token is defined only when all three
				// catalogue keys are non-empty.
				return string.IsNullOrEmpty(requestKey) || string.IsNullOrEmpty(shortRequestKey) || string.IsNullOrEmpty(containerKey);
			}
		}

		/// <summary>
		/// Gets имя фабрики.
		/// </summary>
		public string FactoryName
		{
			get { return factoryName; }
		}

		/// <summary>
		/// Gets открытый идентификатор.
		/// </summary>
		public Guid PublicId
		{
			get { return publicId; }
		}

		/// <summary>
		/// Gets формат токена с литиризацией заявки.
		/// </summary>
		internal string TokenFormat
		{
			get { return tokenFormat; }
		}

		/// <summary>
		/// Gets действительный ключ в хранилище каталога.
		/// </summary>
		internal string RequestKey
		{
			get { return requestKey; }
		}

		/// <summary>
		/// Gets сокращённый ключ в хранилище каталога.
		/// </summary>
		internal string ShortRequestKey
		{
			get { return shortRequestKey; }
		}

		/// <summary>
		/// Gets действительный ключ в хранилище заявки.
		/// </summary>
		internal string ContainerKey
		{
			get { return containerKey; }
		}

		/// <summary>
		/// Gets действительный ключ.
		/// </summary>
		internal long PrivateKey
		{
			get { return privateKey; }
		}

		/// <inheritdoc />
		public override bool Equals(object obj)
		{
			// A boxed token compares by value; any other type, or null, is unequal.
			if (obj == null) return false;

			return obj is RequestPrivateToken && Equals((RequestPrivateToken)obj);
		}

		/// <inheritdoc />
		public override int GetHashCode()
		{
			unchecked
			{
				// When the private key is zero the public identifier seeds the hash instead; all
				// seven fields are still compared by Equals, so equal tokens always hash equally.
				int result = privateKey != 0 ? privateKey.GetHashCode() : publicId.GetHashCode();
				// Multiplying by 397 and applying XOR mixes each field in order; unchecked lets
				// the product wrap around instead of throwing on overflow.
				result = (result * 397) ^ (tokenFormat != null ? tokenFormat.GetHashCode() : 0);
				result = (result * 397) ^ (factoryName != null ? factoryName.GetHashCode() : 0);
				result = (result * 397) ^ (containerKey != null ? containerKey.GetHashCode() : 0);
				result = (result * 397) ^ (requestKey != null ? requestKey.GetHashCode() : 0);
				result = (result * 397) ^ (shortRequestKey != null ? shortRequestKey.GetHashCode(): 0);

				return result;
			}
		}

		/// <summary>
		/// Преобразовать в открытый токен заявки.
		/// </summary>
		/// <returns>Открытый токен.</returns>
		public RequestPublicToken MakePublicToken()
		{
			// A public token needs both a factory name and a non-empty public identifier; a zero
			// private key is allowed.
			if (string.IsNullOrEmpty(factoryName) || Guid.Empty.Equals(publicId))
			{
				throw new InvalidReportRequestTokenException("Нельзя преобразовать описатель заявки в строку, т.к. имя фабрики или публичный идентификатор не определены");
			}

			return RequestPublicToken.CreatePublicToken(factoryName, privateKey, publicId);
		}

		/// <summary>
		/// Сериализовать токен заявки.
		/// </summary>
		/// <returns>Строковое представление токена.</returns>
		internal string Serialize()
		{
			// The private format marker is always written, even for a token parsed with the public
			// marker, so parsing that text again gives a token with a different format that is
			// unequal to the first one.
			return string.Join("|", new object[] { PrivateTokenType, factoryName, requestKey, shortRequestKey, containerKey, privateKey, publicId });
		}

		public bool Equals(RequestPrivateToken other)
		{
			// String comparison here is ordinal and case-sensitive, and null is not equal to an
			// empty string.
			return string.Equals(tokenFormat, other.tokenFormat) && string.Equals(factoryName, other.factoryName) && string.Equals(requestKey, other.requestKey) && string.Equals(shortRequestKey, other.shortRequestKey) && string.Equals(containerKey, other.containerKey) && privateKey == other.privateKey && publicId.Equals(other.publicId);
		}
	}
}
