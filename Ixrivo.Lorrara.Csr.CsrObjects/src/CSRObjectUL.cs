/*
 * Holds one legal-entity registry record as scalar fields plus many dated child tables, all
 * registered with the CSRObject base in the constructor. Loading from the database or from XML
 * runs fix-up passes (CorrectStatus, CorrectIdvidreg) after the base reader, and CorrectErrors
 * repairs known bad values in place. MakeActual derives the scalar fields (status, OGRN dates,
 * names, registering body, INN/KPP, closed-information flags) from table rows actual 35 days
 * ahead, then runs ValidateActual on a copy trimmed to rows actual now. Validate checks that
 * registration references in the tables point at GosReg rows, and ChangeIdreg rewrites those
 * references together. Copies are made by an XML round trip through Serialize and DeSerialize.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Data;
using System.Windows.Forms;
using SerializationInfo=System.Runtime.Serialization.SerializationInfo;
using StreamingContext=System.Runtime.Serialization.StreamingContext;
using Ixrivo.Lorrara.Csr.FrameworkCut;


namespace Ixrivo.Lorrara.Csr.CsrObjects
{   [Serializable]
    public class CSRObjectUL:CSRObject
    {public readonly LongField        Id = new LongField(DescTableULActual.Id);                                   // Идентификатор регистрации юридического лица в ЕГРЮЛ (ИденРегЮЛ)
     public readonly StringField      OGRN = new StringField(DescTableULActual.OGRN);                             //Основной государственный регистрационный номер (ОГРН)
     public readonly DateField        DtOGRN = new DateField(DescTableULActual.DtOGRN);                           // Дата ОГРН
     /// <summary>
     /// Set by MakeActual from the single Status row actual 35 days ahead, and by CorrectStatus
     /// from the last Status row actual now; IsAlive() reads it.
     /// </summary>
     public readonly IntFieldSpr      IdStatus = new IntFieldSpr(DescTableULActual.IdStatus);                     //"Статус юридического лица (ULStatus)
     /// <summary>
     /// Set by MakeActual to the DtStart of the same Status row that supplies IdStatus.
     /// </summary>
     public readonly DateField        DtStatus = new DateField(DescTableULActual.DtStatus);                       //"Дата статуса юридического лица (ULStatusDate)
     /// <summary>
     /// Taken by MakeActual from the single RegOrg row actual 35 days ahead; nothing is written
     /// when zero or several rows are actual.
     /// </summary>
     public readonly LongFieldSpr     IdRegOrg = new LongFieldSpr(DescGR.IdRegOrg);                               // Идентификатор регистрирующего органа
     public readonly LongFieldSpr     IdOPF = new LongFieldSpr(DescTableNameUL.IdOPF);                                   // Наименование организационно-правовой формы (ЮрФормаКод)

     public readonly LongFieldSpr     OKOPF12 = new LongFieldSpr(DescTableNameUL.OKOPF12);                        // Код формы собственности (ОКОПФ2012)
     public readonly StringField      NameP = new StringField(DescTableULActual.NameP);                           // Полное наименование юридического лица (НаимЮЛПолн)
     /// <summary>
     /// MakeActual first copies this from the actual NameUL row, then overrides it from an actual
     /// NameCE row with IdType 2, emptying it when that row has IdStatus 3.
     /// </summary>
     public readonly StringField      NameC = new StringField(DescTableNameUL.NameC);                                  // Сокращенное наименование юридического лица (НаимЮЛСокр)
     public readonly StringField NameF = new StringField(DescTableNameUL.NameF);

     /// <summary>
     /// IdReg of the GosReg row whose RegNum equals OGRN, written by MakeActual; StartRecord looks
     /// that row up again.
     /// </summary>
     public readonly LongField IdStart = new LongField(DescTableULActual.IdStart);
     /// <summary>
     /// IdReg of the GosReg row matching the current status when the status falls in the ranges
     /// MakeActual checks, otherwise 0; FinishRecord resolves it.
     /// </summary>
     public readonly LongField IdEnd = new LongField(DescTableULActual.IdEnd);

     /// <summary>
     /// Latest DtReg over all GosReg rows, or DateTime.MinValue when GosReg is empty.
     /// </summary>
     public readonly DateField    DtRegLast = new DateField(DescTableULActual.DtRegLast);
     /// <summary>
     /// MakeActual writes INN and KPP first from the actual OldReg row and then from the UchetNO
     /// row with the latest DtPost, so the UchetNO values win when both exist.
     /// </summary>
     public readonly StringField INN = new StringField(DescTableULActual.INN);
     public readonly StringField KPP = new StringField(DescGR.KPP);
     
     public readonly StringField OKATO = new StringField(DescTableULActual.OKATO);  
     public readonly StringField KTMOB = new StringField(DescTableULActual.KTMOB);  
     /// <summary>
     /// MakeActual copies IdSOUN of the latest actual UchetNO row into this field.
     /// </summary>
     public readonly IntFieldSpr IFNS = new IntFieldSpr(DescTableULActual.IFNS);                                 // Код налогового органа
     public readonly IntFieldSpr IFNSK = new IntFieldSpr(DescTableULActual.IFNSK);                                 // Код вышестоящего налогового органа
     public readonly DateField DtScan = new DateField(DescTableULActual.DtScan);
     public readonly DateField        DtCreate = new DateField(DescTableULActual.DtCreate);
     public readonly LongField        FID = new LongField(DescBase.FID);
     /// <summary>
     /// CharterNum of the last Charter row actual 35 days ahead, or 0 when there is none; both
     /// MakeActual and CorrectStatus recompute it.
     /// </summary>
     public readonly IntField         CharterNum = new IntField(DescTableCharter.CharterNum);
     public readonly IntField      PrzMO = new IntField(DescTableULActual.PrzMO);
     /// <summary>
     /// Bit mask of closed-information groups; MakeActual keeps only its low four bits, may clear
     /// some of them, and stores 255 in place of 15.
     /// </summary>
     public readonly IntField      PrzClosedSved = new IntField(DescTableULActual.PrzClosedSved);
     /// <summary>
     /// Holds the groups found among ClosedSved rows actual now (bit values 1 to 64) OR-ed with the
     /// mask that MakeActual writes into PrzClosedSved.
     /// </summary>
     public readonly IntField      PrzClosedSved2 = new IntField(DescTableULActual.PrzClosedSved2);
     public readonly GuidField        RDGUID = new GuidField(DescTableULActual.RDGUID);                           //Глобальный уникальный идентификатор заявителя
     public readonly IntField        VidReorg = new IntField(DescTablePreem.VidReorg);                            //Идентификатор вида реорганизации по ДРФО
     /// <summary>
     /// CorrectStatus switches the PrzMNCh flag of these rows between 1 and 2, depending on whether
     /// a matching Adr row exists.
     /// </summary>
     public readonly TableULADRMN AdrMN = new TableULADRMN(DescTableULAdrMN.Description);                        //Места нахождения (ULAdr)
     
     /// <summary>
     /// Exactly one row must be actual 35 days ahead for MakeActual to pass; that row receives SOUN
     /// and UNO when its SOUN is empty.
     /// </summary>
     public readonly TableULADR Adr = new TableULADR(DescTableULAdr.Description);                        //Адреса Места нахождения (ULAdr) устаревший
     public readonly TableAdrObj AdrObj = new TableAdrObj(DescTableAdr.DescriptionObjUl);                        //Адреса всех объектов (ContactAdr)
     public readonly TableContactObj ContactObj = new TableContactObj(DescTableContact.DescriptionObjUl);        //Контактная информация (ContactAdr)
     public readonly TableDolgn Dolgn = new TableDolgn(DescTableDolgn.Description);                              //Лица, имеющие право без доверенности действовать от имени юридического лица (ULAg)
     public readonly TableGDokUL GDok = new TableGDokUL(DescTableGDok.DescriptionUl);                            //Сведения о наличии готовящихся изменениях
     /// <summary>
     /// Registration entries; each IdReg, IdZap and positive IdKorr in the other validated tables
     /// must equal the IdReg of some row here.
     /// </summary>
     public readonly TableGosRegUL GosReg = new TableGosRegUL(DescTableGosReg.DescriptionUL);                     //Сведения о государственной регистрации юридического лица (ULGR)
     public readonly TableOldRegUL OldReg = new TableOldRegUL(DescTableOldRegUL.Description);                     //Сведения о регистрации до 30.06.2002 (ULOldReg)
     public readonly TableGOtpr GOtpr = new TableGOtpr(DescTableGOtpr.Description);                               //Информация об отказе в государственной регистрации
     public readonly TableLicenzUL Licenz = new TableLicenzUL(DescTableLicenz.DescriptionUl);                    //Лицензии (ULLicense)
     public readonly TableLicenz_HistUL Licenz_Hist = new TableLicenz_HistUL(DescTableLicenz_Hist.DescriptionUl);      //Лицензии (ULLicense)
     public readonly TableLicenz_MDUL Licenz_MD = new TableLicenz_MDUL(DescTableLicenz_MD.DescriptionUl);      //Лицензии (ULLicense)
     public readonly TableLicenz_VDUL Licenz_VD = new TableLicenz_VDUL(DescTableLicenz_VD.DescriptionUl);      //Лицензии (ULLicense)
     public readonly TableSvidUL Svid = new TableSvidUL(DescTableSvid.DescriptionUL);                            //Свидетельства (ULCert)
     public readonly TableUchr Uchr = new TableUchr(DescTableUchr.Description);                                  //Учредители(участники) юридического лица (ULFounders)
          public readonly TableUchrRF UchrRF = new TableUchrRF(DescTableUchr.DescriptionRF);                      //Учредители(участники) юрлица находяющиеся в реестрах
          public readonly TableRULObj RULObj = new TableRULObj(DescTableRUL.DescriptionObj);
     public readonly TableIULObj IULObj = new TableIULObj(DescTableIUL.DescriptionObj);
     public readonly TableFLObj FLObj = new TableFLObj(DescTableFL.DescriptionObjUl);
     public readonly TableFLObjZags FLObjZags = new TableFLObjZags(DescTableFL.DescriptionObjUlZags);
     public readonly TableUchrZalogDolya UchrZalogDolya = new TableUchrZalogDolya();
     public readonly TableUchrDolya UchrDolya = new TableUchrDolya();                                                        //Доля в уставном капитале учредителя юридического лица (ULPartShare)
     /// <summary>
     /// MakeActual reads these rows to build the PrzClosedSved masks from IdVidObj ranges.
     /// </summary>
     public readonly TableClosedSved ClosedSved = new TableClosedSved();
     public readonly TableUchrDolyaPrav UchrDolyaPrav = new TableUchrDolyaPrav();                                            //Доля в уставном капитале учредителя юридического лица (ULPartShare)
     public readonly TableFIL Fil = new TableFIL(DescTableFIL.Description);                                      //Филиалы и представительства юридического лица (ULFil)
     public readonly TableFilUchetNO FilUchetNO = new TableFilUchetNO(DescTableUchetNO.DescriptionFilUL);        //Сведения о постановке обосабленных подразделений юридического лица на учет в налоговом органе (FilUchetNO)
     public readonly TableFOMS UchetFOMS = new TableFOMS(DescTableFOMS.DescriptionUL);                           //Сведения об учете в территориальном органе Фонда обязательного медицинского страхования (FOMS)
     public readonly TableFSS UchetFSS = new TableFSS(DescTableFSS.DescriptionUL);                               //Сведения об учете в исполнительном органе фонда социального страхования Российской Федерации (FSS)
     public readonly TableOKVED OKVED = new TableOKVED(DescTableOKVED.DescriptionUL);                            //Описание основного вида деятельности (OKVed)
     public readonly TableDolyaOKVED DOLYA_OKVED = new TableDolyaOKVED(DescTableDolyaOKVED.DescriptionUL);
     public readonly TablePF UchetPF = new TablePF(DescTablePF.DescriptionUL);                                   //Сведения об учете в территориальном органе Пенсионного фонда Российской Федерации (PF)
     public readonly TableRDA RDA = new TableRDA(DescTableRDA.Description);                                      //Сведения о зарегистрированных выпусках ценных бумаг
     public readonly TableSchetUL Schet = new TableSchetUL(DescTableSchet.DescriptionUL);                        //Счета юридического лица (Schet)
     public readonly TableCapital Capital = new TableCapital(DescTableCapital.Description);                      //Уставный капитал юридического лица (ULCapital)
     public readonly TableCapitalSelf CapitalSelf = new TableCapitalSelf(DescTableCapitalSelf.Description);      //Уставный капитал юридического лица субъекта РФ Республика Крым находящегося в процессе реорганизации (Блок: УставнКапиталРеорг)
     public readonly TableUchetNOUL UchetNO = new TableUchetNOUL(DescTableUchetNO.DescriptionUL);               //Сведения о постановке юридического лица на учет в налоговом органе (UchetNO)
     public readonly TablePreem Preem = new TablePreem(DescTablePreem.Description);                              //Правопреемство (Preem)
     public readonly TableZapret Zapret = new TableZapret(DescTableZapret.Description);
     public readonly TableDiskv Diskv = new TableDiskv(DescTableDiskv.Description);

     public readonly TableNameUL NameUL = new TableNameUL(DescTableNameUL.Description);
     public readonly TableNameI NameI = new TableNameI();
     public readonly TableNameCE NameCE = new TableNameCE();
     public readonly TableCharter Charter = new TableCharter();
     public readonly TableCharterDolgnType CharterDolgnType = new TableCharterDolgnType();
     public readonly TableCharterCorp CharterCorp = new TableCharterCorp();
     /// <summary>
     /// MakeActual requires exactly one row actual 35 days ahead; MakeRegorg seeds RegOrg from
     /// these rows.
     /// </summary>
     public readonly TableStatusUL Status = new TableStatusUL(DescTableStatusUL.Description);                    //Информация об актуальности ULStatus
     /// <summary>
     /// Filled from Status by MakeRegorg, but only while it is empty.
     /// </summary>
     public readonly TableRegOrgUL RegOrg = new TableRegOrgUL(DescTableStatusUL.DescriptionRegorg);              //Данные об актуальности обеспечения доступа к внесенным в ЕГРЮЛ сведениям (ULStatusRegOrg)
     public readonly TableUchrUpr UchrUpr = new TableUchrUpr(DescTableUchrUpr.Description);                      //Юрлицо - сведения об участии управляющей компании (ULManCom)
     public readonly TableULCapitalClear ULCapitalClear = new TableULCapitalClear(DescTableULCapitalClear.Description);
     public readonly TableULCapitalDegrade ULCapitalDegrade = new TableULCapitalDegrade(DescTableULCapitalDegrade.Description);

     public readonly TableULAdrBad ULAdrBad = new TableULAdrBad(DescTableULAdrBad.Description);                          //Номера скрытые и удаленные в перемещениях из ULAdr  
     public readonly TableFLObjBad FLObjBad = new TableFLObjBad(DescTableFLObjBad.Description);                          //Номера скрытые и удаленные в перемещениях из FLObj  
     public readonly TableInvalidity Invalidity = new TableInvalidity(DescTableInvalidity.Description);                      //Сведения о недействительности реквизитов 
     public readonly TableCommission Commission = new TableCommission(DescTableCommission.Description);
    public readonly TableULSvedPublIskl ULSvedPublIskl = new TableULSvedPublIskl(DescTableULSvedPublIskl.Description);
    public readonly TableSvedReshDok SvedReshDok = new TableSvedReshDok();

        /// <summary>
        /// Registers each scalar field and child table with the base object under DescUL; the loops
        /// over Tables in this class work on what the base holds, so a new table needs its AddTable
        /// call here.
        /// </summary>
        public CSRObjectUL()
           : base(DescCSRObject.DescUL)
        {
            AddField(Id);
            AddField(OGRN);
            AddField(DtOGRN);
            AddField(DtCreate);
            AddField(DtRegLast);
            AddField(FID);
            AddField(INN);
            AddField(KPP);
            AddField(IdStatus);
            AddField(DtStatus);
            AddField(IdRegOrg);
            AddField(IdOPF);
            AddField(NameP);
            AddField(NameC);
            AddField(NameF);
            AddField(IdStart);
            AddField(IdEnd);
            AddField(OKOPF12);
            AddField(CharterNum);   
            AddField(OKATO);
            AddField(KTMOB);
            AddField(IFNS);
            AddField(IFNSK);
            AddField(DtScan);
            AddField(PrzMO);
            AddField(PrzClosedSved);
            AddField(PrzClosedSved2);
            AddField(RDGUID);
            AddField(VidReorg);
            AddTable(Status);
            AddTable(RegOrg);
            AddTable(GosReg);
            AddTable(OldReg);
            AddTable(GDok);
            AddTable(GOtpr);
            AddTable(Svid);
            AddTable(NameUL);
            AddTable(ULAdrBad);
            AddTable(AdrMN);
            AddTable(Adr);
            AddTable(Capital);
            AddTable(CapitalSelf);
            AddTable(Dolgn);
            AddTable(Fil);
            AddTable(FilUchetNO);
            AddTable(UchrRF);
            AddTable(Uchr);
            AddTable(UchrUpr);
            AddTable(UchrDolya);
            AddTable(UchrDolyaPrav);
            AddTable(UchrZalogDolya);
            AddTable(UchetFOMS);
            AddTable(UchetFSS);
            AddTable(UchetPF);
            AddTable(UchetNO);
            AddTable(RDA);
            AddTable(OKVED);
            AddTable(DOLYA_OKVED);
            AddTable(Schet);
            AddTable(Licenz);
            AddTable(Licenz_Hist);
            AddTable(Licenz_MD);
            AddTable(Licenz_VD);
            AddTable(Preem);
            AddTable(Zapret);
            AddTable(Diskv);
            AddTable(RULObj);
            AddTable(FLObj);
            AddTable(FLObjBad);
            AddTable(FLObjZags);
            AddTable(Invalidity);
            AddTable(Commission);
            AddTable(IULObj);
            AddTable(AdrObj);
            AddTable(ContactObj);
            AddTable(ULCapitalClear);
            AddTable(ULCapitalDegrade);
            AddTable(ULSvedPublIskl);
            AddTable(NameI);
            AddTable(NameCE);
            AddTable(ClosedSved);
            AddTable(Charter);
            AddTable(CharterDolgnType);
            AddTable(CharterCorp);
            AddTable(SvedReshDok);
        }

        /// <summary>
        /// Resolve IdStart and IdEnd to their GosReg rows; each returns null when no row has that
        /// IdReg, for example when IdEnd is 0 after MakeActual and no row has IdReg 0.
        /// </summary>
        public RecordGosReg StartRecord { get { return GosReg.FirstOrDefault(r => r.IdReg.Value == IdStart.Value); } }
        public RecordGosReg FinishRecord { get { return GosReg.FirstOrDefault(r => r.IdReg.Value == IdEnd.Value); } }
        /// <summary>
        /// Registry kind reported by this object type; this class always returns 1.
        /// </summary>
        public override int vidReestr()
        {
            return 1;
        }
        /// <summary>
        /// Runs the base validation first; an empty FID adds error 405 without changing the result.
        /// If the base result is already Error, the method returns before the reference checks, so
        /// those checks run only after the base checks pass. Otherwise each RecordReg in every
        /// table without the NotValidate flag must have IdReg and IdZap equal to some GosReg IdReg
        /// (codes 140 and 141), and a positive IdKorr must too (142).
        /// </summary>
        public override ValidateRes Validate(List<ValidateError> errors, string path, bool oldNames)
        {
            ValidateRes res = base.Validate(errors, path, oldNames);
            if (FID.IsEmpty())
                errors.Add(new ValidateError("", 405));
            if (res == ValidateRes.Error)
                return res;
            // Records that are not RecordReg, and whole tables flagged NotValidate, are skipped.
            foreach(var kv in Tables.Where(r => (r.Value.GetDescription().Flags & DescrFlags.NotValidate) == 0))
                for(int i = 0; i < kv.Value.RecordCount(); i++)
                {
                    RecordReg r = kv.Value.GetRecord(i) as RecordReg;
                    if(r != null)
                    {
                            if(!GosReg.Any(r1 => r1.IdReg.Value == r.IdReg.Value))
                            {
                                errors.Add(new ValidateError(r.Description.ErrorName(oldNames), 140, r.IdReg.AsString));
                                res = ValidateRes.Error;
                            }
                            if (!GosReg.Any(r1 => r.IdZap.Value == r1.IdReg.Value))
                            {
                                errors.Add(new ValidateError(r.Description.ErrorName(oldNames), 141, r.IdZap.AsString));
                                res = ValidateRes.Error;
                            }
                            // An IdKorr of 0 or below is not checked; CorrectErrors turns 1 and
                            // the two large constants it knows into -1, which this test then
                            // skips.
                            if (r.IdKorr.Value > 0 && !GosReg.Any(r1 => r.IdKorr.Value == r1.IdReg.Value))
                            {
                                errors.Add(new ValidateError(r.Description.ErrorName(oldNames), 142, r.IdKorr.AsString));
                                res = ValidateRes.Error;
                            }

                        }
                }
            return res;
        }

        /// <summary>
        /// Renumbers one registration id across the whole object: every IdReg, IdZap and IdKorr
        /// equal to oldId in any table becomes nyId, as do IdStart and IdEnd. Changing all of them
        /// together keeps the references that Validate checks pointing at the same GosReg row.
        /// Example: with oldId 5 and nyId 9, a record holding IdReg 5, IdZap 5 and IdKorr 0 ends up
        /// with 9, 9 and 0.
        /// </summary>
        public void ChangeIdreg(long oldId, long nyId)
        {
            foreach (var kv in Tables)
                for (int f = 0; f < kv.Value.RecordCount(); f++)
                {
                    RecordRegBase r = kv.Value.GetRecord(f) as RecordRegBase;
                    if (r.IdReg.Value == oldId)
                        r.IdReg.Value = nyId;
                    if (r.IdZap.Value == oldId)
                        r.IdZap.Value = nyId;
                    if (r.IdKorr.Value == oldId)
                        r.IdKorr.Value = nyId;
                }
            if (IdStart.Value == oldId)
                IdStart.Value = nyId;
            if (IdEnd.Value == oldId)
                IdEnd.Value = nyId;
        }
        /// <summary>
        /// Overwrites known bad values in place, step by step: GDok dates below the allowed
        /// minimum, Svid kinds, UchetNO reason codes, certain IdKorr values, missing history start
        /// dates, and missing earlier-state entries on Dolgn and Uchr rows. Nothing is reported to
        /// the caller.
        /// </summary>
        public void CorrectErrors()
        {
            foreach (RecordGDok r in GDok)
            {
                // A date earlier than the minimum in the DtDok description is cleared to null
                // instead of being rejected; an empty date is left as it is.
                if (r.DtDok.Value.HasValue)
                {
                    if (r.DtDok.Value < DescTableGDok.DtDok.MinValue)
                        r.DtDok.Value = null;
                }
            }

            // An IdVidSv of 0 or below is raised to 1.
            foreach (RecordSvid s in Svid)
                if (s.IdVidSv.Value < 1)
                    s.IdVidSv.Value = 1;
            foreach (RecordUchetNOUL s in UchetNO)
            {
                // A KodPrichSn of "0" becomes empty, and a KodPrichPost of "0" or empty becomes
                // "1".
                if (s.KodPrichSn.AsString == "0")
                    s.KodPrichSn.Value = "";
                    if (s.KodPrichPost.AsString == "0" || s.KodPrichPost.AsString == "")
                        s.KodPrichPost.Value = "1"; // предположительно ввод данных в открытых полях, где неизвестны все коды

            }
            foreach (var kv in Tables.Where(r => (r.Value.GetDescription().Flags & DescrFlags.NotValidate) == 0))
                for (int i = 0; i < kv.Value.RecordCount(); i++)
                {
                    RecordReg r = kv.Value.GetRecord(i) as RecordReg;
                    if (r != null)
                    {
                        // These three IdKorr values are rewritten to -1, so the IdKorr > 0
                        // reference check in Validate no longer applies to them.
                        if (r.IdKorr.Value == 1 || r.IdKorr.Value == 2000000000000000 || r.IdKorr.Value == 1000000000000000)
                            r.IdKorr.Value = -1;
                    }
                    // History records without a start date take the DtReg of the GosReg row whose
                    // IdReg equals their IdZap; if there is no such row, DtStart stays empty.
                    RecordRegHist rh = kv.Value.GetRecord(i) as RecordRegHist;
                    if (rh != null && rh.DtStart.IsEmpty())
                    {
                        RecordGosReg gr = GosReg.FirstOrDefault(rr => rr.IdReg.Value == rh.IdZap.Value);
                        if (gr != null)
                            rh.DtStart.Value = gr.DtReg.Value;
                    }
                }
            // Fills the earlier-state entry of a person or organisation for Dolgn and Uchr rows
            // with IdStatus above 1 that lack one. Any exception in these loops is caught and
            // discarded, so rows handled before it keep their changes and later rows stay as they
            // were.
            try
            {
                foreach (RecordDolgn d in Dolgn.Where(r => r.IdStatus.Value > 1 && (r.FLBef == null || r.FLBef.IsEmpty())))
                {
                    // Prefers the linked FLObj row actual the day before DtStart and falls back to
                    // the one actual on DtStart itself; with DtStart on the 10th, the 9th is tried
                    // first. Only FamFL, NameFL, OtchFL and INN are copied.
                    RecordFLObj name = d.FLObj.GetActual(d.DtStart.AsDate.AddDays(-1)).FirstOrDefault() ?? d.FLObj.GetActual(d.DtStart.AsDate).FirstOrDefault();
                    if (name != null)
                    {
                        d.FLBef = new RecordFLBef(DescTableUchr.FLBef);
                        d.FLBef.FamFL.Value = name.FL.FamFL.Value;
                        d.FLBef.NameFL.Value = name.FL.NameFL.Value;
                        d.FLBef.OtchFL.Value = name.FL.OtchFL.Value;
                        d.FLBef.INN.Value = name.FL.INN.Value;
                    }
                }
                // Founder rows qualify only when all three entries (FLBef, RULBef, IULBef) are
                // missing or empty; each entry is then filled on its own from its linked table,
                // using the same day-before-then-same-day lookup.
                foreach (RecordUchr u in Uchr.Where(r => r.IdStatus.Value > 1 && (r.FLBef == null || r.FLBef.IsEmpty()) &&
                                                (r.RULBef == null || r.RULBef.IsEmpty()) && (r.IULBef == null || r.IULBef.IsEmpty())))
                {
                    RecordFLObj name = u.FLObj.GetActual(u.DtStart.AsDate.AddDays(-1)).FirstOrDefault() ?? u.FLObj.GetActual(u.DtStart.AsDate).FirstOrDefault();
                    if (name != null)
                    {
                        u.FLBef = new RecordFLBef(DescTableUchr.FLBef);
                        u.FLBef.FamFL.Value = name.FL.FamFL.Value;
                        u.FLBef.NameFL.Value = name.FL.NameFL.Value;
                        u.FLBef.OtchFL.Value = name.FL.OtchFL.Value;
                        u.FLBef.INN.Value = name.FL.INN.Value;
                    }
                    var rname = u.RULObj.GetActual(u.DtStart.AsDate.AddDays(-1)).FirstOrDefault() ?? u.RULObj.GetActual(u.DtStart.AsDate).FirstOrDefault();
                    if (rname != null)
                    {
                        u.RULBef = new RecordRULBef(DescTableUchr.RULBef);
                        u.RULBef.OGRN.Value = rname.RUL.OGRN.Value;
                        u.RULBef.NameP.Value = rname.RUL.NameP.Value;
                        u.RULBef.INN.Value = rname.RUL.INN.Value;

                    }
                    var iname = u.IULObj.GetActual(u.DtStart.AsDate.AddDays(-1)).FirstOrDefault() ?? u.IULObj.GetActual(u.DtStart.AsDate).FirstOrDefault();
                    if (iname != null)
                    {
                        u.IULBef = new RecordIULBef(DescTableUchr.IULBef);
                        u.IULBef.NameP.Value = iname.IUL.NameP.Value;
                        u.IULBef.INN.Value = iname.IUL.INN.Value;
                        u.IULBef.IdOKSM.Value = iname.IUL.IdOKSM.Value;

                    }
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Acts only when the first GOtpr row has IdVidOtpr 3 and its person entry is absent or
        /// empty. It then needs exactly one row with IdVidObj 3 in this object's FLObj table; with
        /// zero or two such rows nothing changes.
        /// </summary>
        public void SetGotprFromUchr()
        {
            if (GOtpr.Any() && GOtpr[0].IdVidOtpr.Value == 3)
            {
                if (!GOtpr[0].FLObj.Any() || GOtpr[0].FLObj[0].IsEmpty())
                {
                    if (FLObj.Count(r => r.IdVidObj.Value == 3) == 1)
                    {
                        var fl = FLObj.FirstOrDefault(r => r.IdVidObj.Value == 3);
                        // An existing empty first row is reused, otherwise one is appended; the
                        // source's first address, when present and non-empty, is appended as a new
                        // address row together with InAdr and IdOKSM.
                        RecordFLObj r1 = GOtpr[0].FLObj.Any() ? GOtpr[0].FLObj[0] : GOtpr[0].FLObj.AppendTyped();
                        r1.FL.CopyFrom(fl.FL);
                        if (fl.AdrObj.Any() && !fl.AdrObj[0].IsEmpty())
                        {
                            var aa = r1.AdrObj.AppendTyped();
                            aa.Adr.CopyFrom(fl.AdrObj[0].Adr);
                            aa.InAdr.Value = fl.AdrObj[0].InAdr.Value;
                            aa.IdOKSM.Value = fl.AdrObj[0].IdOKSM.Value;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Statuses below 7 count as alive, and so do 102 through 199; for example 5 and 150 both
        /// give true. MakeActual uses IsAlive() to decide whether Id_Addr is filled and whether a
        /// missing tax registration is reported.
        /// </summary>
        public bool IsAlive(int status)
        {
            if (status >= 7)
            {
                if (status <= 101 || status >= 200)
                    return status == 30 && status == 40;
            }
            return true;
        }
        public override bool IsAlive()
        {
            return IsAlive(IdStatus.Value);
        }

        /// <summary>
        /// Loading from the database also runs CorrectStatus and then CorrectIdvidreg after the
        /// base reader, so status rows and registration kinds are normalised before any caller sees
        /// them; the returned flag is the base result.
        /// </summary>
        public override bool DeSerializeFromDB(string xml)
        {
            bool b = base.DeSerializeFromDB(xml);
            CorrectStatus();
            CorrectIdvidreg();
            return b;
        }
        /// <summary>
        /// Same post-processing as the string overload, applied to an XmlReader source.
        /// </summary>
        public override bool DeSerializeFromDB(XmlReader r)
        {
            bool b = base.DeSerializeFromDB(r);
            CorrectStatus();
            CorrectIdvidreg();
            return b;
        }
        /// <summary>
        /// Plain XML deserialization applies only CorrectIdvidreg, not CorrectStatus; DeepCopy goes
        /// through this path, so copies are not status-corrected a second time.
        /// </summary>
        public override bool DeSerialize(System.Xml.XmlReader r)
        {
            bool b = base.DeSerialize(r);
            CorrectIdvidreg();
            return b;
        }
        /// <summary>
        /// Delegates unchanged to the base writer; DeepCopy relies on DeSerialize reading back what
        /// this writes.
        /// </summary>
        public override void Serialize(XmlWriter w, bool forRO_RO = false)
        {
            base.Serialize(w, forRO_RO);
        }

        /// <summary>
        /// Changes a GosReg entry's kind from 99902 to 100002 when a Preem row with the same IdReg
        /// has IdVidObj 100168 or 100169; entries without such a row keep 99902. Running it again
        /// changes nothing, because rewritten entries no longer match 99902.
        /// </summary>
        public void CorrectIdvidreg()
        {
            //изменились спр. признаки реоганизации
            foreach (var n in GosReg.Where(r => r.IdVidReg.Value == 99902))
            //Получено решение о создании юридического лица путем преобразования
                if (Preem.Any(r => r.IdReg.Value == n.IdReg.Value && (r.IdVidObj.Value == 100168 || r.IdVidObj.Value == 100169)))
                    n.IdVidReg.Value = 100002;
        }

        /// <summary>
        /// Normalises status, charter and address-control data. Returns true only when Status rows
        /// with IdStatus 11 were removed; in that case duplicates by IdStatus are dropped,
        /// actuality is rebuilt, and IdStatus takes the last row actual now, staying unchanged if
        /// there is none. The steps after that run on every call, whatever the return value.
        /// </summary>
        public bool CorrectStatus()
        {
            bool b = false;
            if (Status.RemoveAll(r => r.IdStatus.Value == 11) > 0)
            {
                Status.DropDuplicate(DescTableULActual.IdStatus.Name);
                Status.RepareActual();
                RecordStatusUL r = Status.GetActual(DateTime.Now).LastOrDefault();
                if (r != null)
                    IdStatus.Value = r.IdStatus.Value;
                b = true;
            }
            foreach (RecordCharterDolgnType r in CharterDolgnType.Where(r1 => r1.DolgnType.Value == 3))
                r.DolgnType.Value = 1; //члены ликвид коммисии не роаботают повсемедтно а не только чз уполном представителя
            //адреса на контроле
            AdrMN.RemoveAll(r2 => (r2.PrzMNCh.Value == 1 && r2.Adr.IsEmpty()));

            // The first pass raises PrzMNCh from 1 to 2 when Adr has a row with the same IdZap,
            // IdKorr 0 and a non-empty address; the second pass lowers 2 back to 1 when no such
            // row exists. Only alive rows with a positive IdZap are touched, and rows flagged 1
            // with an empty address were already removed.
            foreach (RecordULAdrMN mn in AdrMN.Where(r => r.IdZap.Value > 0 && r.IsAlive() && r.PrzMNCh.Value == 1))
                if (Adr.Any(r3 => (r3.IdZap.Value == mn.IdZap.Value && r3.IdKorr.Value == 0 && !r3.Adr.IsEmpty())))
                    mn.PrzMNCh.Value = 2;

            //adrмн на контроле и есть код С правом МН
            foreach (RecordULAdrMN mn in AdrMN.Where(r => r.IdZap.Value > 0 && r.IsAlive() && r.PrzMNCh.Value == 2))
                if (!Adr.Any(r3 => (r3.IdZap.Value == mn.IdZap.Value && r3.IdKorr.Value == 0 && !r3.Adr.IsEmpty())))
                    mn.PrzMNCh.Value = 1;
            // If the last charter actual now has IdStatus 0 and CharterNum 0, its entry is
            // switched off through GrnOff with -1 and every Charter row with IdKorr -1 is removed.
            // CharterNum is then taken from the last charter actual 35 days ahead, or set to 0
            // when none remains.
            RecordCharter r0 = Charter.GetActual(DateTime.Now).LastOrDefault();
            if (r0 != null && r0.IdStatus.Value == 0 && r0.CharterNum.Value == 0)
            {
                Charter.GrnOff(r0.IdZap.Value, -1);
                Charter.RemoveAll(r => r.IdKorr.Value == -1);
                RecordCharter r1 = Charter.GetActual(DateTime.Now.AddDays(35)).LastOrDefault();
                if (r1 == null)
                    CharterNum.Value = 0;
                else
                    CharterNum.Value = r1.CharterNum.Value;
            }
            return b;
        }
        
        /// <summary>
        /// Seeds RegOrg with one row per Status row, copying the registration ids, dates and
        /// IdRegOrg, but only when RegOrg is empty; an existing RegOrg is never merged. Both tables
        /// then have their actuality rebuilt, which MakeActual needs before it reads RegOrg.
        /// </summary>
        public void MakeRegorg()
        {
            if (RegOrg.Count == 0)
            {
                foreach (RecordStatusUL r in Status)
                {
                    RecordRegOrg r1 = RegOrg.AppendTyped();
                    r1.IdReg.Value = r.IdReg.Value;
                    r1.IdZap.Value = r.IdZap.Value;
                    r1.IdKorr.Value = r.IdKorr.Value;
                    r1.DtStart.Value = r.DtStart.Value;
                    r1.DtEnd.Value = r.DtEnd.Value;
                    r1.IdRegOrg.Value = r.IdRegOrg.Value;
                }
            }
            Status.RepareActual();
            RegOrg.RepareActual();
        }
        /// <summary>
        /// Checks the state as it is now on a DeepCopy with rows not actual at DateTime.Now
        /// dropped, so this object is not altered. Missing links give Error, while OKVED and
        /// share-total problems only raise Ok to Warning and never lower an Error. Results from
        /// ValidateFIO are merged by keeping the greater ValidateRes value.
        /// </summary>
        public ValidateRes ValidateActual(List<ValidateError> errors, bool OldNames)
        {
            CSRObjectUL ul = DeepCopy();
            ul.DropNotActual(DateTime.Now);
            ValidateRes res = ValidateRes.Ok;
            // An OKOPF12 of 12300 requires at least one founder in Uchr or UchrRF (code 114).
            if (ul.OKOPF12.Value == 12300 && !ul.Uchr.Any() && !ul.UchrRF.Any())
            {
                errors.Add(new ValidateError("Uchr", 114)); 
                res = ValidateRes.Error;
            }

                // A founder's IdVidObj fixes which linked table must be non-empty: 3 needs FLObj,
                // 1 needs RULObj and 2 needs IULObj. Separately, a founder with none of FLObj,
                // FLObjIP, RULObj or IULObj fails, so one row can add two code-111 errors.
                foreach(RecordUchr n in ul.Uchr) 
                {
                if(n.IdVidObj.Value == 3 && !n.FLObj.Any()) 
                    {
                    errors.Add(new ValidateError("Uchr->FLObj", 111, n.Num.ToString(), "IdVidObj=" + n.IdVidObj.AsString));
                    res = ValidateRes.Error;
                }
                if(n.IdVidObj.Value == 1 && !n.RULObj.Any())
                {
                        errors.Add(new ValidateError("Uchr->RULObj", 111, n.Num.ToString(), "IdVidObj=" + n.IdVidObj.AsString));
                        res = ValidateRes.Error;
                    }
                    if(n.IdVidObj.Value == 2 && !n.IULObj.Any())
                    {
                        errors.Add(new ValidateError("Uchr->IULObj", 111, n.Num.ToString(), "IdVidObj=" + n.IdVidObj.AsString));
                        res = ValidateRes.Error;
                    }
                    if(!n.IULObj.Any() && !n.FLObj.Any() && !n.FLObjIP.Any() && !n.RULObj.Any())
                    {
                        errors.Add(new ValidateError("Uchr->FlObj/RULObj/IULObj", 111, n.Num.ToString(), "IdVidObj=" + n.IdVidObj.AsString));
                        res = ValidateRes.Error;
                    }
                    // Only the first linked person goes through ValidateFIO, and its result can
                    // raise res but never lower it.
                    if(n.FLObj.Any())
                    {
                        ValidateRes r = n.FLObj[0].ValidateFIO(errors, "Uchr->FlObj", OldNames);
                        if(r > res)
                            res = r;
                    }

                }

                // Same rules for Dolgn, with kinds 103, 101 and 102 and code 112; FLObjIP is not
                // considered here.
                foreach (RecordDolgn n in ul.Dolgn)
                {
                  if(n.IdVidObj.Value == 103 && !n.FLObj.Any())
                    {
                        errors.Add(new ValidateError("Dolgn->FLObj", 112, n.Num.ToString(), "IdVidObj=" + n.IdVidObj.AsString));
                        res = ValidateRes.Error;
                    }
                    if(n.IdVidObj.Value == 101 && !n.RULObj.Any())
                    {
                        errors.Add(new ValidateError("Dolgn->RULObj", 112, n.Num.ToString(), "IdVidObj=" + n.IdVidObj.AsString));
                        res = ValidateRes.Error;
                    }
                    if(n.IdVidObj.Value == 102 && !n.IULObj.Any())
                    {
                        errors.Add(new ValidateError("Dolgn->IULObj", 112, n.Num.ToString(), "IdVidObj=" + n.IdVidObj.AsString));
                        res = ValidateRes.Error;
                    }
                    if(!n.IULObj.Any() && !n.FLObj.Any() && !n.RULObj.Any())
                    {
                        errors.Add(new ValidateError("Dolgn->FlObj/RULObj/IULObj", 112, n.Num.ToString(), "IdVidObj=" + n.IdVidObj.AsString));
                        res = ValidateRes.Error;
                    }
                        if(n.FLObj.Any())
                    {
                        ValidateRes r = n.FLObj[0].ValidateFIO(errors, "Лицо действующее без доверенности Dolgn->FlObj", OldNames);
                        if(r > res)
                            res = r;
                    }
                    // An organisation that has an OGRN but no FID adds code 606 without changing
                    // the result level.
                    if(n.RULObj.Any()
                       && n.RULObj[0].RUL.FID.IsEmpty() && !n.RULObj[0].RUL.OGRN.IsEmpty())
                    {
                        errors.Add(new ValidateError("Лицо действующее без доверенности Dolgn->RULObj", 606, n.Num.ToString(),
                                                        n.RULObj[0].RUL.ToString()));
                    }

            }
            //у хотя бы одного ОКВЕД должен быть основн тип вида
            int f = ul.OKVED.Count(r => r.IdTYPE.AsInt == 1);
            // Exactly one OKVED row must have IdTYPE 1: none gives 431 and more than one gives
            // 432, and each is only a warning.
            if (f == 0)
            {//не указан осн вид деят
                errors.Add(new ValidateError("", 431, "", ""));
                if (res == ValidateRes.Ok)
                    res = ValidateRes.Warning;
            }
            else if (f > 1)
            {//указано несолько
                errors.Add(new ValidateError("", 432, "", ""));
                if (res == ValidateRes.Ok)
                    res = ValidateRes.Warning;
            }
            // zz holds the last Capital sum, тт adds up the money amounts of the shares, and яя
            // adds up their fractions, all as decimal.
            decimal zz = 0, тт = 0, яя = 0;
            RecordCapital kkk=ul.Capital.LastOrDefault();
            if (kkk!=null && kkk.Summa.Value.HasValue)
                zz = kkk.Summa.AsFloat;

            // For each founder except IdVidObj 570, only the last UchrDolya row counts. The
            // fraction comes from the first non-zero of DoliaProc divided by 100, DoliaDes added
            // as is, or DoliaChisl over DoliaZnam; DoliaProc 25 adds 0.25, and so does 1 over 4. A
            // zero denominator is skipped by the > 0 test.
            foreach(RecordUchr ruv in ul.Uchr.Where(r => r.IdVidObj.Value != 570 && r.UchrDolya.Any()))
            {
                RecordUchrDolya rud = ruv.UchrDolya.Last();
                тт += rud.Summa.AsFloat;
                if (rud.DoliaProc.AsFloat > 0)
                    яя += rud.DoliaProc.AsFloat / 100;
                else if (rud.DoliaDes.AsFloat > 0)
                    яя += rud.DoliaDes.AsFloat;
                else if (rud.DoliaZnam.AsInt > 0)
                    яя += (decimal)rud.DoliaChisl.AsInt / rud.DoliaZnam.AsInt;
            }
            // UchrRF founders contribute in the same way, with no IdVidObj excluded.
            foreach (RecordUchrRF ruv in ul.UchrRF.Where(r => r.UchrDolya.Any()))
            {
                RecordUchrDolya rud = ruv.UchrDolya.Last();
                тт += rud.Summa.AsFloat;
                if (rud.DoliaProc.AsFloat > 0)
                    яя += rud.DoliaProc.AsFloat / 100;
                else if (rud.DoliaDes.AsFloat > 0)
                    яя += rud.DoliaDes.AsFloat;
                else if (rud.DoliaZnam.AsInt > 0)
                    яя += (decimal)rud.DoliaChisl.AsInt / rud.DoliaZnam.AsInt;
            }

            //Управляющая компания
            foreach (RecordCapitalSelf kkt in ul.CapitalSelf.Where(r => r.IDDDUL.Value==90))
            {
                // CapitalSelf rows with IDDDUL 90 add their own amount and fraction under the same
                // rules.
                тт += kkt.Summa.AsFloat;
                if (kkt.DoliaProc.AsFloat > 0)
                    яя += kkt.DoliaProc.AsFloat / 100;
                else if (kkt.DoliaDes.AsFloat > 0)
                    яя += kkt.DoliaDes.AsFloat;
                else if (kkt.DoliaZnam.AsInt > 0)
                    яя += (decimal)kkt.DoliaChisl.AsInt / kkt.DoliaZnam.AsInt;
            }
            // Each check runs only when something was added. Amounts may differ from the capital
            // by less than 0.999: with capital 10000, shares totalling 9999.50 pass and 9998.90
            // gives 620. Fractions must lie between 0.999 and 1.001, so three thirds (0.9999...)
            // pass, while 0.5 plus 0.4 gives 621.
            if (тт > 0)
                if(Math.Abs(тт-zz)>0.999M)
                {//Суммарный размер долей не соответств размеру устав капитала
                    errors.Add(new ValidateError("", 620, "", ""));
                    if (res == ValidateRes.Ok)
                        res = ValidateRes.Warning;
                }
            if (яя > 0)
                if((яя > 1.001M) || (яя<0.999M))
                {//Суммарный размер долей не соответств размеру устав капитала
                    errors.Add(new ValidateError("", 621, "", ""));
                    if (res == ValidateRes.Ok)
                        res = ValidateRes.Warning;
                }

            return res;
        }

        /// <summary>
        /// Convenience form that returns the collected error text only when the result is Error; a
        /// warning or success gives an empty string.
        /// </summary>
        public string MakeActual(bool statusonly)
        {
            ValidateErrorList errors = new ValidateErrorList();
            if(MakeActual(statusonly, errors, false) == ValidateRes.Error)
                return errors.ToString();
            return "";
        }

        /// <summary>
        /// Rebuilds the scalar fields from the tables and records problems in errors. Most lookups
        /// use rows actual 35 days ahead of now and demand exactly one. With statusonly the method
        /// stops after status, IdEnd and DtRegLast. Any exception is caught and reported as code
        /// 130 with the exception text, without setting res to Error, and values assigned before it
        /// stay in place.
        /// </summary>
        public ValidateRes MakeActual(bool statusonly, List<ValidateError> errors, bool OldNames)
        {
            ValidateRes res = ValidateRes.Ok;
            try
            {
                // MakeRegorg runs first, so RegOrg exists and both tables are re-evaluated before
                // their actual rows are read.
                MakeRegorg();
                var lst = Status.GetActual(DateTime.Now.AddDays(35)).OrderByDescending(r => r.DtStart.AsDate);
                if (!lst.Any())
                {
                    errors.Add(new ValidateError(Status.GetDescription().ErrorName(OldNames), 120));
                    res = ValidateRes.Error;
                }
                else if (lst.Count() > 1)
                {
                    errors.Add(new ValidateError(Status.GetDescription().ErrorName(OldNames), 121));
                    res = ValidateRes.Error;
                }
                else
                {
                    // Status 402 is rewritten to 22 on the Status row itself before it is copied,
                    // so the table changes as well.
                    if (lst.First().IdStatus.Value == 402)
                        lst.First().IdStatus.Value = 22;
                    IdStatus.Value = lst.First().IdStatus.Value;
                    DtStatus.Value = lst.First().DtStart.Value;
                }
                // A status from 12 to 99, or above 300, needs a closing registration: among GosReg
                // rows with IdSostZap 0, the last one whose IdVidReg dictionary entry carries the
                // same status becomes IdEnd, and finding none gives 122. Any other status sets
                // IdEnd to 0.
                if (IdStatus.AsInt > 11 && IdStatus.AsInt < 100 || IdStatus.AsInt > 300)
                {
                    RecordGosReg rr = null;
                    foreach (RecordGosReg r in GosReg.Where(r => r.IdSostZap.Value == 0))
                    {
                        RecordSpVidReg rs = r.IdVidReg.GetDictRecord() as RecordSpVidReg;
                        if (rs != null)
                        {
                            if ((rs.IdStatus.Value == IdStatus.AsInt) || (rs.IdStatus.Value == 117 && IdStatus.AsInt == 6))
                                rr = r;
                        }
                    }
                    if (rr == null)
                    {
                        errors.Add(new ValidateError(GosReg.GetDescription().ErrorName(OldNames), 122, IdStatus.AsString, "" + IdStatus));
                        res = ValidateRes.Error;
                    }
                    else
                        IdEnd.Value = rr.IdReg.Value;
                }
                else
                    IdEnd.Value = 0;
                // DtRegLast is the latest DtReg over every GosReg row, whatever its state; an
                // empty GosReg leaves DateTime.MinValue.
                DateTime DtRegMax = DateTime.MinValue;
                foreach (RecordGosReg r in GosReg)
                {
                    if (r.DtReg.Value > DtRegMax)
                        DtRegMax = r.DtReg.AsDate;
                }
                DtRegLast.Value = DtRegMax;

                if (statusonly)
                    return res;

                // The GosReg row whose RegNum equals OGRN supplies DtOGRN, DtCreate and IdStart;
                // without it, code 127 is reported and those fields keep their previous values.
                RecordGosReg r0 = GosReg.FirstOrDefault(r => r.RegNum.Value == OGRN.Value);
                if (r0 == null)
                {
                    errors.Add(new ValidateError(GosReg.GetDescription().ErrorName(OldNames), 127));
                    res = ValidateRes.Error;
                }
                else
                {
                    DtOGRN.Value = r0.DtReg.Value;
                    DtCreate.Value = r0.DtReg.Value;
                    IdStart.Value = r0.IdReg.Value;
                }
                // Exactly one NameUL row must be actual (123 for none, 124 for several); its names
                // and form codes are copied.
                var r1 = NameUL.GetActual(DateTime.Now.AddDays(35));
                if (r1.RecordCount() == 0)
                {
                    errors.Add(new ValidateError(NameUL.GetDescription().ErrorName(OldNames), 123));
                    res = ValidateRes.Error;
                }
                else if (r1.RecordCount() > 1)
                {
                    errors.Add(new ValidateError(NameUL.GetDescription().ErrorName(OldNames), 124));
                    res = ValidateRes.Error;
                }
                else
                {
                    RecordNameUL ll = (RecordNameUL)r1.GetRecord(0);
                    NameP.Value = ll.NameP.Value;
                    NameC.Value = ll.NameC.Value;
                    NameF.Value = ll.NameF.Value;
                    IdOPF.Value = ll.IdOPF.Value;
                    OKOPF12.Value = ll.OKOPF12.Value;
                    var namece = NameCE.GetActual(DateTime.Now.AddDays(35)).ToList().FirstOrDefault(r => r.IdType.Value == 2);
                    if(namece != null)
                    {
                        NameC.Value = namece.IdStatus.Value == 3 ? "" : namece.Name.Value;
                    }
                    // Both form codes being empty is an error unless the OGRN registration row has
                    // IdVidReg 111051; a missing OGRN row makes it an error too.
                    if (IdOPF.IsEmpty() && OKOPF12.IsEmpty())
                        if (r0 == null || r0.IdVidReg.Value != 111051)
                        {
                            errors.Add(new ValidateError(OKOPF12.Description.ErrorName(OldNames), 100));
                            res = ValidateRes.Error;
                        }
                    if (NameP.IsEmpty())
                    {
                        errors.Add(new ValidateError(NameP.Description.ErrorName(OldNames), 100));
                        res = ValidateRes.Error;
                    }
                }
                RecordCharter r2 = Charter.GetActual(DateTime.Now.AddDays(35)).LastOrDefault();
                if (r2 == null)
                    CharterNum.Value = 0;
                else
                    CharterNum.Value = r2.CharterNum.Value;
                // Exactly one RegOrg row must be actual (125 for none, 126 for several).
                var r3 = RegOrg.GetActual(DateTime.Now.AddDays(35));
                if (r3.RecordCount() == 0)
                {
                    errors.Add(new ValidateError(RegOrg.GetDescription().ErrorName(OldNames), 125));
                    res = ValidateRes.Error;
                }
                else if (r3.RecordCount() > 1)
                {
                    errors.Add(new ValidateError(RegOrg.GetDescription().ErrorName(OldNames), 126));
                    res = ValidateRes.Error;
                }
                else
                {
                    RecordRegOrg r4 = (RecordRegOrg)r3.GetRecord(0);
                    IdRegOrg.Value = r4.IdRegOrg.Value;
                }
                // When an OldReg row is actual, its DtReg replaces DtCreate if present and its INN
                // and KPP are copied; the UchetNO step below overwrites INN and KPP again when it
                // finds a row.
                var r5 = OldReg.GetActual(DateTime.Now.AddDays(35));
                if (r5.RecordCount() > 0)
                {
                    RecordOldRegUL r4 = (RecordOldRegUL)r5.GetRecord(0);
                    if (!r4.DtReg.IsEmpty())
                        DtCreate.Value = r4.DtReg.Value;
                    INN.Value = r4.INN.Value;
                    KPP.Value = r4.KPP.Value;
                }
                // Every address row has Id_Addr recomputed: alive objects get getN_Adr, others get
                // an empty string.
                foreach (RecordULAdr addr in Adr)
                {
                    addr.Id_Addr.Value = IsAlive() ? addr.Adr.getN_Adr() : "";
                }
                // r6 stays null unless exactly one Adr row is actual (128 for none, 129 for
                // several), and a null r6 skips the SOUN fill below.
                RecordULAdr r6 = null;
                var r7 = Adr.GetActual(DateTime.Now.AddDays(35));
                if (r7.RecordCount() == 0)
                {
                    errors.Add(new ValidateError(Adr.GetDescription().ErrorName(OldNames), 128));
                    res = ValidateRes.Error;
                }
                else if (r7.RecordCount() > 1)
                {
                    errors.Add(new ValidateError(Adr.GetDescription().ErrorName(OldNames), 129));
                    res = ValidateRes.Error;
                }
                else
                     r6 = (RecordULAdr)r7.GetRecord(0);
                // Among actual UchetNO rows, the one with the latest DtPost wins; on a tie the
                // earlier row is kept, because the comparison is strict. A missing row on an alive
                // object adds 404 but leaves res unchanged.
                var r8 = UchetNO.GetActual(DateTime.Now.AddDays(35));
                RecordUchetNOUL rr2 = null;
                if(r8.Any())
                {
                    rr2 = r8.First();
                    foreach(RecordUchetNOUL rn in r8)
                    {
                        if(rr2.DtPost.Value < rn.DtPost.Value)
                            rr2 = rn;
                    }
                }
                if (rr2!=null)
                {
                    INN.Value = rr2.INN.Value;
                    KPP.Value = rr2.KPP.Value;
                    IFNS.Value = rr2.IdSOUN.Value;
                }
                else if(IsAlive())
                {
                    errors.Add(new ValidateError(UchetNO.GetDescription().ErrorName(OldNames), 404));
                }
                // When the actual address has no SOUN, the key of the IdSOUN dictionary record
                // valid now becomes its SOUN, and UNO gets the first four characters of KPP, so
                // "770101001" gives "7701". A KPP shorter than four characters throws and ends in
                // the catch below. Without a dictionary record, 405 is added only for statuses
                // below 7.
                if (rr2 != null && r6 != null && r6.SOUN.IsEmpty())
                {
                    var ss = rr2.IdSOUN.GetDictRecord(DateTime.Now);
                    if (ss != null)// самый существенный запрет при контроле ,но нужно вставить разумное значение
                    {
                        string iden = ss.KodeField.AsString;
                        r6.SOUN.Value = iden;  //формируем СОУН подбирая по IdSoun нужный нам СОУН
                        if(!KPP.IsEmpty())
                            r6.UNO.Value=KPP.Value.Remove(4);
                    }
                    else if(IdStatus.Value < 7)
                    {
                        errors.Add(new ValidateError(UchetNO.GetDescription().ErrorName(OldNames), 405, rr2.IdSOUN.AsString));
                    }
                }
                // The flag groups are taken from a copy trimmed to rows actual now, while the full
                // ClosedSved table is still consulted further down.
                CSRObjectUL ul = DeepCopy();
                ul.DropNotActual(DateTime.Now);

                // w gets one bit per group present in the trimmed copy: 1 for IdVidObj 101 to 199,
                // 2 for 1 to 30, 4 and 8 for 100001 to 100998 except 100080 to 100082, 16 for
                // those three, 32 for 201 or 202, and 64 for 1001.
                int w = 0;
                if (ul.ClosedSved.Any(r=>r.IdVidObj.Value>100 && r.IdVidObj.Value<200))
                    w |= 1; //есть свед об уч в реестре
                if (ul.ClosedSved.Any(r=>r.IdVidObj.Value>0 && r.IdVidObj.Value<31))
                    w |= 2;//есть св об организ
                if (ul.ClosedSved.Any(r=>r.IdVidObj.Value>100000 && r.IdVidObj.Value<100999
                    && r.IdVidObj.Value != 100080
                    && r.IdVidObj.Value != 100081
                    && r.IdVidObj.Value != 100082))
                    w |= 4 | 8;//активы и обяз
                if (ul.ClosedSved.Any(r => r.IdVidObj.Value>=100080
                    && r.IdVidObj.Value<=100082))
                    w |= 16;//контакты
                if (ul.ClosedSved.Any(r => r.IdVidObj.Value == 201 || r.IdVidObj.Value == 202))
                    w |= 32;//противодействие легализации
                if (ul.ClosedSved.Any(r => r.IdVidObj.Value == 1001))
                    w |= 64;//публикация изменений в ЕФРСБ
                PrzClosedSved2.Value = w;
                // z starts from the low four bits of PrzClosedSved. A group absent from the
                // trimmed copy has its bit cleared only if the full table still holds a row of
                // that group, and for bits 1 and 2 that row must have IdKorr 0 and IdStatus 3.
                // Example: PrzClosedSved 255 gives z 15; with no actual 101-199 row but an old
                // qualifying one, z becomes 14, PrzClosedSved2 becomes w|14 and PrzClosedSved 14.
                // A z left at 15 is stored as 255.
                int z = PrzClosedSved.Value & 0xf;
                if ((w & 1) == 0)
                {
                    if (ClosedSved.Any(r => r.IdVidObj.Value > 100 && r.IdVidObj.Value < 200 && r.IdKorr.Value == 0 && r.IdStatus.Value == 3))
                        z &= ~1; //не показывать св об уч в реестре
                }
                if ((w & 2) == 0)
                {
                    if (ClosedSved.Any(r => r.IdVidObj.Value > 0 && r.IdVidObj.Value < 31 && r.IdKorr.Value == 0 && r.IdStatus.Value == 3))
                        z &= ~2;//есть св об организ

                }
                if ((w & 12) == 0)
                {
                    if (ClosedSved.Any(r => r.IdVidObj.Value > 100000))
                        z &= ~12;
                }
                PrzClosedSved2.Value = w | z;                //битовые флаги признаки отдачи закрытых сведений
                if (z == 15)
                    z = 255;
                PrzClosedSved.Value = z;

                // ValidateActual can only raise res to Error here; its warnings are still added to
                // errors but do not change res.
                if (ValidateActual(errors, OldNames) == ValidateRes.Error)
                    res = ValidateRes.Error;

            }
            catch(Exception e)
            {
                errors.Add(new ValidateError(Adr.GetDescription().ErrorName(OldNames), 130, e.ToString()));
            }
            return res;
        }

        /// <summary>
        /// Returns the DtReg of the latest GosReg entry with IdVidReg 124061 and IdKorr 0. It
        /// returns null instead when CapitalSelf holds a row with IDDDUL 90 and IdKorr 0 that
        /// starts after that date with Summa 0, and also when no such entry exists.
        /// </summary>
        public virtual DateTime? IsCapitaSelf470()
        {
            //есть ли актуального с суммой ==0 в 3 форме   ?
            //берем последний 124061 Государственная регистрация устава по решению Совета министров Республики Крым
            //в 3 форме нет записей позже устава и нет номинала не ноль
            RecordGosReg r470 = GosReg.Where(r => r.IdVidReg.Value == 124061 && r.IdKorr.Value == 0).OrderByDescending(r => r.DtReg.Value).FirstOrDefault();
            if (r470 != null)
            {
                if (CapitalSelf.Any(r => (r.DtStart.Value > r470.DtReg.Value) && (r.Summa.Value == 0) && r.IDDDUL.Value == 90  && r.IdKorr.Value == 0))
                    return null;
                return r470.DtReg.Value;
            }
            return null;
        }
        
        /// <summary>
        /// Makes an independent copy by writing this object as UTF-8 XML into memory and reading it
        /// into a new CSRObjectUL through DeSerialize, so only what Serialize writes is carried
        /// over. CorrectIdvidreg runs on the copy but CorrectStatus does not. ValidateActual and
        /// MakeActual trim such copies without touching the original.
        /// </summary>
        public virtual CSRObjectUL DeepCopy()
        {
            using(MemoryStream m = new MemoryStream())
            {
                using(XmlTextWriter w = new XmlTextWriter(m, System.Text.Encoding.UTF8) { Formatting = Formatting.Indented })
                {
                    Serialize(w);
                    // Rewinds the stream so the reader starts at the beginning of what was just
                    // written.
                    m.Position = 0;
                    XmlTextReader r = new XmlTextReader(m);
                    CSRObjectUL rr = new CSRObjectUL();
                    rr.DeSerialize(r);
                    return rr;
                }
            }
        }

        /// <summary>
        /// Same round trip, then keeps only tables whose ObjName appears in strlistTable between
        /// commas. The list must be wrapped in commas, for example ",Uchr,Dolgn,", because "Uchr"
        /// is searched for as ",Uchr,". Other tables are cleared with ClearLinked(0), each
        /// RecordReg in a kept table has its Id reset to 0, and with isAct rows not actual now are
        /// dropped.
        /// </summary>
        public virtual CSRObjectUL DeepCopy(string strlistTable, bool isAct = true)
        {
            using(MemoryStream m = new MemoryStream())
            {
                using(XmlTextWriter w = new XmlTextWriter(m, System.Text.Encoding.UTF8) { Formatting = Formatting.Indented })
                {
                    Serialize(w);
                    m.Position = 0;
                    XmlTextReader r = new XmlTextReader(m);
                    CSRObjectUL ul = new CSRObjectUL();
                    ul.DeSerialize(r);
                    foreach(var kv in ul.Tables)
                    {
                        if(strlistTable.IndexOf("," + kv.Value.ObjName() + ",") < 0)
                            kv.Value.ClearLinked(0);
                        else
                        {
                            for(int i = 0; i < kv.Value.RecordCount(); i++)
                            {
                                RecordReg r1 = kv.Value.GetRecord(i) as RecordReg;
                                if(r1 != null)
                                    r1.Id.Value = 0;
                            }
                        }
                    }
                    if (isAct)
                        ul.DropNotActual(DateTime.Now);
                    return ul;
                }
            }
        }
        /// <summary>
        /// Serialization constructor: builds the full field and table layout through the default
        /// constructor first, then fills it from info; neither CorrectStatus nor CorrectIdvidreg
        /// runs on this path.
        /// </summary>
        public CSRObjectUL(SerializationInfo info, StreamingContext context)
            : this()
        {
            DeSerialize(info);
        }
    }
}
