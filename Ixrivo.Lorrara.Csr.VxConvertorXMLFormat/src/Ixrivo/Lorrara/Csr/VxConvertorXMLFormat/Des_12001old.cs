/*
 * Reads an old-layout form 12001 XML document into an Export12001old.Файл tree and copies its
 * sections into the CSRObjectGVxod record that is passed in. The sections cover the legal entity's
 * name, address, reorganization form, capital, shareholder register holder, predecessors, founders
 * of six kinds, executives, OKVED codes, branches and applicants. Each section runs only when its
 * XML node is present and usually appends new child records, handing nested parts to the Des_*
 * helpers together with a sheet label. Problems are reported by appending text to errMes rather
 * than by stopping. The section order matters: IdVidReg, set in the reorganization-form section,
 * is read again in the predecessor section.
 */
namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
    using System.Linq;
    using System.Text;

    using ФайлДокументСвЮЛФормРеоргКодФормРеорг = Export12001old.ФайлДокументСвЮЛФормРеоргКодФормРеорг;

    /// <summary>
    /// Stateless holder of the single conversion entry point; everything the conversion needs
    /// arrives through the method's parameters.
    /// </summary>
    public static class Des_12001old
    {
        /// <summary>
        /// csrObj is filled in place and errMes only ever grows, each message ending in "; " or a
        /// newline so several can be concatenated. The method has no early exit, and the result is
        /// true whenever the end is reached, so callers must inspect errMes to learn about
        /// mismatches or unrecognized codes.
        /// </summary>
        public static bool Deserialize_12001(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            bool fio3;

            // Compares the incoming document date with DescTableOKVED.DtOkved2Start before any
            // parsing; equal dates count as on or after the start. The flag is used only by the
            // Des_ОКВЭД call near the end.
            fio3 = csrObj.DtVx.AsDate >= DescTableOKVED.DtOkved2Start;
            var xmlF = new Export12001old.Файл();

            // Passes code page 1251 (Windows Cyrillic) to Serializer together with the XML text.
            xmlF = Serializer.Deserialize<Export12001old.Файл>(str, Encoding.GetEncoding(1251));

            #region ЮЛ

            CSRObjectUL ul;

            // Reuses the first existing legal-entity record when there is one. All later sections
            // write into this same ul, and only the name and address sections compare against data
            // that already exists.
            if (csrObj.UL.Count == 0)
                ul = csrObj.UL.AppendTyped();
            else
                ul = csrObj.UL[0];

            RecordNameUL nameUL;
            // With no name record yet, the full name is taken from the XML. With an existing one,
            // the stored full name is kept and only compared after trimming both sides; a
            // difference adds a message. For example, "ООО Альфа " and "ООО Альфа" count as equal.
            if (ul.NameUL.Count == 0)
            {
                nameUL = ul.NameUL.AppendTyped();
                nameUL.NameP.Value = xmlF.Документ.СвЮЛ.НаимЮЛПолн;
            }
            else
            {
                nameUL = ul.NameUL[0];
                if (nameUL.NameP.Value.Trim() != xmlF.Документ.СвЮЛ.НаимЮЛПолн.Trim())
                {
                    errMes += " Значение реквизита Полное наименование, введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
                }
            }

            // Unlike the full name, the short name is written whenever the XML has one, so it
            // replaces any existing short name.
            if (xmlF.Документ.СвЮЛ.НаимЮЛСокр != null)
                nameUL.NameC.Value = xmlF.Документ.СвЮЛ.НаимЮЛСокр;

            #endregion ЮЛ

            #region Адрес

            RecordULAdr ulAdr;
            // Same pattern as the name: a new address record is filled from АдрМНЮЛ with a context
            // label. An existing first address is only passed to Check, which reports differences
            // through errMes.
            if (ul.Adr.Count == 0)
            {
                ulAdr = ul.Adr.AppendTyped();
                Des_АдрРФТипР.Des(xmlF.Документ.СвЮЛ.АдрМНЮЛ, "Форма 12001: Адрес ЮЛ", ref ulAdr.Adr, ref errMes);
            }
            else
            {
                Des_АдрРФТипР.Check(xmlF.Документ.СвЮЛ.АдрМНЮЛ, ref ul.Adr[0].Adr, ref errMes);
            }

            #endregion Адрес

            #region Форма реорганизации

            // Maps the reorganization-form code to the registration-kind identifier stored in
            // csrObj.IdVidReg; for example, Item6 stores 113051. This value is read again later
            // when a predecessor has no form of its own.
            if (xmlF.Документ.СвЮЛ.ФормРеорг != null)
            {
                switch (xmlF.Документ.СвЮЛ.ФормРеорг.КодФормРеорг)
                {
                    case ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item1:
                        csrObj.IdVidReg.Value = 100002;
                        break;

                    case ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item2:
                        csrObj.IdVidReg.Value = 100003;
                        break;

                    case ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item3:
                        csrObj.IdVidReg.Value = 100004;
                        break;

                    case ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item4:
                        csrObj.IdVidReg.Value = 100005;
                        break;

                    case ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item6:
                        csrObj.IdVidReg.Value = 113051;
                        break;

                    case ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item7:
                        csrObj.IdVidReg.Value = 113061;
                        break;

                    case ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item8:
                        csrObj.IdVidReg.Value = 113091;
                        break;

                    case ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item9:
                        csrObj.IdVidReg.Value = 113101;
                        break;

                    // Any code without its own case lands here. IdVidReg keeps whatever value it
                    // had before, and only a message is added.
                    default:
                        errMes += "Не указана форма реорганизации" + System.Environment.NewLine;
                        break;
                }

                // A status record is created only if none exists, and the publication data always
                // goes to the first one. Публик1 is copied as text whenever this node exists,
                // while Публик2 is copied only when present.
                if (xmlF.Документ.СвЮЛ.ФормРеорг.ПублРешРеорг != null)
                {
                    if (ul.Status.Count == 0)
                    {
                        ul.Status.AppendTyped();
                    }

                    ul.Status[0].DtPubl12003_1.AsString = xmlF.Документ.СвЮЛ.ФормРеорг.ПублРешРеорг.Публик1;

                    if (xmlF.Документ.СвЮЛ.ФормРеорг.ПублРешРеорг.Публик2 != null)
                    {
                        ul.Status[0].DtPubl12003_2.AsString = xmlF.Документ.СвЮЛ.ФормРеорг.ПублРешРеорг.Публик2;
                    }
                }
            }

            #endregion Форма реорганизации

            #region Уставной (складочный) капитал

            // Capital kind is chosen by comparing КодВидКап with the enum's zero value, then
            // Item2, then Item3; any other code becomes 4. For example, Item3 gives 3. The amount
            // is cast to decimal.
            if (xmlF.Документ.СвЮЛ.СвУстКап != null)
            {
                ul.Capital.AppendTyped();
                if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидКап == 0)
                {
                    ul.Capital[0].IdVidKap.Value = 1;
                }
                else if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидКап == Common_RO_R.СвУстКапТипКодВидКап.Item2)
                {
                    ul.Capital[0].IdVidKap.Value = 2;
                }
                else
                {
                    if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидКап == Common_RO_R.СвУстКапТипКодВидКап.Item3)
                    {
                        ul.Capital[0].IdVidKap.Value = 3;
                    }
                    else
                    {
                        ul.Capital[0].IdVidKap.Value = 4;
                    }
                }
                ul.Capital[0].Summa.Value = (decimal)xmlF.Документ.СвЮЛ.СвУстКап.Размер;
            }

            #endregion Уставной (складочный) капитал

            #region Держатель реестра акционеров

            // A holder flag of zero stores 201. Any other value stores 202 and, when registrar
            // details are present, fills a legal-entity record for the registrar through
            // Des_СвЮЛТип.
            if (xmlF.Документ.СвЮЛ.ДержРстрАО != null)
            {
                ul.RDA.AppendTyped();
                if (xmlF.Документ.СвЮЛ.ДержРстрАО.ПрДержРстрАО == 0)
                {
                    ul.RDA[0].IdVidObj.Value = 201;
                }
                else
                {
                    ul.RDA[0].IdVidObj.Value = 202;

                    if (xmlF.Документ.СвЮЛ.ДержРстрАО.СвРегистр != null)
                    {
                        ul.RDA[0].RULObj.AppendTyped();
                        Des_СвЮЛТип.Des(xmlF.Документ.СвЮЛ.ДержРстрАО.СвРегистр, ref ul.RDA[0].RULObj[0].RUL);
                    }
                }
            }

            #endregion Держатель реестра акционеров

            #region Реорганизация

            // Each predecessor is appended and then numbered with the negated new list length, so
            // numbers continue the existing sequence downward. With two predecessors already
            // present, the first new one gets -3 and the next -4.
            if (xmlF.Документ.СвЮЛ.СвРеоргЮЛ != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.СвРеоргЮЛ.Count(); i++)
                {
                    var pr = ul.Preem.AppendTyped();
                    pr.Num.Value = -ul.Preem.Count;

                    // An explicit form is used only when its Specified flag is set; unrecognized
                    // codes add a message and leave IdVidObj unset. Without the flag, the
                    // predecessor inherits csrObj.IdVidReg as set above, which is whatever it
                    // already held if the document has no ФормРеорг.
                    if (xmlF.Документ.СвЮЛ.СвРеоргЮЛ[i].РеоргФормЮЛSpecified)
                    {
                        switch (xmlF.Документ.СвЮЛ.СвРеоргЮЛ[i].РеоргФормЮЛ)
                        {
                            case Export12001old.ФайлДокументСвЮЛСвРеоргЮЛРеоргФормЮЛ.Item2:
                                pr.IdVidObj.Value = 100268;
                                break;

                            case Export12001old.ФайлДокументСвЮЛСвРеоргЮЛРеоргФормЮЛ.Item3:
                                pr.IdVidObj.Value = 100107;
                                break;

                            case Export12001old.ФайлДокументСвЮЛСвРеоргЮЛРеоргФормЮЛ.Item4:
                                pr.IdVidObj.Value = 100108;
                                break;

                            case Export12001old.ФайлДокументСвЮЛСвРеоргЮЛРеоргФормЮЛ.Item5:
                                pr.IdVidObj.Value = 100046;
                                break;

                            default:
                                errMes += "Не распознана форма реорганизации ЮЛ в листе А" + System.Environment.NewLine;
                                break;
                        }
                    }
                    else
                    {
                        pr.IdVidObj.Value = csrObj.IdVidReg.Value;
                    }

                    if (xmlF.Документ.СвЮЛ.СвРеоргЮЛ[i].НаимЮЛПолнРазд != null)
                    {
                        pr.NamePreemAO.Value = xmlF.Документ.СвЮЛ.СвРеоргЮЛ[i].НаимЮЛПолнРазд;
                    }
                    // The legal-entity record is appended and Des_СвЮЛТип is called for every
                    // predecessor, without a null check on its СвЮЛ node.
                    pr.RULObj.AppendTyped();
                    Des_СвЮЛТип.Des(xmlF.Документ.СвЮЛ.СвРеоргЮЛ[i].СвЮЛ, ref pr.RULObj[0].RUL);
                    // The state registration number and entry date of the reorganization start are
                    // copied only when that block exists; the date is assigned as text.
                    if (xmlF.Документ.СвЮЛ.СвРеоргЮЛ[i].СвЗапНачРеорг != null)
                    {
                        pr.Grn12003.Value = xmlF.Документ.СвЮЛ.СвРеоргЮЛ[i].СвЗапНачРеорг.ГРН;
                        pr.DtGrn12003.AsString = xmlF.Документ.СвЮЛ.СвРеоргЮЛ[i].СвЗапНачРеорг.ДатаВнЗап;
                    }
                }
            }

            #endregion Реорганизация

            #region Лист Б учредитель-РФ

            // Founders from sheets Б, В and Г all go into ul.Uchr and share one negative
            // numbering. Two Russian founders followed by one foreign founder, in an empty list,
            // get -1, -2 and -3. Russian legal-entity founders get kind 1.
            if (xmlF.Документ.СвЮЛ.УчрЮЛРос != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.УчрЮЛРос.Count(); i++)
                {
                    RecordUchr uch = ul.Uchr.AppendTyped();
                    uch.Num.Value = -ul.Uchr.Count;
                    uch.IdVidObj.Value = 1;
                    if (xmlF.Документ.СвЮЛ.УчрЮЛРос[i].СвЮЛ != null)
                    {
                        uch.RULObj.AppendTyped();
                        Des_СвЮЛТип.Des(xmlF.Документ.СвЮЛ.УчрЮЛРос[i].СвЮЛ, ref uch.RULObj[0].RUL);
                    }

                    if (xmlF.Документ.СвЮЛ.УчрЮЛРос[i].ДоляУстКап != null)
                    {
                        // The founder's share is filled by Des_ДоляУстКап, which receives the
                        // record by ref along with a sheet label for its messages.
                        Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчрЮЛРос[i].ДоляУстКап, "Лист Б: Сведения о доле учредителя - российского ЮЛ", ref uch, ref errMes);
                    }
                }
            }

            #endregion Лист Б учредитель-РФ

            #region Лист В учредитель-иностр

            // Foreign legal-entity founders get kind 2 and a foreign-entity record. Name and INN
            // are copied only when present, while the foreign registration details are always
            // passed to Des_СвРегИн.
            if (xmlF.Документ.СвЮЛ.УчрЮЛИн != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.УчрЮЛИн.Count(); i++)
                {
                    RecordUchr uch = ul.Uchr.AppendTyped();
                    uch.Num.Value = -ul.Uchr.Count;
                    uch.IdVidObj.Value = 2;
                    if (xmlF.Документ.СвЮЛ.УчрЮЛИн[i] != null)
                    {
                        uch.IULObj.AppendTyped();
                        if (xmlF.Документ.СвЮЛ.УчрЮЛИн[i].НаимЮЛПолн != null)
                        {
                            uch.IULObj[0].IUL.NameP.Value = xmlF.Документ.СвЮЛ.УчрЮЛИн[i].НаимЮЛПолн;
                        }
                        if (xmlF.Документ.СвЮЛ.УчрЮЛИн[i].ИННЮЛ != null)
                        {
                            uch.IULObj[0].IUL.INN.Value = xmlF.Документ.СвЮЛ.УчрЮЛИн[i].ИННЮЛ;
                        }
                        Des_СвРегИн.Des(xmlF.Документ.СвЮЛ.УчрЮЛИн[i].СвРегИн, "Лист В: ", ref uch.IULObj[0].IUL, ref errMes);
                    }
                    if (xmlF.Документ.СвЮЛ.УчрЮЛИн[i].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчрЮЛИн[i].ДоляУстКап, "Лист В: Сведения о доле учредителя - иностранного ЮЛ", ref uch, ref errMes);
                    }
                }
            }

            #endregion Лист В учредитель-иностр

            #region Лист Г учредитель-ФЛ

            // Individual founders get kind 3. Personal data is filled only when СвФЛ exists, but
            // an address record is always appended and Des_Адр receives the same СвФЛ node to take
            // the address from.
            if (xmlF.Документ.СвЮЛ.УчрФЛ != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.УчрФЛ.Count(); i++)
                {
                    RecordUchr uch = ul.Uchr.AppendTyped();
                    uch.Num.Value = -ul.Uchr.Count;
                    uch.IdVidObj.Value = 3;
                    if (xmlF.Документ.СвЮЛ.УчрФЛ[i] != null)
                    {
                        uch.FLObj.AppendTyped();
                        if (xmlF.Документ.СвЮЛ.УчрФЛ[i].СвФЛ != null)
                        {
                            Des_ФЛ.Des(xmlF.Документ.СвЮЛ.УчрФЛ[i].СвФЛ, "Лист Г: Сведения о ФЛ", ref uch.FLObj[0].FL, ref errMes);
                        }
                        uch.FLObj[0].AdrObj.AppendTyped();
                        Des_Адр.Des(xmlF.Документ.СвЮЛ.УчрФЛ[i].СвФЛ, "Лист Г: Сведения о ФЛ", uch.FLObj[0].AdrObj[0], ref errMes);
                    }
                    if (xmlF.Документ.СвЮЛ.УчрФЛ[i].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчрФЛ[i].ДоляУстКап, "Лист Г: Сведения о доле учредителя - ФЛ", ref uch, ref errMes);
                    }
                }
            }

            #endregion Лист Г учредитель-ФЛ

            #region Лист Д учредитель-РФ-регион-МО

            // Public founders from sheet Д and funds from sheet Е go into ul.UchrRF, whose
            // negative numbering is separate from ul.Uchr. The founder-kind code maps zero to 4,
            // Item2 to 5 and Item3 to 6; any other code leaves IdVidObj unset.
            if (xmlF.Документ.СвЮЛ.УчрРФСубМО != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.УчрРФСубМО.Count(); i++)
                {
                    RecordUchrRF ufRF = ul.UchrRF.AppendTyped();
                    ufRF.Num.Value = -ul.UchrRF.Count;
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодВидУчр == 0)
                    {
                        ufRF.IdVidObj.Value = 4;
                    }
                    else
                    {
                        if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодВидУчр == Common_RO_R.ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item2)
                        {
                            ufRF.IdVidObj.Value = 5;
                        }
                        else
                        {
                            if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодВидУчр == Common_RO_R.ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item3)
                            {
                                ufRF.IdVidObj.Value = 6;
                            }
                        }
                    }

                    // The region code must match a Code in the CSRDict.RG dictionary exactly. If
                    // it does not, a message is added and the region stays empty; if it does, the
                    // matched code is stored.
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодРегион != null)
                    {
                        var rg = CSRDict.RG.FirstOrDefault(r => r.Code.Value == xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодРегион);
                        if (rg == null)
                        {
                            errMes += "Лист Д: Код региона не найден в КЛАДР; ";
                        }
                        else
                        {
                            ufRF.SobstvRegion.Value = rg.Code.Value;
                        }
                    }

                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].НаимМО != null)
                    {
                        ufRF.SobstvName.Value = xmlF.Документ.СвЮЛ.УчрРФСубМО[i].НаимМО;
                    }

                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчрРФСубМО[i].ДоляУстКап, "Лист Д: Сведения о доле учредителя – Российской Федерации, субъекта Российской Федерации, муниципального образования", ref ufRF, ref errMes);
                    }
                    // Each non-null organization exercising the founder's rights becomes a child
                    // Uchr of kind 21, filled through Des_СвЮЛНТип. Null entries are skipped
                    // without a record, and j stays 0, so every child gets IdStatus 0.
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр != null)
                    {
                        int j = 0;
                        for (int k = 0; k < xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр.Count(); k++)
                        {
                            if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр[k] != null)
                            {
                                var uch = ufRF.Uchr.AppendTyped();
                                uch.IdStatus.Value = j;
                                uch.IdVidObj.Value = 21;
                                uch.RULObj.AppendTyped();
                                Des_СвЮЛНТип.Des(xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр[k], ref uch.RULObj[0].RUL);
                            }
                        }
                    }
                    // Individuals exercising the founder's rights become children of kind 23.
                    // Personal data and address are both read from the same XML element, and
                    // IdStatus is 0 for each of them.
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр != null)
                    {
                        int j = 0;
                        for (int k = 0; k < xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр.Count(); k++)
                        {
                            if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр[k] != null)
                            {
                                var uch = ufRF.Uchr.AppendTyped();
                                uch.IdStatus.Value = j;
                                uch.IdVidObj.Value = 23;
                                uch.FLObj.AppendTyped();

                                Des_ФЛ.Des(xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр[k], "Лист Д: Сведения о ФЛ, осуществляющем права учредителя – Российской Федерации, субъекта Российской Федерации, муниципального образования ", ref uch.FLObj[0].FL, ref errMes);
                                uch.FLObj[0].AdrObj.AppendTyped();
                                Des_Адр.Des(xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр[k], "Лист Д: Сведения о ФЛ, осуществляющем права учредителя – Российской Федерации, субъекта Российской Федерации, муниципального образования ", uch.FLObj[0].AdrObj[0], ref errMes);
                            }
                        }
                    }
                }
            }

            #endregion Лист Д учредитель-РФ-регион-МО

            #region Лист Е учредитель-ПИФ

            // Each mutual fund becomes a UchrRF of kind 7 that continues the sheet Д numbering.
            // The fund name goes on the UchrRF itself, while the management company becomes a
            // child Uchr of kind 12 with IdStatus 0; its legal-entity data is filled only when
            // СвУпрКомп is present.
            if (xmlF.Документ.СвЮЛ.СвПИФ != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.СвПИФ.Count(); i++)
                {
                    RecordUchrRF ufRF = ul.UchrRF.AppendTyped();
                    ufRF.Num.Value = -ul.UchrRF.Count;
                    ufRF.IdVidObj.Value = 7;
                    if (xmlF.Документ.СвЮЛ.СвПИФ[i] != null)
                    {
                        RecordUchr uch = ufRF.Uchr.AppendTyped();
                        uch.IdStatus.Value = 0;
                        uch.IdVidObj.Value = 12;
                        if (xmlF.Документ.СвЮЛ.СвПИФ[i].НаимПИФ != null)
                        {
                            ufRF.SobstvName.Value = xmlF.Документ.СвЮЛ.СвПИФ[i].НаимПИФ;
                        }
                        if (xmlF.Документ.СвЮЛ.СвПИФ[i].СвУпрКомп != null)
                        {
                            uch.RULObj.AppendTyped();
                            Des_СвЮЛТип.Des(xmlF.Документ.СвЮЛ.СвПИФ[i].СвУпрКомп, ref uch.RULObj[0].RUL);
                        }
                    }
                    // The share is attached to the fund's UchrRF, not to the management-company
                    // child.
                    if (xmlF.Документ.СвЮЛ.СвПИФ[i].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.СвПИФ[i].ДоляУстКап, "Лист Е: Сведения о доле учредителя - паевого инвестиционного фонда", ref ufRF, ref errMes);
                    }
                }
            }

            #endregion Лист Е учредитель-ПИФ

            #region Лист Ж

            // Sheets Ж, З and И all append to ul.Dolgn with one shared negative numbering. Two
            // sheet Ж persons followed by one З and one И, in an empty list, get -1, -2, -3 and
            // -4. Persons acting without a power of attorney get kind 103.
            if (xmlF.Документ.СвЮЛ.СвФЛБезДов != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.СвФЛБезДов.Count(); i++)
                {
                    var dol = ul.Dolgn.AppendTyped();
                    dol.Num.Value = -ul.Dolgn.Count;
                    dol.IdVidObj.Value = 103;
                    if (xmlF.Документ.СвЮЛ.СвФЛБезДов[i] != null)
                    {
                        if (xmlF.Документ.СвЮЛ.СвФЛБезДов[i].Должн != null)
                        {
                            dol.Dolgn.Value = xmlF.Документ.СвЮЛ.СвФЛБезДов[i].Должн;
                        }

                        dol.FLObj.AppendTyped();

                        // The phone is stored on a new contact record of the person, created only
                        // when a number is given.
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

            #endregion Лист Ж

            #region Лист З

            // A managing organization counts as foreign (kind 102, with an extra foreign-entity
            // record) when it has a representative or foreign registration details; otherwise it
            // is kind 101. The Russian-entity record is appended in both cases, and the OGRN
            // always goes there.
            if (xmlF.Документ.СвЮЛ.СвУпрОрг != null)
            {
                var dol = ul.Dolgn.AppendTyped();
                dol.Num.Value = -ul.Dolgn.Count;
                if (xmlF.Документ.СвЮЛ.СвУпрОрг.ПредИнЮЛ != null || xmlF.Документ.СвЮЛ.СвУпрОрг.СвРегИн != null)
                {
                    dol.IdVidObj.Value = 102;
                    dol.IULObj.AppendTyped();
                }
                else
                {
                    dol.IdVidObj.Value = 101;
                }
                dol.RULObj.AppendTyped();
                if (xmlF.Документ.СвЮЛ.СвУпрОрг.ОГРН != null)
                {
                    dol.RULObj[0].RUL.OGRN.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.ОГРН;
                }
                // The kind chosen above decides where INN and full name go: the Russian-entity
                // record for 101 and the foreign-entity record for 102.
                if (xmlF.Документ.СвЮЛ.СвУпрОрг.ИННЮЛ != null)
                {
                    if (dol.IdVidObj.Value == 101)
                    {
                        dol.RULObj[0].RUL.INN.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.ИННЮЛ;
                    }
                    else
                    {
                        dol.IULObj[0].IUL.INN.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.ИННЮЛ;
                    }
                }
                if (dol.IdVidObj.Value == 101)
                {
                    dol.RULObj[0].RUL.NameP.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.НаимЮЛПолн;
                }
                else
                {
                    dol.IULObj[0].IUL.NameP.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.НаимЮЛПолн;
                }
                // When present, the predecessor-entity name is written to the Russian-entity full
                // name. For kind 101 this replaces the full name set just before.
                if (xmlF.Документ.СвЮЛ.СвУпрОрг.НаимПредЮЛ != null)
                {
                    dol.RULObj[0].RUL.NameP.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.НаимПредЮЛ;
                }
                // The phone is attached to the foreign-entity contacts for kind 102 and to the
                // Russian-entity contacts otherwise.
                if (xmlF.Документ.СвЮЛ.СвУпрОрг.НомТел != null)
                {
                    if (dol.IdVidObj.Value == 102)
                    {
                        dol.IULObj[0].ContactObj.AppendTyped();
                        dol.IULObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.НомТел;
                    }
                    else
                    {
                        dol.RULObj[0].ContactObj.AppendTyped();
                        dol.RULObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.НомТел;
                    }
                }

                if (xmlF.Документ.СвЮЛ.СвУпрОрг.СвРегИн != null)
                {
                    Des_СвРегИн.Des(xmlF.Документ.СвЮЛ.СвУпрОрг.СвРегИн, "Лист З: Сведения об управляющей организации ", ref dol.IULObj[0].IUL, ref errMes);
                }
                if (xmlF.Документ.СвЮЛ.СвУпрОрг.АдрМНРФ != null)
                {
                    dol.RULObj[0].AdrObj.AppendTyped();
                    Des_АдрРФТипР.Des(xmlF.Документ.СвЮЛ.СвУпрОрг.АдрМНРФ, "Лист З: Сведения об управляющей организации ", ref dol.RULObj[0].AdrObj[0].Adr, ref errMes);
                }
                // The representative of a foreign managing organization is stored as the
                // position's individual record. Phone, personal data and address are all filled
                // from the ПредИнЮЛ node.
                if (xmlF.Документ.СвЮЛ.СвУпрОрг.ПредИнЮЛ != null)
                {
                    dol.FLObj.AppendTyped();
                    if (xmlF.Документ.СвЮЛ.СвУпрОрг.ПредИнЮЛ.НомТел != null)
                    {
                        dol.FLObj[0].ContactObj.AppendTyped();
                        dol.FLObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.ПредИнЮЛ.НомТел;
                    }
                    Des_ФЛ.Des(xmlF.Документ.СвЮЛ.СвУпрОрг.ПредИнЮЛ.СвФЛ, "Лист З: Сведения об управляющей организации ", ref dol.FLObj[0].FL, ref errMes);
                    dol.FLObj[0].AdrObj.AppendTyped();
                    Des_Адр.Des(xmlF.Документ.СвЮЛ.СвУпрОрг.ПредИнЮЛ.СвФЛ, "Лист З: Сведения об управляющей организации ", dol.FLObj[0].AdrObj[0], ref errMes);
                }
            }

            #endregion Лист З

            #region Лист И

            // The manager is stored as one individual record of kind 113. Each part (OGRNIP, INN,
            // phone, name, birth, identity document, Russian address) is filled only when its XML
            // node is present.
            if (xmlF.Документ.СвЮЛ.СвУпр != null)
            {
                var dol = ul.Dolgn.AppendTyped();
                dol.Num.Value = -ul.Dolgn.Count;
                dol.IdVidObj.Value = 113;
                dol.FLObj.AppendTyped();
                if (xmlF.Документ.СвЮЛ.СвУпр.ОГРНИП != null)
                {
                    dol.FLObj[0].FL.OGRNIP.Value = xmlF.Документ.СвЮЛ.СвУпр.ОГРНИП;
                }
                if (xmlF.Документ.СвЮЛ.СвУпр.ИННФЛ != null)
                {
                    dol.FLObj[0].FL.INN.Value = xmlF.Документ.СвЮЛ.СвУпр.ИННФЛ;
                }
                if (xmlF.Документ.СвЮЛ.СвУпр.НомТел != null)
                {
                    dol.FLObj[0].ContactObj.AppendTyped();
                    dol.FLObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвЮЛ.СвУпр.НомТел;
                }
                if (xmlF.Документ.СвЮЛ.СвУпр.ФИО != null)
                {
                    Des_ФИО.Des(xmlF.Документ.СвЮЛ.СвУпр.ФИО, ref dol.FLObj[0].FL);
                }
                if (xmlF.Документ.СвЮЛ.СвУпр.СвРожд != null)
                {
                    Des_СвРожд.Des(xmlF.Документ.СвЮЛ.СвУпр.СвРожд, "Лист И: Сведения об управляющем ", ref dol.FLObj[0].FL, ref errMes);
                }
                if (xmlF.Документ.СвЮЛ.СвУпр.УдЛичнФЛ != null)
                {
                    Des_УдЛичн.Des(xmlF.Документ.СвЮЛ.СвУпр.УдЛичнФЛ, "Лист И: Сведения об управляющем ", ref dol.FLObj[0].FL, ref errMes);
                }
                if (xmlF.Документ.СвЮЛ.СвУпр.АдрМЖРФ != null)
                {
                    dol.FLObj[0].AdrObj.AppendTyped();
                    Des_АдрРФТипР.Des(xmlF.Документ.СвЮЛ.СвУпр.АдрМЖРФ, "Лист И: Сведения об управляющем ", ref dol.FLObj[0].AdrObj[0].Adr, ref errMes);
                }
            }

            #endregion Лист И

            #region ОКВЭД

            // Runs for every document, whether or not КодОКВЭД has entries. It updates ul through
            // ref and uses the date flag computed at the start.
            Des_ОКВЭД.Des(xmlF.Документ.СвЮЛ.КодОКВЭД, ref ul, fio3);

            #endregion ОКВЭД

            #region Лист М филиалы

            // A branch flag of zero, compared as an integer, stores kind 100080; any other value
            // stores 100081. Each branch gets IdStatus 0 and continues the negative numbering of
            // ul.Fil.
            if (xmlF.Документ.СвЮЛ.СвФилПред != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛ.СвФилПред.Count(); i++)
                {
                    RecordFil fil = ul.Fil.AppendTyped();
                    fil.Num.Value = -ul.Fil.Count;

                    if ((int)xmlF.Документ.СвЮЛ.СвФилПред[i].ПрФилПред == 0)
                    {
                        fil.IdVidObj.Value = 100080;
                    }
                    else
                    {
                        fil.IdVidObj.Value = 100081;
                    }
                    fil.IdStatus.Value = 0;
                    if (xmlF.Документ.СвЮЛ.СвФилПред[i].НаимФилПред != null)
                    {
                        fil.NameP.Value = xmlF.Документ.СвЮЛ.СвФилПред[i].НаимФилПред;
                    }
                    // Item holds one of two address types. A Russian address goes to
                    // Des_АдрРФТипР; anything else is cast to АдрИнТип, so a third type would make
                    // the cast throw InvalidCastException.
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

            #endregion Лист М филиалы

            #region Подписант

            // Unlike the other lists, existing applicant records are cleared first, so the
            // applicants always mirror the current document and their numbering restarts at -1.
            if (xmlF.Документ.Заявитель != null)
            {
                if (ul.GOtpr.Any())
                {
                    ul.GOtpr.Clear();
                }

                for (int i = 0; i < xmlF.Документ.Заявитель.Count(); i++)
                {
                    RecordGOtpr gotp = ul.GOtpr.AppendTyped();
                    gotp.Num.Value = -ul.GOtpr.Count;

                    // Maps the applicant type to an IdVidOtpr value: Item1 gives 2, Item2 gives 6,
                    // Item3 gives 22. Any other code adds a message and leaves the value unset.
                    switch (xmlF.Документ.Заявитель[i].ВидЗаявит)
                    {
                        case Export12001old.ФайлДокументЗаявительВидЗаявит.Item1:
                            gotp.IdVidOtpr.Value = 2;
                            break;

                        case Export12001old.ФайлДокументЗаявительВидЗаявит.Item2:
                            gotp.IdVidOtpr.Value = 6;
                            break;

                        case Export12001old.ФайлДокументЗаявительВидЗаявит.Item3:
                            gotp.IdVidOtpr.Value = 22;
                            break;

                        default:
                            errMes += "Лист О: сбой в реквизите вид заявителя; ";
                            break;
                    }
                    if (xmlF.Документ.Заявитель[i].СвУпрОрг != null)
                    {
                        Des_СвЮЛНТип.Des(xmlF.Документ.Заявитель[i].СвУпрОрг, ref gotp.UprUL);
                    }
                    // Every field below is read through СведЗаяв.СвФЛЗаяв without checking
                    // СвФЛЗаяв itself.
                    if (xmlF.Документ.Заявитель[i].СведЗаяв != null)
                    {
                        if (gotp.FLObj[0] == null)
                            gotp.FLObj.AppendTyped();

                        if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.ИННФЛ != null)
                        {
                            gotp.FLObj[0].FL.INN.Value = xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.ИННФЛ;
                        }
                        if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.ФИО != null)
                        {
                            Des_ФИО.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.ФИО, ref gotp.FLObj[0].FL);
                        }
                        else
                        {
                            // A missing full name is reported, but filling continues with the
                            // remaining applicant data.
                            errMes += "Лист О: Сведения о заявителе отсутствуют ФИО ФЛ; ";
                        }
                        if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.СвРожд != null)
                        {
                            Des_СвРожд.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.СвРожд, "Лист О: сбой в реквизите сведения о заявителе; ", ref gotp.FLObj[0].FL, ref errMes);
                        }
                        if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.УдЛичнФЛ != null)
                        {
                            Des_УдЛичн.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.УдЛичнФЛ, "Лист О: сбой в реквизите сведения о заявителе; ", ref gotp.FLObj[0].FL, ref errMes);
                        }

                        // One address record is always appended. If both a Russian and a foreign
                        // address are present, both helpers write into this same record, the
                        // foreign one last.
                        gotp.FLObj[0].AdrObj.AppendTyped();

                        if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.АдрМЖРФ != null)
                        {
                            Des_АдрРФТипР.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.АдрМЖРФ, "Лист О: Сведения о заявителе", ref gotp.FLObj[0].AdrObj[0].Adr, ref errMes);
                        }
                        if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.АдрМЖИн != null)
                        {
                            Des_АдрМЖИн.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.АдрМЖИн, "Лист О: Сведения о заявителе", gotp.FLObj[0].AdrObj[0], ref errMes);
                        }
                        if (xmlF.Документ.Заявитель[i].СведЗаяв.Контакт != null)
                        {
                            gotp.FLObj[0].ContactObj.AppendTyped();
                            Des_Контакт.Des(xmlF.Документ.Заявитель[i].СведЗаяв.Контакт, ref gotp.FLObj[0].ContactObj[0].Contact);
                        }
                    }

                    // Document-delivery preferences are read only from the first applicant and
                    // stored on csrObj itself.
                    if (i == 0)
                        Des_СпВыдДок.Des(xmlF.Документ.Заявитель[i].СпВыдДок, ref csrObj);

                    if (xmlF.Документ.Заявитель[i].Подпис != null)
                    {
                        RecordNotary not = csrObj.Notary.AppendTyped();
                        // The notary record takes the applicant's negative number, which links the
                        // signature data to the applicant just created.
                        not.Num.Value = gotp.Num.Value; 
                        Des_Подпис.Des(xmlF.Документ.Заявитель[i].Подпис, not);
                    }
                }
            }

            #endregion Подписант

            // Reached on every path; errors are reported only through errMes.
            return true;
        }
    }
}
