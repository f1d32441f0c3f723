namespace LorreNor.GenericPlatform.PersistentStorage
{
    using System;

	/// <summary>
	/// Класс идентификации версии хранимой записи.
	/// </summary>
    [Serializable]
	public sealed class StoredVersionToken : StoredEntryToken
    {
		/// <summary>
		/// Same stored form as the base token. The subtype marks that the token identifies a
		/// version.
		/// </summary>
		internal StoredVersionToken(string token) :
			base(token)	
		{ }
	}
}
