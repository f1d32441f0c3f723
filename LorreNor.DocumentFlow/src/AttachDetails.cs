using System;
using System.Collections.Generic;
using System.ComponentModel;
using LorreNor.GenericPlatform.Entities;
using GalveBex.BlobInfrastructure;

namespace LorreNor.DocumentFlow
{
    /// <summary>
    /// Класс описывает представление вложения документа DocumentFlow на пользовательском интерфейсе
    /// </summary>
    public sealed class AttachDetails
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        internal AttachDetails(SelectAttachesScope scope, SelectAttachesScope.ActivityContext activityContext)
        {
            this.activityContext = activityContext;
            Scope = scope;

            // Int32.MinValue is the lowest possible priority, so nothing ranks below an item whose
            // priority was never set.
            GroupPriority = Int32.MinValue;
            GroupDisplayName = string.Empty;
            GroupDescription = string.Empty;
            AttachPriority = Int32.MinValue;
            AttachDisplayName = string.Empty;
            AttachDescription = string.Empty;
            // Never is the default download preference until a provider sets another.
            DownloadPreference = AttachDownloadPreference.Never;
            // The list is created empty here and never replaced, so callers add errors to it
            // instead of assigning a new list.
            Exceptions = new List<Exception>();
            // New attachments are visible unless a provider hides them.
            Visible = true;
        }


        /// <summary>
        /// Метод возвращает загруженный кэшированный двоичный образ вложения
        /// </summary>
        public bool TryGetDownloadedCachedBlob(IAttachProvider attachProvider, out CachedBlob cachedBlob)
        {
            // A cached blob is only handed out to the same provider instance that created this
            // object; any other provider gets false, even an equal one.
            if (!ReferenceEquals(attachProvider, activityContext.AttachProvider))
            {
                cachedBlob = null;
                return false;
            }
            SelectAttachesScope.DownloadContext downloadContext;
            // A missing download context and a failed download are treated alike: both give false
            // with a null blob.
            if (!activityContext.TryGetContext(out downloadContext) || !downloadContext.IsSuccess)
            {
                cachedBlob = null;
                return false;
            }
            cachedBlob = downloadContext.CachedBlob;
            // A successful download that holds no blob still returns false.
            return cachedBlob != null;
        }


        /// <summary>
        /// Метод возвращает подготовленное содержимое вложения со всеми метаданными
        /// </summary>
        public bool TryGetPreparedContent(out Content content)
        {
            SelectAttachesScope.ContentContext contentContext;
            // A missing content context or a failed preparation both return false with null
            // content.
            if (!activityContext.TryGetContext(out contentContext) || !contentContext.IsSuccess)
            {
                content = null;
                return false;
            }
            content = contentContext.Content;
            // A successful preparation without content still returns false.
            return content != null;
        }




        /// <summary>
        /// Возвращает токен вложения
        /// </summary>
        public AttachToken AttachToken
        {
            get { return activityContext.AttachToken; }
        }

        /// <summary>
        /// Провайдер вложений, сформировавший данный клиентский объект.
        /// </summary>
        internal IAttachProvider AttachProvider
        {
            get { return activityContext.AttachProvider; }
        }

        /// <summary>
        /// Сцена выбора вложений, область видимости, в которой получен данный клиентский объект.
        /// </summary>
        internal SelectAttachesScope Scope { get; }


        /// <summary>
        /// Приоритет отображения группы вложений
        /// </summary>
        public int GroupPriority { get; set; }

        /// <summary>
        /// Имя группы вложений
        /// </summary>
        public string GroupDisplayName { get; set; }

        /// <summary>
        /// Описание группы вложений
        /// </summary>
        public string GroupDescription { get; set; }

        /// <summary>
        /// Приоритет отображения вложения
        /// </summary>
        public int AttachPriority { get; set; }

        /// <summary>
        /// Имя вложения
        /// </summary>
        public string AttachDisplayName { get; set; }

        /// <summary>
        /// Описание вложения
        /// </summary>
        public string AttachDescription { get; set; }

        /// <summary>
        /// Предпочтение по способу загрузки файла
        /// </summary>
        public AttachDownloadPreference DownloadPreference { get; set; }

        /// <summary>
        /// Ключ объединения вложений
        /// </summary>
        public string UnionKey { get; set; }

        /// <summary>
        /// Отображаемое имя объединения вложений
        /// </summary>
        public string UnionDisplayName { get; set; }

        /// <summary>
        /// Описание объединения вложений
        /// </summary>
        public string UnionDescription { get; set; }

        /// <summary>
        /// Признак видимости
        /// </summary>
        public bool Visible { get; set; }



        /// <summary>
        /// Следует предоставлять возможность продолжить работу с сообщениями об ошибках каждого клиентского объекта.
        /// </summary>
        public IList<Exception> Exceptions { get; }


        /// <summary>
        /// All identity and download state is read from this context; the object keeps no copy of
        /// its own.
        /// </summary>
        private readonly SelectAttachesScope.ActivityContext activityContext;

    }
}
