/*
 * Converts one form 11001 XML text into the registration object passed by reference. The text is
 * deserialized with code page 1251, and the result fills the first legal-entity record, creating
 * that record if the list is empty. The name and address are created from the XML when absent;
 * when present, they are checked against it. Capital, the shareholder register holder, founders,
 * officials, activity codes, farm successors, applicants and notary rows are then appended in that
 * order. Rows appended to the same list share one numbering scheme. Problems are added to the
 * errMes text rather than ending the run, and the method reports true when it reaches the end.
 */
using ФайлДокументСвЮЛДержРстрАОПрДержРстрАО = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛДержРстрАОПрДержРстрАО;
using System;
using System.Xml.Serialization;
using System.Linq;
using Export11001;

using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    /// <summary>
    /// Десериализация XML-формата формы 11001 
    /// приём на УРРО
    /// </summary>
    public static class Des_11001
    {
        /// <summary>
        /// Appends to csrObj and errMes in place, and never clears errMes, so text already in it is
        /// kept. Each message ends with "; " so later ones read as a list. The true result only
        /// means the end was reached; callers must inspect errMes to learn of mismatches.
        /// Exceptions from the deserializer or from missing nested elements pass to the caller.
        /// </summary>
        public static Boolean Deserialize_11001 (string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            // The flag is true when the incoming date falls on or after the start date held in
            // DescTableOKVED. It is computed before parsing and is handed to the activity-code
            // step near the end, which takes it as a parameter.
            bool fNewOKVED2 = false;
            fNewOKVED2 = csrObj.DtVx.AsDate >= DescTableOKVED.DtOkved2Start;

            // The freshly constructed instance is replaced at once by the deserializer's result,
            // so only the parsed object is used.
            Export11001.Файл xmlF = new Export11001.Файл();
            // Файл resolves to the Export11001 type through the using directive. The text is
            // decoded as Windows code page 1251, which must match how the XML was produced for
            // Cyrillic values to read correctly.
            xmlF = FrameworkCut.Serialization.Serializer.
                    Deserialize<Файл>(str, System.Text.Encoding.GetEncoding(1251));

            // A registration kind already set on the object wins. Only the value 0 is replaced by
            // 100001.
            if (csrObj.IdVidReg.Value == 0)
                csrObj.IdVidReg.Value = 100001;

            // засовываем UL
            CSRObjectUL x =
              (csrObj.UL.Count == 0) ? (csrObj.UL.AppendTyped())
               : ((csrObj.UL)[0]);

            // Название
            RecordNameUL rNameUL;
            // When a name row exists, the stored full name is never overwritten. It is only
            // compared, and a mismatch adds a message.
            if (x.NameUL.Count == 0)
            {
                // A new row takes the XML full name as is, including null.
                rNameUL = x.NameUL.AppendTyped();
                rNameUL.NameP.Value = xmlF.Документ.СвЮЛ.НаимЮЛПолн;
            }
            else
            {
                // The comparison uses the first name row only; any further rows are ignored.
                rNameUL = (x.NameUL)[0];
                // A null stored full name is compared as empty. If the XML full name is null,
                // Trim throws here, because that side is not guarded.
                if ((rNameUL.NameP.Value ?? "").Trim() != xmlF.Документ.СвЮЛ.НаимЮЛПолн.Trim())
                    errMes += " Значение реквизита Полное наименование, введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
            }

            // The short name is written in both branches, so it overwrites an existing row's short
            // name whenever the XML supplies one.
            if (xmlF.Документ.СвЮЛ.НаимЮЛСокр != null)
                rNameUL.NameC.Value = xmlF.Документ.СвЮЛ.НаимЮЛСокр;

            // Адрес
            RecordULAdr rAdr;
            // This follows the same pattern as the name. With no address row, one is appended and
            // filled from the XML. Otherwise the first stored address is passed to Check, which
            // reports through errMes.
            if (x.Adr.Count == 0)
            {
                rAdr = x.Adr.AppendTyped();
                Des_АдрРФТипР.Des
                  (xmlF.Документ.СвЮЛ.АдрМНЮЛ, "Форма 11001: Адрес ЮЛ", ref rAdr.Adr, ref errMes);
            }
            else
            {
                // The first address row is passed by reference, so Check may change it as well as
                // add messages.
                Des_АдрРФТипР.Check
                  (xmlF.Документ.СвЮЛ.АдрМНЮЛ, ref (x.Adr)[0].Adr, ref errMes);
            }

            // Капитал - в форме 11001 одно вхождение есть
            if ((xmlF.Документ.СвЮЛ.СвУстКап) != null)
            {
                // A capital row is appended even if earlier capital rows exist, so repeated runs
                // on the same object add another row each time.
                RecordCapital rCap = x.Capital.AppendTyped();
                // Capital kinds Item1..Item3 map to 1..3, and any other code falls into 4.
                // The values go to the row just appended, so a pre-filled capital row is left
                // as it was.
                if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидКап == Common_RO_R.СвУстКапТипКодВидКап.Item1)
                    rCap.IdVidKap.Value = 1;
                else
                {
                    if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидКап == Common_RO_R.СвУстКапТипКодВидКап.Item2)
                        rCap.IdVidKap.Value = 2;
                    else
                    {
                        if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидКап == Common_RO_R.СвУстКапТипКодВидКап.Item3)
                            rCap.IdVidKap.Value = 3;
                        else
                            rCap.IdVidKap.Value = 4;
                    }
                }
                // The size passes through double before becoming a nullable decimal, so it takes
                // double's range and precision on the way.
                rCap.Summa.Value
                  = ((decimal?)(Double)xmlF.Документ.СвЮЛ.СвУстКап.Размер);
            }

            // Держатель реестра акционеров - в форме 11001 одно вхождение есть
            if ((xmlF.Документ.СвЮЛ.ДержРстрАО) != null)
            {
                // An Item1 flag gives kind 201 and no further details. Every other value gives
                // kind 202 (legal entity), and registration details are read only when the
                // holder's registration block is present.
                RecordRDA rRda = x.RDA.AppendTyped();
                if (xmlF.Документ.СвЮЛ.ДержРстрАО.ПрДержРстрАО == ФайлДокументСвЮЛДержРстрАОПрДержРстрАО.Item1)
                    rRda.IdVidObj.Value = 201;
                else
                {
                    // Заполнение
                    rRda.IdVidObj.Value = 202; // ЮЛ
                    if ((xmlF.Документ.СвЮЛ.ДержРстрАО.СвРегистр) != null)
                    {
                        // The appended row is read back as index 0 of a list on the record just
                        // created.
                        rRda.RULObj.AppendTyped();
                        Des_СвЮЛТип.Des(xmlF.Документ.СвЮЛ.ДержРстрАО.СвРегистр, ref rRda.RULObj[0].RUL);
                    }
                }
            }

            // Учрдиители юр лица
            // учредители РФ
            if ((xmlF.Документ.СвЮЛ.УчрЮЛРос) != null)
            {
                // The count is taken afresh on each pass, so the array is walked once per
                // iteration. This is harmless for small founder lists.
                for (int i = 0; i < System.Linq.Enumerable.Count(xmlF.Документ.СвЮЛ.УчрЮЛРос); ++i)
                {
                    // All founder kinds below (Russian, foreign, natural persons) go into the same
                    // Uchr list. Num is minus the list size after the append: with an empty list
                    // the first row gets -1 and the second -2, and with two stored rows the next
                    // new one gets -3.
                    RecordUchr rUchr = x.Uchr.AppendTyped();
                    rUchr.Num.Value = -(x.Uchr).Count;
                    rUchr.IdVidObj.Value = 1; // ЮЛ РФ
                    // Legal-entity details are optional. The founder row still exists with kind 1
                    // when they are missing.
                    if (xmlF.Документ.СвЮЛ.УчрЮЛРос[i].СвЮЛ != null)
                    {
                        rUchr.RULObj.AppendTyped();
                        Des_СвЮЛТип.Des(xmlF.Документ.СвЮЛ.УчрЮЛРос[i].СвЮЛ, ref rUchr.RULObj[0].RUL);
                    }
                    // The share is written onto the founder row itself, passed by reference, and
                    // the sheet title labels any message it adds.
                    if (xmlF.Документ.СвЮЛ.УчрЮЛРос[i].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des
                          (xmlF.Документ.СвЮЛ.УчрЮЛРос[i].ДоляУстКап, "Лист А: Сведения о доле учредителя - российского ЮЛ", ref rUchr, ref errMes);
                    }
                }
            }

            // учредители иностранные
            if ((xmlF.Документ.СвЮЛ.УчрЮЛИн) != null)
            {
                // Foreign founders share the Uchr list and its negative numbering with the Russian
                // founders appended just before.
                for (int i = 0; i < System.Linq.Enumerable.Count(xmlF.Документ.СвЮЛ.УчрЮЛИн); ++i)
                {
                    RecordUchr rUchr = x.Uchr.AppendTyped();
                    rUchr.Num.Value = -(x.Uchr).Count;
                    rUchr.IdVidObj.Value = 2; // Иностранное юр. лицо
                    if (xmlF.Документ.СвЮЛ.УчрЮЛИн[i] != null)
                    {
                        // One foreign-entity row is appended per founder. Full name and INN are
                        // copied only when present, so absent values leave the row's defaults.
                        rUchr.IULObj.AppendTyped();
                        if (xmlF.Документ.СвЮЛ.УчрЮЛИн[i].НаимЮЛПолн != null)
                        {
                            rUchr.IULObj[0].IUL.NameP.Value
                              = xmlF.Документ.СвЮЛ.УчрЮЛИн[i].НаимЮЛПолн;
                        }
                        if (xmlF.Документ.СвЮЛ.УчрЮЛИн[i].ИННЮЛ != null)
                        {
                            rUchr.IULObj[0].IUL.INN.Value
                              = xmlF.Документ.СвЮЛ.УчрЮЛИн[i].ИННЮЛ;
                        }
                        // The registration block is passed without a null check of its own, unlike
                        // the other optional parts here.
                        Des_СвРегИн.Des(xmlF.Документ.СвЮЛ.УчрЮЛИн[i].СвРегИн, "Лист Б: ", ref rUchr.IULObj[0].IUL, ref errMes);
                    }
                    if (xmlF.Документ.СвЮЛ.УчрЮЛИн[i].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des
                          (xmlF.Документ.СвЮЛ.УчрЮЛИн[i].ДоляУстКап, "Лист Б: Сведения о доле учредителя - иностранного ЮЛ", ref rUchr, ref errMes);
                    }
                }
            }

            // Учрдиители - ФЛ
            if ((xmlF.Документ.СвЮЛ.УчрФЛ) != null)
            {
                // Natural-person founders take kind 3 and continue the same negative numbering in
                // Uchr.
                for (int i = 0; i < xmlF.Документ.СвЮЛ.УчрФЛ.Count(); ++i)
                {
                    RecordUchr rUchr = x.Uchr.AppendTyped();
                    rUchr.Num.Value = -(x.Uchr).Count;
                    rUchr.IdVidObj.Value = 3; // Физическое лицо
                    if (xmlF.Документ.СвЮЛ.УчрФЛ[i] != null)
                    {
                        rUchr.FLObj.AppendTyped();
                        if (xmlF.Документ.СвЮЛ.УчрФЛ[i].СвФЛ != null)
                            Des_ФЛ.Des(xmlF.Документ.СвЮЛ.УчрФЛ[i].СвФЛ, "Лист В: Сведения о ФЛ", ref rUchr.FLObj[0].FL, ref errMes);
                        // An address row is appended whenever the founder element exists, even
                        // when the person block was null above.
                        rUchr.FLObj[0].AdrObj.AppendTyped();
                        Des_Адр.Des(xmlF.Документ.СвЮЛ.УчрФЛ[i].СвФЛ, "Лист В: Сведения о ФЛ", rUchr.FLObj[0].AdrObj[0], ref errMes);
                    }
                    // The share is added with sheet D wording, although these founders come from
                    // sheet V.
                    if (xmlF.Документ.СвЮЛ.УчрФЛ[i].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des
                          (xmlF.Документ.СвЮЛ.УчрФЛ[i].ДоляУстКап, "Лист Д: Сведения о доле учредителя - ФЛ", ref rUchr, ref errMes);
                    }
                }
            }

            // Учредители - публичные образования
            if ((xmlF.Документ.СвЮЛ.УчрРФСубМО) != null)
            {
                // The lookup result is held outside the loop and reassigned for each public
                // founder that has a region code.
                RecordRG rg;
                for (int i = 0; i < System.Linq.Enumerable.Count(xmlF.Документ.СвЮЛ.УчрРФСубМО); ++i)
                {
                    // Public founders use the separate UchrRF list, whose Num sequence starts from
                    // that list's own size.
                    RecordUchrRF rUchr = x.UchrRF.AppendTyped();
                    rUchr.Num.Value = -(x.UchrRF).Count;

                    // Заполняем вид объекта
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодВидУчр == Common_RO_R.ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item1)
                        rUchr.IdVidObj.Value = 4;
                    else
                      if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодВидУчр == Common_RO_R.ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item2)
                        rUchr.IdVidObj.Value = 5;
                    else
                      if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодВидУчр == Common_RO_R.ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item3)
                        rUchr.IdVidObj.Value = 6;
                    // Регион
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодРегион != null)
                    {
                        // The first dictionary entry whose code equals the XML region code is
                        // taken. The stored value is the dictionary's code, which equals the input
                        // code when a match is found.
                        rg = CSRDict.RG.FirstOrDefault
                          (r => r.Code.Value == xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодРегион);

                        // A missing region adds a message and leaves SobstvRegion unset;
                        // processing goes on.
                        if (rg == null)
                            errMes += "Лист Г: Код региона не найден в КЛАДР; ";
                        else
                            rUchr.SobstvRegion.Value = rg.Code.Value;
                    }
                    // The municipality name goes into SobstvName, the same field the fund branch
                    // below uses for the fund name.
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].НаимМО != null)
                        rUchr.SobstvName.Value = xmlF.Документ.СвЮЛ.УчрРФСубМО[i].НаимМО;
                    // The share overload here takes the public-founder row rather than an ordinary
                    // founder row.
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des
                          (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].ДоляУстКап, "Лист Г: Сведения о доле учредителя – Российской Федерации, субъекта Российской Федерации, муниципального образования", ref rUchr, ref errMes);
                    }
                    // Орган, осуществляющий полномочия 
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр != null)
                    {
                        // j is never changed, so every authority body row gets status 0. The rows
                        // are nested in the public founder's own Uchr list, not in the entity's
                        // founder list.
                        int j = 0;
                        for (int g = 0; g < System.Linq.Enumerable.Count(xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр); ++g)
                        {
                            // Null entries in the authority list are skipped, so no row is
                            // appended for them.
                            if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр[g] != null)
                            {
                                // Each authority body row gets kind 21 and one legal-entity row,
                                // which is filled from the XML entry.
                                RecordUchr rOrg = rUchr.Uchr.AppendTyped();
                                rOrg.IdStatus.Value = j;
                                rOrg.IdVidObj.Value = 21; // Орган, осуществляющий полномочия
                                rOrg.RULObj.AppendTyped();
                                Des_СвЮЛНТип.Des(xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр[g], ref rOrg.RULObj[0].RUL);
                            }
                        }
                    }
                    // ФЛ, осуществляющее полномочия
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр != null)
                    {
                        // This mirrors the body loop above: each non-null person gets a nested row
                        // with status 0 and kind 23.
                        int j = 0;
                        for (int g = 0; g < System.Linq.Enumerable.Count(xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр); ++g)
                        {
                            if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр[g] != null)
                            {
                                RecordUchr rUchrFL = rUchr.Uchr.AppendTyped();
                                rUchrFL.IdStatus.Value = j;
                                rUchrFL.IdVidObj.Value = 23;
                                rUchrFL.FLObj.AppendTyped();
                                // Person details and a new address row are both filled from the
                                // same XML entry.
                                Des_ФЛ.Des(xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр[g],
                                    "Лист Г: Сведения о ФЛ, осуществляющем права учредителя – Российской Федерации, субъекта Российской Федерации, муниципального образования ", ref rUchrFL.FLObj[0].FL, ref errMes);
                                rUchrFL.FLObj[0].AdrObj.AppendTyped();
                                Des_Адр.Des(xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр[g],
                                    "Лист Г: Сведения о ФЛ, осуществляющем права учредителя – Российской Федерации, субъекта Российской Федерации, муниципального образования ", rUchrFL.FLObj[0].AdrObj[0], ref errMes);
                            }
                        }
                    }
                }
            }

            // Учредитель ПИФ
            if ((xmlF.Документ.СвЮЛ.СвПИФ) != null)
            {
                // A fund founder is appended to UchrRF with kind 7 and continues that list's
                // negative numbering after any public founders.
                for (int i = 0; i < System.Linq.Enumerable.Count(xmlF.Документ.СвЮЛ.СвПИФ); ++i)
                {
                    RecordUchrRF rUchrRF = x.UchrRF.AppendTyped();
                    rUchrRF.Num.Value = -(x.UchrRF).Count;
                    rUchrRF.IdVidObj.Value = 7; // Паевой инвестиционный фонд
                    if (xmlF.Документ.СвЮЛ.СвПИФ[i] != null)
                    {
                        // The management company is a nested row with status 0 and kind 12. It is
                        // appended before checking whether company details exist, so it can stay
                        // empty.
                        RecordUchr rUchrPIF = rUchrRF.Uchr.AppendTyped();
                        rUchrPIF.IdStatus.Value = 0;
                        rUchrPIF.IdVidObj.Value = 12; // Управляющая организация

                        // The fund name is stored on the outer UchrRF row, not on the nested
                        // company row.
                        if (xmlF.Документ.СвЮЛ.СвПИФ[i].НаимПИФ != null)
                            rUchrRF.SobstvName.Value
                              = xmlF.Документ.СвЮЛ.СвПИФ[i].НаимПИФ;
                        if (xmlF.Документ.СвЮЛ.СвПИФ[i].СвУпрКомп != null)
                        {
                            rUchrPIF.RULObj.AppendTyped();
                            Des_СвЮЛТип.Des(xmlF.Документ.СвЮЛ.СвПИФ[i].СвУпрКомп, ref rUchrPIF.RULObj[0].RUL);
                        }
                    }
                    // The share attaches to the fund's outer row.
                    if (xmlF.Документ.СвЮЛ.СвПИФ[i].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des
                          (xmlF.Документ.СвЮЛ.СвПИФ[i].ДоляУстКап, "Лист Д: Сведения о доле учредителя - паевого инвестиционного фонда", ref rUchrRF, ref errMes);
                    }
                }
            }

            // ФЛ без доверенности
            if ((xmlF.Документ.СвЮЛ.СвФЛБезДов) != null)
            {
                // Persons acting without a power of attorney, management organisations and
                // managers all go into the Dolgn list, so their Num values continue one sequence:
                // -1, -2 and so on across the three blocks.
                for (int i = 0; i < System.Linq.Enumerable.Count(xmlF.Документ.СвЮЛ.СвФЛБезДов); ++i)
                {
                    RecordDolgn rdl = x.Dolgn.AppendTyped();
                    rdl.Num.Value = -(x.Dolgn).Count;
                    rdl.IdVidObj.Value = 103; // Физ лицо без доверенности
                    if (xmlF.Документ.СвЮЛ.СвФЛБезДов[i] != null)
                    {
                        // The job title is copied only when given.
                        if (xmlF.Документ.СвЮЛ.СвФЛБезДов[i].Должн != null)
                            rdl.Dolgn.Value = xmlF.Документ.СвЮЛ.СвФЛБезДов[i].Должн;
                        // A person row is always appended for a non-null entry. A contact row is
                        // added only when a phone number exists.
                        rdl.FLObj.AppendTyped();
                        if (xmlF.Документ.СвЮЛ.СвФЛБезДов[i].НомТел != null)
                        {
                            rdl.FLObj[0].ContactObj.AppendTyped();
                            rdl.FLObj[0].ContactObj[0].Contact.Telefon.Value
                              = xmlF.Документ.СвЮЛ.СвФЛБезДов[i].НомТел;
                        }
                        // Person details and the address are read from the same block, with the
                        // sheet E label for messages.
                        Des_ФЛ.Des(xmlF.Документ.СвЮЛ.СвФЛБезДов[i].СвФЛ, "Лист Е: Сведения о ФЛ, имеющем право без доверенности действовать от имени ЮЛ ", ref rdl.FLObj[0].FL, ref errMes);
                        rdl.FLObj[0].AdrObj.AppendTyped();
                        Des_Адр.Des(xmlF.Документ.СвЮЛ.СвФЛБезДов[i].СвФЛ, "Лист Е: Сведения о ФЛ, имеющем право без доверенности действовать от имени ЮЛ ", rdl.FLObj[0].AdrObj[0], ref errMes);
                    }
                }
            }

            // Органы управления
            if ((xmlF.Документ.СвЮЛ.СвУпрОрг) != null)
            {
                // Management organisations reuse the Dolgn list after any entries from the block
                // above.
                for (int i = 0; i < System.Linq.Enumerable.Count(xmlF.Документ.СвЮЛ.СвУпрОрг); ++i)
                {
                    RecordDolgn rdl = x.Dolgn.AppendTyped();
                    rdl.Num.Value = -(x.Dolgn).Count;
                    // РФ Юр лицо или ИНЮЛ?
                    if (xmlF.Документ.СвЮЛ.СвУпрОрг[i].ПредИнЮЛ != null
                        ||
                        xmlF.Документ.СвЮЛ.СвУпрОрг[i].СвРегИн != null)
                    {
                        // Only the foreign case gets an IUL row. The fields below choose the
                        // target by the kind set here, so those IUL lines run only when this row
                        // exists.
                        rdl.IdVidObj.Value = 102; // ИНЮЛ
                        rdl.IULObj.AppendTyped();
                    }
                    else
                        rdl.IdVidObj.Value = 101; // РФ ЮЛ
                    // A Russian entity row is appended in both cases. It takes OGRN, the
                    // representative name and the Russian address even for a foreign organisation.
                    rdl.RULObj.AppendTyped();

                    if (xmlF.Документ.СвЮЛ.СвУпрОрг[i].ОГРН != null)
                        rdl.RULObj[0].RUL.OGRN.Value = xmlF.Документ.СвЮЛ.СвУпрОрг[i].ОГРН;
                    if (xmlF.Документ.СвЮЛ.СвУпрОрг[i].ИННЮЛ != null)
                    {
                        // For example, kind 101 stores INN on the Russian entity row and kind 102
                        // stores it on the foreign entity row.
                        if (rdl.IdVidObj.Value == 101)
                            rdl.RULObj[0].RUL.INN.Value = xmlF.Документ.СвЮЛ.СвУпрОрг[i].ИННЮЛ;
                        else
                            rdl.IULObj[0].IUL.INN.Value = xmlF.Документ.СвЮЛ.СвУпрОрг[i].ИННЮЛ;
                    }
                    // The full name is copied without a null check and may be null.
                    if (rdl.IdVidObj.Value == 101)
                        rdl.RULObj[0].RUL.NameP.Value = xmlF.Документ.СвЮЛ.СвУпрОрг[i].НаимЮЛПолн;
                    else
                        rdl.IULObj[0].IUL.NameP.Value = xmlF.Документ.СвЮЛ.СвУпрОрг[i].НаимЮЛПолн;
                    // This runs after the full name, so for a Russian organisation a given
                    // predecessor name replaces the full name just stored.
                    if (xmlF.Документ.СвЮЛ.СвУпрОрг[i].НаимПредЮЛ != null)
                        rdl.RULObj[0].RUL.NameP.Value = xmlF.Документ.СвЮЛ.СвУпрОрг[i].НаимПредЮЛ;
                    // The phone follows the same split: the foreign entity contact for kind 102,
                    // otherwise the Russian entity contact.
                    if (xmlF.Документ.СвЮЛ.СвУпрОрг[i].НомТел != null)
                    {
                        if (rdl.IdVidObj.Value == 102)
                        {
                            rdl.IULObj[0].ContactObj.AppendTyped();
                            rdl.IULObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвЮЛ.СвУпрОрг[i].НомТел;
                        }
                        else
                        {
                            rdl.RULObj[0].ContactObj.AppendTyped();
                            rdl.RULObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвЮЛ.СвУпрОрг[i].НомТел;
                        }
                    }

                    // A registration block implies kind 102 from the test above, so the IUL row it
                    // writes to is present.
                    if (xmlF.Документ.СвЮЛ.СвУпрОрг[i].СвРегИн != null)
                        Des_СвРегИн.Des(xmlF.Документ.СвЮЛ.СвУпрОрг[i].СвРегИн, "Лист Ж: Сведения об управляющей организации ", ref rdl.IULObj[0].IUL, ref errMes);
                    // An address row is created only when the Russian address element exists, and
                    // is then filled from it.
                    if (xmlF.Документ.СвЮЛ.СвУпрОрг[i].АдрМНРФ != null)
                    {
                        rdl.RULObj[0].AdrObj.AppendTyped();
                        Des_АдрРФТипР.Des(xmlF.Документ.СвЮЛ.СвУпрОрг[i].АдрМНРФ, "Лист Ж: Сведения об управляющей организации ", ref rdl.RULObj[0].AdrObj[0].Adr, ref errMes);
                    }

                    // Управляющая компания как физлицо
                    if (xmlF.Документ.СвЮЛ.СвУпрОрг[i].ПредИнЮЛ != null)
                    {
                        rdl.FLObj.AppendTyped();
                        if (xmlF.Документ.СвЮЛ.СвУпрОрг[i].ПредИнЮЛ.НомТел != null)
                        {
                            rdl.FLObj[0].ContactObj.AppendTyped();
                            rdl.FLObj[0].ContactObj[0].Contact.Telefon.Value
                              = xmlF.Документ.СвЮЛ.СвУпрОрг[i].ПредИнЮЛ.НомТел;
                        }
                        Des_ФЛ.Des(xmlF.Документ.СвЮЛ.СвУпрОрг[i].ПредИнЮЛ.СвФЛ, "Лист Ж: Сведения об управляющей организации ", ref rdl.FLObj[0].FL, ref errMes);
                        rdl.FLObj[0].AdrObj.AppendTyped();
                        Des_Адр.Des(xmlF.Документ.СвЮЛ.СвУпрОрг[i].ПредИнЮЛ.СвФЛ, "Лист Ж: Сведения об управляющей организации ", rdl.FLObj[0].AdrObj[0], ref errMes);
                    }
                }
            }

            // Руководители
            if ((xmlF.Документ.СвЮЛ.СвУпр) != null)
            {
                // Managers also join the Dolgn sequence and take kind 113. Each gets one person
                // row whatever the XML supplies.
                for (int i = 0; i < System.Linq.Enumerable.Count(xmlF.Документ.СвЮЛ.СвУпр); ++i)
                {
                    RecordDolgn rdl = x.Dolgn.AppendTyped();
                    rdl.Num.Value = -(x.Dolgn).Count;
                    rdl.IdVidObj.Value = 113; // Руководитель
                    rdl.FLObj.AppendTyped();
                    // Each identifier and the phone are copied only when present.
                    if (xmlF.Документ.СвЮЛ.СвУпр[i].ОГРНИП != null)
                        rdl.FLObj[0].FL.OGRNIP.Value = xmlF.Документ.СвЮЛ.СвУпр[i].ОГРНИП;
                    if (xmlF.Документ.СвЮЛ.СвУпр[i].ИННФЛ != null)
                        rdl.FLObj[0].FL.INN.Value = xmlF.Документ.СвЮЛ.СвУпр[i].ИННФЛ;
                    if (xmlF.Документ.СвЮЛ.СвУпр[i].НомТел != null)
                    {
                        rdl.FLObj[0].ContactObj.AppendTyped();
                        rdl.FLObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвЮЛ.СвУпр[i].НомТел;
                    }
                    // The full name, birth details and identity document each fill the same person
                    // record in place when their element exists.
                    if (xmlF.Документ.СвЮЛ.СвУпр[i].ФИО != null)
                        Des_ФИО.Des(xmlF.Документ.СвЮЛ.СвУпр[i].ФИО, ref rdl.FLObj[0].FL);
                    if (xmlF.Документ.СвЮЛ.СвУпр[i].СвРожд != null)
                        Des_СвРожд.Des(xmlF.Документ.СвЮЛ.СвУпр[i].СвРожд, "Лист З: Сведения об управляющем ", ref rdl.FLObj[0].FL, ref errMes);
                    if (xmlF.Документ.СвЮЛ.СвУпр[i].УдЛичнФЛ != null)
                        Des_УдЛичн.Des(xmlF.Документ.СвЮЛ.СвУпр[i].УдЛичнФЛ, "Лист З: Сведения об управляющем ", ref rdl.FLObj[0].FL, ref errMes);
                    // The residence address gets a new address row only when that element exists.
                    if (xmlF.Документ.СвЮЛ.СвУпр[i].АдрМЖРФ != null)
                    {
                        rdl.FLObj[0].AdrObj.AppendTyped();
                        Des_АдрРФТипР.Des(xmlF.Документ.СвЮЛ.СвУпр[i].АдрМЖРФ, "Лист З: Сведения об управляющем ", ref rdl.FLObj[0].AdrObj[0].Adr, ref errMes);
                    }
                }
            }
            // ОКВЭД
            Des_ОКВЭД.Des(xmlF.Документ.СвЮЛ.КодОКВЭД, ref x, fNewOKVED2);

            // КФХ (преемник)
            if ((xmlF.Документ.СвЮЛ.СвКФХ) != null)
            {
                // Each farm successor is appended to Preem with kind 100079 and a negative Num
                // from that list's size.
                for (int i = 0; i < System.Linq.Enumerable.Count(xmlF.Документ.СвЮЛ.СвКФХ); ++i)
                {
                    RecordPreem rPreem = x.Preem.AppendTyped();
                    rPreem.Num.Value = -(x.Preem).Count;
                    rPreem.IdVidObj.Value = 100079; // Преемник КФХ
                    rPreem.FLObj.AppendTyped();
                    // The registration number, INN and name are read without null checks, so the
                    // head-of-farm element must be present.
                    rPreem.FLObj[0].FL.OGRNIP.Value
                      = xmlF.Документ.СвЮЛ.СвКФХ[i].ОГРНИП;
                    rPreem.FLObj[0].FL.INN.Value
                      = xmlF.Документ.СвЮЛ.СвКФХ[i].СвГлКФХ.ИННФЛ;
                    Des_ФИО.Des(xmlF.Документ.СвЮЛ.СвКФХ[i].СвГлКФХ.ФИО, ref rPreem.FLObj[0].FL);
                }
            }

            // Заявитель
            if ((xmlF.Документ.Заявитель) != null)
            {
                // Очищаем за ранее созданные
                if (x.GOtpr.Any())
                    x.GOtpr.Clear();

                // The applicant list was emptied just above, so numbering restarts at -1 for this
                // document's applicants and earlier applicant rows do not remain.
                for (int i = 0; i < System.Linq.Enumerable.Count(xmlF.Документ.Заявитель); ++i)
                {
                    RecordGOtpr rOtpr;
                    rOtpr = x.GOtpr.AppendTyped();
                    rOtpr.Num.Value = -(x.GOtpr).Count;
                    // Applicant kinds Item1, Item2 and Item3 map to sender kinds 3, 4 and 22. Any
                    // other value adds a message and leaves the row's kind unset, but the row is
                    // kept.
                    switch (xmlF.Документ.Заявитель[i].ВидЗаявит)
                    {
                        case ФайлДокументЗаявительВидЗаявит.Item1:// Лицо, действующее от имени ЮЛ без доверенности
                            rOtpr.IdVidOtpr.Value = 3;
                            break;
                        case ФайлДокументЗаявительВидЗаявит.Item2:// ЮЛ, действующее от имени юр. лица на основании доверенности
                            rOtpr.IdVidOtpr.Value = 4;
                            break;
                        case ФайлДокументЗаявительВидЗаявит.Item3:// ФЛ, действующее на основании доверенности
                            rOtpr.IdVidOtpr.Value = 22;
                            break;
                        default:
                            errMes += "Лист Н: сбой в реквизите вид заявителя; ";
                            break;
                    }
                    // зана в таблице UPR
                    if (xmlF.Документ.Заявитель[i].СвЮЛУчр != null)
                        Des_СвЮЛНТип.Des(xmlF.Документ.Заявитель[i].СвЮЛУчр, ref rOtpr);
                    // таблица UprUL
                    if (xmlF.Документ.Заявитель[i].СвУпрОргУчр != null)
                        Des_СвЮЛНТип.Des(xmlF.Документ.Заявитель[i].СвУпрОргУчр, ref rOtpr.UprUL);

                    // таблица FL
                    if (xmlF.Документ.Заявитель[i].СведЗаяв != null)
                    {
                        if (rOtpr.FLObj[0] == null)
                            rOtpr.FLObj.AppendTyped();
                        // The person block is optional within the applicant details. Without it,
                        // only the contact step below can run.
                        if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв != null)
                        {
                            // INN is copied only when given. A missing full name is reported
                            // instead of being skipped silently.
                            if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.ИННФЛ != null)
                            {
                                rOtpr.FLObj[0].FL.INN.Value
                                    = xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.ИННФЛ;
                            }
                            if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.ФИО != null)
                            {
                                Des_ФИО.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.ФИО, ref rOtpr.FLObj[0].FL);
                            }
                            else
                            {
                                errMes += "Лист Н: Сведения о заявителе отсутствуют ФИО ФЛ; ";
                            }
                            // Birth details and the identity document are filled only when
                            // present, with a shared message prefix.
                            if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.СвРожд != null)
                            {
                                Des_СвРожд.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.СвРожд,
                                    "Лист Н: сбой в реквизите сведения о заявителе; ", ref rOtpr.FLObj[0].FL, ref errMes);
                            }
                            if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.УдЛичнФЛ != null)
                            {
                                Des_УдЛичн.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.УдЛичнФЛ,
                                    "Лист Н: сбой в реквизите сведения о заявителе; ", ref rOtpr.FLObj[0].FL, ref errMes);
                            }
                            // An address row is appended even when neither address element is
                            // given. When both are given, both write into this same row.
                            rOtpr.FLObj[0].AdrObj.AppendTyped();
                            if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.АдрМЖРФ != null)
                            {
                                // The Russian address fills the row's address field.
                                Des_АдрРФТипР.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.АдрМЖРФ,
                                    "Лист Н: Сведения о заявителе", ref rOtpr.FLObj[0].AdrObj[0].Adr, ref errMes);
                            }
                            if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.АдрМЖИн != null)
                            {
                                // The foreign address step receives the whole address row, not
                                // only its address field.
                                Des_АдрМЖИн.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.АдрМЖИн,
                                    "Лист Н: Сведения о заявителе", rOtpr.FLObj[0].AdrObj[0], ref errMes);
                            }
                        }
                        // Contact details get their own row on the applicant's person record.
                        if (xmlF.Документ.Заявитель[i].СведЗаяв.Контакт != null)
                        {
                            rOtpr.FLObj[0].ContactObj.AppendTyped();
                            Des_Контакт.Des(xmlF.Документ.Заявитель[i].СведЗаяв.Контакт, ref rOtpr.FLObj[0].ContactObj[0].Contact);
                        }
                    }

                    // выдача документа
                    if (i == 0)
                        Des_СпВыдДок.Des(xmlF.Документ.Заявитель[i].СпВыдДок, ref csrObj);

                    // нотариальное удостоверение
                    if (xmlF.Документ.Заявитель[i].Подпис != null)
                    {
                        // A notary row is appended per signed applicant, and taking the
                        // applicant's Num ties it to that applicant row. For example, the second
                        // applicant has -2, so its notary row also gets -2.
                        var rNotary = csrObj.Notary.AppendTyped();
                        rNotary.Num.Value = rOtpr.Num.Value;
                        Des_Подпис.Des(xmlF.Документ.Заявитель[i].Подпис, rNotary);
                    }
                }
            }
            // Reaching this point returns true whatever messages were gathered above.
            return (true);
        }
      }
    }
