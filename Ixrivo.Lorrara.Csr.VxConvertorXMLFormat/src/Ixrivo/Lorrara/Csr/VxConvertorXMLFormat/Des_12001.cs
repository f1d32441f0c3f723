/*
 * Reads an XML application of form 12001 as Windows-1251 text and loads it into a CSRObjectGVxod,
 * mostly into its first UL entry. Deserialize_12001 visits the sections of Документ.СвЮЛ and then
 * Документ.Заявитель in a fixed order. It appends child records for names, address,
 * reorganization, capital, founders, managers, branches, applicants and notaries, and hands nested
 * parts to the Des_* helper classes. Mismatches and unrecognized codes do not stop the run; they
 * are appended to the caller's errMes string, which the helpers that take it share by ref. The
 * reorganization form must be read before the successor list, because successors without their own
 * form reuse csrObj.IdVidReg.
 */
using System;
using System.Linq;
using System.Text;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    /// <summary>
    /// Stateless holder for the 12001 deserializer; all state lives in the csrObj and errMes
    /// arguments passed by the caller.
    /// </summary>
    public static class Des_12001
    {
        /// <summary>
        /// Десериализация XML заявления
        /// </summary>
        /// <param name="str">Строка с XML текстом</param>
        /// <param name="csrObj">Исходящий списковый объект</param>
        /// <param name="errMes">Строка с сообщени об ошибках. Типизированные ошибки необходимо добавлять в конец строки и разделять их знаком ";"</param>
        public static bool Deserialize_12001(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            // The flag depends only on the incoming date, not on the XML, so it is computed up
            // front. It is consumed once, at the end of the СвЮЛ processing, where Des_ОКВЭД
            // decides how to read the activity codes.
            bool okved4 = csrObj.DtVx.AsDate >= DescTableOKVED.DtOkved2Start; // переход на ОКВЭД 2

            Export12001.Файл xmlF = new Export12001.Файл();
            // The text is decoded with code page 1251. An XML that cannot be deserialized raises
            // an exception here, before csrObj has been touched.
            xmlF = Serializer.Deserialize<Export12001.Файл>(str, Encoding.GetEncoding(1251));

            // Reuses the first UL entry when one exists, so data typed in at intake is extended
            // rather than duplicated; a new entry is created only for an empty list.
            CSRObjectUL CL = (csrObj.UL.Count == 0) ? csrObj.UL.AppendTyped() : csrObj.UL[0];
            RecordNameUL UL;
            // A fresh name record takes the full name from the XML. An existing one keeps its
            // value, and only a trimmed comparison is made: " ООО Альфа" against "ООО Альфа "
            // counts as equal and adds no message.
            if (CL.NameUL.Count == 0)
            {
                UL = CL.NameUL.AppendTyped();
                UL.NameP.Value = xmlF.Документ.СвЮЛ.НаимЮЛПолн;
            }
            else
            {
                UL = CL.NameUL[0];
                if (UL.NameP.Value.Trim() != xmlF.Документ.СвЮЛ.НаимЮЛПолн.Trim())
                {
                    // Messages follow the convention from the method's doc comment: appended to
                    // the end of errMes and closed with ";".
                    errMes += " Значение реквизита Полное наименование, введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
                }
            }

            // The short name is written whenever the XML carries one, even into a name record that
            // already existed and whose full name was kept above.
            if (xmlF.Документ.СвЮЛ.НаимЮЛСокр != null)
            {
                UL.NameC.Value = xmlF.Документ.СвЮЛ.НаимЮЛСокр;
            }

            RecordULAdr RAdr;
            // With no address yet, Des_АдрРФТипР fills a new record. Otherwise the first existing
            // address goes to Des_АдрРФТипР.Check together with errMes and is not refilled from
            // the XML.
            if (CL.Adr.Count == 0)
            {
                RAdr = CL.Adr.AppendTyped();
                Des_АдрРФТипР.Des(xmlF.Документ.СвЮЛ.АдрМНЮЛ, "Форма 12001: Адрес ЮЛ", ref RAdr.Adr, ref errMes);

            }
            else
            {
                Des_АдрРФТипР.Check(xmlF.Документ.СвЮЛ.АдрМНЮЛ, ref CL.Adr[0].Adr, ref errMes);
            }
            if (xmlF.Документ.СвЮЛ.ФормРеорг != null)
            {
                // Maps the reorganization form code onto csrObj.IdVidReg. A code without a case
                // here, including Item5, leaves IdVidReg as it was and appends the message
                // instead. Successors without their own form read IdVidReg below, so it must be
                // set before that loop.
                switch (xmlF.Документ.СвЮЛ.ФормРеорг.КодФормРеорг)
                {
                    case Export12001.ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item1:
                        csrObj.IdVidReg.Value = 100002;
                        break;
                    case Export12001.ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item2:
                        csrObj.IdVidReg.Value = 100003;
                        break;
                    case Export12001.ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item3:
                        csrObj.IdVidReg.Value = 100004;
                        break;
                    case Export12001.ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item4:
                        csrObj.IdVidReg.Value = 100005;
                        break;
                    case Export12001.ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item6:
                        csrObj.IdVidReg.Value = 113051;
                        break;
                    case Export12001.ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item7:
                        csrObj.IdVidReg.Value = 113061;
                        break;
                    case Export12001.ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item8:
                        csrObj.IdVidReg.Value = 113091;
                        break;
                    case Export12001.ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item9:
                        csrObj.IdVidReg.Value = 113101;
                        break;
                    default:
                        errMes += "Не указана форма реорганизации" + Environment.NewLine;
                        break;
                }
                // A status record is created only when the list is empty. Both publication fields
                // always go to Status[0]: the first is assigned whenever ПублРешРеорг is present,
                // the second only when Публик2 is given.
                if (xmlF.Документ.СвЮЛ.ФормРеорг.ПублРешРеорг != null)
                {
                    if (CL.Status.Count == 0)
                    {
                        CL.Status.AppendTyped();
                    }

                    CL.Status[0].DtPubl12003_1.AsString = xmlF.Документ.СвЮЛ.ФормРеорг.ПублРешРеорг.Публик1;
                    if (xmlF.Документ.СвЮЛ.ФормРеорг.ПублРешРеорг.Публик2 != null)
                    {
                        CL.Status[0].DtPubl12003_2.AsString = xmlF.Документ.СвЮЛ.ФормРеорг.ПублРешРеорг.Публик2;
                    }
                }
            }
            // Capital kinds Item1, Item2 and Item3 become 1, 2 and 3; any other kind falls through
            // to 4. The size is then copied as a nullable decimal.
            if (xmlF.Документ.СвЮЛ.СвУстКап != null)
            {
                CL.Capital.AppendTyped();
                if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидКап == Common_RO_R.СвУстКапТипКодВидКап.Item1)
                {
                    CL.Capital[0].IdVidKap.Value = 1;
                }
                else if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидКап == Common_RO_R.СвУстКапТипКодВидКап.Item2)
                {
                    CL.Capital[0].IdVidKap.Value = 2;
                }
                else if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидКап == Common_RO_R.СвУстКапТипКодВидКап.Item3)
                {
                    CL.Capital[0].IdVidKap.Value = 3;
                }
                else
                {
                    CL.Capital[0].IdVidKap.Value = 4;
                }

                CL.Capital[0].Summa.Value = (decimal?)xmlF.Документ.СвЮЛ.СвУстКап.Размер;
            }
            // Item1 of ПрДержРстрАО gives kind 201. Every other value gives 202, and only in that
            // branch are registrar details read, provided СвРегистр is present.
            if (xmlF.Документ.СвЮЛ.ДержРстрАО != null)
            {
                CL.RDA.AppendTyped();
                if (xmlF.Документ.СвЮЛ.ДержРстрАО.ПрДержРстрАО == Common_RO_R.ФайлДокументСвЮЛДержРстрАОПрДержРстрАО.Item1)
                {
                    CL.RDA[0].IdVidObj.Value = 201; //Регистратор
                }
                else
                {
                    CL.RDA[0].IdVidObj.Value = 202; //Независимый регистратор
                    if (xmlF.Документ.СвЮЛ.ДержРстрАО.СвРегистр != null)
                    {
                        CL.RDA[0].RULObj.AppendTyped();
                        Des_СвЮЛТип.Des(xmlF.Документ.СвЮЛ.ДержРстрАО.СвРегистр, ref CL.RDA[0].RULObj[0].RUL);
                    }
                }
            }
            // Each reorganized entity becomes its own Preem record, appended after whatever
            // records the list already held.
            if (xmlF.Документ.СвЮЛ.СвРеоргЮЛ != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.СвРеоргЮЛ.Count(); i++)
                {
                    RecordPreem RPreem = CL.Preem.AppendTyped();

                    // Num is the negated list length after appending. For an empty list, the first
                    // successor gets -1 and the second -2. The numbers stay distinct as long as
                    // this method only appends.
                    RPreem.Num.Value = -CL.Preem.Count;
                    // The Specified flag tells whether the optional РеоргФормЮЛ value was present
                    // in the XML. Only when it is does the entity get its own form code; otherwise
                    // it inherits csrObj.IdVidReg from the switch above.
                    if (xmlF.Документ.СвЮЛ.СвРеоргЮЛ[i].РеоргФормЮЛSpecified)
                    {
                        switch (xmlF.Документ.СвЮЛ.СвРеоргЮЛ[i].РеоргФормЮЛ)
                        {
                            case Export12001.ФайлДокументСвЮЛСвРеоргЮЛРеоргФормЮЛ.Item2: //новое АО
                                RPreem.IdVidObj.Value = 100268;
                                break;
                            case Export12001.ФайлДокументСвЮЛСвРеоргЮЛРеоргФормЮЛ.Item3: //новое ПАО
                                RPreem.IdVidObj.Value = 100107;
                                break;
                            case Export12001.ФайлДокументСвЮЛСвРеоргЮЛРеоргФормЮЛ.Item4: //новое НПАО
                                RPreem.IdVidObj.Value = 100108;
                                break;
                            case Export12001.ФайлДокументСвЮЛСвРеоргЮЛРеоргФормЮЛ.Item5: //Новое ИОАО
                                RPreem.IdVidObj.Value = 100046;
                                break;
                            default:
                                errMes += "Не распознана форма реорганизации ЮЛ в листе А" + Environment.NewLine;
                                break;
                        }
                    }
                    else //сообщить про форму реорганизации как про узловой форму реорганизации
                    {
                        RPreem.IdVidObj.Value = csrObj.IdVidReg.Value;
                    }

                    if (xmlF.Документ.СвЮЛ.СвРеоргЮЛ[i].НаимЮЛПолнРазд != null)
                    {
                        RPreem.NamePreemAO.Value = xmlF.Документ.СвЮЛ.СвРеоргЮЛ[i].НаимЮЛПолнРазд;
                    }

                    // The RUL record is appended before Des_СвЮЛТип runs, because the helper
                    // writes into RULObj[0] by ref.
                    RPreem.RULObj.AppendTyped();
                    Des_СвЮЛТип.Des(xmlF.Документ.СвЮЛ.СвРеоргЮЛ[i].СвЮЛ, ref RPreem.RULObj[0].RUL);
                    // The registration number and date are filled only when СвЗапНачРеорг is
                    // present; otherwise they stay at the values the new record starts with.
                    if (xmlF.Документ.СвЮЛ.СвРеоргЮЛ[i].СвЗапНачРеорг != null)
                    {
                        RPreem.Grn12003.Value = xmlF.Документ.СвЮЛ.СвРеоргЮЛ[i].СвЗапНачРеорг.ГРН;
                        RPreem.DtGrn12003.AsString = xmlF.Документ.СвЮЛ.СвРеоргЮЛ[i].СвЗапНачРеорг.ДатаВнЗап;
                    }
                }

            }


            // Russian, foreign and individual founders are all appended to CL.Uchr with kinds 1, 2
            // and 3, and they share one Num sequence. With two Russian founders and one foreign
            // founder on an empty list, the Nums are -1, -2 and -3.
            if (xmlF.Документ.СвЮЛ.УчрЮЛРос != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.УчрЮЛРос.Count(); i++)
                {
                    RecordUchr ru = CL.Uchr.AppendTyped();
                    ru.Num.Value = -CL.Uchr.Count;
                    ru.IdVidObj.Value = 1;
                    if (xmlF.Документ.СвЮЛ.УчрЮЛРос[i].СвЮЛ != null)
                    {
                        ru.RULObj.AppendTyped();
                        Des_СвЮЛТип.Des(xmlF.Документ.СвЮЛ.УчрЮЛРос[i].СвЮЛ, ref ru.RULObj[0].RUL);

                    }
                    if (xmlF.Документ.СвЮЛ.УчрЮЛРос[i].ДоляУстКап != null)
                    {
                        // The share details are written into the founder record itself; the sheet
                        // label prefixes any message the helper adds.
                        Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчрЮЛРос[i].ДоляУстКап, "Лист Б: Сведения о доле учредителя - российского ЮЛ", ref ru, ref errMes);
                    }




                }
            }
            if (xmlF.Документ.СвЮЛ.УчрЮЛИн != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.УчрЮЛИн.Count(); i++)
                {
                    RecordUchr ru = CL.Uchr.AppendTyped();
                    ru.Num.Value = -CL.Uchr.Count;
                    ru.IdVidObj.Value = 2;
                    // The IUL record is created before its fields are set, so IULObj[0] exists for
                    // the name, the ИНН and Des_СвРегИн.
                    if (xmlF.Документ.СвЮЛ.УчрЮЛИн[i] != null)
                    {
                        ru.IULObj.AppendTyped();
                        if (xmlF.Документ.СвЮЛ.УчрЮЛИн[i].НаимЮЛПолн != null)
                        {
                            ru.IULObj[0].IUL.NameP.Value = xmlF.Документ.СвЮЛ.УчрЮЛИн[i].НаимЮЛПолн;
                        }
                        if (xmlF.Документ.СвЮЛ.УчрЮЛИн[i].ИННЮЛ != null)
                        {
                            ru.IULObj[0].IUL.INN.Value = xmlF.Документ.СвЮЛ.УчрЮЛИн[i].ИННЮЛ;
                        }
                        Des_СвРегИн.Des(xmlF.Документ.СвЮЛ.УчрЮЛИн[i].СвРегИн, "Лист В: ", ref ru.IULObj[0].IUL, ref errMes);


                    }
                    if (xmlF.Документ.СвЮЛ.УчрЮЛИн[i].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчрЮЛИн[i].ДоляУстКап, "Лист В: Сведения о доле учредителя - иностранного ЮЛ", ref ru, ref errMes);
                    }


                }
            }


            if (xmlF.Документ.СвЮЛ.УчрФЛ != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.УчрФЛ.Count(); i++)
                {
                    RecordUchr ru = CL.Uchr.AppendTyped();
                    ru.Num.Value = -CL.Uchr.Count;
                    ru.IdVidObj.Value = 3;
                    if (xmlF.Документ.СвЮЛ.УчрФЛ[i] != null)
                    {

                        // Personal details are parsed only when СвФЛ is present. The address
                        // record is always appended, and Des_Адр receives the same СвФЛ object to
                        // fill it.
                        ru.FLObj.AppendTyped();
                        if (xmlF.Документ.СвЮЛ.УчрФЛ[i].СвФЛ != null)
                        {
                            Des_ФЛ.Des(xmlF.Документ.СвЮЛ.УчрФЛ[i].СвФЛ, "Лист Г: Сведения о ФЛ", ref ru.FLObj[0].FL, ref errMes);

                        }
                        ru.FLObj[0].AdrObj.AppendTyped();
                        Des_Адр.Des(xmlF.Документ.СвЮЛ.УчрФЛ[i].СвФЛ, "Лист Г: Сведения о ФЛ", ru.FLObj[0].AdrObj[0], ref errMes);
                    }
                    if (xmlF.Документ.СвЮЛ.УчрФЛ[i].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчрФЛ[i].ДоляУстКап, "Лист Г: Сведения о доле учредителя - ФЛ", ref ru, ref errMes);
                    }

                }
            }

            // State, subject and municipal founders go into CL.UchrRF, a separate list with its
            // own Num sequence. A КодВидУчр outside Item1 to Item3 leaves IdVidObj unset.
            if (xmlF.Документ.СвЮЛ.УчрРФСубМО != null)
            {
                RecordRG rec;
                for (int i = 0; i < xmlF.Документ.СвЮЛ.УчрРФСубМО.Count(); i++)
                {
                    RecordUchrRF rurf = CL.UchrRF.AppendTyped();
                    rurf.Num.Value = -CL.UchrRF.Count;
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодВидУчр == Common_RO_R.ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item1)
                        rurf.IdVidObj.Value = 4;
                    else if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодВидУчр == Common_RO_R.ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item2)
                        rurf.IdVidObj.Value = 5;
                    else if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодВидУчр == Common_RO_R.ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item3)
                        rurf.IdVidObj.Value = 6;
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодРегион != null)
                    {
                        // The region code is looked up in CSRDict.RG. The lambda runs inside
                        // FirstOrDefault, while i still holds the current index. The stored value
                        // is the dictionary's own code, which matches the input when found.
                        rec = CSRDict.RG.FirstOrDefault(r => r.Code.Value == xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодРегион);
                        if (rec == null)
                        {
                            errMes += "Лист Д: Код региона не найден в КЛАДР; ";
                        }
                        else
                        {
                            rurf.SobstvRegion.Value = rec.Code.Value;
                        }
                    }

                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].НаимМО != null)
                    {
                        rurf.SobstvName.Value = xmlF.Документ.СвЮЛ.УчрРФСубМО[i].НаимМО;
                    }
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчрРФСубМО[i].ДоляУстКап, "Лист Д: Сведения о доле учредителя – Российской Федерации, субъекта Российской Федерации, муниципального образования", ref rurf, ref errMes);
                    }
                    // Organizations exercising the founder's rights are nested in rurf.Uchr with
                    // kind 21 and get no Num. Null entries in the array are skipped.
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр != null)
                    {
                        // j stays 0 in this loop, so each nested record gets IdStatus 0, the same
                        // value the СвПИФ branch assigns directly.
                        int j = 0;
                        for (int z = 0; z < xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр.Count(); z++)
                        {
                            if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр[z] != null)
                            {
                                RecordUchr ru = rurf.Uchr.AppendTyped();
                                ru.IdStatus.Value = j;
                                ru.IdVidObj.Value = 21;
                                ru.RULObj.AppendTyped();
                                Des_СвЮЛНТип.Des(xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр[z], ref ru.RULObj[0].RUL);
                            }
                        }
                    }
                    // Individuals exercising the founder's rights are nested the same way with
                    // kind 23. Each gets a personal record and an address record, both filled from
                    // the same source element.
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр != null)
                    {
                        int j = 0;
                        for (int z = 0; z < xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр.Count(); z++)
                        {
                            if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр[z] != null)
                            {
                                RecordUchr ru = rurf.Uchr.AppendTyped();
                                ru.IdStatus.Value = j;
                                ru.IdVidObj.Value = 23;
                                ru.FLObj.AppendTyped();
                                Des_ФЛ.Des(xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр[z], "Лист Д: Сведения о ФЛ, осуществляющем права учредителя – Российской Федерации, субъекта Российской Федерации, муниципального образования ", ref ru.FLObj[0].FL, ref errMes);
                                ru.FLObj[0].AdrObj.AppendTyped();
                                Des_Адр.Des(xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр[z], "Лист Д: Сведения о ФЛ, осуществляющем права учредителя – Российской Федерации, субъекта Российской Федерации, муниципального образования ", ru.FLObj[0].AdrObj[0], ref errMes);

                            }
                        }
                    }
                }
            }

            // Each mutual fund becomes a UchrRF record of kind 7. Its Num continues the sequence
            // started by the УчрРФСубМО loop. The fund's name goes into SobstvName, and its
            // managing company into a nested Uchr of kind 12.
            if (xmlF.Документ.СвЮЛ.СвПИФ != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.СвПИФ.Count(); i++)
                {
                    RecordUchrRF rurf = CL.UchrRF.AppendTyped();
                    rurf.Num.Value = -CL.UchrRF.Count;
                    rurf.IdVidObj.Value = 7;

                    if (xmlF.Документ.СвЮЛ.СвПИФ[i] != null)
                    {
                        RecordUchr ru = rurf.Uchr.AppendTyped();
                        ru.IdStatus.Value = 0;
                        ru.IdVidObj.Value = 12;

                        if (xmlF.Документ.СвЮЛ.СвПИФ[i].НаимПИФ != null)
                        {
                            rurf.SobstvName.Value = xmlF.Документ.СвЮЛ.СвПИФ[i].НаимПИФ;
                        }
                        if (xmlF.Документ.СвЮЛ.СвПИФ[i].СвУпрКомп != null)
                        {
                            ru.RULObj.AppendTyped();
                            Des_СвЮЛТип.Des(xmlF.Документ.СвЮЛ.СвПИФ[i].СвУпрКомп, ref ru.RULObj[0].RUL);
                        }
                    }
                    if (xmlF.Документ.СвЮЛ.СвПИФ[i].ДоляУстКап != null)
                    {
                        // The share is attached to the fund record rurf, not to the nested
                        // managing-company record.
                        Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.СвПИФ[i].ДоляУстКап, "Лист Е: Сведения о доле учредителя - паевого инвестиционного фонда", ref rurf, ref errMes);
                    }
                }
            }

            // Persons acting without a power of attorney, managing organizations and managers all
            // append to CL.Dolgn, so their Nums form one descending sequence across these three
            // loops.
            if (xmlF.Документ.СвЮЛ.СвФЛБезДов != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.СвФЛБезДов.Count(); i++)
                {
                    RecordDolgn dol = CL.Dolgn.AppendTyped();
                    dol.Num.Value = -CL.Dolgn.Count;
                    dol.IdVidObj.Value = 103;
                    if (xmlF.Документ.СвЮЛ.СвФЛБезДов[i] != null)
                    {

                        if (xmlF.Документ.СвЮЛ.СвФЛБезДов[i].Должн != null)
                        {
                            dol.Dolgn.Value = xmlF.Документ.СвЮЛ.СвФЛБезДов[i].Должн;
                        }
                        // FLObj[0] is appended before the phone is read, so ContactObj can be
                        // added to it and Des_ФЛ and Des_Адр can write into it.
                        dol.FLObj.AppendTyped();
                        if (xmlF.Документ.СвЮЛ.СвФЛБезДов[i].НомТел != null)
                        {
                            dol.FLObj[0].ContactObj.AppendTyped();
                            dol.FLObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвЮЛ.СвФЛБезДов[i].НомТел;
                        }
                        Des_ФЛ.Des(xmlF.Документ.СвЮЛ.СвФЛБезДов[i].СвФЛ, "Лист Ж: Сведения о ФЛ, имеющем право без доверенности действовать от имени ЮЛ ", ref dol.FLObj[0].FL, ref errMes);
                        dol.FLObj[0].AdrObj.AppendTyped();
                        Des_Адр.Des(xmlF.Документ.СвЮЛ.СвФЛБезДов[i].СвФЛ, "Лист Ж: Сведения о ФЛ, имеющем право без доверенности действовать от имени ЮЛ ", dol.FLObj[0].AdrObj[0], ref errMes);

                    }
                }
            }

            if (xmlF.Документ.СвЮЛ.СвУпрОрг != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.СвУпрОрг.Count(); i++)
                {
                    RecordDolgn dol = CL.Dolgn.AppendTyped();
                    dol.Num.Value = -CL.Dolgn.Count;

                    // An organization with a foreign representative or foreign registration data
                    // is kind 102 and gets an IUL record; anything else is kind 101. A RUL record
                    // is appended in both cases, so later fields can always reach RULObj[0].
                    if (xmlF.Документ.СвЮЛ.СвУпрОрг[i].ПредИнЮЛ != null || xmlF.Документ.СвЮЛ.СвУпрОрг[i].СвРегИн != null)
                    {
                        dol.IdVidObj.Value = 102;
                        dol.IULObj.AppendTyped();
                    }
                    else
                    {
                        dol.IdVidObj.Value = 101;
                    }
                    dol.RULObj.AppendTyped();
                    if (xmlF.Документ.СвЮЛ.СвУпрОрг[i].ОГРН != null)
                    {
                        dol.RULObj[0].RUL.OGRN.Value = xmlF.Документ.СвЮЛ.СвУпрОрг[i].ОГРН;
                    }

                    // The ИНН and the full name go to RULObj[0] for kind 101 and to IULObj[0] for
                    // kind 102. IULObj[0] exists only for kind 102, which keeps these branches in
                    // step with the check above.
                    if (xmlF.Документ.СвЮЛ.СвУпрОрг[i].ИННЮЛ != null)
                    {
                        if (dol.IdVidObj.Value == 101)
                        {
                            dol.RULObj[0].RUL.INN.Value = xmlF.Документ.СвЮЛ.СвУпрОрг[i].ИННЮЛ;
                        }
                        else
                        {
                            dol.IULObj[0].IUL.INN.Value = xmlF.Документ.СвЮЛ.СвУпрОрг[i].ИННЮЛ;
                        }
                    }

                    if (dol.IdVidObj.Value == 101)
                        dol.RULObj[0].RUL.NameP.Value = xmlF.Документ.СвЮЛ.СвУпрОрг[i].НаимЮЛПолн;
                    else
                        dol.IULObj[0].IUL.NameP.Value = xmlF.Документ.СвЮЛ.СвУпрОрг[i].НаимЮЛПолн;

                    // НаимПредЮЛ always lands in the RUL name. For kind 101 this replaces the full
                    // name written just above.
                    if (xmlF.Документ.СвЮЛ.СвУпрОрг[i].НаимПредЮЛ != null)
                    {
                        dol.RULObj[0].RUL.NameP.Value = xmlF.Документ.СвЮЛ.СвУпрОрг[i].НаимПредЮЛ;
                    }
                    if (xmlF.Документ.СвЮЛ.СвУпрОрг[i].НомТел != null)
                    {
                        if (dol.IdVidObj.Value == 102)
                        {
                            dol.IULObj[0].ContactObj.AppendTyped();
                            dol.IULObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвЮЛ.СвУпрОрг[i].НомТел;
                        }
                        else
                        {
                            dol.RULObj[0].ContactObj.AppendTyped();
                            dol.RULObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвЮЛ.СвУпрОрг[i].НомТел;
                        }
                    }

                    // A non-null СвРегИн has already forced kind 102, so IULObj[0] exists when the
                    // helper writes into it.
                    if (xmlF.Документ.СвЮЛ.СвУпрОрг[i].СвРегИн != null)
                    {
                        Des_СвРегИн.Des(xmlF.Документ.СвЮЛ.СвУпрОрг[i].СвРегИн, "Лист З: Сведения об управляющей организации ", ref dol.IULObj[0].IUL, ref errMes);
                    }

                    if (xmlF.Документ.СвЮЛ.СвУпрОрг[i].АдрМНРФ != null)
                    {
                        dol.RULObj[0].AdrObj.AppendTyped();
                        Des_АдрРФТипР.Des(xmlF.Документ.СвЮЛ.СвУпрОрг[i].АдрМНРФ, "Лист З: Сведения об управляющей организации ", ref dol.RULObj[0].AdrObj[0].Adr, ref errMes);
                    }
                    // A non-null ПредИнЮЛ has likewise forced kind 102. The representative gets a
                    // personal record, an optional phone contact and an address record.
                    if (xmlF.Документ.СвЮЛ.СвУпрОрг[i].ПредИнЮЛ != null)
                    {
                        dol.FLObj.AppendTyped();
                        if (xmlF.Документ.СвЮЛ.СвУпрОрг[i].ПредИнЮЛ.НомТел != null)
                        {
                            dol.FLObj[0].ContactObj.AppendTyped();
                            dol.FLObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвЮЛ.СвУпрОрг[i].ПредИнЮЛ.НомТел;
                        }
                        Des_ФЛ.Des(xmlF.Документ.СвЮЛ.СвУпрОрг[i].ПредИнЮЛ.СвФЛ, "Лист З: Сведения об управляющей организации ", ref dol.FLObj[0].FL, ref errMes);
                        dol.FLObj[0].AdrObj.AppendTyped();
                        Des_Адр.Des(xmlF.Документ.СвЮЛ.СвУпрОрг[i].ПредИнЮЛ.СвФЛ, "Лист З: Сведения об управляющей организации ", dol.FLObj[0].AdrObj[0], ref errMes);
                    }
                }
            }

            // Each manager is kind 113 with one personal record. The ОГРНИП, ИНН, phone, name,
            // birth data, identity document and Russian address are each filled only when present
            // in the XML.
            if (xmlF.Документ.СвЮЛ.СвУпр != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.СвУпр.Count(); i++)
                {
                    RecordDolgn dol = CL.Dolgn.AppendTyped();
                    dol.Num.Value = -CL.Dolgn.Count;
                    dol.IdVidObj.Value = 113;
                    dol.FLObj.AppendTyped();
                    if (xmlF.Документ.СвЮЛ.СвУпр[i].ОГРНИП != null)
                    {
                        dol.FLObj[0].FL.OGRNIP.Value = xmlF.Документ.СвЮЛ.СвУпр[i].ОГРНИП;
                    }
                    if (xmlF.Документ.СвЮЛ.СвУпр[i].ИННФЛ != null)
                    {
                        dol.FLObj[0].FL.INN.Value = xmlF.Документ.СвЮЛ.СвУпр[i].ИННФЛ;
                    }
                    if (xmlF.Документ.СвЮЛ.СвУпр[i].НомТел != null)
                    {
                        dol.FLObj[0].ContactObj.AppendTyped();
                        dol.FLObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвЮЛ.СвУпр[i].НомТел;
                    }
                    if (xmlF.Документ.СвЮЛ.СвУпр[i].ФИО != null)
                    {
                        Des_ФИО.Des(xmlF.Документ.СвЮЛ.СвУпр[i].ФИО, ref dol.FLObj[0].FL);
                    }

                    if (xmlF.Документ.СвЮЛ.СвУпр[i].СвРожд != null)
                    {
                        Des_СвРожд.Des(xmlF.Документ.СвЮЛ.СвУпр[i].СвРожд, "Лист И: Сведения об управляющем ", ref dol.FLObj[0].FL, ref errMes);
                    }
                    if (xmlF.Документ.СвЮЛ.СвУпр[i].УдЛичнФЛ != null)
                    {
                        Des_УдЛичн.Des(xmlF.Документ.СвЮЛ.СвУпр[i].УдЛичнФЛ, "Лист И: Сведения об управляющем ", ref dol.FLObj[0].FL, ref errMes);
                    }
                    if (xmlF.Документ.СвЮЛ.СвУпр[i].АдрМЖРФ != null)
                    {
                        dol.FLObj[0].AdrObj.AppendTyped();
                        Des_АдрРФТипР.Des(xmlF.Документ.СвЮЛ.СвУпр[i].АдрМЖРФ, "Лист И: Сведения об управляющем ", ref dol.FLObj[0].AdrObj[0].Adr, ref errMes);
                    }

                }
            }



            // Called unconditionally with the flag computed at the start. It runs after all
            // founder and manager records exist and before branches and applicants are read.
            Des_ОКВЭД.Des(xmlF.Документ.СвЮЛ.КодОКВЭД, ref CL, okved4);


            if (xmlF.Документ.СвЮЛ.СвФилПред != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.СвФилПред.Count(); i++)
                {
                    // Item1 of ПрФилПред gives kind 100080 and anything else gives 100081. Nums
                    // continue after any branches already in CL.Fil.
                    RecordFil fil = CL.Fil.AppendTyped();
                    fil.Num.Value = -CL.Fil.Count;
                    if (xmlF.Документ.СвЮЛ.СвФилПред[i].ПрФилПред == Export12001.ФайлДокументСвЮЛСвФилПредПрФилПред.Item1)
                        fil.IdVidObj.Value = 100080;
                    else
                        fil.IdVidObj.Value = 100081;
                    fil.IdStatus.Value = 0;
                    if (xmlF.Документ.СвЮЛ.СвФилПред[i].НаимФилПред != null)
                    {
                        fil.NameP.Value = xmlF.Документ.СвЮЛ.СвФилПред[i].НаимФилПред;
                    }
                    // Item holds either a Russian address of type АдрРФТипР or a foreign one. Any
                    // other type fails on the cast in the else branch with InvalidCastException.
                    if (xmlF.Документ.СвЮЛ.СвФилПред[i].Item != null)
                    {
                        fil.AdrObj.AppendTyped();
                        if (xmlF.Документ.СвЮЛ.СвФилПред[i].Item is Common_RO_R.АдрРФТипР)
                        {
                            Des_АдрРФТипР.Des((Common_RO_R.АдрРФТипР)xmlF.Документ.СвЮЛ.СвФилПред[i].Item, "Лист М: Адрес филиала ", ref fil.AdrObj[0].Adr, ref errMes);

                        }
                        else
                        {
                            Des_АдрМЖИн.Des((Common_RO_R.АдрИнТип)xmlF.Документ.СвЮЛ.СвФилПред[i].Item, "Лист М: Адрес филиала ", fil.AdrObj[0], ref errMes);
                        }

                    }
                }
            }
            // Unlike the other sections, existing applicant records are removed first. The XML
            // therefore replaces the applicants rather than adding to them, and their Nums restart
            // at -1.
            if (xmlF.Документ.Заявитель != null) //  Лист О
            {
                if (CL.GOtpr.Any())
                {
                    CL.GOtpr.Clear();
                }

                for (int i = 0; i < xmlF.Документ.Заявитель.Count(); i++)
                {
                    RecordGOtpr Otpr = CL.GOtpr.AppendTyped();
                    Otpr.Num.Value = -CL.GOtpr.Count;
                    // Applicant kinds Item1, Item2 and Item3 map to 2, 6 and 22. Any other value
                    // leaves IdVidOtpr unset and appends the message.
                    switch (xmlF.Документ.Заявитель[i].ВидЗаявит)
                    {
                        case Export12001.ФайлДокументЗаявительВидЗаявит.Item1:
                            Otpr.IdVidOtpr.Value = 2; // представитель ЮЛ на основании доверенности
                            break;
                        case Export12001.ФайлДокументЗаявительВидЗаявит.Item2:
                            Otpr.IdVidOtpr.Value = 6; // ФЛ на основании доверенности
                            break;
                        case Export12001.ФайлДокументЗаявительВидЗаявит.Item3:
                            Otpr.IdVidOtpr.Value = 22; //представитель ЮЛ не на основании доверенности
                            break;
                        default:
                            errMes += "Лист О: сбой в реквизите вид заявителя; ";
                            break;
                    }
                    if (xmlF.Документ.Заявитель[i].СвУпрОрг != null)
                    {
                        Des_СвЮЛНТип.Des(xmlF.Документ.Заявитель[i].СвУпрОрг, ref Otpr.UprUL);
                    }
                    if (xmlF.Документ.Заявитель[i].СведЗаяв != null)
                    {
                        if (Otpr.FLObj[0] == null)
                        {
                            Otpr.FLObj.AppendTyped();
                        }
                        // СвФЛЗаяв is dereferenced without a check, so it is expected whenever
                        // СведЗаяв is present. A missing ФИО is reported in errMes but does not
                        // stop the remaining fields.
                        if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.ИННФЛ != null)
                        {
                            Otpr.FLObj[0].FL.INN.Value = xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.ИННФЛ;
                        }
                        if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.ФИО != null)
                        {
                            Des_ФИО.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.ФИО, ref Otpr.FLObj[0].FL);
                        }
                        else
                        {
                            errMes += "Лист О: Сведения о заявителе отсутствуют ФИО ФЛ; ";
                        }
                        if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.СвРожд != null)
                        {
                            Des_СвРожд.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.СвРожд, "Лист О: сбой в реквизите сведения о заявителе; ", ref Otpr.FLObj[0].FL, ref errMes);
                        }
                        if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.УдЛичнФЛ != null)
                        {
                            Des_УдЛичн.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.УдЛичнФЛ, "Лист О: сбой в реквизите сведения о заявителе; ", ref Otpr.FLObj[0].FL, ref errMes);
                        }
                        // A single address record receives the Russian address and/or the foreign
                        // address; when both are present, the foreign one is written into the same
                        // record after the Russian one.
                        Otpr.FLObj[0].AdrObj.AppendTyped();
                        if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.АдрМЖРФ != null)
                        {
                            Des_АдрРФТипР.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.АдрМЖРФ, "Лист О: Сведения о заявителе", ref Otpr.FLObj[0].AdrObj[0].Adr, ref errMes);
                        }
                        if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.АдрМЖИн != null)
                        {
                            Des_АдрМЖИн.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.АдрМЖИн, "Лист О: Сведения о заявителе", Otpr.FLObj[0].AdrObj[0], ref errMes);
                        }
                        if (xmlF.Документ.Заявитель[i].СведЗаяв.Контакт != null)
                        {
                            Otpr.FLObj[0].ContactObj.AppendTyped();
                            Des_Контакт.Des(xmlF.Документ.Заявитель[i].СведЗаяв.Контакт, ref Otpr.FLObj[0].ContactObj[0].Contact);
                        }
                    }

                    // Only the first applicant's СпВыдДок is applied, and it is written to csrObj
                    // itself rather than to the applicant record.
                    if (i == 0)
                    {
                        Des_СпВыдДок.Des(xmlF.Документ.Заявитель[i].СпВыдДок, ref csrObj);
                    }

                    if (xmlF.Документ.Заявитель[i].Подпис != null)
                    {
                        // The notary record copies the applicant's Num, which ties each signature
                        // to its applicant. Notary records are appended to csrObj.Notary without
                        // clearing it first.
                        RecordNotary Notary = csrObj.Notary.AppendTyped();
                        Notary.Num.Value = Otpr.Num.Value;
                        Des_Подпис.Des(xmlF.Документ.Заявитель[i].Подпис, Notary);
                    }
                }
            }
            // The method returns true whenever it gets this far. Data problems are reported only
            // through errMes, and failures surface as exceptions.
            return true;
        }
    }
}
