namespace LorreNor.GenericPlatform.PersistentStorage
{
    using System;

    /// <summary>
    /// Represents the token of a <see cref="StoredContainer"/>.
    /// </summary>
    [Serializable]
    public sealed class StoredContainerToken
    {
        private readonly string token;

        /// <summary>
        /// Wraps the container's token string; only this assembly can create one or read its value.
        /// </summary>
        internal StoredContainerToken(string token)
        {
            this.token = token;
        }

        internal string GetValue()
        {
            return this.token;
        }
    }
}
