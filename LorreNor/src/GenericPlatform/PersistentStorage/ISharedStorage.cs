using System.Collections.Generic;
using System.IO;

using GalveBex.BlobInfrastructure;

namespace LorreNor.GenericPlatform.PersistentStorage
{
    /// <summary>
    /// Хранилище для сохранения контейнеров.
    /// </summary>
    public interface ISharedStorage
    {
        /// <summary>
        /// Создать контейнер в хранилище.
        /// </summary>
        /// <param name="metadata">Метаданные контейнера.</param>
        /// <returns>Информация о контейнере сохраненном.</returns>
        StoredContainerInfo CreateContainer(StoredContainerMetadata metadata);

        /// <summary>
        /// Обновить метаданные контейнера.
        /// </summary>
        /// <param name="containerToken">Токен сохранения контейнера.</param>
        /// <param name="currentMetadataVersion">Текущая версия метаданных.</param>
        /// <param name="newMetadata">Новые метаданные контейнера.</param>
        /// <param name="containerAccessToken">Токен доступа к хранилищу сохраненному.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        bool TryUpdateContainerMetadata(StoredContainerToken containerToken, int currentMetadataVersion, StoredContainerMetadata newMetadata, StoredAccessToken containerAccessToken = null);

        /// <summary>
        /// Создать токен доступа к хранилищу.
        /// </summary>
        /// <param name="tokenKey">Ключ создаваемого токена.</param>
        /// <param name="publicInfo">Публичная информация.</param>
        /// <returns>Токен доступа к хранилищу</returns>
        StoredAccessToken CreateAccessToken(string tokenKey, string publicInfo);

        /// <summary>
        /// Сформировать из строки токен доступа к хранилищу.
        /// </summary>
        /// <param name="token">Строка.</param>
        /// <returns>Токен доступа.</returns>
        StoredContainerToken ParseContainerToken(string token);

        /// <summary>
        /// Сформировать из строки токен позиции в контейнере, по которой читался объект хранения.
        /// </summary>
        /// <param name="token">Строка токена.</param>
        /// <returns>Токен позиции в контейнере. </returns>
        StoredEntryToken ParseEntryToken(string token);

        /// <summary>
        /// Сформировать из строки токен позиции в контейнере, по которой записывается объект хранения.
        /// </summary>
        /// <param name="token">Строка токена.</param>
        /// <returns>Токен позиции в контейнере.</returns>
        DynamicEntryToken ParseDynamicEntryToken(string token);

        /// <summary>
        /// Сформировать из строки токен доступа к элементу хранилища.
        /// </summary>
        /// <param name="token">Строка.</param>
        /// <returns>Токен доступа.</returns>
        StoredAccessToken ParseAccessToken(string token);

        /// <summary>
        /// Сформировать из строки токен доступа к хранилищу.
        /// </summary>
        /// <param name="token">Строка.</param>
        /// <param name="value">Токен доступа.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        bool TryParseContainerToken(string token, out StoredContainerToken value);

        /// <summary>
        /// Сформировать из строки токен позиции в контейнере, по которой читался объект хранения.
        /// </summary>
        /// <param name="token">Строка токена.</param>
        /// <param name="value">Токен позиции в контейнере.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        bool TryParseEntryToken(string token, out StoredEntryToken value);

        /// <summary>
        /// Сформировать из строки токен позиции в контейнере, по которой записывается объект хранения.
        /// </summary>
        /// <param name="token">Строка токена.</param>
        /// <param name="value">Токен позиции в контейнере.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        bool TryParseDynamicEntryToken(string token, out DynamicEntryToken value);

        /// <summary>
        /// Сформировать из строки токен доступа к элементу хранилища.
        /// </summary>
        /// <param name="token">Строка.</param>
        /// <param name="value">Токен доступа.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        bool TryParseAccessToken(string token, out StoredAccessToken value);

        /// <summary>
        /// Конвертировать токен доступа к хранилищу в строку.
        /// </summary>
        /// <param name="token">Токен доступа к хранилищу.</param>
        /// <returns>Строка.</returns>
        string ConvertContainerTokenToString(StoredContainerToken token);

        /// <summary>
        /// Конвертировать токен позиции в контейнере, по которой читался объект хранения, в строку.
        /// </summary>
        /// <param name="token">Токен позиции в контейнере.</param>
        /// <returns>Строка.</returns>
        string ConvertEntryTokenToString(StoredEntryToken token);

