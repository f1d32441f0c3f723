/*
 * Records the migration outcome for one document: its record number, whether it migrated, a
 * message and any exception.
 */
using LorreNor.DocumentFlow;
using System;


namespace Ixrivo.Lorrara.Csr.Fenvalin.Migration
{
    [Serializable]
    public class MigrationDocumentResult
    {
        public DocumentRecordNumber RecordNumber { get; set; }

        public bool IsMigrated { get; set; }

        public String MigrationResultMessage { get; set; }

        public Exception MigrationError { get; set; }

    }
}
