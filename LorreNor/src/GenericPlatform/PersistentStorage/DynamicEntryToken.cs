/*
 * Keeps a full dynamic token string and derives the stored-entry token from its first three
 * colon-separated parts.
 */
namespace LorreNor.GenericPlatform.PersistentStorage
{
    using System;
    using System.Linq;

    /// <summary>
    ///     Класс идентификации динамической записи.
    /// </summary>
    [Serializable]
    public sealed class DynamicEntryToken
    {
        private readonly string _token;

        public DynamicEntryToken(string token)
        {
            _token = token;
            // Example: "a:b:c:d" yields "a:b:c"; a token with three or fewer parts is used whole.
            StoredEntryToken = new StoredEntryToken(string.Join(":", token.Split(':').Take(3)));
        }

        public StoredEntryToken StoredEntryToken { get; }

        internal string ServiceUrl { get; set; }

        internal string GetValue()
        {
            return _token;
        }
    }
}
