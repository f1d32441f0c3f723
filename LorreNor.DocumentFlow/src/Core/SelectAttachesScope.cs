/*
 * Keeps per-attachment state for one pass over a document's attachments. Each attachment gets an
 * ActivityContext holding its token and provider, plus at most one context object per type, such
 * as a DownloadContext or ContentContext. Callers add an activity and store results with
 * SetContext, and CheckDownloadStatuses reads them back. Dispose releases every downloaded blob
 * and forgets all activities, so the scope owns those blobs and must outlive their use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalveBex.BlobInfrastructure;
using LorreNor.GenericPlatform.Entities;

namespace LorreNor.DocumentFlow
{
    /// <summary>
    /// Область выбора вложений документа: для каждого вложения хранит контекст активности (провайдер вложения,
    /// результат скачивания, подготовленное содержимое).
    /// </summary>
    public sealed class SelectAttachesScope : IDisposable
    {
        private readonly IDocumentProviderEnvironment documentProvider;
        private readonly List<ActivityContext> activities = new List<ActivityContext>();

        internal SelectAttachesScope(IDocumentProviderEnvironment documentProvider, DocumentRecordNumber recordNumber, string activityDescription,
            DownloadAttachPolicy[] policies, IAttachProvider[] attachProviders)
        {
            this.documentProvider = documentProvider;
            DocumentRecordNumber = recordNumber;
            ActivityDescription = activityDescription;
            // Null policy and provider arrays become empty ones, so later code can iterate them
            // without null checks.
            Policies = policies ?? new DownloadAttachPolicy[0];
            AttachProviders = attachProviders ?? new IAttachProvider[0];
        }

        /// <summary>Номер документа, владеющего вложениями.</summary>
        public DocumentRecordNumber DocumentRecordNumber { get; }

        /// <summary>Описание активности, для которой открыта область.</summary>
        public string ActivityDescription { get; }

        internal DownloadAttachPolicy[] Policies { get; }

        internal IAttachProvider[] AttachProviders { get; }

        /// <summary>
        /// There is no check for an existing activity with the same token: a duplicate is added,
        /// but TryGetActivity returns only the first one.
        /// </summary>
        internal ActivityContext AddActivity(AttachToken attachToken, IAttachProvider attachProvider)
        {
            var context = new ActivityContext(attachToken, attachProvider);
            activities.Add(context);
            return context;
        }

        internal bool TryGetActivity(AttachToken attachToken, out ActivityContext context)
        {
            // This is a linear scan comparing tokens with Equals; context is null when nothing
            // matches.
            context = activities.FirstOrDefault(a => a.AttachToken.Equals(attachToken));
            return context != null;
        }

        /// <summary>Все указанные вложения скачаны успешно.</summary>
        internal bool CheckDownloadStatuses(AttachToken[] attachTokens)
        {
            // A null or empty array yields true. A token counts as failed when it has no activity,
            // no download context yet, or a download that recorded an exception.
            foreach (var token in attachTokens ?? new AttachToken[0])
            {
                ActivityContext activity;
                DownloadContext download;
                if (!TryGetActivity(token, out activity) || !activity.TryGetContext(out download) || !download.IsSuccess)
                    return false;
            }
            return true;
        }

        public void Dispose()
        {
            foreach (var activity in activities)
            {
                DownloadContext download;
                // Only download contexts that hold a blob are disposed; content contexts and their
                // Content are left untouched.
                if (activity.TryGetContext(out download) && download.CachedBlob != null)
                    download.CachedBlob.Dispose();
            }
            activities.Clear();
        }

        /// <summary>Контекст работы с одним вложением: по одному контексту каждого вида (скачивание, содержимое).</summary>
        internal sealed class ActivityContext
        {
            /// <summary>
            /// Keyed by the type argument given to SetContext, not by the object's runtime type, so
            /// a context must be read back with the same type argument.
            /// </summary>
            private readonly Dictionary<Type, object> contexts = new Dictionary<Type, object>();

            internal ActivityContext(AttachToken attachToken, IAttachProvider attachProvider)
            {
                AttachToken = attachToken;
                AttachProvider = attachProvider;
            }

            public AttachToken AttachToken { get; }

            public IAttachProvider AttachProvider { get; }

            public void SetContext<TContext>(TContext context) where TContext : class
            {
                // Setting a type again replaces the earlier context, and storing null makes
                // TryGetContext report false for that type.
                contexts[typeof(TContext)] = context;
            }

            public bool TryGetContext<TContext>(out TContext context) where TContext : class
            {
                object value;
                context = contexts.TryGetValue(typeof(TContext), out value) ? (TContext)value : null;
                return context != null;
            }
        }

        /// <summary>Результат скачивания файла вложения.</summary>
        internal sealed class DownloadContext
        {
            public DownloadContext(CachedBlob cachedBlob, Exception exception)
            {
                CachedBlob = cachedBlob;
                Exception = exception;
            }

            public CachedBlob CachedBlob { get; }
            public Exception Exception { get; }
            /// <summary>
            /// Success depends only on the exception being null; CachedBlob itself may still be
            /// null.
            /// </summary>
            public bool IsSuccess => Exception == null;
        }

        /// <summary>Результат подготовки содержимого вложения.</summary>
        internal sealed class ContentContext
        {
            public ContentContext(Content content, Exception exception)
            {
                Content = content;
                Exception = exception;
            }

            public Content Content { get; }
            public Exception Exception { get; }
            public bool IsSuccess => Exception == null;
        }
    }
}
