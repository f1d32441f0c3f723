/*
 * Declares the contract for saving and reading CSRObjectIROgr records and for building lists of
 * strings or SvedForProtokol entries from them. Lookups are keyed by ogrn, inn, sNomZap strings or
 * long ids. The number getters take the SOUN code and the year as strings and return strings. The
 * two SaveOgr overloads differ only in the out sNomZap, so only the second hands that string back.
 */
using System;
using System.Collections.Generic;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;
using System.ServiceModel;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Both registrations use the name OgrSaveService rather than the interface name.
    /// </summary>
    [LorreNor.GenericPlatform.GenericContract(Name = "CSR.Generic.OgrSaveService")] // Это для Generic
    [LorreNor.ProcessFlow.ProcessFlowCommunicationContract("OgrSaveService")]
    public interface IOgrService
    {
        string GetNomZap(string sVidRazd, string sSOUN, string sYear);

        string GetNomResh(string sSOUN, string sYear);

        bool SaveOgr(
            TypeLoadSved typeLoadSved,
            CSRObjectIROgr recOgr,
            string sCodeNO);

        bool SaveOgr(
            TypeLoadSved typeLoadSved,
            CSRObjectIROgr recOgr,
            string sCodeNO,
            out String sNomZap);

        /// <summary>
        /// GetOgr is overloaded: one form looks up by an sNomZap string and an integer iType, the
        /// other by a long id.
        /// </summary>
        CSRObjectIROgr GetOgr(string sNomZap, int iType);
        CSRObjectIROgr GetOgr(long lId);

        List<String> FGetListOgrUL(
            CSRObjectIROgr objectIrOgr);

        List<String> FGetListOgrUL(
            string sOGRN,
            string sINN,
            string sNomZap);

        List<String> FGetListOgrULWithOut15(
            string sOGRN,
            string sINN,
            string sNomZap);

        List<String> FGetListOgrFL(
            CSRObjectIROgr objectIrOgr);

        List<String> FGetListOgrAdres(
            CSRObjectIROgr objectIrOgr);

        List<SvedForProtokol> FGetListOgrFLRazd(
            CSRObjectIROgr objectIrOgr);

        List<SvedForProtokol> FGetListOgrAdresRazd(
            CSRObjectIROgr objectIrOgr);

        string FGetNumGUIDAch(long IdZap);

        List<SvedForProtokol> FGetAllOgr(int iTypeOgr, CSRObjectIROgr objectIrOgr);

        List<SvedForProtokol> FGetListOgrFromVxProv(long idReg);

        String FCheckOgrConvert(CSRObjectIROgr objectIrOgr, int iTypeFing);
        System.Data.DataTable GetImageNotary(long vxIdNotaryList,
            Ixrivo.Lorrara.Csr.SharedTypes.BLL.SpecimenSignatureNotary.OgrNotaryList objNotary,
            int iTypeImage);

        String SetPrVisibleNotary(long idTOgrNotaryList);

        List<SvedForProtokol> GetSvedULForMassFL(VidObj typeFL, SvedFLData objFL);

        List<SvedForProtokol> GetNoCloseVxByOGRN(string sOGRN);

        String SaveOgrDocumentsToVx(CSRObjectIROgr recOgr);

        long GetIdVxDok();

        string ImportOgrFromFile(
            int iType,        
            string sList);
}
}
