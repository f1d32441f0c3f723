namespace LorreNor.GenericPlatform.PersistentStorage
{
    using System;

    /// <summary>
    /// Представляет токен доступа к метаданным контейнера. Доступ возможен только с Universal Platform.
    /// Передача этого объекта по коммуникационным каналам допустима.
    /// </summary>
    [Serializable]
    public sealed class StoredAccessToken
    {
        /// <summary>
        /// Holds the token as given; null is not rejected.
        /// </summary>
        private readonly string token;

        /// <summary>
        /// Инициализирует новый экземпляр <see cref="StoredAccessToken"/> для указанной строки токена.
        /// </summary>
        /// <param name="token">Строка токена доступа.</param>
        internal StoredAccessToken(string token)
        {
            this.token = token;
        }

        /// <summary>
        /// Преобразует токен в строку.
        /// </summary>
        /// <returns>Строка, соответсвующая токену.</returns>
        public override string ToString()
        {
            return this.token;
        }

        internal string GetValue() => this.token;
    }
}
