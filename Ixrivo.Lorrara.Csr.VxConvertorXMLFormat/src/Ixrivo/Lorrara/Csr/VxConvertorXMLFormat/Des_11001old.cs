/*
 * Reads an XML document in code page 1251 into the Export11001old.Файл model and merges its
 * legal-entity data into a CSRObjectGVxod record. The single method walks the document section by
 * section: the entity's names and address, capital and registry holder, then founders, officials,
 * activity codes, farm heads and applicants. Each section appends typed rows to lists on the
 * record's first UL entry, or on the record itself, and fills them directly or through the shared
 * Des_* helpers. Problems found along the way are appended to errMes as text rather than stopping
 * the run. New rows in each list get negative Num values taken from that list's count.
 */
using System;
using System.Xml.Serialization;
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
using Export11001old;




namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    public static class Des_11001old
    {
        /// <summary>
        /// Fills csrObj in place from the XML in str and adds messages to errMes without clearing
        /// what it already holds. The return value is always true, so callers learn of data
        /// problems only through errMes; exceptions from deserialization or helpers leave the
        /// method because nothing here catches them.
        /// </summary>
        public static bool Deserialize_11001(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            // True when the incoming date is on or after DtOkved2Start (a date equal to the start
            // gives true because of >=); it is read only by the activity-code step near the end.
            bool FlagOKVED2 = csrObj.DtVx.AsDate >= DescTableOKVED.DtOkved2Start;

            Export11001old.Файл xmlF = new Export11001old.Файл();

            // The encoding is passed explicitly as code page 1251; all later steps read from the
            // object returned here.
            xmlF = Serializer.Deserialize<Export11001old.Файл>(str, System.Text.Encoding.GetEncoding(1251));

            // Only a zero registration kind is replaced with 100001; any nonzero value already set
            // is kept.
            if (csrObj.IdVidReg.Value == 0)
            {
                csrObj.IdVidReg.Value = 100001;
            }

            CSRObjectUL objUL;
            // Only element 0 of UL is read or written below, so when the record already has
            // entities, any beyond the first are left untouched.
            if (csrObj.UL.Count == 0)
            {
                objUL = csrObj.UL.AppendTyped();
            }
            else
            {
                objUL = csrObj.UL[0];
            }

            RecordNameUL rname;
            // A missing name row is created and given the full name from the file, while an
            // existing full name is never overwritten, only compared.
            if (objUL.NameUL.Count == 0)
            {
                rname = objUL.NameUL.AppendTyped();
                rname.NameP.Value = xmlF.Документ.СвЮЛ.НаимЮЛПолн;
            }
            else
            {
                rname = objUL.NameUL[0];

                // The comparison trims both sides and treats a stored null as empty, so "Name "
                // and "Name" match; a mismatch only adds a message and the stored value stays.
                if ((rname.NameP.Value ?? "").Trim() != xmlF.Документ.СвЮЛ.НаимЮЛПолн.Trim())
                    errMes += " Значение реквизита Полное наименование, введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
            }
            

            // Unlike the full name, the short name from the file overwrites the chosen row whether
            // it was just created or already existed.
            if (xmlF.Документ.СвЮЛ.НаимЮЛСокр != null)
            {
                rname.NameC.Value = xmlF.Документ.СвЮЛ.НаимЮЛСокр;
            }



            RecordULAdr adr;
            // With no address yet, one is appended and filled from the file; otherwise Check
            // compares the file address against the first stored one and reports through errMes
            // without adding a row.
            if (objUL.Adr.Count == 0)
            {
                adr = objUL.Adr.AppendTyped();
                Des_АдрРФТипР.Des(xmlF.Документ.СвЮЛ.АдрМНЮЛ, "Форма 11001: Адрес ЮЛ", ref adr.Adr, ref errMes);
            }
            else
            {
                Des_АдрРФТипР.Check(xmlF.Документ.СвЮЛ.АдрМНЮЛ, ref objUL.Adr[0].Adr, ref errMes);
            }

            // Capital kinds Item1..Item3 map to 1..3, and any other code maps to 4. The values go
            // to the row just appended, so a capital row the record already had is left as it was.
            if (xmlF.Документ.СвЮЛ.СвУстКап != null)
            {
                RecordCapital cap = objUL.Capital.AppendTyped();
                if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидКап == СвУстКапТипКодВидКап.Item1)
                {
                    cap.IdVidKap.Value = 1;
                }
                else if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидКап == СвУстКапТипКодВидКап.Item2)
                {
                    cap.IdVidKap.Value = 2;
                }
                else if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидКап == СвУстКапТипКодВидКап.Item3)
                {
                    cap.IdVidKap.Value = 3;
                }
                else
                {
                    cap.IdVidKap.Value = 4;
                }
                // The amount is copied as given onto the capital row appended above.
                cap.Summa.Value = xmlF.Документ.СвЮЛ.СвУстКап.Размер;
            }

            if (xmlF.Документ.СвЮЛ.ДержРстрАО != null)
            {
                RecordRDA rda = objUL.RDA.AppendTyped();
                // Item1 gives kind 201 and no further data; any other flag value gives 202, and
                // only then are the registry holder's details read, when present.
                if (xmlF.Документ.СвЮЛ.ДержРстрАО.ПрДержРстрАО == ДержРстрАОТипПрДержРстрАО.Item1)
                {
                    rda.IdVidObj.Value = 201;
                }
                else
                {
                    rda.IdVidObj.Value = 202;
                    if (xmlF.Документ.СвЮЛ.ДержРстрАО.СвРегистр != null)
                    {
                        rda.RULObj.AppendTyped();
                        // RULObj[0] is the row appended on the line before, on this freshly
                        // appended registry-holder row.
                        Des_СвЮЛТип.Des(xmlF.Документ.СвЮЛ.ДержРстрАО.СвРегистр, ref rda.RULObj[0].RUL);
                    }
                }
            }

            if (xmlF.Документ.СвЮЛ.УчрЮЛРос != null)
            {
                // The three founder loops below all append to objUL.Uchr and tell the kinds apart
                // by IdVidObj: 1 for Russian legal entities, 2 for foreign ones, 3 for
                // individuals.
                for (int i = 0; i < xmlF.Документ.СвЮЛ.УчрЮЛРос.Count(); i++)
                {
                    RecordUchr ur = objUL.Uchr.AppendTyped();
                    // Num is minus the list size after the append, so the counter runs across all
                    // three founder kinds; with an empty list, two Russian and one foreign founder
                    // get -1, -2 and -3, and with two rows already present the first new one gets
                    // -3.
                    ur.Num.Value = -objUL.Uchr.Count;
                    ur.IdVidObj.Value = 1;

                    if (xmlF.Документ.СвЮЛ.УчрЮЛРос[i].СвЮЛ != null)
                    {
                        ur.RULObj.AppendTyped();
                        Des_СвЮЛТип.Des(xmlF.Документ.СвЮЛ.УчрЮЛРос[i].СвЮЛ, ref ur.RULObj[0].RUL);
                    }
                    if (xmlF.Документ.СвЮЛ.УчрЮЛРос[i].ДоляУстКап != null)
                    {
                        // The share of capital is written onto the founder row itself, with the
                        // prefix naming the form sheet for any message.
                        Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчрЮЛРос[i].ДоляУстКап, "Лист А: Сведения о доле учредителя - российского ЮЛ", ref ur, ref errMes);
                    }


                }
            }

            if (xmlF.Документ.СвЮЛ.УчрЮЛИн != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.УчрЮЛИн.Count(); i++)
                {
                    RecordUchr rui = objUL.Uchr.AppendTyped();
                    rui.Num.Value = -objUL.Uchr.Count;
                    rui.IdVidObj.Value = 2;

                    if (xmlF.Документ.СвЮЛ.УчрЮЛИн[i] != null)
                    {
                        // The foreign entity row is appended only for a non-null entry; its name
                        // and tax number are copied when present, and the foreign registration
                        // data goes into the same row.
                        rui.IULObj.AppendTyped();
                        if (xmlF.Документ.СвЮЛ.УчрЮЛИн[i].НаимЮЛПолн != null)
                        {
                            rui.IULObj[0].IUL.NameP.Value = xmlF.Документ.СвЮЛ.УчрЮЛИн[i].НаимЮЛПолн;
                        }
                        if (xmlF.Документ.СвЮЛ.УчрЮЛИн[i].ИННЮЛ != null)
                        {
                            rui.IULObj[0].IUL.INN.Value = xmlF.Документ.СвЮЛ.УчрЮЛИн[i].ИННЮЛ;
                        }
                        Des_СвРегИн.Des(xmlF.Документ.СвЮЛ.УчрЮЛИн[i].СвРегИн, "Лист Б: ",
                            ref rui.IULObj[0].IUL, ref errMes);
                    }
                    if (xmlF.Документ.СвЮЛ.УчрЮЛИн[i].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчрЮЛИн[i].ДоляУстКап,
                            "Лист Б: Сведения о доле учредителя - иностранного ЮЛ", ref rui, ref errMes);
                    }
                }
            }

            if (xmlF.Документ.СвЮЛ.УчрФЛ != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.УчрФЛ.Count(); i++)
                {
                    RecordUchr uf = objUL.Uchr.AppendTyped();
                    uf.Num.Value = -objUL.Uchr.Count;
                    uf.IdVidObj.Value = 3;

                    if (xmlF.Документ.СвЮЛ.УчрФЛ[i] != null)
                    {
                        // The person row is appended for every non-null entry, but the personal
                        // data is filled only when СвФЛ is present.
                        uf.FLObj.AppendTyped();
                        if (xmlF.Документ.СвЮЛ.УчрФЛ[i].СвФЛ != null)
                        {
                            Des_ФЛ.Des(xmlF.Документ.СвЮЛ.УчрФЛ[i].СвФЛ, "Лист В: Сведения о ФЛ", ref uf.FLObj[0].FL, ref errMes);
                        }
                        uf.FLObj[0].AdrObj.AppendTyped();
                        // The address row is appended and Des_Адр is called with СвФЛ even when
                        // the personal-data block above was skipped.
                        Des_Адр.Des(xmlF.Документ.СвЮЛ.УчрФЛ[i].СвФЛ, "Лист В: Сведения о ФЛ", uf.FLObj[0].AdrObj[0], ref errMes);
                    }
                    if (xmlF.Документ.СвЮЛ.УчрФЛ[i].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчрФЛ[i].ДоляУстКап, "Лист Д: Сведения о доле учредителя - ФЛ",
                            ref uf, ref errMes);
                    }
                }
            }

            if (xmlF.Документ.СвЮЛ.УчрРФСубМО != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.УчрРФСубМО.Count(); i++)
                {
                    // State and municipal founders go to the separate UchrRF list with their own
                    // negative counter, so their Num values start again from -1 on an empty list.
                    RecordUchrRF rrf = objUL.UchrRF.AppendTyped();
                    rrf.Num.Value = -objUL.UchrRF.Count;

                    // Codes Item1..Item3 map to kinds 4..6; any other code leaves IdVidObj as it
                    // was on the new row.
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодВидУчр == ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item1)
                    {
                        rrf.IdVidObj.Value = 4;
                    }
                    else if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодВидУчр == ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item2)
                    {
                        rrf.IdVidObj.Value = 5;
                    }
                    else if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодВидУчр == ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item3)
                    {
                        rrf.IdVidObj.Value = 6;
                    }

                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодРегион != null)
                    {
                        // The region code must match a Code in CSRDict.RG exactly; with no match
                        // FirstOrDefault gives null and only a message is added, otherwise the
                        // matched code is stored.
                        RecordRG rg = CSRDict.RG.FirstOrDefault(r => r.Code.Value == xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодРегион);
                        if (rg == null)
                            errMes += "Лист Г: Код региона не найден в КЛАДР; ";
                        else
                            rrf.SobstvRegion.Value = rg.Code.Value;
                    }
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].НаимМО != null)
                    {
                        rrf.SobstvName.Value = xmlF.Документ.СвЮЛ.УчрРФСубМО[i].НаимМО;
                    }
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчрРФСубМО[i].ДоляУстКап, "Лист Г: Сведения о доле учредителя – Российской Федерации, субъекта Российской Федерации, муниципального образования", ref rrf, ref errMes);
                    }

                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр != null)
                    {
                        // Organizations exercising the founder's rights become nested rows in
                        // rrf.Uchr with kind 21 and IdStatus 0 taken from io1; they get no Num,
                        // and null entries are skipped, so there can be fewer nested rows than
                        // entries.
                        int io1 = 0;
                        for (int j = 0; j < xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр.Count(); j++)
                        {
                            if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр[j] != null)
                            {
                                RecordUchr ur = rrf.Uchr.AppendTyped();
                                ur.IdStatus.Value = io1; 
                                ur.IdVidObj.Value = 21;
                                ur.RULObj.AppendTyped();
                                Des_СвЮЛНТип.Des(xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр[j], ref ur.RULObj[0].RUL);
                            }
                        }
                    }
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр != null)
                    {
                        // Individuals exercising the founder's rights are nested the same way with
                        // kind 23 and IdStatus 0, each with a person row and an address row filled
                        // from the same entry.
                        int io2 = 0;
                        for (int j = 0; j < xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр.Count(); j++)
                        {
                            if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр[j] != null)
                            {
                                RecordUchr uf = rrf.Uchr.AppendTyped();
                                uf.IdStatus.Value = io2; 
                                uf.IdVidObj.Value = 23;
                                uf.FLObj.AppendTyped();
                                Des_ФЛ.Des(xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр[j], "Лист Г: Сведения о ФЛ, осуществляющем права учредителя – Российской Федерации, субъекта Российской Федерации, муниципального образования ", ref uf.FLObj[0].FL, ref errMes);
                                uf.FLObj[0].AdrObj.AppendTyped();
                                Des_Адр.Des(xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр[j], "Лист Г: Сведения о ФЛ, осуществляющем права учредителя – Российской Федерации, субъекта Российской Федерации, муниципального образования ", uf.FLObj[0].AdrObj[0], ref errMes);
                            }
                        }
                    }
                }
            }

            if (xmlF.Документ.СвЮЛ.СвПИФ != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.СвПИФ.Count(); i++)
                {
                    // Each investment fund becomes a UchrRF row of kind 7 that shares the counter
                    // with the state founders above, plus one nested row of kind 12 that holds the
                    // managing company.
                    RecordUchrRF rrf = objUL.UchrRF.AppendTyped();
                    rrf.Num.Value = -objUL.UchrRF.Count;
                    rrf.IdVidObj.Value = 7;

                    if (xmlF.Документ.СвЮЛ.СвПИФ[i] != null)
                    {
                        RecordUchr ur = rrf.Uchr.AppendTyped();
                        ur.IdStatus.Value = 0;
                        ur.IdVidObj.Value = 12;

                        if (xmlF.Документ.СвЮЛ.СвПИФ[i].НаимПИФ != null)
                        {
                            // The fund's name goes onto the outer UchrRF row, while the managing
                            // company's details go into the nested row's RUL.
                            rrf.SobstvName.Value = xmlF.Документ.СвЮЛ.СвПИФ[i].НаимПИФ;
                        }
                        if (xmlF.Документ.СвЮЛ.СвПИФ[i].СвУпрКомп != null)
                        {
                            ur.RULObj.AppendTyped();
                            Des_СвЮЛТип.Des(xmlF.Документ.СвЮЛ.СвПИФ[i].СвУпрКомп, ref ur.RULObj[0].RUL);

                        }
                    }
                    if (xmlF.Документ.СвЮЛ.СвПИФ[i].ДоляУстКап != null)
                    {
                        // The fund's share of capital is attached to the outer UchrRF row, not to
                        // the nested managing-company row.
                        Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.СвПИФ[i].ДоляУстКап,
                        "Лист Д: Сведения о доле учредителя - паевого инвестиционного фонда", ref rrf, ref errMes);
                    }
                }
            }

            if (xmlF.Документ.СвЮЛ.СвФЛБезДов != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.СвФЛБезДов.Count(); i++)
                {
                    // Officials, the managing organization and the manager all append to
                    // objUL.Dolgn and share its counter; with an empty list, two officials get -1
                    // and -2, the managing organization -3 and the manager -4.
                    RecordDolgn official = objUL.Dolgn.AppendTyped();
                    official.Num.Value = -objUL.Dolgn.Count;
                    official.IdVidObj.Value = 103;


                    if (xmlF.Документ.СвЮЛ.СвФЛБезДов[i] != null)
                    {
                        if (xmlF.Документ.СвЮЛ.СвФЛБезДов[i].Должн != null)
                        {
                            official.Dolgn.Value = xmlF.Документ.СвЮЛ.СвФЛБезДов[i].Должн;
                        }

                        official.FLObj.AppendTyped();

                        // The phone number gets its own contact row on the person row appended
                        // just above; with no phone, no contact row is made.
                        if (xmlF.Документ.СвЮЛ.СвФЛБезДов[i].НомТел != null)
                        {
                            official.FLObj[0].ContactObj.AppendTyped();
                            official.FLObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвЮЛ.СвФЛБезДов[i].НомТел;
                        }
                        Des_ФЛ.Des(xmlF.Документ.СвЮЛ.СвФЛБезДов[i].СвФЛ, "Лист Е: Сведения о ФЛ, имеющем право без доверенности действовать от имени ЮЛ ", ref official.FLObj[0].FL, ref errMes);
                        official.FLObj[0].AdrObj.AppendTyped();
                        Des_Адр.Des(xmlF.Документ.СвЮЛ.СвФЛБезДов[i].СвФЛ, "Лист Е: Сведения о ФЛ, имеющем право без доверенности действовать от имени ЮЛ ", official.FLObj[0].AdrObj[0], ref errMes);
                    }
                }
            }

            if (xmlF.Документ.СвЮЛ.СвУпрОрг != null)
            {
                RecordDolgn managingOrg = objUL.Dolgn.AppendTyped();
                managingOrg.Num.Value = -objUL.Dolgn.Count;

                // Either a foreign representative or foreign registration data makes the managing
                // organization kind 102 with a foreign entity row; otherwise it is kind 101.
                if (xmlF.Документ.СвЮЛ.СвУпрОрг.ПредИнЮЛ != null || xmlF.Документ.СвЮЛ.СвУпрОрг.СвРегИн != null)
                {
                    managingOrg.IdVidObj.Value = 102;
                    managingOrg.IULObj.AppendTyped();
                }
                else
                {
                    managingOrg.IdVidObj.Value = 101;
                }

                // A Russian entity row is appended for both kinds, so a kind 102 managing
                // organization carries both a foreign and a Russian entity row.
                managingOrg.RULObj.AppendTyped();
                if (xmlF.Документ.СвЮЛ.СвУпрОрг.ОГРН != null)
                {
                    managingOrg.RULObj[0].RUL.OGRN.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.ОГРН;
                }
                // The tax number and the full name go to the Russian entity row for kind 101 and
                // to the foreign entity row for kind 102.
                if (xmlF.Документ.СвЮЛ.СвУпрОрг.ИННЮЛ != null)
                {
                    if (managingOrg.IdVidObj.Value == 101)
                    {
                        managingOrg.RULObj[0].RUL.INN.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.ИННЮЛ;
                    }
                    else
                    {
                        managingOrg.IULObj[0].IUL.INN.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.ИННЮЛ;
                    }
                }

                if (managingOrg.IdVidObj.Value == 101)
                {
                    managingOrg.RULObj[0].RUL.NameP.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.НаимЮЛПолн;
                }
                else
                {
                    managingOrg.IULObj[0].IUL.NameP.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.НаимЮЛПолн;
                }

                // When present, this name overwrites NameP on the Russian entity row for either
                // kind; for kind 101 it replaces the full name written just above.
                if (xmlF.Документ.СвЮЛ.СвУпрОрг.НаимПредЮЛ != null)
                {
                    managingOrg.RULObj[0].RUL.NameP.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.НаимПредЮЛ;
                }

                if (xmlF.Документ.СвЮЛ.СвУпрОрг.НомТел != null)
                {
                    // The phone goes to the foreign entity row's contacts for kind 102 and to the
                    // Russian entity row's contacts otherwise.
                    if (managingOrg.IdVidObj.Value == 102)
                    {
                        managingOrg.IULObj[0].ContactObj.AppendTyped();
                        managingOrg.IULObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.НомТел;
                    }
                    else
                    {
                        managingOrg.RULObj[0].ContactObj.AppendTyped();
                        managingOrg.RULObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.НомТел;
                    }
                }

                if (xmlF.Документ.СвЮЛ.СвУпрОрг.СвРегИн != null)
                {
                    // IULObj[0] exists here because non-null foreign registration data always
                    // selects kind 102, which appends that row.
                    Des_СвРегИн.Des(xmlF.Документ.СвЮЛ.СвУпрОрг.СвРегИн,  "Лист Ж: Сведения об управляющей организации ", ref managingOrg.IULObj[0].IUL, ref errMes);
                }

                // A Russian address is stored on the Russian entity row, whichever kind was
                // chosen.
                if (xmlF.Документ.СвЮЛ.СвУпрОрг.АдрМНРФ != null)
                {
                    managingOrg.RULObj[0].AdrObj.AppendTyped();
                    Des_АдрРФТипР.Des(xmlF.Документ.СвЮЛ.СвУпрОрг.АдрМНРФ, "Лист Ж: Сведения об управляющей организации ", ref managingOrg.RULObj[0].AdrObj[0].Adr, ref errMes);
                }

                if (xmlF.Документ.СвЮЛ.СвУпрОрг.ПредИнЮЛ != null)
                {
                    // The foreign entity's representative is stored as a person row on the same
                    // Dolgn entry, with an optional phone, personal data and an address row.
                    managingOrg.FLObj.AppendTyped();
                    if (xmlF.Документ.СвЮЛ.СвУпрОрг.ПредИнЮЛ.НомТел != null)
                    {
                        managingOrg.FLObj[0].ContactObj.AppendTyped();
                        managingOrg.FLObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.ПредИнЮЛ.НомТел;
                    }
                    Des_ФЛ.Des(xmlF.Документ.СвЮЛ.СвУпрОрг.ПредИнЮЛ.СвФЛ, "Лист Ж: Сведения об управляющей организации ", ref managingOrg.FLObj[0].FL, ref errMes);
                    managingOrg.FLObj[0].AdrObj.AppendTyped();
                    Des_Адр.Des(xmlF.Документ.СвЮЛ.СвУпрОрг.ПредИнЮЛ.СвФЛ, "Лист Ж: Сведения об управляющей организации ", managingOrg.FLObj[0].AdrObj[0], ref errMes);
                }
            }

            if (xmlF.Документ.СвЮЛ.СвУпр != null)
            {
                RecordDolgn manager = objUL.Dolgn.AppendTyped();
                manager.Num.Value = -objUL.Dolgn.Count;
                // The manager is a Dolgn row of kind 113 with one person row; each optional field
                // fills that row only when present.
                manager.IdVidObj.Value = 113;
                manager.FLObj.AppendTyped();

                if (xmlF.Документ.СвЮЛ.СвУпр.ОГРНИП != null)
                {

                    manager.FLObj[0].FL.OGRNIP.Value = xmlF.Документ.СвЮЛ.СвУпр.ОГРНИП;
                }
                if (xmlF.Документ.СвЮЛ.СвУпр.ИННФЛ != null)
                {
                    manager.FLObj[0].FL.INN.Value = xmlF.Документ.СвЮЛ.СвУпр.ИННФЛ;
                }

                if (xmlF.Документ.СвЮЛ.СвУпр.НомТел != null)
                {
                    manager.FLObj[0].ContactObj.AppendTyped();
                    manager.FLObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвЮЛ.СвУпр.НомТел;
                }

                if (xmlF.Документ.СвЮЛ.СвУпр.ФИО != null)
                {
                    Des_ФИО.Des(xmlF.Документ.СвЮЛ.СвУпр.ФИО, ref manager.FLObj[0].FL);
                }

                if (xmlF.Документ.СвЮЛ.СвУпр.СвРожд != null)
                {
                    Des_СвРожд.Des(xmlF.Документ.СвЮЛ.СвУпр.СвРожд, "Лист З: Сведения об управляющем ", ref manager.FLObj[0].FL, ref errMes);
                }

                if (xmlF.Документ.СвЮЛ.СвУпр.УдЛичнФЛ != null)
                {
                    Des_УдЛичн.Des(xmlF.Документ.СвЮЛ.СвУпр.УдЛичнФЛ, "Лист З: Сведения об управляющем ", ref manager.FLObj[0].FL, ref errMes);
                }

                if (xmlF.Документ.СвЮЛ.СвУпр.АдрМЖРФ != null)
                {
                    manager.FLObj[0].AdrObj.AppendTyped();
                    Des_АдрРФТипР.Des(xmlF.Документ.СвЮЛ.СвУпр.АдрМЖРФ, "Лист З: Сведения об управляющем ", ref manager.FLObj[0].AdrObj[0].Adr, ref errMes);
                }
            }

            // Activity codes are processed on every call, and FlagOKVED2 from the start of the
            // method is passed along with them.
            Des_ОКВЭД.Des(xmlF.Документ.СвЮЛ.КодОКВЭД, ref objUL, FlagOKVED2);

            if (xmlF.Документ.СвЮЛ.СвКФХ != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.СвКФХ.Count(); i++)
                {
                    RecordPreem farmHead = objUL.Preem.AppendTyped();
                    // Farm heads go to objUL.Preem as kind 100079 with a negative Num from that
                    // list's own count.
                    farmHead.Num.Value = -objUL.Preem.Count;
                    farmHead.IdVidObj.Value = 100079;

                    farmHead.FLObj.AppendTyped();

                    // These three fields are read with no null checks, so each farm entry is
                    // expected to carry СвГлКФХ.
                    farmHead.FLObj[0].FL.OGRNIP.Value = xmlF.Документ.СвЮЛ.СвКФХ[i].ОГРНИП;
                    farmHead.FLObj[0].FL.INN.Value = xmlF.Документ.СвЮЛ.СвКФХ[i].СвГлКФХ.ИННФЛ;
                    Des_ФИО.Des(xmlF.Документ.СвЮЛ.СвКФХ[i].СвГлКФХ.ФИО, ref farmHead.FLObj[0].FL);
                }
            }

            if (xmlF.Документ.Заявитель != null)
            {
                // Existing applicant rows are removed first, so the file's applicants replace them
                // instead of being added to them; after this, Num values start again from -1.
                if (csrObj.GOtpr.Any())
                {
                    csrObj.GOtpr.Clear();
                }
                for (int i = 0; i < xmlF.Документ.Заявитель.Count(); i++)
                {
                    RecordGOtpr e = csrObj.GOtpr.AppendTyped();
                    e.Num.Value = -csrObj.GOtpr.Count;
                    // Applicant kinds Item1, Item2 and Item3 map to 3, 4 and 22; any other value
                    // adds a message and leaves IdVidOtpr unset.
                    switch (xmlF.Документ.Заявитель[i].ВидЗаявит)
                    {
                        case ФайлДокументЗаявительВидЗаявит.Item1:
                            e.IdVidOtpr.Value = 3;
                            break;
                        case ФайлДокументЗаявительВидЗаявит.Item2:
                            e.IdVidOtpr.Value = 4;
                            break;
                        case ФайлДокументЗаявительВидЗаявит.Item3:
                            e.IdVidOtpr.Value = 22;
                            break;
                        default:
                            errMes += "Лист Н: сбой в реквизите вид заявителя; ";
                            break;
                    }

                    if (xmlF.Документ.Заявитель[i].СвЮЛУчр != null)
                    {
                        // A founding legal entity is written into the applicant row itself, while
                        // a founding managing organization is written into its UprUL part.
                        Des_СвЮЛНТип.Des(xmlF.Документ.Заявитель[i].СвЮЛУчр, ref e);
                    }

                    if (xmlF.Документ.Заявитель[i].СвУпрОргУчр != null)
                    {
                        Des_СвЮЛНТип.Des(xmlF.Документ.Заявитель[i].СвУпрОргУчр, ref e.UprUL);
                    }

                    if (xmlF.Документ.Заявитель[i].СведЗаяв != null)
                    {
                        // The person fields below all write into FLObj[0], so a row is appended
                        // first whenever slot 0 reads as null.
                        if (e.FLObj[0] == null) e.FLObj.AppendTyped();

                        if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв != null)
                        {
                            if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.ИННФЛ != null)
                            {
                                e.FLObj[0].FL.INN.Value = xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.ИННФЛ;
                            }
                            if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.ФИО != null)
                            {
                                Des_ФИО.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.ФИО, ref e.FLObj[0].FL);
                            }
                            else
                            {
                                // A missing full name is reported but does not stop the rest of
                                // the applicant's data from being read.
                                errMes += "Лист Н: Сведения о заявителе отсутствуют ФИО ФЛ; ";
                            }
                            if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.СвРожд != null)
                            {
                                Des_СвРожд.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.СвРожд,
                                    "Лист Н: сбой в реквизите сведения о заявителе; ", ref e.FLObj[0].FL, ref errMes);
                            }
                            if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.УдЛичнФЛ != null)
                            {
                                Des_УдЛичн.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.УдЛичнФЛ,
                                    "Лист Н: сбой в реквизите сведения о заявителе; ", ref e.FLObj[0].FL, ref errMes);
                            }
                            // One address row is appended for the applicant, and both the Russian
                            // and the foreign address, when present, are written into that same
                            // row.
                            e.FLObj[0].AdrObj.AppendTyped();

                            if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.АдрМЖРФ != null)
                            {
                                Des_АдрРФТипР.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.АдрМЖРФ, "Лист Н: Сведения о заявителе",
                                    ref e.FLObj[0].AdrObj[0].Adr, ref errMes);
                            }

                            if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.АдрМЖИн != null)
                            {
                                Des_АдрМЖИн.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.АдрМЖИн, "Лист Н: Сведения о заявителе", e.FLObj[0].AdrObj[0], ref errMes);
                            }
                        }

                        if (xmlF.Документ.Заявитель[i].СведЗаяв.Контакт != null)
                        {
                            // Contact data gets its own row on the applicant's person record,
                            // filled by Des_Контакт.
                            e.FLObj[0].ContactObj.AppendTyped();
                            Des_Контакт.Des(xmlF.Документ.Заявитель[i].СведЗаяв.Контакт, ref e.FLObj[0].ContactObj[0].Contact);
                        }
                    }

                    if (xmlF.Документ.Заявитель[i].СпВыдДок != null)
                    {

                        // Only the first applicant's way of receiving documents is applied to
                        // csrObj; the same data on later applicants is ignored.
                        if(i == 0) Des_СпВыдДок.Des(xmlF.Документ.Заявитель[i].СпВыдДок, ref csrObj); 
                    }

                    if (xmlF.Документ.Заявитель[i].Подпис != null)
                    {
                        RecordNotary n = csrObj.Notary.AppendTyped();
                        // The notary row takes the applicant's Num, which ties each signature to
                        // its applicant; unlike GOtpr, the Notary list is not cleared, so these
                        // rows are added to any already there.
                        n.Num.Value = e.Num.Value;

                        Des_Подпис.Des(xmlF.Документ.Заявитель[i].Подпис, n);
                    }
                }
            }

            // This is the only return, so the result is true whenever no exception occurred, even
            // if errMes gained messages.
            return true;
        }
    }
}
