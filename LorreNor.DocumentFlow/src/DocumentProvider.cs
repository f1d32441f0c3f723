namespace LorreNor.DocumentFlow
{
    using System.Collections.Generic;
    using LorreNor.GenericPlatform.Communication;

    /// <summary>
    /// Interface for Document Provider.
    /// </summary>
    public interface IDocumentProvider
    {
        /// <summary>
        /// Gets display name of the document provider.
        /// </summary>
        /// <value>The display name of the document provider.</value>
        string DisplayName { get; }

        /// <summary>
        /// Gets detail description of the document provider.
        /// </summary>
        /// <value>The detail description of the document provider.</value>
        string Description { get; }

        /// <summary>
        /// Gets the kind of the document.
        /// </summary>
        /// <returns>Kind of the document.</returns>
        DocumentKind GetDocumentKind();

        /// <summary>
        /// Tries the get the document token.
        /// </summary>
        /// <param name="recordNumber">The document record number.</param>
        /// <param name="token">The document token.</param>
        /// <returns>Value indicating whether the document with defined record number was found.</returns>
        bool TryGetDocumentToken(DocumentRecordNumber recordNumber, out DocumentToken token);

        /// <summary>
        /// Reads documents describing the specified state.
        /// </summary>
        /// <param name="recordNumbers">The record numbers.</param>
        /// <returns>
        /// The array of document content.
        /// </returns>
        DocumentContent[] ReadDocuments(params DocumentRecordNumber[] recordNumbers);

        /// <summary>
        /// Changes the attach-file set step-by-step using the specified callback.
        /// </summary>
        /// <param name="recordNumber">The document record number.</param>
        /// <param name="activityDescription">The description of activity, resulting to using this method.</param>
        /// <param name="prepareForDownload">Value indicating whether the attaches, which are changing, should be
        /// prepared for download.</param>
        /// <param name="attachProviders">Array of attaches provider to narrow list of
        /// attaches that will be changed.</param>
        /// <returns>The <see cref="SelectAttachesScope"/>.</returns>
        [LocalMethod]
        SelectAttachesScope SelectAttachesScope(
            DocumentRecordNumber recordNumber,
            string activityDescription,
            bool prepareForDownload,
            params IAttachProvider[] attachProviders);

        /// <summary>
        /// Changes the attach-file set step-by-step using the specified callback.
        /// </summary>
        /// <param name="recordNumber">The document record number.</param>
        /// <param name="activityDescription">The description of activity, resulting to using this method.</param>
        /// <param name="policies">The download policies. This parameter is required for legacy document providers non-adapted to
        /// <see cref="DownloadAttachPolicy"/> feature. For new document providers use another
        /// <see cref="SelectAttachesScope"/> member</param>
        /// <param name="attachProviders">Array of attaches provider to narrow list of
        /// attaches that will be changed.</param>
        /// <returns>The <see cref="SelectAttachesScope"/>.</returns>
        [LocalMethod]
        SelectAttachesScope SelectAttachesScope(
            DocumentRecordNumber recordNumber,
            string activityDescription,
            DownloadAttachPolicy[] policies,
            params IAttachProvider[] attachProviders);

        /// <summary>
        /// Creates the attaches step-by-step scope.
        /// </summary>
        /// <param name="recordNumber">The record number of created document.</param>
        /// <param name="activityDescription">The description of activity, resulting to using this method.</param>
        /// <returns>Created <see cref="CreateAttachesScope"/> instance or null.</returns>
        [LocalMethod]
        CreateAttachesScope CreateAttachesScope(
            DocumentRecordNumber recordNumber,
            string activityDescription);

        /// <summary>
        /// Commit changes within document-provider defined attaches scope.
        /// </summary>
        /// <param name="attachesUploadToken">Token, obtained during uploading process.</param>
        void CommitAttachesScope(AttachesUploadToken attachesUploadToken);

        /// <summary>
        /// Gets the storage or provider name, which is associated with the specified document token.
        /// </summary>
        /// <param name="documentToken">The document token.</param>
        /// <returns>The storage or provider name.</returns>
        string GetStorageName(DocumentToken documentToken);

        /// <summary>
        /// Gets the filters.
        /// </summary>
        /// <param name="filterPurpose">The filter purpose.</param>
        /// <returns>
        /// Array of static filter definitions.
        /// </returns>
        StaticFilterDefinition[] GetFilters(FilterPurpose filterPurpose);

        /// <summary>
        /// Gets the view.
        /// </summary>
        /// <param name="documentRecordNumber">The document record number.</param>
        /// <param name="filterTerms">Static filter terms.</param>
        /// <returns>
        /// The view.
        /// </returns>
        IList<ConnectionContent> SelectBoundDocuments(DocumentRecordNumber documentRecordNumber, params StaticFilterClause[] filterTerms);

        /// <summary>
        /// Gets the view.
        /// </summary>
        /// <param name="documentRecordNumbers">The document record numbers.</param>
        /// <param name="filterTerms">Static filter terms.</param>
        /// <returns>
        /// The views.
        /// </returns>
        IList<ConnectionContent> SelectBoundDocuments(IList<DocumentRecordNumber> documentRecordNumbers, params StaticFilterClause[] filterTerms);
    }

    /// <summary>
    /// Interface for document provider environment.
    /// </summary>
    internal interface IDocumentProviderEnvironment
    {
        /// <summary>
        /// Gets the kind of the document.
        /// </summary>
        /// <returns>The document kind.</returns>
        DocumentKind Kind { get; }

        /// <summary>
        /// Creates the create attaches scope instance.
        /// </summary>
        /// <param name="recordNumber">The document record number.</param>
        /// <param name="activityDescription">The human readable description of activity, for which create attaches scope is being created.</param>
        /// <returns>
        /// <see cref="CreateAttachesScope"/> instance.
        /// </returns>
        CreateAttachesScope CreateCreateAttachesScopeInstance(DocumentRecordNumber recordNumber, string activityDescription);

        /// <summary>
        /// Creates the select attaches scope instance.
        /// </summary>
        /// <param name="recordNumber">The document record number.</param>
        /// <param name="activityDescription">The human readable description of activity, for which select attaches scope is being created.</param>
        /// <param name="prepareForDownload">Value indicating whether the attaches, which are selected, should be
        /// prepared for download.</param>
        /// <param name="attachProviders">The attach providers.</param>
        /// <returns>
        /// <see cref="SelectAttachesScope"/> instance.
        /// </returns>
        SelectAttachesScope CreateSelectAttachesScopeInstance(
            DocumentRecordNumber recordNumber,
            string activityDescription,
            bool prepareForDownload,
            IAttachProvider[] attachProviders);

        /// <summary>
        /// Creates the select attaches scope instance.
        /// </summary>
        /// <param name="recordNumber">The document record number.</param>
        /// <param name="activityDescription">The human readable description of activity, for which select attaches scope is being created.</param>
        /// <param name="policies">The download policies.</param>
        /// <param name="attachProviders">The attach providers.</param>
        /// <returns>
        /// <see cref="SelectAttachesScope"/> instance.
        /// </returns>
        SelectAttachesScope CreateSelectAttachesScopeInstance(
            DocumentRecordNumber recordNumber,
            string activityDescription,
            DownloadAttachPolicy[] policies,
            params IAttachProvider[] attachProviders);

        /// <summary>
        /// Downloads the attaches.
        /// </summary>
        /// <param name="selectAttachesScope">The select attaches scope.</param>
        /// <param name="attachTokens">The attach tokens.</param>
        void DownloadAttaches(SelectAttachesScope selectAttachesScope, AttachToken[] attachTokens);

        /// <summary>
        /// Downloads the attaches asynchronously.
        /// </summary>
        /// <param name="selectAttachesScope">The select attaches scope.</param>
        /// <param name="attachTokens">The attach tokens.</param>
        /// <returns>Asynchronous task description.</returns>
        System.IAsyncResult DownloadAttachesAsync(SelectAttachesScope selectAttachesScope, AttachToken[] attachTokens);

        /// <summary>
        /// Deletes the attaches.
        /// </summary>
        /// <param name="selectAttachesScope">The select attaches scope.</param>
        /// <param name="attachTokens">The attach tokens.</param>
        void DeleteAttaches(SelectAttachesScope selectAttachesScope, AttachToken[] attachTokens);

        /// <summary>
        /// Starts commit.
        /// </summary>
        /// <param name="createAttachesScope">The create attaches scope.</param>
        /// <param name="commitChanges">Value indicating whether need to commit scope changes.</param>
        /// <returns>
        /// Value indicating whether there are changes.
        /// </returns>
        bool TryUploadAttaches(CreateAttachesScope createAttachesScope, bool commitChanges);

        /// <summary>
        /// Starts commit.
        /// </summary>
        /// <param name="createAttachesScope">The create attaches scope.</param>
        /// <param name="attachScopeCommitToken">The commit token.</param>
        /// <returns>
        /// Value indicating whether there are changes.
        /// </returns>
        bool TryUploadAttaches(CreateAttachesScope createAttachesScope, out AttachesUploadToken attachScopeCommitToken);

        /// <summary>
        /// Commits to attach.
        /// </summary>
        /// <param name="createAttachesScope">The create attaches scope.</param>
        void CommitAttaches(CreateAttachesScope createAttachesScope);

        /// <summary>
        /// Commits to attaches scope.
        /// </summary>
        /// <param name="attachesUploadToken">Commit token.</param>
        void CommitAttachesScope(AttachesUploadToken attachesUploadToken);

        /// <summary>
        /// Gets the storage or provider name, which is associated with the specified document token.
        /// </summary>
        /// <param name="documentToken">The document token.</param>
        /// <returns>The storage or provider name.</returns>
        string GetStorageName(DocumentToken documentToken);

        /// <summary>
        /// Gets the document tokens.
        /// </summary>
        /// <param name="recordNumbers">The record numbers.</param>
        /// <returns>Document tokens.</returns>
        DocumentToken[] GetDocumentTokens(params DocumentRecordNumber[] recordNumbers);

        /// <summary>
        /// Gets the document tokens.
        /// </summary>
        /// <typeparam name="TIn">Document record number type parameter.</typeparam>
        /// <typeparam name="TOut">Filtered document record number type parameter.</typeparam>
        /// <param name="recordNumbers">The record numbers.</param>
        /// <param name="filterDocumentKind">The filter document kind.</param>
        /// <returns>Array of filtered document tokens.</returns>
        IList<TOut> GetDocumentTokens<TIn, TOut>(IList<TIn> recordNumbers, DocumentKind filterDocumentKind)
            where TIn : DocumentRecordNumber where TOut : DocumentRecordNumber;

        /// <summary>
        /// Tries the get attach provider.
        /// </summary>
        /// <param name="attachKind">Kind of the attach.</param>
        /// <param name="attachProvider">The attach provider.</param>
        /// <returns>Value indicating whether attach data reader was found for specified attach kind.</returns>
        bool TryGetAttachProvider(AttachKind attachKind, out IAttachProvider attachProvider);

        /// <summary>
        /// Tries the get attach data reader.
        /// </summary>
        /// <param name="providerName">Name of the attach data reader.</param>
        /// <param name="attachProvider">The attach data reader.</param>
        /// <returns>Value indicating whether attach data reader was found for specified attach kind.</returns>
        bool TryGetAttachProvider(string providerName, out IAttachProvider attachProvider);

        /// <summary>
        /// Updates the attach details.
        /// </summary>
        /// <param name="attachDetails">The attach details.</param>
        void UpdateAttachDetails(System.Collections.ObjectModel.ReadOnlyDictionary<AttachKind, IReadOnlyCollection<AttachDetails>> attachDetails);
    }
}