        /// <summary>
        /// Конвертировать токен позиции в контейнере, по которой записывается объект хранения, в строку.
        /// </summary>
        /// <param name="token">Токен позиции в контейнере.</param>
        /// <returns>Строка.</returns>
        string ConvertDynamicEntryTokenToString(DynamicEntryToken token);

        /// <summary>
        /// Конвертировать токен доступа к элементу хранилища в строку.
        /// </summary>
        /// <param name="token">Токен доступа к элементу хранилища.</param>
        /// <returns>Строка.</returns>
        string ConvertAccessTokenToString(StoredAccessToken token);

        /// <summary>
        /// Загрузить в хранилище объект хранения с последующим формированием токена доступа.
        /// </summary>
        /// <param name="containerToken">Токен доступа к хранилищу.</param>
        /// <param name="metadata">Метаданные объекта хранения.</param>
        /// <param name="length">Размер блока.</param>
        /// <param name="flags">Флаги объекта хранения.</param>
        /// <returns>Токен доступа к элементу хранилища.</returns>
        DynamicEntryToken CreateEntry(StoredContainerToken containerToken, StoredEntryMetadata metadata, long length, StoredEntryFlags flags = StoredEntryFlags.Undefined);

        /// <summary>
        /// Загрузить в хранилище объект хранения с последующим формированием токена доступа.
        /// </summary>
        /// <param name="containerToken">Токен доступа к хранилищу.</param>
        /// <param name="createEntryAccessToken">Токен доступа к хранилищу сохраненному.</param>
        /// <param name="metadata">Метаданные объекта хранения.</param>
        /// <param name="length">Размер блока.</param>
        /// <param name="flags">Флаги объекта хранения.</param>
        /// <returns>Токен доступа к элементу хранилища.</returns>
        DynamicEntryToken CreateEntry(StoredContainerToken containerToken, StoredAccessToken createEntryAccessToken, StoredEntryMetadata metadata, long length, StoredEntryFlags flags = StoredEntryFlags.Undefined);

        /// <summary>
        /// Сохранить в хранилище блок данных объекта хранения.
        /// </summary>
        /// <param name="dynamicEntryToken">Токен позиции в контейнере, по которой записывается объект хранения.</param>
        /// <param name="position">Позиция содержимого сохраняемого объекта хранения в потоке объекта.</param>
        /// <param name="block">Содержимое объекта хранения в потоке объекта.</param>
        /// <param name="offset">Смещение объекта хранения в потоке объекта.</param>
        /// <param name="length">Длина объекта хранения в потоке объекта.</param>
        /// <returns>Токен позиции в контейнере, по которой записывается объект хранения.</returns>
        DynamicEntryToken SaveEntryBlock(DynamicEntryToken dynamicEntryToken, long position, byte[] block, int offset, int length);

        /// <summary>
        /// Обновить состояние объекта хранения на состояние <see cref="StoredEntryStatus.Completed"/>.
        /// </summary>
        /// <param name="dynamicEntryToken">Токен позиции в контейнере, по которой записывается объект хранения.</param>
        /// <param name="metadata">Актуальные метаданные объекта хранения.</param>
        /// <returns>Токен позиции сохраненения в контейнере.</returns>
        DynamicEntryToken CompleteEntry(DynamicEntryToken dynamicEntryToken, StoredEntryMetadata metadata);

        /// <summary>
        /// Зафиксировать объект хранения в контейнере.
        /// </summary>
        /// <param name="dynamicEntryToken">Токен позиции в контейнере, по которой записывается объект хранения.</param>
        /// <param name="metadata">Актуальные метаданные объекта хранения.</param>
        /// <returns>Сохраненный объект хранения.</returns>
        StoredEntryInfo CommitEntry(DynamicEntryToken dynamicEntryToken, StoredEntryMetadata metadata);

        /// <summary>
        /// Обновить метаданные объекта хранения.
        /// </summary>
        /// <param name="storedEntryToken">Токен позиции в контейнере, по которой читался объект хранения с возможностью сохранения.</param>
        /// <param name="newMetadata">Актуальные метаданные объекта хранения.</param>
        /// <param name="actualEntryInfo">Фактическая информация объекта хранения, если произошла коллизия версий в ходе метода.
        /// Информация об это информация, загруженная из хранилища.</param>
        /// <param name="readAccessToken">Токен доступа к объекту хранения, читающий.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        bool TryUpdateEntryMetadata(
            StoredVersionToken storedEntryToken,
            StoredEntryMetadata newMetadata,
            out StoredEntryInfo actualEntryInfo,
            StoredAccessToken readAccessToken = null);

