using System;

namespace LorreNor.SessionManager
{
	/// <summary>
	/// Это токен сессии, что отдается клиенту.
	/// </summary>
	[Serializable]
	public class PublicSessionToken
	{
		public PublicSessionToken(long sessionKey, string[] timeLabels)
		{
			SessionKey = sessionKey;
			// The array is stored by reference, so changes made by the caller after construction
			// show through this token.
			TimeLabels = timeLabels;
		}

		public long SessionKey { get; }
		public string[] TimeLabels { get; }
	}
}
