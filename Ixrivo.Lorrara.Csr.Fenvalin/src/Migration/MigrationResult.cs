/*
 * Aggregates the outcome of a migration run: an overall message, error and success flag, plus
 * per-document results keyed by the Guid inside each DocumentRecordNumber.
 */
using LorreNor.DocumentFlow;
using System;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.Fenvalin.Migration
{
    [Serializable]
    public class MigrationResult
    {
        public MigrationResult()
        {
            MigrationDocumentResults = new Dictionary<Guid, MigrationDocumentResult>();
        }
        public String MigrationResultMessage { get; set; }

        public Exception MigrationError { get; set; }

        public bool IsMigrationSuccess { get; set; }

        public Dictionary<Guid, MigrationDocumentResult> MigrationDocumentResults { get; set; }

        public void AddDocumentResult(MigrationDocumentResult result)
        {
            // Uses indexer assignment, so a second result for the same record number replaces the
            // first instead of throwing.
            MigrationDocumentResults[result.RecordNumber.RecordNumber] = result;
        }

        public MigrationDocumentResult GetDocumentResult(DocumentRecordNumber documentRecordNumber)
        {
            // Returns null when no result was added for that record number.
            return MigrationDocumentResults.ContainsKey(documentRecordNumber.RecordNumber) ? MigrationDocumentResults[documentRecordNumber.RecordNumber] : null;
        }
    }
}
