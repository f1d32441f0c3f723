/*
 * Declares the contract registered as CSR.Generic.CsrDocumentService through the aliased generic
 * contract attribute. It looks up CSR document, folder and RD content by document ids,
 * record-number Guids, VxId or OGRN, and writes a document's FENVALIN status and processing
 * result. Only the two OGRN lookups take a full flag, which defaults to false.
 */
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.Fenvalin;
using System;
using System.Collections.Generic;
using CBRAME = LorreNor.GenericPlatform.GenericContractAttribute;


namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    [CBRAME(Name = "CSR.Generic.CsrDocumentService")]
    public interface ICsrDocumentService
    {
        CsrDocumentContent[] Find(long[] csrDocumentIdList);

        CsrDocumentContent[] FindByRecordNumber(IEnumerable<Guid> recordNumberList);

        CsrDocumentContent[] FindByVxId(long VxId);

        CsrFolderContent[] FindFolder(long[] csrDocumentIdList);

        CsrFolderContent[] FindFolderByRecordNumber(IEnumerable<Guid> recordNumberList);

        CsrRDContent[] FindRD(long[] csrDocumentIdList);

        CsrRDContent[] FindRDByRecordNumber(IEnumerable<Guid> recordNumberList);

        /// <summary>
        /// Takes the status as a raw long, while UpdateStatus takes a bool result plus a
        /// FENVALINTaskDescription and returns an int.
        /// </summary>
        void UpdateDocFENVALINStatus(long csrDocumentId, long status);

        /// <summary>
        /// With no description given, an unsuccessful result is recorded as an async processing
        /// error. Callers wanting another FENVALIN outcome must pass it explicitly.
        /// </summary>
        int UpdateStatus(long csrDocumentId, bool result, FENVALINTaskDescription fenvalinTaskDescription = FENVALINTaskDescription.GetAsyncProcessingIsCompletedWithError);

        CsrFolderContent[] FindFolderByOGRN(string OGRN, bool full = false);

        /// <summary>
        /// Unlike every other lookup here, returns a single CsrRDContent rather than an array.
        /// </summary>
        CsrRDContent FindRDByOGRN(string Ogrn, bool full = false);

    }
}
