/*
 * Reads a code page 1251 XML string into a MinerOperatorChange.Файл and copies it onto the first
 * MN entry of the caller's CSRObjectGVxod, appending that entry when MN is empty. The document's
 * Item fills one of two records. It is either a ULObj record, with its Бенефициар list turned into
 * FL records by Des_Bene.Des, or an IPObj record named through Des_ФИО.Des. Each СведМайнинг entry
 * then becomes either a MiningInfrSobstv record with addresses and supply points, or an Operator
 * record with addresses and its own ULObj or IPObj. Applicants replace any GOtpr records, and an
 * exception ends the run with false and its message in errMes.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    public static class Des_MinerOperatorChange
    {
        /// <summary>
        /// csrObj is edited in place, so on a false result it still holds everything written before
        /// the exception. A true result means every step ran, not that errMes stayed empty, since
        /// Des_FIASMiner receives the same errMes.
        /// </summary>
        public static bool Deserialize_M70011(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            try
            {
                MinerOperatorChange.Файл file = new MinerOperatorChange.Файл();
                file = Ixrivo.Lorrara.Csr.FrameworkCut.Serialization.Serializer.Deserialize<MinerOperatorChange.Файл>(str, Encoding.GetEncoding(1251));
                // Only an unset IdVidReg of 0 is replaced with 732001; a value the caller set is
                // kept.
                if (csrObj.IdVidReg.Value == 0)
                {
                    csrObj.IdVidReg.Value = 732001;
                }

                CSRObjectMiner csrObjectMiner;

                if (csrObj.MN.Count == 0) csrObjectMiner = csrObj.MN.AppendTyped();
                else csrObjectMiner = csrObj.MN[0];

                // Only Id is taken from РегНомМайнер here; NZMN on the miner is left as it was.
                csrObjectMiner.Id.AsString = file.Документ.РегНомМайнер;

                // When Item is neither type, no owner record is added, and IdVidMN, NameFIO and
                // OGRN keep their previous values.
                if (file.Документ.Item is MinerOperatorChange.ФайлДокументСвЮЛ)
                {

                    RecordULObj recordULObj = csrObjectMiner.ULObj.AppendTyped();

                    csrObjectMiner.IdVidMN.Value = 1;
                    recordULObj.IdVidObj.Value = 70001;
                    recordULObj.NameP.Value = ((MinerOperatorChange.ФайлДокументСвЮЛ)file.Документ.Item).НаимЮЛПолн;
                    recordULObj.NameC.Value = ((MinerOperatorChange.ФайлДокументСвЮЛ)file.Документ.Item).НаимЮЛСокр;
                    recordULObj.INN.Value = ((MinerOperatorChange.ФайлДокументСвЮЛ)file.Документ.Item).ИННЮЛ;
                    // For this kind of owner, NameFIO holds the full name НаимЮЛПолн, while the
                    // СвИП branch builds it from three name parts.
                    csrObjectMiner.NameFIO.Value = ((MinerOperatorChange.ФайлДокументСвЮЛ)file.Документ.Item).НаимЮЛПолн;
                    csrObjectMiner.OGRN.Value = ((MinerOperatorChange.ФайлДокументСвЮЛ)file.Документ.Item).ОГРН;
                    recordULObj.OGRN.Value = ((MinerOperatorChange.ФайлДокументСвЮЛ)file.Документ.Item).ОГРН;
                    recordULObj.Email.Value = ((MinerOperatorChange.ФайлДокументСвЮЛ)file.Документ.Item).Email;
                    if (((MinerOperatorChange.ФайлДокументСвЮЛ)file.Документ.Item).Бенефициар != null)
                    {
                        // Each Бенефициар adds one FL record directly on the miner, not on
                        // recordULObj, and Des_Bene.Des fills it from that entry's СвФЛ. Earlier
                        // FL records are not removed.
                        for (int i = 0; i < ((MinerOperatorChange.ФайлДокументСвЮЛ)file.Документ.Item).Бенефициар.Count(); i++)
                        {
                            RecordRmoFL recordFL = csrObjectMiner.FL.AppendTyped();
                            Des_Bene.Des(((MinerOperatorChange.ФайлДокументСвЮЛ)file.Документ.Item).Бенефициар[i].СвФЛ, ref recordFL);
                        }
                    }
                }
                else if (file.Документ.Item is MinerOperatorChange.ФайлДокументСвИП)
                {
                    RecordIPObj recordIPObj = csrObjectMiner.IPObj.AppendTyped();

                    csrObjectMiner.IdVidMN.Value = 2;
                    recordIPObj.IdVidObj.Value = 70001;
                    recordIPObj.INN.Value = ((MinerOperatorChange.ФайлДокументСвИП)file.Документ.Item).ИННФЛ;
                    recordIPObj.OGRNIP.Value = ((MinerOperatorChange.ФайлДокументСвИП)file.Документ.Item).ОГРНИП;
                    recordIPObj.Email.Value = ((MinerOperatorChange.ФайлДокументСвИП)file.Документ.Item).Email;
                    Des_ФИО.Des(((MinerOperatorChange.ФайлДокументСвИП)file.Документ.Item).ФИО, ref recordIPObj);
                    // Des_ФИО.Des has already filled FamFL, NameFL and OtchFL. Joining them with
                    // spaces and trimming turns "A B " into "A B" when OtchFL is empty.
                    csrObjectMiner.NameFIO.Value = recordIPObj.FamFL.Value + ' ' + recordIPObj.NameFL.Value + ' ' + recordIPObj.OtchFL.Value;
                    csrObjectMiner.NameFIO.Value = csrObjectMiner.NameFIO.Value.Trim();
                    // The miner's OGRN is copied from the record after OGRNIP is set, so both hold
                    // the same value.
                    csrObjectMiner.OGRN.Value = recordIPObj.OGRNIP.Value;
                }

                if (file.Документ.СведМайнинг != null)
                {
                    for (int i = 0; i < file.Документ.СведМайнинг.Count(); i++)
                    {
                        // Each СведМайнинг entry carries a single Item, which is either a site
                        // description or an operator description. An entry of any other type adds
                        // nothing.
                        if (file.Документ.СведМайнинг[i].Item is MinerOperatorChange.ФайлДокументСведМайнингСведАдрМайнинг)
                        {
                            RecordMiningInfrSobstv recordMiningInfrSobstv = csrObjectMiner.MiningInfrSobstv.AppendTyped();
                            // Num is the negated count after appending, and the collection is not
                            // cleared. The first site record in an empty collection gets -1; with
                            // two records already present, the new one gets -3.
                            recordMiningInfrSobstv.Num.Value = -csrObjectMiner.MiningInfrSobstv.Count;
                            recordMiningInfrSobstv.IdVidObj.Value = 70003;
                            if (((MinerOperatorChange.ФайлДокументСведМайнингСведАдрМайнинг)file.Документ.СведМайнинг[i].Item).Адрес != null)
                            {
                                // The AdrObj record is appended only when Адрес is present.
                                // Des_FIASMiner.Des fills it and gets errMes by ref, so any text
                                // it adds stays in the caller's message.
                                RecordAdrMining recordAdrMining = recordMiningInfrSobstv.AdrObj.AppendTyped();
                                Des_FIASMiner.Des(((MinerOperatorChange.ФайлДокументСведМайнингСведАдрМайнинг)file.Документ.СведМайнинг[i].Item).Адрес, ref recordAdrMining, ref errMes);
                            }

                            recordMiningInfrSobstv.Power.Value = ((MinerOperatorChange.ФайлДокументСведМайнингСведАдрМайнинг)file.Документ.СведМайнинг[i].Item).МаксМощн;
                            if (((MinerOperatorChange.ФайлДокументСведМайнингСведАдрМайнинг)file.Документ.СведМайнинг[i].Item).ТочкаПостав != null)
                            {
                                // Each ТочкаПостав becomes one PointAttach record under the
                                // current site, in file order, and the point's name is always
                                // copied.
                                for (int j = 0; j < ((MinerOperatorChange.ФайлДокументСведМайнингСведАдрМайнинг)file.Документ.СведМайнинг[i].Item).ТочкаПостав.Count(); j++)
                                {
                                    RecordPointAttach recordPointAttach = recordMiningInfrSobstv.PointAttach.AppendTyped();
                                    recordPointAttach.NamePoint.Value = ((MinerOperatorChange.ФайлДокументСведМайнингСведАдрМайнинг)file.Документ.СведМайнинг[i].Item).ТочкаПостав[j].НаимТочк;
                                    // The Specified flag follows the XmlSerializer pattern for
                                    // optional value-type elements. Power is written only when
                                    // МаксМощн appeared in the XML, so an absent element does not
                                    // write the default 0.
                                    if (((MinerOperatorChange.ФайлДокументСведМайнингСведАдрМайнинг)file.Документ.СведМайнинг[i].Item).ТочкаПостав[j].МаксМощнSpecified) recordPointAttach.Power.Value = ((MinerOperatorChange.ФайлДокументСведМайнингСведАдрМайнинг)file.Документ.СведМайнинг[i].Item).ТочкаПостав[j].МаксМощн;
                                    // СетевОрг is optional; without it, both network fields of the
                                    // point stay unset.
                                    if (((MinerOperatorChange.ФайлДокументСведМайнингСведАдрМайнинг)file.Документ.СведМайнинг[i].Item).ТочкаПостав[j].СетевОрг != null)
                                    {
                                        recordPointAttach.NetWorkOrgName.Value = ((MinerOperatorChange.ФайлДокументСведМайнингСведАдрМайнинг)file.Документ.СведМайнинг[i].Item).ТочкаПостав[j].СетевОрг.НаимЮЛПолн;
                                        recordPointAttach.NetWorkOrgOGRN.Value = ((MinerOperatorChange.ФайлДокументСведМайнингСведАдрМайнинг)file.Документ.СведМайнинг[i].Item).ТочкаПостав[j].СетевОрг.ОГРН;
                                    }
                                }
                            }

                        }
                        else if (file.Документ.СведМайнинг[i].Item is MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОпер)
                        {
                            RecordOperator recordOperator = csrObjectMiner.Operator.AppendTyped();
                            // Operator records are numbered the same way as site records, -1, -2
                            // and so on by count after appending, within their own collection.
                            recordOperator.Num.Value = -csrObjectMiner.Operator.Count;
                            recordOperator.IdVidObj.Value = 70004;
                            if (((MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОпер)file.Документ.СведМайнинг[i].Item).СведАдрМайнингОпер != null)
                            {
                                for (int j = 0; j < ((MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОпер)file.Документ.СведМайнинг[i].Item).СведАдрМайнингОпер.Count(); j++)
                                {
                                    // Unlike the site branch, an AdrObj record is appended for
                                    // every СведАдрМайнингОпер entry, even one without Адрес. So
                                    // an entry that has only МаксМощность still yields a record
                                    // holding its power.
                                    RecordAdrMining recordAdrMining = recordOperator.AdrObj.AppendTyped();
                                    if (((MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОпер)file.Документ.СведМайнинг[i].Item).СведАдрМайнингОпер[j].Адрес != null) Des_FIASMiner.Des(((MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОпер)file.Документ.СведМайнинг[i].Item).СведАдрМайнингОпер[j].Адрес, ref recordAdrMining, ref errMes);
                                    // Power goes onto the address record itself, not onto the
                                    // Operator, and only when МаксМощностьSpecified shows the
                                    // element was present.
                                    if (((MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОпер)file.Документ.СведМайнинг[i].Item).СведАдрМайнингОпер[j].МаксМощностьSpecified) recordAdrMining.Power.Value = ((MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОпер)file.Документ.СведМайнинг[i].Item).СведАдрМайнингОпер[j].МаксМощность;
                                }
                            }

                            // СведОператор is read without a null check, so an operator entry
                            // lacking it throws, and the method returns false through the catch.
                            if (((MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОпер)file.Документ.СведМайнинг[i].Item).СведОператор.Item is MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОперСведОператорСвОператорЮЛ)
                            {
                                RecordULObj recordULObj = recordOperator.ULObj.AppendTyped();
                                // The operator's ULObj or IPObj carries the same 70004 value as
                                // the Operator record itself.
                                recordULObj.IdVidObj.Value = 70004;
                                recordULObj.NameP.Value = ((MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОперСведОператорСвОператорЮЛ)((MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОпер)file.Документ.СведМайнинг[i].Item).СведОператор.Item).НаимЮЛПолн;
                                recordULObj.NameC.Value = ((MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОперСведОператорСвОператорЮЛ)((MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОпер)file.Документ.СведМайнинг[i].Item).СведОператор.Item).НаимЮЛСокр;
                                recordULObj.INN.Value = ((MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОперСведОператорСвОператорЮЛ)((MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОпер)file.Документ.СведМайнинг[i].Item).СведОператор.Item).ИННЮЛ;
                                recordULObj.OGRN.Value = ((MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОперСведОператорСвОператорЮЛ)((MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОпер)file.Документ.СведМайнинг[i].Item).СведОператор.Item).ОГРН;
                                recordULObj.Email.Value = ((MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОперСведОператорСвОператорЮЛ)((MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОпер)file.Документ.СведМайнинг[i].Item).СведОператор.Item).Email;
                            }
                            else if (((MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОпер)file.Документ.СведМайнинг[i].Item).СведОператор.Item is MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОперСведОператорСвОператорИП)
                            {
                                RecordIPObj recordIPObj = recordOperator.IPObj.AppendTyped();
                                recordIPObj.IdVidObj.Value = 70004;
                                recordIPObj.INN.Value = ((MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОперСведОператорСвОператорИП)((MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОпер)file.Документ.СведМайнинг[i].Item).СведОператор.Item).ИННФЛ;
                                recordIPObj.OGRNIP.Value = ((MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОперСведОператорСвОператорИП)((MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОпер)file.Документ.СведМайнинг[i].Item).СведОператор.Item).ОГРНИП;
                                recordIPObj.Email.Value = ((MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОперСведОператорСвОператорИП)((MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОпер)file.Документ.СведМайнинг[i].Item).СведОператор.Item).Email;
                                // Des_ФИО.Des fills the operator's name parts; no combined name is
                                // built for the operator.
                                Des_ФИО.Des(((MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОперСведОператорСвОператорИП)((MinerOperatorChange.ФайлДокументСведМайнингСведМайнингОпер)file.Документ.СведМайнинг[i].Item).СведОператор.Item).ФИО, ref recordIPObj);
                            }

                        }
                    }
                }

                if (file.Документ.Заявитель != null)
                {
                    // Existing GOtpr records are removed only when the file has a Заявитель list,
                    // each one after ClearLinked(0). The new list then replaces earlier
                    // applicants; without a list, earlier applicants stay.
                    if (csrObjectMiner.GOtpr.Any())
                    {
                        foreach (CSRObject item in csrObjectMiner.GOtpr)
                            item.ClearLinked(0);
                        csrObjectMiner.GOtpr.Clear(0);
                    }

                    if (file.Документ.Заявитель != null)
                    {
                        for (int j = 0; j < file.Документ.Заявитель.Count(); j++)
                        {
                            RecordGOtprOM recordGOtprOM = csrObjectMiner.GOtpr.AppendTyped();
                            recordGOtprOM.Num.Value = -csrObjectMiner.GOtpr.Count;
                            // Only ВидЗаявит Item01 is mapped, to IdVidOtpr 80 and IdVidObj 70303;
                            // any other value leaves both fields unset on the new record.
                            switch (file.Документ.Заявитель[j].ВидЗаявит)
                            {
                                case MinerOperatorChange.ФайлДокументЗаявительВидЗаявит.Item01:
                                    recordGOtprOM.IdVidOtpr.Value = 80;
                                    recordGOtprOM.IdVidObj.Value = 70303;
                                    break;
                            }
                            recordGOtprOM.EMail.Value = file.Документ.Заявитель[j].Email;
                            // EMail and Phone are copied for every applicant, whatever ВидЗаявит
                            // was.
                            recordGOtprOM.Phone.Value = file.Документ.Заявитель[j].Тлф;

                            if (file.Документ.Заявитель[j].СвЮЛ != null)
                            {
                                RecordULObj recordULObj = recordGOtprOM.ULObj.AppendTyped();
                                recordULObj.NameP.Value = file.Документ.Заявитель[j].СвЮЛ.НаимЮЛПолн;
                                recordULObj.INN.Value = file.Документ.Заявитель[j].СвЮЛ.ИННЮЛ;
                                recordULObj.OGRN.Value = file.Документ.Заявитель[j].СвЮЛ.ОГРН;
                            }

                            // СвЮЛ and СвЗаяв are checked separately, so one applicant can yield a
                            // ULObj record, an IPObj record, both or neither.
                            if (file.Документ.Заявитель[j].СвЗаяв != null)
                            {
                                RecordIPObj recordIPObj = recordGOtprOM.IPObj.AppendTyped();
                                recordIPObj.INN.Value = file.Документ.Заявитель[j].СвЗаяв.ИННФЛ;
                                recordIPObj.OGRNIP.Value = file.Документ.Заявитель[j].СвЗаяв.ОГРНИП;
                                Des_ФИО.Des(file.Документ.Заявитель[j].СвЗаяв.ФИО, ref recordIPObj);
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // The exception message is appended after a space to the existing errMes,
                // following any text Des_FIASMiner may already have added.
                errMes = errMes + ' ' + ex.Message;
                return false;
            }

            return true;
        }
    }
}
