/*
 * Declares the contract for saving check results on an incoming document and on the parties and
 * registries behind it. Every SetProv method returns a bool and passes error text through out
 * sError, so a caller gets both a flag and any message. SetProvFL, SetProvNedPasp and
 * SetProvMassFL each come in two overloads, one on RecordFLObj and one on RecordFLObjFP. A group
 * of F-prefixed methods is keyed by idVx and the check number iNumProv.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;

using Ixrivo.Lorrara.Csr.SharedTypes;
using System;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    public interface IVxSaveProv
    {
        /// <summary>
        /// Takes the whole incoming-document object, whereas the other SetProv methods take its id
        /// idVx instead.
        /// </summary>
        bool SetProvVx(CSRObjectGVxod csrObjVx, UserInformation userInfo, out string sError);

        bool SetProvFL(long idVx, int vidReestr, RecordFLObj flObj, int iPrUch, UserInformation userInfo, out string sError);
        
        bool SetProvAdr(long idVx, int vidReestr, RecordAdr adr, int iPrUch, UserInformation userInfo, out string sError);
        
        bool SetProvAdrMass(long idVx, int vidReestr, RecordAdr adr, int iPrUch, UserInformation userInfo, out string sError);

        bool SetProvNedPasp(long idVx, int vidReestr, RecordFLObj flObj, int iPrUch, UserInformation userInfo, string sNumVx, string sCodeNO, out string sError);
        
        /// <summary>
        /// The only method here with an end date dtEndProv. Unlike the person checks, it takes no
        /// iPrUch.
        /// </summary>
        bool SetProvNotary(long idVx, int vidReestr, RecordNotary notaryObj, UserInformation userInfo, DateTime dtEndProv, out string sError);

        /// <summary>
        /// Compared with SetProvNotary, it adds the applicant's person record and drops the end
        /// date.
        /// </summary>
        bool SetProvNotaryVio(long idVx, int vidReestr, RecordNotary notaryObj, RecordFLObj recApplicant, UserInformation userInfo, out string sError);

        bool SetProvUL(long idVx, int vidReestr, string sOgrn, string sINN, string sNameP, string sKpp, int iPrUch, UserInformation userInfo, out string sError);

        bool SetProvOpfrUl(long idVx, int vidReestr, string sOgrn, string sINN, string sNameP, string sKpp, CSRObjectUL currentUL, UserInformation userInfo, out string sError);

        /// <summary>
        /// Обработка ответа из Вестника
        /// </summary>
        /// <param name="idVx"></param>
        /// <param name="sNumVx"></param>
        /// <param name="dDtVx"></param>
        /// <param name="sCodeNO"></param>
        /// <param name="iTypeZapr"></param>
        /// <param name="sVidDoc"></param>
        /// <param name="iVidDoc"></param>
        /// <param name="vidReestr"></param>
        /// <param name="sOgrn"></param>
        /// <param name="sINN"></param>
        /// <param name="sNameP"></param>
        /// <param name="sKpp"></param>
        /// <param name="iPrUch"></param>
        /// <param name="userInfo"></param>
        /// <param name="sError"></param>
        /// <returns></returns>
        bool SetProvULVestnik(long idVx, string sNumVx, DateTime dDtVx, string sCodeNO, int iTypeZapr, string sVidDoc, int iVidDoc, int vidReestr, string sOgrn, string sINN, string sNameP, string sKpp, int iPrUch, UserInformation userInfo, out string sError);
        
        /// <summary>
        /// SetProvUL_Olimp and SetProvUL_FirmName take a CSRObjectUL, whereas SetProvUL takes
        /// sOgrn, sINN, sNameP and sKpp as separate strings.
        /// </summary>
        bool SetProvUL_Olimp(long idVx, int vidReestr, CSRObjectUL ulObj, int iPrUch, UserInformation userInfo, out string sError);

        bool SetProvUL_FirmName(long idVx, int vidReestr, CSRObjectUL ulObj, int iPrUch, UserInformation userInfo, out string sError);

        bool SetProvDiskvl(long idVx, int vidReestr, RecordFLObj flObj, int iPrUch, UserInformation userInfo, out string sError);

        bool SetProvPasp3DayUL(long idVx, RecordFLObj flObj, int iPrUch, UserInformation userInfo, out string sError);

        bool SetProvUlInnSvid(long idVx, int vidReestr, RecordFLObj flObj, int iPrUch, UserInformation userInfo, out string sError);

        /// <summary>
        /// Here and in the RecordFLObjFP overload, iPrUch is a long, while the other checks take an
        /// int. An int argument widens to long without a cast, so the same caller value fits both.
        /// </summary>
        bool SetProvMassFL(long idVx, int vidReestr, RecordFLObj flObj, long iPrUch, UserInformation userInfo, out string sError);

        bool SetVxIzm(CSRObjectGVxod csrObjVx, UserInformation userInfo, out string sErros);

        bool SetProvULZadolgFts(long idVx, int vidReestr, string sOgrn, string sINN, string sNameP, string sKpp, int iPrUch, long lFID, UserInformation userInfo, out string sError);

        bool SetProvFLZadolgFts(long idVx, int vidReestr, RecordFLObj flObj, int iPrUch, UserInformation userInfo, out string sError);

        bool SetProvULVnpFts(long idVx, int vidReestr, string sOgrn, string sINN, string sNameP, string sKpp, int iPrUch, long lFID, UserInformation userInfo, out string sError);

        bool SetProvIpUl(long idVx, RecordIPUL ulObj, UserInformation userInfo, out string sError);

        bool SetProvFlIp(long idVx, CSRObjectIP ipObj, int iPrUch, UserInformation userInfo, out string sError);

        bool SetProvNedPaspIP(long idVx, CSRObjectIP ipObj, int iPrUch, UserInformation userInfo, string sNumVx, string sCodeNO, out string sError);

        bool SetProvLishPrav(long idVx, CSRObjectIP ipObj, int iPrUch, UserInformation userInfo, out string sError);

        bool SetProvINNSvidIP(long idVx, CSRObjectIP ipObj, int iPrUch, UserInformation userInfo, out string sError);

        bool SetProvPasp3DayIP(long idVx, CSRObjectIP ipObj, int iPrUch, UserInformation userInfo, out string sError);

        bool SetProvAdr3Day(long idVx, CSRObjectIP ipObj, int iPrUch, UserInformation userInfo, out string sError);

        bool SetProvSudFL(long idVx, CSRObjectIP vxIPObj, CSRObjectIP ipObj, int iPrUch, UserInformation userInfo, out string sError);

        bool SetProvOpfrIp(long idVx, CSRObjectIP ipObj, CSRObjectIP currentIP, UserInformation userInfo, out string sError);

        /// <summary>
        /// Overloads SetProvFL on RecordFLObjFP, so the record type the caller holds picks the
        /// overload. SetProvNedPasp and SetProvMassFL below follow the same pattern.
        /// </summary>
        bool SetProvFL(long idVx, int vidReestr, RecordFLObjFP flObj, int iPrUch, UserInformation userInfo, out string sError);

        bool SetProvNedPasp(long idVx, int vidReestr, RecordFLObjFP flObj, int iPrUch, UserInformation userInfo, string sNumVx, string sCodeNO, out string sError);
        
        bool SetProvMassFL(long idVx, int vidReestr, RecordFLObjFP flObj, long iPrUch, UserInformation userInfo, out string sError);
        
        /// <summary>
        /// Проверка наличия ФЛ в БД по документам. Если необходимо создание,
        /// то пишется в БД
        /// </summary>
        /// <param name="flObj"></param>
        /// <returns></returns>
        long SearchFID_FL_FP(RecordFLObjFP flObj);
        
        /// <summary>
        /// This method and the next three are keyed by idVx and iNumProv and report through a
        /// returned string. They do not use the bool-plus-sError pattern of the SetProv methods.
        /// </summary>
        string FDeleteLocalProv(long idVx, int iNumProv);

        string FWriteResultToBase(long idVx, int iNumProv, int iResultProv, string sResultProv, long idDl);
        
        string FWriteMessageToBase(long idVx, int iNumProv, string sNumMess, string sNumStrMess, string sMessage, string iCodePril, UserInformation userInfo);

        /// <summary>
        /// Has the same name as the IVxProv19Service method, but it is keyed by the id idVx rather
        /// than by the incoming-document object.
        /// </summary>
        List<SvedForProtokol> FGetListLocalProv(long idVx, int iNumProv, int iNeedNewList, long idDl);

        string ExecSpValidStatus(string idUL, long idVidReg);

        DateTime ExecSpAddWorkDay(DateTime dDateStart, int iCountPlus);

        /// <summary>
        /// Получение списка ФЛ
        /// </summary>
        /// <param name="iTypeZapros">Состав запроса</param>
        /// <param name="iVidReestr">тип запроса</param>
        /// <param name="sFamFL">Фамилия ФЛ</param>
        /// <param name="sNameFL">Имя ФЛ</param>
        /// <param name="sOtchFL">Отчество ФЛ</param>
        /// <param name="sSerDok">Серия документа</param>
        /// <param name="sNomDok">Номер документа</param>
        /// <param name="sINN">ИНН</param>
        /// <returns></returns>
        List<SvedFLData> FGetFLFromDB(int iTypeZapros, string sFamFL, string sNameFL, string sOtchFL, string sSerDok, string sNomDok, string sINN, int iVidReestr);
        
        /// <summary>
        /// This FGetFLFromDB overload takes the search fields as one RecordZapr and returns
        /// protocol entries rather than SvedFLData. In both overloads iVidReestr is the last
        /// parameter.
        /// </summary>
        List<SvedForProtokol> FGetFLFromDB(int iTypeZapros, RecordZapr recSvZapr, int iVidReestr);
        
        /// <summary>
        /// Its signature matches GetResProvOgr in IVxProv19Service, so one class can satisfy both
        /// interfaces with a single method.
        /// </summary>
        void GetResProvOgr(CSRObjectGVxod vx, UserInformation userInfo, int iTypeProv, out string sRes);

        string FFindRegNum(string sOgrn, string sRegNum, int iVidReestr);

        /// <summary>
        /// Returns the list and passes error text through sError, so unlike the SetProv methods
        /// there is no bool to test.
        /// </summary>
        List<SvedPublULVestnik> GetPublVestnik(long idVio, out string sError);
    }
}
