namespace LorreNor.GenericPlatform.PersistentStorage
{
    /// <summary>
    /// Сервис хранилищ.
    /// </summary>
    public interface ISharedStorageService
    {
        /// <summary>
        /// Получить хранилище по заданному имени.
        /// </summary>
        /// <param name="name">Имя хранилища.</param>
        /// <returns>Хранилище.</returns>
        ISharedStorage GetSharedStorage(string name);
    }
}
