using LorreNor.GenericPlatform.PersistentStorage;

namespace LorreNor.DocumentFlow
{
    /// <summary>
    /// Содержит описание для результата публикации данных, которые должны сохраняться
    /// в хранилище документов или вложениях.
    /// </summary>
    public sealed class PublishRequestDescription
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        internal PublishRequestDescription(StoredContainerToken containerToken, StoredEntryToken[] entryTokens)
        {
            // The token array is stored by reference without a null check, so EntryTokens may be
            // null and shows later changes made by the caller.
            ContainerToken = containerToken;
            EntryTokens = entryTokens;
        }

        /// <summary>
        /// Токен для описания сохраняемого контейнера, которое получается после запроса на публикацию данных документа/вложения.
        /// </summary>
        public StoredContainerToken ContainerToken { get; }

        /// <summary>
        /// Токены для описаний сохраняемых элементов контейнера, которые получаются при запросе на публикацию данных документа/вложения.
        /// </summary>
        public StoredEntryToken[] EntryTokens { get; }
    }
}
