/*
 * Declares the contract for loading inspection and questioning data into DataTables, setting their
 * statuses, and keeping commission and invalidity journal entries built from CSRObjectGVxod
 * objects. Most members report failure through an out errNumber and an out errMessage, which an
 * implementation must assign before it returns normally. The StateKrim and KNP regions follow the
 * same pattern: a load with no filter, a load narrowed by sINNUL and idScan, and a call that
 * writes back a status.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Data;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    [LorreNor.GenericPlatform.GenericContract(Name = "CSR.Generic.LoadFIRService")]
    [LorreNor.ProcessFlow.ProcessFlowCommunicationContract("LoadFIRService")]
    public interface ILoadFIRService
    {
        #region StateKrim

        DataTable LoadSvedIR_Inspections(out long errNumber, out string errMessage);

        /// <summary>
        /// This overload takes no filter, while the next one narrows the same load to one sINNUL
        /// and idScan pair.
        /// </summary>
        DataTable LoadSvedIR_Questioning(out long errNumber, out string errMessage
            );

        DataTable LoadSvedIR_Questioning(string sINNUL,
            long idScan,
            out long errNumber, out string errMessage);

        /// <summary>
        /// Takes the same sINNUL and idScan pair as the filtered load, but returns nothing beyond
        /// the error outputs.
        /// </summary>
        void UpdateInspections(
            string sINNUL,
            long idScan,
            out long errNumber, out string errMessage);

        void UpdateQuestioning(
            string sINNUL,
            long idScan,
            out long errNumber, out string errMessage);

        #endregion

        #region KNP

        DataTable LoadSvedIRKNP_Inspections(out long errNumber, out string errMessage);

        DataTable LoadSvedIRKNP_Questioning(out long errNumber, out string errMessage
            );

        DataTable LoadSvedIRKNP_Questioning(string sINNUL,
            long idScan,
            out long errNumber, out string errMessage);

        /// <summary>
        /// Finds the target by a GUID string and idSvedEOD, then sets an integer idStatus and a
        /// text sResult, unlike the StateKrim updates, which are keyed by sINNUL and idScan.
        /// </summary>
        void SetStatusKNPInspections(string sGUID,
            long idSvedEOD,
            int idStatus,
            string sResult,
            out long errNumber, out string errMessage);

        void SetStatusKNPQuestioning(string sGUID,
            long idSvedEOD,
            int idStatus,
            string sResult,
            out long errNumber, out string errMessage);

        #endregion

        #region Commission

        /// <summary>
        /// Returns a CSRObjectGVxod, while DeleteCommission returns a bool; both also fill the
        /// error outputs.
        /// </summary>
        Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod SaveCommission(Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod gVxod,
            out long errNumber, out string errMessage);

        bool DeleteCommission(long idCommission,
            out long errNumber, out string errMessage);

        /// <summary>
        /// 
        /// Метод проверяет наличие в Журнале (занесенного в один из выходных документов) по вх. документу
        /// Используется при заполнении доверенного лица по Истечении срока действия паспорта (с нажатием кнопки Найти)
        /// 
        /// </summary>
        int GetSvedJourIvalidityAdr(string sINNUL);

        /// <summary>
        /// Returns an int and also yields iStatusUchr and iStatusDolg, matched by name parts, birth
        /// date and the integers iPriznUch and iPriznDolg.
        /// </summary>
        int GetSvedJourIvalidityFL(
            string sINNUL,
            string sFamFL,
            string sNameFl,
            string sOtchFL,
            DateTime dDateBirthDay,
            int iPriznUch,
            int iPriznDolg,
            out int iStatusUchr, out int iStatusDolg);

        Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod InsertJourInvalidity34002(Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod gVxod,
            out long errNumber, out string errMessage);

        /// <summary>
        /// The trailing sGuid_IControl argument is optional, so callers can omit it.
        /// </summary>
        void InsertJourInvalidity(Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod gVxod,
            out long errNumber, out string errMessage, string sGuid_IControl = "");

        /// <summary>
        /// Every identifier here, including idInvalidity and idDlNotification, is passed as a
        /// string rather than as the long ids used elsewhere in this contract.
        /// </summary>
        void UpdateUvedInvalidityData(
            string idDlNotification,
            DateTime dtNotification,
            string numNotification,
            string idInvalidity,
            out long errNumber, out string errMessage);

        void UpdateInvalidityData(Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod gVxod,
            out long errNumber, out string errMessage);

        void UpdateRegOrg(long idInvalidity, string idRegOrg, string regorgCommission,
            out long errNumber, out string errMessage);

        /// <summary>
        /// Has no error out parameters, unlike the other invalidity update calls.
        /// </summary>
        void UpdateMainStatus(Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod gVxod);

        Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod GetGVxod(long idVx);
        List<Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod> GetListInvalidityByRegOrg(string oldRegOrg, string newRegOrg, DateTime dtStart, DateTime dtEnd);
        List<Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod> GetListDoprOsmtrByOGRN(string ogrn);

        void AddToJourInvalidityIP(Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectIP IP);

        void AddToJourInvalidityULUch(Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectUL UL);

        void AddToJourInvalidityULDolg(Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectUL UL);

        long GetIdreg();
        #endregion

        /// <summary>
        /// Reports only errMessage, with no errNumber, and returns CSRObjectIROgr records of the
        /// type GenerateOgr accepts one at a time.
        /// </summary>
        List<Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectIROgr> LoadSved_FSSP(out string errMessage);


        string GenerateOgr(Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectIROgr recOgr);

        DataTable GetScanObjById(long idScan, long Doc);

        /// <summary>
        /// Получить доверенное лица для анкеты свидетеля
        /// </summary>
        DataTable LoadSvedIRKNP_QuestioningFL(long lIdWittness);

        int CheckDoubleSved(System.DateTime dDateDoc, string sNumDok, string sCodeNO, int lIdVidDok);

        int CheckFLWithCUN_34002(Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod gVxod, out String sTextProv);

        void GetAnswerProvNotaryVio();

        /// <summary>
        /// This method and GetUlUchr take the same DataDeathFl input, and both return lists of long
        /// ids.
        /// </summary>
        List<long> GetULByDolgn(Ixrivo.Lorrara.Csr.SharedTypes.DataDeathFl dataDeathFl);

        List<long> GetUlUchr(Ixrivo.Lorrara.Csr.SharedTypes.DataDeathFl dataDeathFl);

        List<Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod> GetInvalidityForCloseByMob();

        bool IsMobByOGRN(string ogrn);
    }
}
