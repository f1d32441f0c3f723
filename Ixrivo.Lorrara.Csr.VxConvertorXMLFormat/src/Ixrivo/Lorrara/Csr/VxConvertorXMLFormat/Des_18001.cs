/*
 * Converts a form 18001 XML text into the legal-entity record inside a CSRObjectGVxod.
 * Deserialize_18001 parses the whole file first, then walks its СвЮЛ and Заявитель sections
 * top-down, appending typed records to the collections of the first UL entry and delegating nested
 * parts to the Des_* helpers. A field is assigned only when its XML node is non-null, so absent
 * nodes leave earlier values as they were. Messages from this method and from the helpers that
 * take errMes accumulate there as "; "-terminated fragments. The method itself reports nothing
 * through its return value.
 */
using ФайлДокументСвЮЛУчрРФСубМОКодВидУчр = Export18001.ФайлДокументСвЮЛУчрРФСубМОКодВидУчр;
using System;
using System.Linq;
using Export18001;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    /// <summary>
    /// Разбор XML
    /// </summary>
    public static class Des_18001
    {

        /// <summary>
        /// Загружаем XML в объект csr
        /// </summary>
        public static bool Deserialize_18001(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            var xmlF = new Файл();
            // Read before parsing because it depends only on the case's existing intake date: if
            // that date is on or after DescTableOKVED.DtOkved2Start, the activity codes are later
            // loaded in OKVED2 mode.
            bool isOKVED2  = csrObj.DtVx.AsDate >= DescTableOKVED.DtOkved2Start;
            // The XML is decoded with Windows code page 1251 (Cyrillic), so a document saved in
            // another encoding would be misread.
            xmlF = Serializer.Deserialize<Файл>(str, System.Text.Encoding.GetEncoding(1251));

            //Определяем код (ЮЛ; ИП; КФХ; ПБЧО)
            if (csrObj.IdVidReg.Value == 0)
            {
                // The registration kind is set only when none was chosen yet (zero); a case that
                // already has a kind keeps it.
                csrObj.IdVidReg.Value = 111031;//форма 18001
            }

            CSRObjectUL ul;
            // With no UL entry a new one is appended; otherwise the first entry is updated in
            // place, so the rest of the method serves both a new case and an edited one.
            if (csrObj.UL.Count == 0)
            {
                // Новое дело
                ul = csrObj.UL.AppendTyped();
            }
            else
            {
                // Редактирование
                ul = csrObj.UL[0];
            }

            RecordNameUL lastName;
            // A new name record takes the full name from the XML. An existing one is not
            // overwritten: the trimmed names are compared, and a mismatch only adds a message to
            // errMes.
            if (ul.NameUL.Count == 0)
            {
                lastName = ul.NameUL.AppendTyped();
                lastName.NameP.Value = xmlF.Документ.СвЮЛ.НаимЮЛПолн;
            }
            else
            {
                lastName = ul.NameUL[0];
                if (lastName.NameP.Value.Trim() != xmlF.Документ.СвЮЛ.НаимЮЛПолн.Trim())
                {
                    errMes += "" +
                              " Значение реквизита Полное наименование, введённое на приёме входящего," +
                              " не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
                }
            }

            // The short name is copied whenever the XML has one, even in edit mode, so it can
            // overwrite a value entered earlier.
            if (xmlF.Документ.СвЮЛ.НаимЮЛСокр != null)
            {
                lastName.NameC.Value = xmlF.Документ.СвЮЛ.НаимЮЛСокр;
            }

            // The same split as for the name: with no address, the XML address is written into a
            // new record; otherwise Des_АдрРФТипР.Check compares it with the first existing
            // address and reports through errMes.
            if (ul.Adr.Count == 0)
            {
                var lastAdr = ul.Adr.AppendTyped();
                Des_АдрРФТипР.Des(xmlF.Документ.СвЮЛ.АдрМНЮЛ, "Форма 18001: Адрес ЮЛ", ref lastAdr.Adr, ref errMes);
            }
            else
            {
                Des_АдрРФТипР.Check(xmlF.Документ.СвЮЛ.АдрМНЮЛ, ref ul.Adr[0].Adr, ref errMes);
            }

            // Prior-registration details are loaded only when the entity has none. Number and
            // authority are copied when present. The date string is assigned even if it is null.
            if (ul.OldReg.Count == 0)
            {
                RecordOldRegUL lastOldReg;
                lastOldReg = ul.OldReg.AppendTyped();
                if (xmlF.Документ.СвЮЛ.СвРегКрымСев.РегНомер != null)
                {
                    lastOldReg.RegNum.Value = xmlF.Документ.СвЮЛ.СвРегКрымСев.РегНомер;
                }
                if (xmlF.Документ.СвЮЛ.СвРегКрымСев.НаимРегОрг != null)
                {
                    lastOldReg.NameRegOrg.AsString = xmlF.Документ.СвЮЛ.СвРегКрымСев.НаимРегОрг;
                }
                lastOldReg.DtReg.AsString = xmlF.Документ.СвЮЛ.СвРегКрымСев.ДатаРег;
            }

            // Russian legal-entity founders. Each one appends a new Uchr record after any records
            // already there, and this list is not cleared first.
            if (xmlF.Документ.СвЮЛ.УчрЮЛРос != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.УчрЮЛРос.Count(); i++)
                {
                    var lastUchr = ul.Uchr.AppendTyped();
                    // Num is the negated count right after appending, so numbers fall by one per
                    // record. Example: on an empty Uchr list, three founders get -1, -2, -3. The
                    // next founder list continues from there, because УчрЮЛИн and УчрФЛ append to
                    // the same ul.Uchr.
                    lastUchr.Num.Value = -(ul.Uchr.Count);
                    lastUchr.IdVidObj.Value = 1;

                    // The RUL sub-record is created and filled only when the founder has an СвЮЛ
                    // block. The share of capital is handled separately, so a founder can have a
                    // share and no RUL details.
                    if (xmlF.Документ.СвЮЛ.УчрЮЛРос[i].СвЮЛ != null)
                    {
                        lastUchr.RULObj.AppendTyped();
                        Des_СвЮЛТип.Des(xmlF.Документ.СвЮЛ.УчрЮЛРос[i].СвЮЛ, ref lastUchr.RULObj[0].RUL);
                    }

                    if (xmlF.Документ.СвЮЛ.УчрЮЛРос[i].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des(
                            xmlF.Документ.СвЮЛ.УчрЮЛРос[i].ДоляУстКап, 
                            "Лист А: Сведения о доле участника - российского ЮЛ", 
                            ref lastUchr,
                            ref errMes);
                    }
                }
            }

            // Foreign legal-entity founders get kind code 2. The record and its Num are created
            // before the null check on the element, so even a null entry takes a number.
            if (xmlF.Документ.СвЮЛ.УчрЮЛИн != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.УчрЮЛИн.Count(); i++)
                {
                    var lastUchr = ul.Uchr.AppendTyped();
                    lastUchr.Num.Value = -(ul.Uchr.Count);
                    lastUchr.IdVidObj.Value = 2;
                    // For a non-null entry, an IUL sub-record is appended and receives the full
                    // name and INN when present. Foreign registration data is then always passed
                    // to Des_СвРегИн, whether or not that node is null.
                    if (xmlF.Документ.СвЮЛ.УчрЮЛИн[i] != null)
                    {
                        lastUchr.IULObj.AppendTyped();
                        if (xmlF.Документ.СвЮЛ.УчрЮЛИн[i].НаимЮЛПолн != null)
                        {
                            lastUchr.IULObj[0].IUL.NameP.Value = xmlF.Документ.СвЮЛ.УчрЮЛИн[i].НаимЮЛПолн;
                        }
                        if (xmlF.Документ.СвЮЛ.УчрЮЛИн[i].ИННЮЛ != null)
                        {
                            lastUchr.IULObj[0].IUL.INN.Value = xmlF.Документ.СвЮЛ.УчрЮЛИн[i].ИННЮЛ;
                        }
                        Des_СвРегИн.Des(xmlF.Документ.СвЮЛ.УчрЮЛИн[i].СвРегИн, "Лист Б: ", ref lastUchr.IULObj[0].IUL, ref errMes);
                    }
                    if (xmlF.Документ.СвЮЛ.УчрЮЛИн[i].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des(
                            xmlF.Документ.СвЮЛ.УчрЮЛИн[i].ДоляУстКап, 
                            "Лист Б: Сведения о доле участника - иностранного ЮЛ",
                            ref lastUchr, 
                            ref errMes);
                    }
                }
            }

            // Individual founders get kind code 3 and share ul.Uchr numbering with the two lists
            // above.
            if (xmlF.Документ.СвЮЛ.УчрФЛ != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.УчрФЛ.Count(); i++)
                {
                    var lastUchr = ul.Uchr.AppendTyped();
                    lastUchr.Num.Value = -(ul.Uchr.Count);
                    lastUchr.IdVidObj.Value = 3;

                    if (xmlF.Документ.СвЮЛ.УчрФЛ[i] != null)
                    {
                        lastUchr.FLObj.AppendTyped();
                        if (xmlF.Документ.СвЮЛ.УчрФЛ[i].СвФЛ != null)
                        {
                            Des_ФЛ.Des(xmlF.Документ.СвЮЛ.УчрФЛ[i].СвФЛ, "Лист В: Сведения о ФЛ", ref lastUchr.FLObj[0].FL,
                                ref errMes);
                        }

                        // An address slot is appended and Des_Адр is called with СвФЛ, even when
                        // СвФЛ was null and Des_ФЛ was skipped.
                        lastUchr.FLObj[0].AdrObj.AppendTyped();
                        Des_Адр.Des(xmlF.Документ.СвЮЛ.УчрФЛ[i].СвФЛ, "Лист В: Сведения о ФЛ", lastUchr.FLObj[0].AdrObj[0], ref errMes);
                    }

                    if (xmlF.Документ.СвЮЛ.УчрФЛ[i].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des(
                            xmlF.Документ.СвЮЛ.УчрФЛ[i].ДоляУстКап,
                            "Лист В: Сведения о доле участника - ФЛ",
                            ref lastUchr, 
                            ref errMes);
                    }
                }
            }

            // Founders that are the state, a region or a municipality go into a separate UchrRF
            // list. Its Num sequence starts from that list's own count, not from ul.Uchr.
            if (xmlF.Документ.СвЮЛ.УчрРФСубМО != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.УчрРФСубМО.Count(); i++)
                {
                    var lastUchrRf = ul.UchrRF.AppendTyped();
                    lastUchrRf.Num.Value = -(ul.UchrRF.Count);
                    // Item1, Item2 and Item3 map to kind codes 4, 5 and 6. Any other value leaves
                    // IdVidObj at whatever the new record starts with.
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодВидУчр == ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item1)
                    {
                        lastUchrRf.IdVidObj.Value = 4;
                    }
                    else if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодВидУчр == ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item2)
                    {
                        lastUchrRf.IdVidObj.Value = 5;
                    }
                    else if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодВидУчр == ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item3)
                    {
                        lastUchrRf.IdVidObj.Value = 6;
                    }

                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодРегион != null)
                    {
                        // The region code is checked against the CSRDict.RG dictionary. Only a
                        // code found there is stored; an unknown code adds a message to errMes and
                        // leaves SobstvRegion unset.
                        var region = CSRDict.RG.FirstOrDefault(r => r.Code.Value ==
                                                                    xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодРегион);
                        if (region == null)
                        {
                            errMes += "Лист В1: Код региона не найден в КЛАДР; ";
                        }
                        else
                        {
                            lastUchrRf.SobstvRegion.Value = region.Code.Value;
                        }
                    }

                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].НаимМО != null)
                    {
                        lastUchrRf.SobstvName.Value = xmlF.Документ.СвЮЛ.УчрРФСубМО[i].НаимМО;
                    }
                    
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des(
                            xmlF.Документ.СвЮЛ.УчрРФСубМО[i].ДоляУстКап,
                            "Лист В1: Сведения о доле учредителя – Российской Федерации," +
                            " субъекта Российской Федерации, муниципального образования",
                            ref lastUchrRf,
                            ref errMes);
                    }

                    // Organizations that exercise the founder's rights are stored as child Uchr
                    // records under this UchrRF entry, with kind code 21 and a RUL filled by
                    // Des_СвЮЛНТип. Null entries are skipped and create no record.
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр != null)
                    {
                        int j = 0;
                        for (int ii = 0; ii < xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр.Count(); ii++)
                        {
                            if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр[ii] != null)
                            {
                                var lastUchr = lastUchrRf.Uchr.AppendTyped();
                                lastUchr.IdStatus.Value = j;
                                lastUchr.IdVidObj.Value = 21;
                                lastUchr.RULObj.AppendTyped();
                                Des_СвЮЛНТип.Des(xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр[ii], ref lastUchr.RULObj[0].RUL);
                            }
                        }
                    }

                    // Individuals who exercise the founder's rights become child records with kind
                    // code 23. Each gets an FL record filled by Des_ФЛ and one address slot filled
                    // by Des_Адр from the same node. Null entries are skipped.
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр != null)
                    {
                        int j = 0;
                        for (int jj = 0; jj < xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр.Count(); jj++)
                        {
                            if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр[jj] != null)
                            {
                                var lastUchr = lastUchrRf.Uchr.AppendTyped();
                                lastUchr.IdStatus.Value = j;
                                lastUchr.IdVidObj.Value = 23;
                                lastUchr.FLObj.AppendTyped();
                                Des_ФЛ.Des(xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр[jj], 
                                    "Лист В1: Сведения о ФЛ, осуществляющем права учредителя – Российской Федерации, субъекта Российской "  +
                                    "Федерации, муниципального образования ", 
                                    ref lastUchr.FLObj[0].FL, ref errMes);
                                lastUchr.FLObj[0].AdrObj.AppendTyped();
                                Des_Адр.Des(xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр[jj], 
                                    "Лист В1: Сведения о ФЛ, осуществляющем права учредителя – Российской Федерации, субъекта Российской "  +
                                    "Федерации, муниципального образования ", 
                                    lastUchr.FLObj[0].AdrObj[0], ref errMes);
                            }
                        }
                    }
                }
            }
            // Persons allowed to act for the entity without a power of attorney become Dolgn
            // records with kind code 103. The record and its Num exist even when the list element
            // is null. For a non-null element, the position and phone are set when present, then
            // person data and address go to FLObj[0].
            if (xmlF.Документ.СвЮЛ.СвФЛБезДов != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.СвФЛБезДов.Count(); i++)
                {
                    var lastDolg = ul.Dolgn.AppendTyped();
                    lastDolg.Num.Value = -(ul.Dolgn.Count);
                    lastDolg.IdVidObj.Value = 103;

                    if (xmlF.Документ.СвЮЛ.СвФЛБезДов[i] != null)
                    {
                        if (xmlF.Документ.СвЮЛ.СвФЛБезДов[i].Должн != null)
                        {
                            lastDolg.Dolgn.Value = xmlF.Документ.СвЮЛ.СвФЛБезДов[i].Должн;
                        }
                        lastDolg.FLObj.AppendTyped();
                        if (xmlF.Документ.СвЮЛ.СвФЛБезДов[i].НомТел != null)
                        {
                            lastDolg.FLObj[0].ContactObj.AppendTyped();
                            lastDolg.FLObj[0].ContactObj[0].Contact.Telefon.Value =
                                xmlF.Документ.СвЮЛ.СвФЛБезДов[i].НомТел;
                        }
                        Des_ФЛ.Des(xmlF.Документ.СвЮЛ.СвФЛБезДов[i].СвФЛ, 
                            "Лист Г: Сведения о ФЛ, имеющем право без доверенности действовать от имени ЮЛ ", 
                            ref lastDolg.FLObj[0].FL, ref errMes);
                        lastDolg.FLObj[0].AdrObj.AppendTyped();
                        Des_Адр.Des(xmlF.Документ.СвЮЛ.СвФЛБезДов[i].СвФЛ, 
                            "Лист Г: Сведения о ФЛ, имеющем право без доверенности действовать от имени ЮЛ ", 
                            lastDolg.FLObj[0].AdrObj[0], ref errMes);
                    }
                }
            }

            // The managing organization yields exactly one Dolgn record. Its Num continues the
            // Dolgn sequence, after any records from the list above.
            if (xmlF.Документ.СвЮЛ.СвУпрОрг != null)
            {
                var lastDolg = ul.Dolgn.AppendTyped();
                lastDolg.Num.Value = -ul.Dolgn.Count;

                // The organization is treated as foreign (kind 102, plus an IUL sub-record) when
                // the XML has a representative office or foreign registration data. Otherwise it
                // is Russian (kind 101).
                if (xmlF.Документ.СвЮЛ.СвУпрОрг.ПредИнЮЛ != null || xmlF.Документ.СвЮЛ.СвУпрОрг.СвРегИн != null)
                {
                    lastDolg.IdVidObj.Value = 102;
                    lastDolg.IULObj.AppendTyped();
                }
                else
                {
                    lastDolg.IdVidObj.Value = 101;

                }
                // A RUL sub-record is appended in both cases, so for a foreign organization
                // RULObj[0] exists alongside IULObj[0] and receives the OGRN and, later, the
                // representative office name.
                lastDolg.RULObj.AppendTyped();
                if (xmlF.Документ.СвЮЛ.СвУпрОрг.ОГРН != null)
                {
                    lastDolg.RULObj[0].RUL.OGRN.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.ОГРН;
                }
                // INN and full name go to the RUL for kind 101 and to the IUL for kind 102. This
                // relies on IULObj having been appended only in the 102 branch.
                if (xmlF.Документ.СвЮЛ.СвУпрОрг.ИННЮЛ != null)
                {
                    if (lastDolg.IdVidObj.Value == 101)
                    {
                        lastDolg.RULObj[0].RUL.INN.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.ИННЮЛ;
                    }
                    else
                    {
                        lastDolg.IULObj[0].IUL.INN.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.ИННЮЛ;
                    }
                }
                if (lastDolg.IdVidObj.Value == 101)
                {
                    lastDolg.RULObj[0].RUL.NameP.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.НаимЮЛПолн;
                }
                else
                {
                    lastDolg.IULObj[0].IUL.NameP.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.НаимЮЛПолн;
                }
                // When the representative office name is present it is written to RUL.NameP after
                // the full name. For kind 101 it replaces the full name assigned just above.
                if (xmlF.Документ.СвЮЛ.СвУпрОрг.НаимПредЮЛ != null)
                {
                    lastDolg.RULObj[0].RUL.NameP.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.НаимПредЮЛ;
                }
                // The phone follows the same split: the IUL contact for kind 102, the RUL contact
                // for kind 101.
                if (xmlF.Документ.СвЮЛ.СвУпрОрг.НомТел != null)
                {
                    if (lastDolg.IdVidObj.Value == 102)
                    {
                        lastDolg.IULObj[0].ContactObj.AppendTyped();
                        lastDolg.IULObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.НомТел;
                    }
                    else
                    {
                        lastDolg.RULObj[0].ContactObj.AppendTyped();
                        lastDolg.RULObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.НомТел;
                    }
                }

                // Only reachable with kind 102, because a non-null СвРегИн already forced that
                // branch, so IULObj[0] exists here.
                if (xmlF.Документ.СвЮЛ.СвУпрОрг.СвРегИн != null)
                {
                    Des_СвРегИн.Des(
                        xmlF.Документ.СвЮЛ.СвУпрОрг.СвРегИн, 
                        "Лист Д: Сведения об управляющей организации ",
                        ref lastDolg.IULObj[0].IUL, 
                        ref errMes);
                }

                // The Russian address of the managing organization is attached to the RUL
                // sub-record, whichever kind was chosen.
                if (xmlF.Документ.СвЮЛ.СвУпрОрг.АдрМНРФ != null)
                {
                    lastDolg.RULObj[0].AdrObj.AppendTyped();
                    Des_АдрРФТипР.Des(
                        xmlF.Документ.СвЮЛ.СвУпрОрг.АдрМНРФ, 
                        "Лист Д: Сведения об управляющей организации ",
                        ref lastDolg.RULObj[0].AdrObj[0].Adr, 
                        ref errMes);
                }

                // The head of the representative office is stored as FLObj[0] on the same Dolgn
                // record. The phone goes into a new contact slot, and person data and address are
                // read from the same СвФЛ node.
                if (xmlF.Документ.СвЮЛ.СвУпрОрг.ПредИнЮЛ != null)
                {
                    lastDolg.FLObj.AppendTyped();
                    if (xmlF.Документ.СвЮЛ.СвУпрОрг.ПредИнЮЛ.НомТел != null)
                    {
                        lastDolg.FLObj[0].ContactObj.AppendTyped();
                        lastDolg.FLObj[0].ContactObj[0].Contact.Telefon.Value =
                            xmlF.Документ.СвЮЛ.СвУпрОрг.ПредИнЮЛ.НомТел;
                    }
                    Des_ФЛ.Des(
                        xmlF.Документ.СвЮЛ.СвУпрОрг.ПредИнЮЛ.СвФЛ,
                        "Лист Д: Сведения об управляющей организации ", 
                        ref lastDolg.FLObj[0].FL, ref errMes);
                    lastDolg.FLObj[0].AdrObj.AppendTyped();
                    Des_Адр.Des(
                        xmlF.Документ.СвЮЛ.СвУпрОрг.ПредИнЮЛ.СвФЛ,
                        "Лист Д: Сведения об управляющей организации ",
                        lastDolg.FLObj[0].AdrObj[0],
                        ref errMes);
                }
            }

            // The individual manager yields one Dolgn record with kind code 113. OGRNIP, INN,
            // phone, name, birth data, identity document and Russian residence address each go to
            // FLObj[0] only when present in the XML.
            if (xmlF.Документ.СвЮЛ.СвУпр != null)
            {
                var lastDolg = ul.Dolgn.AppendTyped();
                lastDolg.Num.Value = -(ul.Dolgn.Count);
                lastDolg.IdVidObj.Value = 113;
                lastDolg.FLObj.AppendTyped();
                if (xmlF.Документ.СвЮЛ.СвУпр.ОГРНИП != null)
                {
                    lastDolg.FLObj[0].FL.OGRNIP.Value = xmlF.Документ.СвЮЛ.СвУпр.ОГРНИП;
                }
                if (xmlF.Документ.СвЮЛ.СвУпр.ИННФЛ != null)
                {
                    lastDolg.FLObj[0].FL.INN.Value = xmlF.Документ.СвЮЛ.СвУпр.ИННФЛ;
                }
                if (xmlF.Документ.СвЮЛ.СвУпр.НомТел != null)
                {
                    lastDolg.FLObj[0].ContactObj.AppendTyped();
                    lastDolg.FLObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвЮЛ.СвУпр.НомТел;
                }
                if (xmlF.Документ.СвЮЛ.СвУпр.ФИО != null)
                {
                    Des_ФИО.Des(xmlF.Документ.СвЮЛ.СвУпр.ФИО, ref lastDolg.FLObj[0].FL);
                }
                if (xmlF.Документ.СвЮЛ.СвУпр.СвРожд != null)
                {
                    Des_СвРожд.Des(
                        xmlF.Документ.СвЮЛ.СвУпр.СвРожд,
                        "Лист Е: Сведения об управляющем ",
                        ref lastDolg.FLObj[0].FL, ref errMes);
                }
                if (xmlF.Документ.СвЮЛ.СвУпр.УдЛичнФЛ != null)
                {
                    Des_УдЛичн.Des(
                        xmlF.Документ.СвЮЛ.СвУпр.УдЛичнФЛ,
                        "Лист Е: Сведения об управляющем ",
                        ref lastDolg.FLObj[0].FL, ref errMes);
                }
                if (xmlF.Документ.СвЮЛ.СвУпр.АдрМЖРФ != null)
                {
                    lastDolg.FLObj[0].AdrObj.AppendTyped();
                    Des_АдрРФТипР.Des(xmlF.Документ.СвЮЛ.СвУпр.АдрМЖРФ,
                        "Лист Е: Сведения об управляющем ",
                        ref lastDolg.FLObj[0].AdrObj[0].Adr, ref errMes);
                }
            }
            // The registrar that keeps the share register of a joint-stock company becomes an RDA
            // record with kind code 202. Its RUL is filled by Des_СвЮЛТип.
            if (xmlF.Документ.СвЮЛ.ДержРстрАО != null)
            {
                ul.RDA.AppendTyped();
                ul.RDA[0].IdVidObj.Value = 202;
                ul.RDA[0].RULObj.AppendTyped();
                Des_СвЮЛТип.Des(xmlF.Документ.СвЮЛ.ДержРстрАО, ref ul.RDA[0].RULObj[0].RUL);
            }

            // Called unconditionally, even if КодОКВЭД is null. The isOKVED2 flag computed at the
            // start picks the code edition.
            Des_ОКВЭД.Des(xmlF.Документ.СвЮЛ.КодОКВЭД, ref ul, isOKVED2);

            // Branches and representative offices become Fil records with their own negative Num
            // sequence and IdStatus 0.
            if (xmlF.Документ.СвЮЛ.СвФилПред != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.СвФилПред.Count(); i++)
                {
                    var lastFil = ul.Fil.AppendTyped();
                    lastFil.Num.Value = -(ul.Fil.Count);
                    // Item1 gives kind 100080. Every other value, including any unlisted one,
                    // gives 100081.
                    if (xmlF.Документ.СвЮЛ.СвФилПред[i].ПрФилПред == ФайлДокументСвЮЛСвФилПредПрФилПред.Item1)
                    {
                        lastFil.IdVidObj.Value = 100080;
                    }
                    else
                    {
                        lastFil.IdVidObj.Value = 100081;
                    }
                    lastFil.IdStatus.Value = 0;
                    if (xmlF.Документ.СвЮЛ.СвФилПред[i].НаимФилПред != null)
                    {
                        lastFil.NameP.Value = xmlF.Документ.СвЮЛ.СвФилПред[i].НаимФилПред;
                    }
                    if (xmlF.Документ.СвЮЛ.СвФилПред[i].Item != null)
                    {
                        lastFil.AdrObj.AppendTyped();
                        // The address node is polymorphic. A Russian address goes through
                        // Des_АдрРФТипР. Anything else is cast to АдрИнТип, and a node of a third
                        // type would throw InvalidCastException here.
                        if (xmlF.Документ.СвЮЛ.СвФилПред[i].Item is АдрРФТипР)
                        {
                            Des_АдрРФТипР.Des((АдрРФТипР)xmlF.Документ.СвЮЛ.СвФилПред[i].Item, "Лист И: Адрес филиала ",
                                ref lastFil.AdrObj[0].Adr, ref errMes);
                        }
                        else
                        {
                            Des_АдрМЖИн.Des((АдрИнТип)xmlF.Документ.СвЮЛ.СвФилПред[i].Item, "Лист И: Адрес филиала ", lastFil.AdrObj[0], ref errMes);
                        }
                    }
                }
            }

            // Unlike the founder lists, existing applicant records are cleared before loading.
            // Because of that, GOtpr numbering restarts at -1 and the applicants in the XML
            // replace any entered earlier.
            if (xmlF.Документ.Заявитель != null)
            {
                if (ul.GOtpr.Any())
                {
                    ul.GOtpr.Clear();
                }

                for (int i = 0; i < xmlF.Документ.Заявитель.Count(); i++)
                {
                    var lastGOtpr = ul.GOtpr.AppendTyped();
                    lastGOtpr.Num.Value = -(ul.GOtpr.Count);
                    // Item1, Item2 and Item3 map to sender kinds 2, 6 and 22. Any other value
                    // leaves IdVidOtpr unset, adds an error fragment and still builds the rest of
                    // the applicant.
                    switch (xmlF.Документ.Заявитель[i].ВидЗаявит)
                    {
                        case ФайлДокументЗаявительВидЗаявит.Item1:
                            lastGOtpr.IdVidOtpr.Value = 2;
                            break;
                        case ФайлДокументЗаявительВидЗаявит.Item2:
                            lastGOtpr.IdVidOtpr.Value = 6;
                            break;
                        case ФайлДокументЗаявительВидЗаявит.Item3:
                            lastGOtpr.IdVidOtpr.Value = 22;
                            break;
                        default:
                            errMes += "Лист К: сбой в реквизите вид заявителя; ";
                            break;
                    }

                    // When the applicant acts as a managing organization, its details fill the
                    // applicant's UprUL directly.
                    if (xmlF.Документ.Заявитель[i].СвУпрОрг != null)
                    {
                        Des_СвЮЛНТип.Des(xmlF.Документ.Заявитель[i].СвУпрОрг, ref lastGOtpr.UprUL);
                    }

                    // Person data for the applicant go to FLObj[0]: INN and name when present,
                    // with a message when the name is missing, then birth data and identity
                    // document when present.
                    if (xmlF.Документ.Заявитель[i].СведЗаяв != null)
                    {
                        if (lastGOtpr.FLObj[0] == null)
                            lastGOtpr.FLObj.AppendTyped();

                        if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.ИННФЛ != null)
                        {
                            lastGOtpr.FLObj[0].FL.INN.Value = xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.ИННФЛ;
                        }

                        if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.ФИО != null)
                        {
                            Des_ФИО.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.ФИО, ref lastGOtpr.FLObj[0].FL);
                        }
                        else
                        {
                            errMes += "Лист К: Сведения о заявителе отсутствуют ФИО ФЛ; ";
                        }
                        if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.СвРожд != null)
                        {
                            Des_СвРожд.Des(
                                xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.СвРожд, 
                                "Лист К: сбой в реквизите сведения о заявителе; ", 
                                ref lastGOtpr.FLObj[0].FL, 
                                ref errMes);
                        }
                        if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.УдЛичнФЛ != null)
                        {
                            Des_УдЛичн.Des(
                                xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.УдЛичнФЛ,
                                "Лист К: сбой в реквизите сведения о заявителе; ",
                                ref lastGOtpr.FLObj[0].FL, ref errMes);
                        }

                        // One address slot is always appended. If both a Russian and a foreign
                        // residence address are present, the foreign one is written second into
                        // the same slot.
                        lastGOtpr.FLObj[0].AdrObj.AppendTyped();
                        if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.АдрМЖРФ != null)
                        {
                            Des_АдрРФТипР.Des(
                                xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.АдрМЖРФ, 
                                "Лист К: Сведения о заявителе",
                                ref lastGOtpr.FLObj[0].AdrObj[0].Adr,
                                ref errMes);
                        }
                        if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.АдрМЖИн != null)
                        {
                            Des_АдрМЖИн.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.АдрМЖИн, "Лист К: Сведения о заявителе", lastGOtpr.FLObj[0].AdrObj[0], ref errMes);
                        }

                        // A contact slot is added only when the XML has a contact block, and
                        // Des_Контакт fills it.
                        if (xmlF.Документ.Заявитель[i].СведЗаяв.Контакт != null)
                        {
                            lastGOtpr.FLObj[0].ContactObj.AppendTyped();
                            Des_Контакт.Des(xmlF.Документ.Заявитель[i].СведЗаяв.Контакт,
                                ref lastGOtpr.FLObj[0].ContactObj[0].Contact);
                        }

                    }

                    // The document-delivery method is read from the first applicant only and
                    // written to the case object, not to the applicant record.
                    if (i == 0)
                    {
                        Des_СпВыдДок.Des(xmlF.Документ.Заявитель[i].СпВыдДок, ref csrObj);
                    }

                    if (xmlF.Документ.Заявитель[i].Подпис != null)
                    {
                        var lastNotary = csrObj.Notary.AppendTyped();

                        // The notary record copies the applicant's Num, which pairs each signature
                        // with its applicant. Example: the second applicant has Num -2, so its
                        // Notary entry also gets -2.
                        lastNotary.Num.Value = lastGOtpr.Num.Value;

                        Des_Подпис.Des(xmlF.Документ.Заявитель[i].Подпис, lastNotary);
                    }
                }
            }

            // The only return point: problems found during loading are reported through errMes,
            // and the result is true whenever the method returns.
            return true;
        }
    }
}
