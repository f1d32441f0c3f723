/*
 * Parses a miner filing from XML text decoded as code page 1251 and copies it into the first miner
 * object of csrObj, creating that object if none exists. The filer is either a legal entity, with
 * its beneficiaries, or an individual entrepreneur. Each mining record becomes either an
 * owned-infrastructure entry or an operator entry. Applicants replace any earlier GOtpr list.
 * Address and name details go to Des_FIASMiner and Des_ФИО. Any exception stops the copy, adds its
 * message to errMes and returns false, and objects already appended stay in csrObj.
 */
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    public static class Des_Miner
    {
        /// <summary>
        /// Returns true only when the whole method ran without an exception. csrObj and errMes are
        /// changed in place.
        /// </summary>
        public static bool Deserialize_M70001(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            try
            {
                var f = new ImportMiner.Файл();
                // Malformed XML, or text that does not match the ImportMiner classes, throws here
                // and ends in the catch below before anything is written to csrObj.
                f = Serializer.Deserialize<ImportMiner.Файл>(str, System.Text.Encoding.GetEncoding(1251));
                // Only a zero IdVidReg is overwritten, so a value the caller set earlier is kept.
                if (csrObj.IdVidReg.Value == 0) csrObj.IdVidReg.Value = 731001;

                CSRObjectMiner MN;

                // A new miner object is added only when the list is empty; otherwise this import
                // fills the first existing one.
                if (csrObj.MN.Count == 0) MN = csrObj.MN.AppendTyped();
                else MN = csrObj.MN[0];

                // If the filer is neither of the two types, no filer object or IdVidMN is set and
                // processing goes on with the mining data.
                if (f.Документ.Item is ImportMiner.ФайлДокументСвЮЛ)
                {
                    var UL = MN.ULObj.AppendTyped();
                    // IdVidMN is 1 here and 2 in the entrepreneur branch, so it records which
                    // branch ran.
                    MN.IdVidMN.Value = 1;
                    UL.IdVidObj.Value = 70001;
                    UL.NameP.Value = ((ImportMiner.ФайлДокументСвЮЛ)f.Документ.Item).НаимЮЛПолн;
                    UL.NameC.Value = ((ImportMiner.ФайлДокументСвЮЛ)f.Документ.Item).НаимЮЛСокр;
                    UL.INN.Value = ((ImportMiner.ФайлДокументСвЮЛ)f.Документ.Item).ИННЮЛ;
                    // For a legal entity the miner's display name and OGRN repeat the entity's
                    // full name and OGRN.
                    MN.NameFIO.Value = ((ImportMiner.ФайлДокументСвЮЛ)f.Документ.Item).НаимЮЛПолн;
                    MN.OGRN.Value = ((ImportMiner.ФайлДокументСвЮЛ)f.Документ.Item).ОГРН;
                    UL.OGRN.Value = ((ImportMiner.ФайлДокументСвЮЛ)f.Документ.Item).ОГРН;
                    UL.Email.Value = ((ImportMiner.ФайлДокументСвЮЛ)f.Документ.Item).Email;
                    /// Добавляем бенефициаров
                    if (((ImportMiner.ФайлДокументСвЮЛ)f.Документ.Item).Бенефициар != null)
                    {
                        // Each beneficiary gets its own new FL record. A beneficiary whose СвФЛ is
                        // null makes Des_Bene throw, which ends the import through the catch.
                        for (int i = 0; i < ((ImportMiner.ФайлДокументСвЮЛ)f.Документ.Item).Бенефициар.Count(); i++)
                        {
                            var ben = MN.FL.AppendTyped();
                            ///Десериализуем
                            Des_Bene.Des(((ImportMiner.ФайлДокументСвЮЛ)f.Документ.Item).Бенефициар[i].СвФЛ, ref ben);
                        }
                    }
                }
                else if (f.Документ.Item is ImportMiner.ФайлДокументСвИП)
                {
                    var IP = MN.IPObj.AppendTyped();
                    MN.IdVidMN.Value = 2;
                    IP.IdVidObj.Value = 70001;
                    IP.INN.Value = ((ImportMiner.ФайлДокументСвИП)f.Документ.Item).ИННФЛ;
                    IP.OGRNIP.Value = ((ImportMiner.ФайлДокументСвИП)f.Документ.Item).ОГРНИП;
                    IP.Email.Value = ((ImportMiner.ФайлДокументСвИП)f.Документ.Item).Email;
                    // This must run before the name join below, which reads FamFL, NameFL and
                    // OtchFL back from IP. For example, Fam "A", Name "B" and an empty patronymic
                    // join to "A B " and are trimmed to "A B".
                    Des_ФИО.Des(((ImportMiner.ФайлДокументСвИП)f.Документ.Item).ФИО, ref IP);
                    /// Заполняем клиента
                    MN.NameFIO.Value = (IP.FamFL.Value + " " + IP.NameFL.Value + " " + IP.OtchFL.Value).Trim();                    
                    MN.OGRN.Value = IP.OGRNIP.Value;
                }

                // Each mining record's Item is an address record or an operator record; any other
                // type is skipped.
                if (f.Документ.СведМайнинг != null)
                {
                    for (int i = 0; i < f.Документ.СведМайнинг.Count(); i++)
                    {
                        if (f.Документ.СведМайнинг[i].Item is ImportMiner.ФайлДокументСведМайнингСведАдрМайнинг)
                        {
                            /// Описание инфраструктуры   
                            var mi = MN.MiningInfrSobstv.AppendTyped();
                            // Num is the negated count taken after the append, so entries are
                            // numbered -1, -2, -3 in order. Operator and GOtpr use the same
                            // scheme.
                            mi.Num.Value = -MN.MiningInfrSobstv.Count;
                            mi.IdVidObj.Value = 70003;
                            if (((ImportMiner.ФайлДокументСведМайнингСведАдрМайнинг)f.Документ.СведМайнинг[i].Item).Адрес != null)
                            {
                                // The address object is created only when Адрес is present, and
                                // errMes is shared with Des_FIASMiner.
                                var adr = mi.AdrObj.AppendTyped();
                                Des_FIASMiner.Des(((ImportMiner.ФайлДокументСведМайнингСведАдрМайнинг)f.Документ.СведМайнинг[i].Item).Адрес, ref adr, ref errMes);
                            }
                            // The record's maximum power is copied without any check, while each
                            // connection point's power further down is copied only when it was
                            // present.
                            mi.Power.Value = ((ImportMiner.ФайлДокументСведМайнингСведАдрМайнинг)f.Документ.СведМайнинг[i].Item).МаксМощн;
                            if (((ImportMiner.ФайлДокументСведМайнингСведАдрМайнинг)f.Документ.СведМайнинг[i].Item).ТочкаПостав != null)
                            {
                                for (int j = 0; j < ((ImportMiner.ФайлДокументСведМайнингСведАдрМайнинг)f.Документ.СведМайнинг[i].Item).ТочкаПостав.Count(); j++)
                                {
                                    var pa = mi.PointAttach.AppendTyped();
                                    pa.NamePoint.Value = ((ImportMiner.ФайлДокументСведМайнингСведАдрМайнинг)f.Документ.СведМайнинг[i].Item).ТочкаПостав[j].НаимТочк;
                                    // XmlSerializer sets a Specified flag only when the optional
                                    // element appeared in the XML. Without this check, the default
                                    // 0 would be stored as a power.
                                    if (((ImportMiner.ФайлДокументСведМайнингСведАдрМайнинг)f.Документ.СведМайнинг[i].Item).ТочкаПостав[j].МаксМощнSpecified)
                                        pa.Power.Value = ((ImportMiner.ФайлДокументСведМайнингСведАдрМайнинг)f.Документ.СведМайнинг[i].Item).ТочкаПостав[j].МаксМощн;
                                    // The network organization is optional; when it is absent,
                                    // both of its fields are left unset.
                                    if (((ImportMiner.ФайлДокументСведМайнингСведАдрМайнинг)f.Документ.СведМайнинг[i].Item).ТочкаПостав[j].СетевОрг != null)
                                    {
                                        pa.NetWorkOrgName.Value = ((ImportMiner.ФайлДокументСведМайнингСведАдрМайнинг)f.Документ.СведМайнинг[i].Item).ТочкаПостав[j].СетевОрг.НаимЮЛПолн;
                                        pa.NetWorkOrgOGRN.Value = ((ImportMiner.ФайлДокументСведМайнингСведАдрМайнинг)f.Документ.СведМайнинг[i].Item).ТочкаПостав[j].СетевОрг.ОГРН;
                                    }
                                }
                            }
                        }
                        else if (f.Документ.СведМайнинг[i].Item is ImportMiner.ФайлДокументСведМайнингСведМайнингОпер)
                        {
                            /// Описание инфраструктуры   
                            var mi = MN.Operator.AppendTyped();
                            mi.Num.Value = -MN.Operator.Count;
                            mi.IdVidObj.Value = 70004;

                            if (((ImportMiner.ФайлДокументСведМайнингСведМайнингОпер)f.Документ.СведМайнинг[i].Item).СведАдрМайнингОпер != null)
                            {
                                // Every operator address entry gets an AdrObj, even when its Адрес
                                // is null; in that case only Power can be filled.
                                for (int j = 0; j < ((ImportMiner.ФайлДокументСведМайнингСведМайнингОпер)f.Документ.СведМайнинг[i].Item).СведАдрМайнингОпер.Count(); j++)
                                {
                                    var adrOp = mi.AdrObj.AppendTyped();
                                    if (((ImportMiner.ФайлДокументСведМайнингСведМайнингОпер)f.Документ.СведМайнинг[i].Item).СведАдрМайнингОпер[j].Адрес != null)
                                        Des_FIASMiner.Des(((ImportMiner.ФайлДокументСведМайнингСведМайнингОпер)f.Документ.СведМайнинг[i].Item).СведАдрМайнингОпер[j].Адрес, ref adrOp, ref errMes);
                                    if (((ImportMiner.ФайлДокументСведМайнингСведМайнингОпер)f.Документ.СведМайнинг[i].Item).СведАдрМайнингОпер[j].МаксМощностьSpecified)
                                        adrOp.Power.Value = ((ImportMiner.ФайлДокументСведМайнингСведМайнингОпер)f.Документ.СведМайнинг[i].Item).СведАдрМайнингОпер[j].МаксМощность;
                                }
                            }

                            // The operator is either a legal entity or an entrepreneur. Both get
                            // IdVidObj 70004, the same code as the operator record itself.
                            if (((ImportMiner.ФайлДокументСведМайнингСведМайнингОпер)f.Документ.СведМайнинг[i].Item).СведОператор.Item is ImportMiner.ФайлДокументСведМайнингСведМайнингОперСведОператорСвОператорЮЛ)
                            {
                                var ul = mi.ULObj.AppendTyped();
                                ul.IdVidObj.Value = 70004;
                                ul.NameP.Value = ((ImportMiner.ФайлДокументСведМайнингСведМайнингОперСведОператорСвОператорЮЛ)((ImportMiner.ФайлДокументСведМайнингСведМайнингОпер)f.Документ.СведМайнинг[i].Item).СведОператор.Item).НаимЮЛПолн;
                                ul.NameC.Value = ((ImportMiner.ФайлДокументСведМайнингСведМайнингОперСведОператорСвОператорЮЛ)((ImportMiner.ФайлДокументСведМайнингСведМайнингОпер)f.Документ.СведМайнинг[i].Item).СведОператор.Item).НаимЮЛСокр;
                                ul.INN.Value = ((ImportMiner.ФайлДокументСведМайнингСведМайнингОперСведОператорСвОператорЮЛ)((ImportMiner.ФайлДокументСведМайнингСведМайнингОпер)f.Документ.СведМайнинг[i].Item).СведОператор.Item).ИННЮЛ;
                                ul.OGRN.Value = ((ImportMiner.ФайлДокументСведМайнингСведМайнингОперСведОператорСвОператорЮЛ)((ImportMiner.ФайлДокументСведМайнингСведМайнингОпер)f.Документ.СведМайнинг[i].Item).СведОператор.Item).ОГРН;
                                ul.Email.Value = ((ImportMiner.ФайлДокументСведМайнингСведМайнингОперСведОператорСвОператорЮЛ)((ImportMiner.ФайлДокументСведМайнингСведМайнингОпер)f.Документ.СведМайнинг[i].Item).СведОператор.Item).Email;
                            }
                            else if (((ImportMiner.ФайлДокументСведМайнингСведМайнингОпер)f.Документ.СведМайнинг[i].Item).СведОператор.Item is ImportMiner.ФайлДокументСведМайнингСведМайнингОперСведОператорСвОператорИП)
                            {
                                var adr = mi.IPObj.AppendTyped();
                                adr.IdVidObj.Value = 70004;
                                adr.INN.Value = ((ImportMiner.ФайлДокументСведМайнингСведМайнингОперСведОператорСвОператорИП)((ImportMiner.ФайлДокументСведМайнингСведМайнингОпер)f.Документ.СведМайнинг[i].Item).СведОператор.Item).ИННФЛ;
                                adr.OGRNIP.Value = ((ImportMiner.ФайлДокументСведМайнингСведМайнингОперСведОператорСвОператорИП)((ImportMiner.ФайлДокументСведМайнингСведМайнингОпер)f.Документ.СведМайнинг[i].Item).СведОператор.Item).ОГРНИП;
                                adr.Email.Value = ((ImportMiner.ФайлДокументСведМайнингСведМайнингОперСведОператорСвОператорИП)((ImportMiner.ФайлДокументСведМайнингСведМайнингОпер)f.Документ.СведМайнинг[i].Item).СведОператор.Item).Email;
                                // The entrepreneur operator's name is filled in through Des_ФИО on
                                // the object just appended.
                                Des_ФИО.Des(((ImportMiner.ФайлДокументСведМайнингСведМайнингОперСведОператорСвОператорИП)((ImportMiner.ФайлДокументСведМайнингСведМайнингОпер)f.Документ.СведМайнинг[i].Item).СведОператор.Item).ФИО, ref adr);
                            }
                        }
                    }
                }

                // When applicants are present, the existing GOtpr records are replaced rather than
                // added to. ClearLinked runs on each item before Clear empties the list, while the
                // items can still be reached through MN.GOtpr.
                if (f.Документ.Заявитель != null)
                {
                    if (MN.GOtpr.Any())
                    {
                        foreach (RecordGOtprOM item in MN.GOtpr) item.ClearLinked();
                        MN.GOtpr.Clear();
                    }

                    if (f.Документ.Заявитель != null)
                    {
                        for (int i = 0; i < f.Документ.Заявитель.Count(); i++)
                        {
                            var g = MN.GOtpr.AppendTyped();
                            // After the clear, numbering starts again at -1 for the first
                            // applicant.
                            g.Num.Value = -MN.GOtpr.Count;

                            // Item1 gives IdVidOtpr 70 and Item2 gives 80, both with IdVidObj
                            // 70303. Any other value leaves both unset.
                            switch (f.Документ.Заявитель[i].ВидЗаявит)
                            {
                                case ImportMiner.ФайлДокументЗаявительВидЗаявит.Item1:
                                    g.IdVidOtpr.Value = 70;
                                    g.IdVidObj.Value = 70303;
                                    break;
                                case ImportMiner.ФайлДокументЗаявительВидЗаявит.Item2:
                                    g.IdVidOtpr.Value = 80;
                                    g.IdVidObj.Value = 70303;
                                    break;
                            }

                            // Email and phone are copied for every applicant, whatever its kind.
                            g.EMail.Value = f.Документ.Заявитель[i].Email;
                            g.Phone.Value = f.Документ.Заявитель[i].Тлф;
                            // СвЮЛ and СвЗаяв are checked separately, so one applicant can end up
                            // with a ULObj and an IPObj, or with neither.
                            if (f.Документ.Заявитель[i].СвЮЛ != null)
                            {
                                var ul = g.ULObj.AppendTyped();
                                ul.NameP.Value = f.Документ.Заявитель[i].СвЮЛ.НаимЮЛПолн;
                                ul.INN.Value = f.Документ.Заявитель[i].СвЮЛ.ИННЮЛ;
                                ul.OGRN.Value = f.Документ.Заявитель[i].СвЮЛ.ОГРН;
                            }
                            if (f.Документ.Заявитель[i].СвЗаяв != null)
                            {
                                var IP = g.IPObj.AppendTyped();
                                IP.INN.Value = f.Документ.Заявитель[i].СвЗаяв.ИННФЛ;
                                IP.OGRNIP.Value = f.Документ.Заявитель[i].СвЗаяв.ОГРНИП;
                                Des_ФИО.Des(f.Документ.Заявитель[i].СвЗаяв.ФИО, ref IP);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The message is appended after a space, so earlier text is kept; an empty errMes
                // becomes " " followed by the exception message.
                errMes += " " + e.Message;
                return false;
            }
            // This is reached only when no step threw.
            return true;
        }
    }
}