        /// <summary>
        /// Обновить метаданные объекта хранения.
        /// </summary>
        /// <param name="storedEntryToken">Токен позиции в контейнере, по которой читался объект хранения с возможностью сохранения.</param>
        /// <param name="newMetadata">Актуальные метаданные объекта хранения.</param>
        /// <param name="readAccessToken">Токен доступа к объекту хранения, читающий.</param>
        /// <returns>Сохраненный объект хранения.</returns>
        StoredEntryInfo SaveEntryMetadata(
            StoredEntryToken storedEntryToken,
            StoredEntryMetadata newMetadata,
            StoredAccessToken readAccessToken = null);

        /// <summary>
        /// Получить информацию по объекту хранения.
        /// </summary>
        /// <param name="storedEntryToken">Токен позиции в контейнере, по которой читался объект хранения с возможностью сохранения.</param>
        /// <param name="readAccessToken">Токен доступа к объекту хранения, читающий.</param>
        /// <returns>Сохраненный объект хранения.</returns>
        StoredEntryInfo GetEntryMetadata(
            StoredEntryToken storedEntryToken,
            StoredAccessToken readAccessToken = null);

        /// <summary>
        /// Загрузить объект хранения в контейнер с возможностью коммита.
        /// </summary>
        /// <param name="containerToken">Токен доступа к хранилищу.</param>
        /// <param name="cachedBlob">Выгружаемый объект.</param>
        /// <param name="metadata">Метаданные объекта хранения.</param>
        /// <param name="flags">Флаги объекта хранения.</param>
        /// <returns>Сохраненный объект хранения.</returns>
        StoredEntryInfo SaveEntry(
            StoredContainerToken containerToken,
            CachedBlob cachedBlob,
            StoredEntryMetadata metadata,
            StoredEntryFlags flags = StoredEntryFlags.Undefined);

        /// <summary>
        /// Получить информацию о хранилище.
        /// </summary>
        /// <param name="containerToken">Токен доступа к хранилищу.</param>
        /// <param name="readAccessToken">Токен доступа к хранилищу, читающий.</param>
        /// <param name="skipEntryInfo">Признак создания информацию по объектам хранения, без информации, зависящей от состояния хранения.</param>
        /// <param name="filters">Набор параметров фильтров информации по объектам хранения.</param>
        /// <returns>Информация о хранилище.</returns>
        StoredContainerInfo GetContainerInfo(
            StoredContainerToken containerToken,
            StoredAccessToken readAccessToken,
            bool skipEntryInfo,
            params StoredObjectFilter[] filters);

        /// <summary>
        /// Выгрузить объект хранения из пула.
        /// </summary>
        /// <param name="storedEntryToken">Токен позиции в контейнере, по которой читался объект хранения.</param>
        /// <param name="readAccessToken">Токен доступа к объекту хранения на чтение.</param>
        /// <returns>Выгружаемый объект.</returns>
        CachedBlob ReadEntry(StoredEntryToken storedEntryToken, StoredAccessToken readAccessToken = null);

        /// <summary>
        /// Открыть поток для чтения объекта хранения.
        /// </summary>
        /// <param name="storedEntryToken">Токен позиции в контейнере, по которой читался объект хранения.</param>
        /// <param name="readAccessToken">Токен доступа к объекту хранения на чтение.</param>
        /// <returns>Поток объекта хранения.</returns>
        Stream OpenRead(StoredEntryToken storedEntryToken, StoredAccessToken readAccessToken = null);

        /// <summary>
        /// Выгрузить объекты хранения из пула в незакрывающихся потоках.
        /// </summary>
        /// <param name="storedObjectTokens">Перечисление токенов позиций в контейнере для чтения, включая токен доступа на чтение.</param>
        /// <param name="readAccessToken">Токен доступа к объекту хранения, читающий.</param>
        /// <returns>Перечисление выгружаемых объектов.</returns>
        IEnumerable<StoredObject> ReadEntries(
            IEnumerable<StoredEntryToken> storedObjectTokens,
            StoredAccessToken readAccessToken = null);

        /// <summary>
        /// Удалить хранилище.
        /// </summary>
        /// <param name="containerToken">Токен доступа к хранилищу.</param>
        /// <param name="containerAccessToken">Токен доступа к хранилищу с возможностью удаления.</param>
        void DeleteContainer(StoredContainerToken containerToken, StoredAccessToken containerAccessToken = null);
    }
}
