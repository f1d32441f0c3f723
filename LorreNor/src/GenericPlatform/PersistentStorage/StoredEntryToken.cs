/*
 * Wraps a token string that only code in this assembly can create or read back through GetValue.
 */
namespace LorreNor.GenericPlatform.PersistentStorage
{
	using System;

	/// <summary>
	/// Класс идентификации хранимой записи.
	/// </summary>
    [Serializable]
	public class StoredEntryToken
	{
		private readonly string token;

		internal StoredEntryToken(string token)
		{
			this.token = token;
		}

		internal string GetValue()
		{
			return this.token;
		}
	}
}
