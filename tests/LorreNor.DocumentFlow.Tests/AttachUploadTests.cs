/*
 * Tests CreateAttachesScope, which collects attach definitions for one document record and hands
 * them to an IDocumentProviderEnvironment for upload and commit. UploadingEnvironment implements
 * only the create path. Its TryUploadAttaches marks each item as success or error and may commit,
 * and its CommitAttaches copies success tokens into Committed; its other members throw
 * NotSupportedException. The tests cover the upload-then-commit order, the error and conflict
 * diagnostics, and AttachData surviving binary serialization.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using GalveBex.BlobInfrastructure;
using GalveBex.Integration;
using LorreNor.DocumentFlow;
using Xunit;

public class AttachUploadTests
{
    /// <summary>Test stand-in for the document-flow server side: stores each non-empty attach, fails empty ones.</summary>
    sealed class UploadingEnvironment : IDocumentProviderEnvironment
    {
        /// <summary>
        /// Tokens that reached commit. Tests compare them by reference with the scope's own tokens.
        /// </summary>
        public readonly List<AttachToken> Committed = new List<AttachToken>();
        /// <summary>
        /// Keys for new tokens, counting up from 1 in each environment instance.
        /// </summary>
        long nextKey = 1;

        public CreateAttachesScope CreateCreateAttachesScopeInstance(DocumentRecordNumber recordNumber, string activityDescription)
            => new CreateAttachesScope(this, recordNumber, activityDescription);

        /// <summary>
        /// Items with zero content length become errors whose message names the file. Others get a
        /// token with the next key, the scope's record number and the item's index. The result is
        /// true only when the statistics show no errors, so one empty file makes it false even when
        /// another item succeeded.
        /// </summary>
        public bool TryUploadAttaches(CreateAttachesScope scope, bool commitChanges)
        {
            foreach (var item in scope.GetItemsToProcess())
            {
                var d = item.Key;
                if (d.ContentLength == 0)
                    CreateAttachesScope.MakeErrorItem(item, new DocumentFlowException("Пустой файл " + d.FileName));
                else
                    CreateAttachesScope.MakeSuccessItem(item, new AttachToken(nextKey++, scope.DocumentRecordNumber, d.AttachKind, "obj-1", item.Index,
                        d.FileName, d.FormatTypeName, d.MimeType, d.FileCreateDateUtc, d.FileModifyDateUtc, d.RecordId, null));
            }
            // The test below passes false and calls scope.CommitChanges afterwards, and that still
            // fills Committed.
            if (commitChanges) CommitAttaches(scope);
            return scope.GetCurrentStatistics().ErrorCount == 0;
        }

        /// <summary>
        /// Only success items are added; failed ones never reach Committed.
        /// </summary>
        public void CommitAttaches(CreateAttachesScope scope) => Committed.AddRange(scope.SelectSuccessItems().Select(i => i.Token));

        public DocumentKind Kind => DocumentKind.Undefined;
        public bool TryUploadAttaches(CreateAttachesScope s, out AttachesUploadToken t) => throw new NotSupportedException();
        public SelectAttachesScope CreateSelectAttachesScopeInstance(DocumentRecordNumber r, string a, bool p, IAttachProvider[] x) => throw new NotSupportedException();
        public SelectAttachesScope CreateSelectAttachesScopeInstance(DocumentRecordNumber r, string a, DownloadAttachPolicy[] p, params IAttachProvider[] x) => throw new NotSupportedException();
        public void DownloadAttaches(SelectAttachesScope s, AttachToken[] t) => throw new NotSupportedException();
        public IAsyncResult DownloadAttachesAsync(SelectAttachesScope s, AttachToken[] t) => throw new NotSupportedException();
        public void DeleteAttaches(SelectAttachesScope s, AttachToken[] t) => throw new NotSupportedException();
        public void CommitAttachesScope(AttachesUploadToken t) => throw new NotSupportedException();
        public string GetStorageName(DocumentToken t) => throw new NotSupportedException();
        public DocumentToken[] GetDocumentTokens(params DocumentRecordNumber[] r) => throw new NotSupportedException();
        public IList<TOut> GetDocumentTokens<TIn, TOut>(IList<TIn> r, DocumentKind k) where TIn : DocumentRecordNumber where TOut : DocumentRecordNumber => throw new NotSupportedException();
        public bool TryGetAttachProvider(AttachKind k, out IAttachProvider p) => throw new NotSupportedException();
        public bool TryGetAttachProvider(string n, out IAttachProvider p) => throw new NotSupportedException();
        public void UpdateAttachDetails(ReadOnlyDictionary<AttachKind, IReadOnlyCollection<AttachDetails>> d) => throw new NotSupportedException();
    }

    /// <summary>
    /// One attach kind shared by every definition and token in these tests.
    /// </summary>
    static readonly AttachKind Kind = AttachKind.Create(1, 5, "Unstructured", null);

    /// <summary>
    /// Builds a definition from UTF-8 text held in memory; empty text gives zero content length,
    /// which the environment fails. The extension works with or without a dot: "pdf" and ".txt"
    /// give scan.pdf and empty.txt.
    /// </summary>
    static AttachDefinition Definition(string name, string extension, string text)
    {
        var now = DateTime.UtcNow;
        return new AttachDefinition(Kind, default(GlobalRecordId),
            CachedBlob.FromBytes(Encoding.UTF8.GetBytes(text), new CachedBlobInfo(name, extension, now, now)));
    }

    [Fact]
    public void UploadCommitsGoodAttachesAndReportsFailedOnes()
    {
        var env = new UploadingEnvironment();
        var number = DocumentRecordNumber.Parse(Guid.NewGuid());
        using (var scope = env.CreateCreateAttachesScopeInstance(number, "DocumentImages"))
        {
            // One good attach and one empty one, so the upload is set up to half fail.
            scope.AppendAttachDefinitions(Definition("scan", "pdf", "%PDF-1.4"), Definition("empty", ".txt", ""));
            Assert.True(scope.HasDefinitionsToProcess());

            // Upload without commit returns false because of the empty file. CommitChanges then
            // commits the single success.
            Assert.False(scope.TryUpload(false));
            scope.CommitChanges();

            var success = scope.SelectSuccessItems().Single();
            Assert.Equal("scan.pdf", success.Token.FileName);
            // The token carries application/pdf for the pdf extension.
            Assert.Equal("application/pdf", success.Token.MimeType);
            Assert.Equal(number, success.Token.DocumentRecordNumber);
            Assert.Same(success.Token, env.Committed.Single());
            var error = scope.SelectErrorItems().Single();
            Assert.Equal("empty.txt", error.Definition.FileName);
            Assert.Contains("empty.txt", error.Exception.Message);
            // The diagnostic counts 1 failed, 1 uploaded and 2 in total.
            Assert.Contains("Не удалось загрузить вложений: 1. Загружено: 1. Всего: 2", scope.MakeDiagnosticException().Message);
        }
    }

    [Fact]
    public void CommitBeforeUploadIsRefused()
    {
        var env = new UploadingEnvironment();
        var scope = env.CreateCreateAttachesScopeInstance(DocumentRecordNumber.Parse(Guid.NewGuid()), "x");
        scope.AppendAttachDefinitions(Definition("scan", "pdf", "data"));

        // Committing before any upload throws and commits nothing; the message still reports the
        // total of 1.
        var ex = Assert.Throws<DocumentFlowException>(() => scope.CommitChanges());
        Assert.Contains("Всего: 1", ex.Message);
        Assert.Empty(env.Committed);
    }

    [Fact]
    public void SameNamedExistingAttachIsAConflictUnlessReplaced()
    {
        var env = new UploadingEnvironment();
        var scope = env.CreateCreateAttachesScopeInstance(DocumentRecordNumber.Parse(Guid.NewGuid()), "x");
        var definition = Definition("scan", "pdf", "data");
        scope.AppendAttachDefinitions(definition);
        // An existing token whose file name differs from the definition only by case: SCAN.PDF
        // against scan.pdf.
        var existing = new AttachToken(9, scope.DocumentRecordNumber, Kind, "obj-0", 0, "SCAN.PDF", "pdf", "application/pdf",
            DateTime.UtcNow, DateTime.UtcNow, default(GlobalRecordId), null);
        scope.SetConflictAttachTokens(new[] { existing });

        // With that existing name, the diagnostic is a conflict exception carrying the existing
        // token.
        var conflict = Assert.IsType<DocumentFlowAttachConflictException>(scope.MakeDiagnosticException());
        Assert.Same(existing, conflict.ConflictAttachTokens.Single());

        // Setting ReplaceIfExists after the conflict tokens were stored still counts: the
        // diagnostic drops back to the exact DocumentFlowException type.
        definition.ReplaceIfExists = true;
        Assert.IsType<DocumentFlowException>(scope.MakeDiagnosticException());
    }

    [Fact]
    public void AttachDataKeepsRecordNumberLengthAndSignatureDetailsWhenSerialized()
    {
        var document = new DocumentToken(DocumentRecordNumber.Parse(Guid.NewGuid()), DocumentKind.Undefined);
        var signature = new SignatureData(new byte[] { 1 }, SignatureRecordNumber.Parse(Guid.NewGuid()), "h", document, "scan.sig", "sig", "application/pkcs7-signature",
            DateTime.UtcNow, "ok", "Анна", "Иванова", "Петровна", "заявитель", default(GlobalRecordId), "detached");
        var number = AttachRecordNumber.Parse(Guid.NewGuid());
        var data = new AttachData("obj-42", 3, number, Guid.NewGuid(), document, "application/pdf", "scan.pdf", "dn", "pn", "Unstructured",
            DateTime.UtcNow, DateTime.UtcNow, default(GlobalRecordId), new[] { signature }, 1234);

        var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
        var stream = new System.IO.MemoryStream();
        // In-memory BinaryFormatter round trip; the stream position is reset to 0 before reading
        // back.
        formatter.Serialize(stream, data);
        stream.Position = 0;
        var copy = (AttachData)formatter.Deserialize(stream);

        // The record number, length 1234 and the signature's file name and kind must all survive
        // the copy.
        Assert.Equal(number, copy.AttachRecordNumber);
        Assert.Equal(1234, copy.Length);
        Assert.Equal("scan.sig", copy.Signatures.Single().FileName);
        Assert.Equal("detached", copy.Signatures.Single().SignatureKind);
    }
}
