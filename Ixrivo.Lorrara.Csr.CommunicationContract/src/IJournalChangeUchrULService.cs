using System.Collections.Generic;
using System.ServiceModel;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Contract for the journal of changes to a legal entity's members and names. The same names as
    /// above bind it for both Generic and ProcessFlow callers.
    /// </summary>
    [LorreNor.GenericPlatform.GenericContract(Name = "CSR.Generic.JournalChangeUchrULService")]
    [LorreNor.ProcessFlow.ProcessFlowCommunicationContract("JournalChangeUchrULService")]
    public interface IJournalChangeUchrULService
    {
        /// <summary>
        /// Вносит в Журнал (Заявления ИЗМ ФЛ) запись для ЭР
        /// </summary>
        int FindGVxodAndSendToWriteJ(string ogrn, string numVx, string yearVx, string kodSoun, int vidReestr, long iDDL);

        /// <summary>
        /// Вносит в Журнал (Заявления ИЗМ ФЛ) запись
        /// </summary>
        int WriteJChangeUchrUL(CSRObjectUL ul, long idReg, long iDDL = 0, long vxId = 0);

        /// <summary>
        /// Вносит изменения в журнал об изменении сведений об участнике ЮЛ
        /// </summary>
        void InsertToJourChangeUchrUL(ChangeUchrULType changeUchrUl);

        /// <summary>
        /// Returns the journal ids that match the given OGRN, old FID and new name. An empty list
        /// means there is no matching record.
        /// </summary>
        List<long> GetChangeUchrUlIdList(
            string OGRN, 
            long OldFID, 
            string NewName
        );

        /// <summary>
        /// Reads the name-change journal records. UpdateJourChangeName sets the status that each
        /// record moves through.
        /// </summary>
        List<ChangeUchrULType> GetDataFromJourChangeName();

        void UpdateJourChangeName(long idJour, int status);

        /// <summary>
        /// Links a registration id to a journal record. InsertGrnCount and GetGrnList work on the
        /// same journal id.
        /// </summary>
        void InsertIdRegJourChangeNameGrnList(
            long idJour, 
            long idReg);

        void InsertGrnCount(long idJour, long grnCount);

        /// <summary>
        /// Stores the error text on the journal record, so a failure stays tied to the row it
        /// belongs to.
        /// </summary>
        void WriteErrorJourChangeName(long idJour, string errText);

        List<GRNRecord> GetGrnList(long idJour);

        /// <summary>
        /// Устарело
        /// </summary>
        string ActualizeFL(string FidFL);
    }
}
