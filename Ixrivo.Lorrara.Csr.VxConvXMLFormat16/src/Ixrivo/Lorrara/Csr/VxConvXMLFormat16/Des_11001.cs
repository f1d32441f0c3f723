/*
 * Fills a registration object in place from an XML document of form 11001, given as a string in
 * code page 1251. The single static method deserializes the string and reuses or creates the first
 * legal-entity record. It then walks the document's sections in a fixed order: names, addresses,
 * contact, capital, charter, founders of each kind, persons acting without power of attorney,
 * activity codes, objection texts and applicants. Helper classes turn nested XML parts into
 * records and append their problems to the same error text. An exception ends the walk, adds its
 * message to that text and makes the method return false; changes already made to the object are
 * not undone.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
using System;
using System.Linq;
using System.Text;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    /// <summary>
    /// Holds one static method and no fields, so nothing is kept between calls; each call works
    /// only on the object and error text it receives.
    /// </summary>
    public static class Des_11001
    {
        /// <summary>
        /// The object is modified in place and the error text only ever grows, since every message
        /// is appended with +=. The method returns false only when an exception is caught. Data
        /// problems such as a bad charter number add text but still end in true.
        /// </summary>
        public static bool Deserialize_11001(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            try
            {
                bool isCanCreateCAP4Okved2 = csrObj.DtVx.AsDate >= DescTableOKVED.DtOkved2Start;
                Export11001.Файл xmlF = new Export11001.Файл();
                // Code page 1251 is the Windows Cyrillic encoding, so Russian element names and
                // values in the string are read with it. Any deserialization failure throws and is
                // handled by the catch at the end.
                xmlF = Serializer.Deserialize<Export11001.Файл>(str, Encoding.GetEncoding(1251));

                // A zero registration kind is replaced by the fixed code 100001. A nonzero value
                // already set by the caller is kept.
                if (csrObj.IdVidReg.Value == 0)
                {
                    csrObj.IdVidReg.Value = 100001; 
                }

                CSRObjectUL recUL;
                // Only the first legal-entity record is filled. If the list is empty, one is
                // appended, so every later step can use recUL without a null check.
                if (csrObj.UL.Count == 0)
                {
                    recUL = csrObj.UL.AppendTyped();
                }
                else
                {
                    recUL = csrObj.UL[0];
                }

                //////////////// Блок Документ
                // СвЮЛ
                // Наименование
                RecordNameUL recNameUL; 
                // With no name record yet, one is created and the full name is copied from the
                // XML.
                if (recUL.NameUL.Count == 0)
                {
                    recNameUL = recUL.NameUL.AppendTyped();
                    recNameUL.NameP.Value = xmlF.Документ.СвЮЛ.НаимЮЛПолн;
                }
                else
                {
                    // An existing first name record is reused and its full name is not
                    // overwritten. The short name and OKOPF below are still written to it when
                    // present.
                    recNameUL = recUL.NameUL[0];
                    if ((recNameUL.NameP.Value ?? "").Trim() != xmlF.Документ.СвЮЛ.НаимЮЛПолн.Trim())
                    {
                        // тут не обновляем, типа всегда только новые
                    }
                }

                // The short name is written only when the element is present, so an absent element
                // leaves an earlier short name in place.
                if (xmlF.Документ.СвЮЛ.НаимЮЛСокр != null) recNameUL.NameC.Value = xmlF.Документ.СвЮЛ.НаимЮЛСокр;

                // Foreign-language full and short names are appended as new records, with types 3
                // and 4 and status 1. Each call adds records rather than replacing earlier ones.
                if (xmlF.Документ.СвЮЛ.НаимЮЛАнПолн != null)
                {
                    RecordNameCE recNameCE1 = recUL.NameCE.AppendTyped();
                    recNameCE1.IdType.Value = 3;
                    recNameCE1.IdStatus.Value = 1;
                    recNameCE1.Name.Value = xmlF.Документ.СвЮЛ.НаимЮЛАнПолн;
                }

                if (xmlF.Документ.СвЮЛ.НаимЮЛАнСокр != null)
                {
                    RecordNameCE recNameCE2 = recUL.NameCE.AppendTyped();
                    recNameCE2.IdType.Value = 4;
                    recNameCE2.IdStatus.Value = 1;
                    recNameCE2.Name.Value = xmlF.Документ.СвЮЛ.НаимЮЛАнСокр;
                }

                // СвЮЛ.НаимInternat + СвЮЛ.НаимInternatСокр - не надо
                if (xmlF.Документ.СвЮЛ.НалНаимИн != null)
                {
                    // Each code becomes its own record, numbered from 1 in input order. Three
                    // codes give Num 1, 2 and 3, all with type 2 and status 1.
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.НалНаимИн.Count(); i++)
                    {
                        RecordNameI recNameI1 = recUL.NameI.AppendTyped();
                        recNameI1.OKIN.Value = xmlF.Документ.СвЮЛ.НалНаимИн[i];
                        recNameI1.Num.Value = i + 1;
                        recNameI1.IdStatus.Value = 1;
                        recNameI1.IdType.Value = 2;
                    }
                }

                // СвЮЛ.НаимЮИ - не надо

                if (xmlF.Документ.СвЮЛ.ОКОПФ != null)
                {
                    // OKOPF is stored through AsString on the same name record, so converting the
                    // text is left to the field type.
                    recNameUL.OKOPF12.AsString = xmlF.Документ.СвЮЛ.ОКОПФ;
                }

                //АдрМНЮЛ.МНЮЛ
                RecordULAdrMN recRULAdrMN;
                // For the place of location, the first address record is reused or created.
                // Des_FIAS_MN then fills its address and returns a code object. Only CodeUL is
                // kept here, as SOUN, together with the fixed flag 2.
                if (recUL.AdrMN.Count == 0)
                {
                    recRULAdrMN = recUL.AdrMN.AppendTyped();
                    CNO cno1 = Des_FIAS_MN.Des_New(xmlF.Документ.СвЮЛ.МНЮЛ, ref recRULAdrMN.Adr, ref errMes);
                    recRULAdrMN.PrzMNCh.Value = 2;
                    recRULAdrMN.SOUN.Value = cno1.CodeUL;
                }
                else
                {
                    // The address is passed by ref straight from the list element, so the helper
                    // writes into the existing record instead of a copy.
                    CNO cno1 = Des_FIAS_MN.Des_New(xmlF.Документ.СвЮЛ.МНЮЛ, ref recUL.AdrMN[0].Adr, ref errMes);
                    recUL.AdrMN[0].PrzMNCh.Value = 2;
                    recUL.AdrMN[0].SOUN.Value = cno1.CodeUL;
                }

                // АдрМНЮЛ.ФИАС
                RecordULAdr recRULAdr;
                // The full address follows the same reuse-or-create pattern. Des_FIAS also
                // supplies CodeUL_T, and both codes are written to the address record and to the
                // top-level object.
                if (recUL.Adr.Count == 0)
                {
                    recRULAdr = recUL.Adr.AppendTyped();
                    CNO cno1 = Des_FIAS.Des(xmlF.Документ.СвЮЛ.АдрМНЮЛ, ref recRULAdr.Adr, ref errMes);
                    recRULAdr.SOUN.Value = cno1.CodeUL;
                    recRULAdr.UNO.Value = cno1.CodeUL_T;
                    // The top-level SOUN codes come only from this block. The place-of-location
                    // block above does not touch them.
                    csrObj.IdSOUN.AsString = cno1.CodeUL;
                    csrObj.IdSOUNUNO.AsString = cno1.CodeUL_T;
                }
                else
                {
                    CNO cno1 = Des_FIAS.Des(xmlF.Документ.СвЮЛ.АдрМНЮЛ, ref recUL.Adr[0].Adr, ref errMes);
                    recUL.Adr[0].SOUN.Value = cno1.CodeUL;
                    recUL.Adr[0].UNO.Value = cno1.CodeUL_T;
                    csrObj.IdSOUN.AsString = cno1.CodeUL;
                    csrObj.IdSOUNUNO.AsString = cno1.CodeUL_T;
                }

                // СвЮЛ.Email
                if (xmlF.Документ.СвЮЛ.Email != null)
                {
                    // An email is appended as a new contact record with object kind 703 and Num 1.
                    // Contacts already in the list stay.
                    RecordContactObj recContactObj  = recUL.ContactObj.AppendTyped();
                    recContactObj.Contact.EMail.Value = xmlF.Документ.СвЮЛ.Email;
                    recContactObj.IdVidObj.Value = 703;
                    recContactObj.Num.Value = 1;
                }

                // СвЮЛ.СвУстКап
                if (xmlF.Документ.СвЮЛ.СвУстКап != null)
                {
                    // The values below go to the record appended here, so a capital record the
                    // list already held is left as it was.
                    RecordCapital recCapital = recUL.Capital.AppendTyped();

                    // The capital kind maps Item1, Item2 and Item3 to 1, 2 and 3. Any other enum
                    // value falls through to 5.
                    if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидКап == Export11001.ФайлДокументСвЮЛСвУстКапКодВидКап.Item1)
                    {
                        recCapital.IdVidKap.Value = 1;
                    }
                    else if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидКап == Export11001.ФайлДокументСвЮЛСвУстКапКодВидКап.Item2)
                    {
                        recCapital.IdVidKap.Value = 2;
                    }
                    else if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидКап == Export11001.ФайлДокументСвЮЛСвУстКапКодВидКап.Item3)
                    {
                        recCapital.IdVidKap.Value = 3;
                    }
                    else
                    {
                        recCapital.IdVidKap.Value = 5;
                    }

                    // The helper parses the rouble and kopeck strings into a sum and a
                    // numerator/denominator pair, written straight into the capital record through
                    // out parameters. A positive return code means parsing failed. The code number
                    // is added to the error text and the walk continues.
                    int regimeErr = DesSmth.DesCapitalOrDolya(xmlF.Документ.СвЮЛ.СвУстКап.РазмерРуб, xmlF.Документ.СвЮЛ.СвУстКап.РазмерКоп, out recCapital.Summa.Value,
                                                               out recCapital.SummaChisl.Value, out recCapital.SummaZnam.Value);
                    if (regimeErr > 0)
                        errMes += "Значения " + xmlF.Документ.СвЮЛ.СвУстКап.РазмерРуб + " и " +
                                  xmlF.Документ.СвЮЛ.СвУстКап.РазмерКоп + " не удалось корректно разобрать. Код: " +
                                  regimeErr;

                }

                //СвЮЛ.ДержРстрАО
                if (xmlF.Документ.СвЮЛ.ДержРстрАО != null)
                {
                    // The registry holder becomes a new record of kind 202, linked to one Russian
                    // legal entity that carries its OGRN and INN.
                    RecordRDA recRDA = recUL.RDA.AppendTyped();

                    recRDA.IdVidObj.Value = 202;
                    recRDA.RULObj.AppendTyped();
                    // Throughout this method, a list is appended to and then addressed as [0]. The
                    // value therefore lands on the first element of that list.
                    recRDA.RULObj[0].RUL.OGRN.Value = xmlF.Документ.СвЮЛ.ДержРстрАО.ОГРН;
                    recRDA.RULObj[0].RUL.INN.Value = xmlF.Документ.СвЮЛ.ДержРстрАО.ИННЮЛ;

                    // Only the presence of the optional attribute is tested. When it was given, a
                    // closed-access marker with status 1 is added.
                    if (xmlF.Документ.СвЮЛ.ДержРстрАО.ОгрДосСвSpecified)
                    {
                        recRDA.ClosedSved.AppendTyped();
                        recRDA.ClosedSved[0].IdStatus.Value = 1;
                    }
                }

                // СвЮЛ.СвТипУстав
                if (xmlF.Документ.СвЮЛ.СвТипУстав != null && xmlF.Документ.СвЮЛ.СвТипУстав.НомТипУстав != null)
                {
                    // A number that cannot be parsed leaves num_t at 0, which fails the range
                    // test.
                    int num_t = 0;
                    int.TryParse(xmlF.Документ.СвЮЛ.СвТипУстав.НомТипУстав, out num_t);
                    // Only 1 to 36 is accepted. "12" stores 12. "40", "0" and "abc" each add a
                    // message naming the raw text, and no charter value is written.
                    if (num_t > 0 && num_t <= 36)
                    {
                        recUL.Charter.AppendTyped();
                        recUL.Charter[0].CharterNum.Value = num_t;
                    }
                    else
                    {
                        errMes += " Значение реквизита Номер типового устава некорректно: " + xmlF.Документ.СвЮЛ.СвТипУстав.НомТипУстав + "; ";
                    }
                }
                
                // СвЮЛ.ДокПолЮЛ 
                if (xmlF.Документ.СвЮЛ.ДокПолЮЛ != null)
                {
                    // The record type is chosen by the kind of acting person. The existing comment
                    // marks Item1 as the power-of-attorney case, which gives 1; every other value
                    // gives 2.
                    recUL.CharterDolgnType.AppendTyped();

                    if (xmlF.Документ.СвЮЛ.ДокПолЮЛ.ВидДейстЛиц == Export11001.ФайлДокументСвЮЛДокПолЮЛВидДейстЛиц.Item1) //Доверенность
                    {
                        recUL.CharterDolgnType[0].DolgnType.Value = 1;
                    }
                    else
                    {
                        recUL.CharterDolgnType[0].DolgnType.Value = 2;
                    }
                }

                // СвЮЛ.СвКорпДог
                if (xmlF.Документ.СвЮЛ.СвКорпДог != null)
                {
                    // Each present flag adds its own corporate-agreement record with status 1:
                    // type 1 for the first flag, type 2 for the second. Both flags give two
                    // records, and none gives none.
                    if (xmlF.Документ.СвЮЛ.СвКорпДог.ПрПравУчХОSpecified)
                    {
                        RecordCharterCorp recCC1 = recUL.CharterCorp.AppendTyped();
                        recCC1.IdStatus.Value = 1;
                        recCC1.IdType.Value = 1;
                    }

                    if (xmlF.Документ.СвЮЛ.СвКорпДог.ПрОгрОтчДолSpecified)
                    {
                        RecordCharterCorp recCC2 = recUL.CharterCorp.AppendTyped();
                        recCC2.IdStatus.Value = 1;
                        recCC2.IdType.Value = 2;

                    }
                }

                // СвЮЛ.СвКФХ
                if (xmlF.Документ.СвЮЛ.СвКФХ != null)
                {
                    // A farm predecessor is written only when its OGRNIP is given. The result is
                    // one predecessor record with Num -1 and one person link that holds that
                    // number.
                    if (xmlF.Документ.СвЮЛ.СвКФХ.ОГРНИП != null)
                    {
                        recUL.Preem.AppendTyped();
                        recUL.Preem[0].IdVidObj.Value = 100079;// ид 100079 Предшественник для КФХ, образованного путем выделения из земель, находящихся в совместной собственности
                        recUL.Preem[0].Num.Value = -1;
                        
                        RecordFLObj recFL = recUL.Preem[0].FLObj.AppendTyped(); 
                        recFL.FL.OGRNIP.Value = xmlF.Документ.СвЮЛ.СвКФХ.ОГРНИП;
                    }
                }

                // СвЮЛ.УчрЮЛ
                if (xmlF.Документ.СвЮЛ.УчрЮЛ != null)
                {
                    // Legal-entity founders go into recUL.Uchr. Right after each append, Num is
                    // set to minus the list length: with two founders already present, the next
                    // gets -3. The natural-person loop below uses the same list, so numbering
                    // continues across both loops.
                    for (int j = 0; j < (xmlF.Документ.СвЮЛ.УчрЮЛ.Count()); j++)
                    {
                        RecordUchr recUchr = recUL.Uchr.AppendTyped();
                        recUchr.Num.Value = -recUL.Uchr.Count;

                        // для лиц типа СвЮЛТип
                        if (xmlF.Документ.СвЮЛ.УчрЮЛ[j].Item is Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип)
                        {
                            // A Russian entity founder gets kind 1, and Des_СвЮЛТип fills the
                            // linked entity record. An Item of neither checked type leaves the
                            // founder with only its Num.
                            recUchr.IdVidObj.Value = 1;
                            recUchr.RULObj.AppendTyped();

                            Des_СвЮЛТип.Des( (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип)xmlF.Документ.СвЮЛ.УчрЮЛ[j].Item, ref recUchr.RULObj[0].RUL);
                        }
                        // для лиц типа СвЮЛИнТип
                        else if (xmlF.Документ.СвЮЛ.УчрЮЛ[j].Item is Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛИнТип)
                        {
                            // A foreign entity founder gets kind 2. The helper receives the sheet
                            // label and the shared error text along with the target record.
                            recUchr.IdVidObj.Value = 2;
                            recUchr.IULObj.AppendTyped();

                            Des_СвЮЛИнТип.Des( (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛИнТип)xmlF.Документ.СвЮЛ.УчрЮЛ[j].Item, "Лист А: Сведения о доле учредителя - ЮЛ", ref recUchr.IULObj[0].IUL, ref errMes);
                        }

                        // The capital share is filled by the shared helper directly on the founder
                        // record, which is passed by ref.
                        if (xmlF.Документ.СвЮЛ.УчрЮЛ[j].ДоляУстКап != null)
                        {
                            Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчрЮЛ[j].ДоляУстКап, "Лист А: Сведения о доле учредителя - ЮЛ", ref recUchr, ref errMes);
                        }

                        if (xmlF.Документ.СвЮЛ.УчрЮЛ[j].ОбъемПрав != null)
                        {
                            // The scope-of-rights text goes to the first rights record of this
                            // founder.
                            recUchr.UchrDolyaPrav.AppendTyped();
                            recUchr.UchrDolyaPrav[0].PravDescr.Value = xmlF.Документ.СвЮЛ.УчрЮЛ[j].ОбъемПрав;
                        }

                        if (xmlF.Документ.СвЮЛ.УчрЮЛ[j].ОгрДосСвУчрSpecified)
                        {
                            recUchr.ClosedSved.AppendTyped();
                            recUchr.ClosedSved[0].IdStatus.Value = 1;
                        }
                    }
                }

                // СвЮЛ.УчрФЛ
                if (xmlF.Документ.СвЮЛ.УчрФЛ != null)
                {
                    for ( int j=0; j<(xmlF.Документ.СвЮЛ.УчрФЛ.Count()); j++)
                    {
                        RecordUchr recUchr = recUL.Uchr.AppendTyped();
                        // Numbering continues from the legal-entity founders above, because the
                        // same list is used. Kind 3 is set for every element of this loop.
                        recUchr.Num.Value = -recUL.Uchr.Count;
                        recUchr.IdVidObj.Value = 3;

                        if (xmlF.Документ.СвЮЛ.УчрФЛ[j] != null)
                        {
                            recUchr.FLObj.AppendTyped();
                            
                            if (xmlF.Документ.СвЮЛ.УчрФЛ[j].СвФЛ != null)
                            {
                                // Person details are written only when СвФЛ is present. A present
                                // element without them gets an empty person link.
                                Des_ФЛИн.Des(xmlF.Документ.СвЮЛ.УчрФЛ[j].СвФЛ, "Лист Б: Сведения о ФЛ", ref recUchr.FLObj[0].FL, ref errMes);
                            }
                        }

                        if (xmlF.Документ.СвЮЛ.УчрФЛ[j].ДоляУстКап != null)
                        {
                            Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчрФЛ[j].ДоляУстКап, "Лист Б: Сведения о доле учредителя - ФЛ", ref recUchr, ref errMes);
                        }

                        if (xmlF.Документ.СвЮЛ.УчрФЛ[j].ОбъемПрав != null)
                        {
                            recUchr.UchrDolyaPrav.AppendTyped();
                            recUchr.UchrDolyaPrav[0].PravDescr.Value = xmlF.Документ.СвЮЛ.УчрФЛ[j].ОбъемПрав;
                        }

                        if (xmlF.Документ.СвЮЛ.УчрФЛ[j].ОгрДосСвУчрSpecified)
                        {
                            recUchr.ClosedSved.AppendTyped();
                            recUchr.ClosedSved[0].IdStatus.Value = 1;
                        }
                    }
                }

                // СвЮЛ.УчрРФСубМО
                if (xmlF.Документ.СвЮЛ.УчрРФСубМО != null)
                {
                    // State and municipal founders go into recUL.UchrRF with the same minus-length
                    // numbering. The fund and investment-agreement loops further down append to
                    // that list too, so their numbers follow on.
                    for (int i = 0; i < (xmlF.Документ.СвЮЛ.УчрРФСубМО.Count()); i++)
                    {

                        RecordUchrRF recUchrRF = recUL.UchrRF.AppendTyped();
                        recUchrRF.Num.Value = -recUL.UchrRF.Count;

                        // Item1, Item2 and Item3 give kinds 4, 5 and 6. Any other value leaves
                        // IdVidObj unset.
                        if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодВидУчр == Export11001.ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item1)
                        {
                            recUchrRF.IdVidObj.Value = 4;
                        }
                        else if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодВидУчр == Export11001.ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item2)
                        {
                            recUchrRF.IdVidObj.Value = 5;
                        }
                        else if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодВидУчр == Export11001.ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item3)
                        {
                            recUchrRF.IdVidObj.Value = 6;
                        }

                        if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодРегион != null)
                        {
                            // The region is looked up in the region dictionary by exact code. When
                            // no entry matches, a message is appended and SobstvRegion stays
                            // unset; otherwise the dictionary entry's code is stored.
                            RecordRG recRG = CSRDict.RG.FirstOrDefault(r => r.Code.Value == xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодРегион);
                            if (recRG == null)
                                errMes += "Лист В: Код региона не найден в КЛАДР; ";
                            else
                                recUchrRF.SobstvRegion.Value = recRG.Code.Value;
                        }

                        if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].НаимМО != null)
                        {
                            // The municipality name is stored in SobstvName. The fund and
                            // agreement loops below reuse this field for other texts.
                            recUchrRF.SobstvName.Value = xmlF.Документ.СвЮЛ.УчрРФСубМО[i].НаимМО;
                        }

                        if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].ДоляУстКап != null)
                        {
                            Des_ДоляУстКап.Des( xmlF.Документ.СвЮЛ.УчрРФСубМО[i].ДоляУстКап, "Лист В: Сведения о доле учредителя – Российской Федерации, субъекта Российской Федерации, муниципального образования", ref recUchrRF, ref errMes);
                        }

                        if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].ОбъемПрав != null)
                        {
                            recUchrRF.UchrDolyaPrav.AppendTyped();
                            recUchrRF.UchrDolyaPrav[0].PravDescr.Value = xmlF.Документ.СвЮЛ.УчрРФСубМО[i].ОбъемПрав;
                        }

                        if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].ОгрДосСвУчрSpecified)
                        {
                            recUchrRF.ClosedSved.AppendTyped();
                            recUchrRF.ClosedSved[0].IdStatus.Value = 1;
                        }

                        // СвОргОсущПр
                        if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр != null)
                        {
                            // Organisations exercising the rights are nested under this founder.
                            // Each becomes a founder record of kind 21 with status 0 and one
                            // Russian entity link. Null elements produce no record.
                            int status_int = 0;
                            for (int j = 0; j < xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр.Count(); j++)
                            {
                                if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр[j] != null)
                                {
                                    RecordUchr recUchr = recUchrRF.Uchr.AppendTyped();
                                    recUchr.IdStatus.Value = status_int;
                                    recUchr.IdVidObj.Value = 21;

                                    RecordRULObj recULObj1 = recUchr.RULObj.AppendTyped();

                                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр[j].ОГРН != null)
                                    {
                                        recULObj1.RUL.OGRN.Value = xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр[j].ОГРН;
                                    }

                                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр[j].ИННЮЛ != null)
                                    {
                                        recULObj1.RUL.INN.Value = xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр[j].ИННЮЛ;

                                    }

                                    // A name that is blank or only whitespace is not copied.
                                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр[j].НаимОргОсущПр != null 
                                        && xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр[j].НаимОргОсущПр.Trim()!=""
                                       )
                                    {
                                        recULObj1.RUL.NameP.Value = xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр[j].НаимОргОсущПр;

                                    }
                                }
                            }
                        }

                        // СвФЛОсущПр
                        if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр != null)
                        {
                            // Natural persons exercising the rights get kind 23 and status 0. A
                            // missing Russian full name adds a message, but the record is kept,
                            // with INN, birth and identity data filled when given.
                            int status_int = 0;
                            for (int j = 0; j < xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр.Count(); j++)
                            {
                                if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр[j] != null)
                                {
                                    RecordUchr recUchr = recUchrRF.Uchr.AppendTyped();
                                    recUchr.IdStatus.Value = status_int;
                                    recUchr.IdVidObj.Value = 23;

                                    RecordFLObj recFLObj1= recUchr.FLObj.AppendTyped();

                                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр[j].ИННФЛ != null)
                                        recFLObj1.FL.INN.Value = xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр[j].ИННФЛ;

                                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр[j].ФИО != null)
                                    {
                                        // The name helper writes into the person record in place
                                        // and receives true as its last argument. The other two
                                        // natural-person name calls in this method pass the same
                                        // value.
                                        Des_ФИОПрТип.Des(xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр[j].ФИО, recFLObj1.FL, ref errMes, true);
                                    }
                                    else
                                    {
                                        errMes += "Лист В: Сведения о ФЛ, осуществляющем права учредителя – Российской Федерации, субъекта Российской Федерации, муниципального образования. Отсутствуют ФИО ФЛ на русском языке; ";
                                    }

                                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр[j].СвРожд != null)
                                        Des_СвРожд.Des(xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр[j].СвРожд, "Лист В: Сведения о ФЛ, осуществляющем права учредителя – Российской Федерации, субъекта Российской Федерации, муниципального образования.", ref recFLObj1.FL, ref errMes);

                                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр[j].УдЛичнФЛ != null)
                                    {
                                        Des_УдЛичн.Des(xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр[j].УдЛичнФЛ, "Лист В: Сведения о ФЛ, осуществляющем права учредителя – Российской Федерации, субъекта Российской Федерации, муниципального образования.", ref recFLObj1.FL, ref errMes);
                                    }
                                }
                            }
                        }
                    }
                }

                // СвПИФ
                if (xmlF.Документ.СвЮЛ.СвПИФ != null)
                {
                    // Each mutual fund becomes a founder of kind 7 in UchrRF. It holds one nested
                    // founder of kind 12 for the management company, and the fund name goes to
                    // SobstvName of the outer record.
                    for ( int j=0; j<(xmlF.Документ.СвЮЛ.СвПИФ.Count()); j++)
                    {
                        RecordUchrRF recUchrRF = recUL.UchrRF.AppendTyped();
                        recUchrRF.Num.Value = -recUL.UchrRF.Count;
                        recUchrRF.IdVidObj.Value = 7;

                        if (xmlF.Документ.СвЮЛ.СвПИФ[j] != null)
                        {
                            RecordUchr recUchr = recUchrRF.Uchr.AppendTyped();
                            recUchr.IdStatus.Value = 0;
                            recUchr.IdVidObj.Value = 12;

                            if (xmlF.Документ.СвЮЛ.СвПИФ[j].НаимПИФ != null)
                            {
                                recUchrRF.SobstvName.Value = xmlF.Документ.СвЮЛ.СвПИФ[j].НаимПИФ;
                            }

                            if (xmlF.Документ.СвЮЛ.СвПИФ[j].СвУпрКомп != null)
                            {
                                recUchr.RULObj.AppendTyped();
                                // The management company is filled by the same helper used for
                                // Russian legal-entity founders.
                                Des_СвЮЛТип.Des( xmlF.Документ.СвЮЛ.СвПИФ[j].СвУпрКомп, ref recUchr.RULObj[0].RUL);
                            }
                        }
                        
                        if (xmlF.Документ.СвЮЛ.СвПИФ[j].ДоляУстКап != null)
                        {
                            Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.СвПИФ[j].ДоляУстКап, "Лист Г: Сведения о доле учредителя - паевого инвестиционного фонда", ref recUchrRF, ref errMes);
                        }

                        if (xmlF.Документ.СвЮЛ.СвПИФ[j].ОбъемПрав != null)
                        {
                            recUchrRF.UchrDolyaPrav.AppendTyped();
                            recUchrRF.UchrDolyaPrav[0].PravDescr.Value = xmlF.Документ.СвЮЛ.СвПИФ[j].ОбъемПрав;
                        }

                        if (xmlF.Документ.СвЮЛ.СвПИФ[j].ОгрДосСвУчрSpecified)
                        {
                            recUchrRF.ClosedSved.AppendTyped();
                            recUchrRF.ClosedSved[0].IdStatus.Value = 1;
                        }
                    }
                }

                // СвЮЛ.ДогИнвТов
                if (xmlF.Документ.СвЮЛ.ДогИнвТов != null)
                {
                    // For investment agreements, null elements are skipped before anything is
                    // appended. They get no record and do not take a number.
                    for (int j = 0; j < (xmlF.Документ.СвЮЛ.ДогИнвТов.Count()); j++)
                    {
                        if (xmlF.Документ.СвЮЛ.ДогИнвТов[j] != null)
                        {
                            RecordUchrRF recUchrRF = recUL.UchrRF.AppendTyped();
                            recUchrRF.Num.Value = -recUL.UchrRF.Count;
                            recUchrRF.IdVidObj.Value = 8;

                            if (xmlF.Документ.СвЮЛ.ДогИнвТов[j].НаимДог != null)
                            {
                                recUchrRF.NameDogovor.Value = xmlF.Документ.СвЮЛ.ДогИнвТов[j].НаимДог;
                            }

                            if (xmlF.Документ.СвЮЛ.ДогИнвТов[j].РегНомерДог != null)
                            {
                                // The registration number of the agreement is stored in
                                // SobstvName, the field that holds municipality and fund names in
                                // the loops above.
                                recUchrRF.SobstvName.Value = xmlF.Документ.СвЮЛ.ДогИнвТов[j].РегНомерДог;
                            }

                            if (xmlF.Документ.СвЮЛ.ДогИнвТов[j].ДатаДог != null)
                            {
                                // The agreement date goes through AsString, so parsing the text is
                                // left to the field type.
                                recUchrRF.DateDogovor.AsString = xmlF.Документ.СвЮЛ.ДогИнвТов[j].ДатаДог;
                            }

                            if (xmlF.Документ.СвЮЛ.ДогИнвТов[j].СвНотариус != null)
                            {
                                // The notary name is written only when both the notary block and
                                // its name are present.
                                if (xmlF.Документ.СвЮЛ.ДогИнвТов[j].СвНотариус.ФИОНотариус != null)
                                    Des_ФИО.Des(xmlF.Документ.СвЮЛ.ДогИнвТов[j].СвНотариус.ФИОНотариус, ref recUchrRF.Notary);
                            }

                            // The managing partner is either a Russian entity (kind 12, filled by
                            // the helper) or a foreign entity (kind 13, INN and registry number
                            // copied directly). Any other Item adds no nested record.
                            if (xmlF.Документ.СвЮЛ.ДогИнвТов[j].Item is Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип)
                            {
                                RecordUchr r1 = recUchrRF.Uchr.AppendTyped();
                                r1.IdStatus.Value = 0;
                                r1.IdVidObj.Value = 12;

                                r1.RULObj.AppendTyped();

                                Des_СвЮЛТип.Des((Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип)xmlF.Документ.СвЮЛ.ДогИнвТов[j].Item, ref r1.RULObj[0].RUL);
                            }
                            else if (xmlF.Документ.СвЮЛ.ДогИнвТов[j].Item is Export11001.ФайлДокументСвЮЛДогИнвТовСвУпТовЮЛИн)
                            {
                                RecordUchr r1 = recUchrRF.Uchr.AppendTyped();
                                r1.IdStatus.Value = 0;
                                r1.IdVidObj.Value = 13;

                                r1.IULObj.AppendTyped();

                                r1.IULObj[0].IUL.INN.Value = ((Export11001.ФайлДокументСвЮЛДогИнвТовСвУпТовЮЛИн)xmlF.Документ.СвЮЛ.ДогИнвТов[j].Item).ИННЮЛ;
                                r1.IULObj[0].IUL.NZA.Value = ((Export11001.ФайлДокументСвЮЛДогИнвТовСвУпТовЮЛИн)xmlF.Документ.СвЮЛ.ДогИнвТов[j].Item).НомерРАФП;
                            }


                            if (xmlF.Документ.СвЮЛ.ДогИнвТов[j].ДоляУстКап != null)
                            {
                                Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.ДогИнвТов[j].ДоляУстКап, "Лист Д: Сведения о доле учредителя - паевого инвестиционного фонда", ref recUchrRF, ref errMes);
                            }

                            if (xmlF.Документ.СвЮЛ.ДогИнвТов[j].ОбъемПрав !=null)
                            {
                                recUchrRF.UchrDolyaPrav.AppendTyped();
                                recUchrRF.UchrDolyaPrav[0].PravDescr.Value = xmlF.Документ.СвЮЛ.ДогИнвТов[j].ОбъемПрав;
                            }

                            if (xmlF.Документ.СвЮЛ.ДогИнвТов[j].ОгрДосСвУчрSpecified)
                            {
                                recUchrRF.ClosedSved.AppendTyped();
                                recUchrRF.ClosedSved[0].IdStatus.Value = 1;
                            }
                        }
                    }
                }

                // СвЮЛ.СвЛицБезДов
                if (xmlF.Документ.СвЮЛ.СвЛицБезДов != null)
                {
                    // For persons acting without power of attorney, one input element may hold an
                    // entity, a foreign entity and a person. Each present part appends its own
                    // official record. All records from element j share Num -(j+1), so the third
                    // element gives -3 to each. This counts input positions, not list length, so
                    // it does not continue from officials already in recUL.Dolgn.
                    for (int j = 0; j < (xmlF.Документ.СвЮЛ.СвЛицБезДов.Count()); j++)
                    {
                        // для лиц типа СвЮЛ (Для юридических лиц)
                        if (xmlF.Документ.СвЮЛ.СвЛицБезДов[j].СвЮЛ != null)
                        {
                            // A Russian entity official gets kind 101 with OGRN and INN. The
                            // foreign branch below uses 102 and the person branch 103.
                            RecordDolgn recDolgn = recUL.Dolgn.AppendTyped();
                            recDolgn.Num.Value = -(j + 1);
                            recDolgn.IdVidObj.Value = 101;

                            RecordRULObj recULObj = recDolgn.RULObj.AppendTyped();
                            recULObj.RUL.OGRN.Value = xmlF.Документ.СвЮЛ.СвЛицБезДов[j].СвЮЛ.ОГРН;
                            recULObj.RUL.INN.Value = xmlF.Документ.СвЮЛ.СвЛицБезДов[j].СвЮЛ.ИННЮЛ;

                            if (xmlF.Документ.СвЮЛ.СвЛицБезДов[j].СвЮЛ.ОгрДосСвSpecified)
                            {
                                recDolgn.ClosedSved.AppendTyped();
                                recDolgn.ClosedSved[0].IdStatus.Value = 1;
                            }
                        }

                        // для лиц типа СвЮЛИн Для иностранных АО и ФПФ
                        if (xmlF.Документ.СвЮЛ.СвЛицБезДов[j].СвЮЛИн != null)
                        {
                            RecordDolgn recDolgn = recUL.Dolgn.AppendTyped();
                            recDolgn.Num.Value = -(j + 1);
                            recDolgn.IdVidObj.Value = 102;

                            RecordIULObj recIULObj = recDolgn.IULObj.AppendTyped();

                            // A foreign entity is identified only by INN and registry number. No
                            // name is copied here.
                            recIULObj.IUL.INN.Value = xmlF.Документ.СвЮЛ.СвЛицБезДов[j].СвЮЛИн.ИННЮЛ;
                            recIULObj.IUL.NZA.Value = xmlF.Документ.СвЮЛ.СвЛицБезДов[j].СвЮЛИн.НомерРАФП;

                            if (xmlF.Документ.СвЮЛ.СвЛицБезДов[j].СвЮЛИн.ОгрДосСвSpecified)
                            {
                                recDolgn.ClosedSved.AppendTyped();
                                recDolgn.ClosedSved[0].IdStatus.Value = 1;
                            }
                        }

                        // для лиц типа ФЛ (Для физических лиц)

                        if (xmlF.Документ.СвЮЛ.СвЛицБезДов[j].СвФЛ != null)
                        {
                            // СвФЛ
                            RecordDolgn recDolgn = recUL.Dolgn.AppendTyped();
                            recDolgn.Num.Value = -(j + 1);
                            recDolgn.IdVidObj.Value = 103;

                            if (xmlF.Документ.СвЮЛ.СвЛицБезДов[j].СвФЛ.Должн != null)
                            {
                                // The job title is copied only when present.
                                recDolgn.Dolgn.Value = xmlF.Документ.СвЮЛ.СвЛицБезДов[j].СвФЛ.Должн;
                            }

                            if (xmlF.Документ.СвЮЛ.СвЛицБезДов[j].СвФЛ.ОгрДосСвSpecified)
                            {
                                recDolgn.ClosedSved.AppendTyped();
                                recDolgn.ClosedSved[0].IdStatus.Value = 1;
                            }

                            RecordFLObj recFL = recDolgn.FLObj.AppendTyped();

                            if (xmlF.Документ.СвЮЛ.СвЛицБезДов[j].СвФЛ.ИННФЛ != null)
                                recFL.FL.INN.Value = xmlF.Документ.СвЮЛ.СвЛицБезДов[j].СвФЛ.ИННФЛ;

                            // Item1 gives 1 and any other value gives 2.
                            recFL.FL.IdSex.Value = xmlF.Документ.СвЮЛ.СвЛицБезДов[j].СвФЛ.Пол == Export11001.ФайлДокументСвЮЛСвЛицБезДовСвФЛПол.Item1 ? 1 : 2;

                            if (xmlF.Документ.СвЮЛ.СвЛицБезДов[j].СвФЛ.ОГРНИП != null)
                                recFL.FL.OGRNIP.Value = xmlF.Документ.СвЮЛ.СвЛицБезДов[j].СвФЛ.ОГРНИП;

                            if (xmlF.Документ.СвЮЛ.СвЛицБезДов[j].СвФЛ.ФИО != null)
                            {
                                // A missing Russian full name does not stop the record. The
                                // message below is appended and the remaining person fields are
                                // still filled.
                                Des_ФИОПрТип.Des(xmlF.Документ.СвЮЛ.СвЛицБезДов[j].СвФЛ.ФИО, recFL.FL, ref errMes, true);
                            }
                            else
                            {
                                errMes += "Лист Е: Отсутствуют ФИО ФЛ на русском языке; ";
                            }

                            if (xmlF.Документ.СвЮЛ.СвЛицБезДов[j].СвФЛ.СвРожд != null)
                                Des_СвРожд.Des(xmlF.Документ.СвЮЛ.СвЛицБезДов[j].СвФЛ.СвРожд, "Лист Е: ", ref recFL.FL, ref errMes);

                            if (xmlF.Документ.СвЮЛ.СвЛицБезДов[j].СвФЛ.СвГражд != null)
                            {
                                // The birth, citizenship and identity helpers all write into the
                                // same person record by ref and share the sheet label "Лист Е: ".
                                Des_ГражданТип.Des(xmlF.Документ.СвЮЛ.СвЛицБезДов[j].СвФЛ.СвГражд, "Лист Е: ", ref recFL.FL, ref errMes);
                            }
                            
                            if (xmlF.Документ.СвЮЛ.СвЛицБезДов[j].СвФЛ.УдЛичнФЛ != null)
                            {
                                Des_УдЛичн.Des(xmlF.Документ.СвЮЛ.СвЛицБезДов[j].СвФЛ.УдЛичнФЛ, "Лист Е: ", ref recFL.FL, ref errMes);
                            }
                        }

                    }
                }
                
                // КодОКВЭД
                Des_ОКВЭД.Des(xmlF.Документ.СвЮЛ.КодОКВЭД, ref recUL);

                // ОбОснОгрСв
                if (xmlF.Документ.СвЮЛ.ОгрДосСвЮЛ != null)
                {
                    // A new objection record replaces the one the object held. The reason texts of
                    // all elements are then appended in input order with no separator: reasons "A"
                    // and "B" become "AB".
                    csrObj.Оbjection38001 = new RecordОbjection38001();
                    for (int j = 0; j < (xmlF.Документ.СвЮЛ.ОгрДосСвЮЛ.Count()); j++)
                    {
                        csrObj.Оbjection38001.Text.Value += xmlF.Документ.СвЮЛ.ОгрДосСвЮЛ[j].ОбОснОгрСв;
                    }
                }


                //////////////// Блок Заявителя
                if (xmlF.Документ.Заявитель != null)
                {
                    // Applicants replace earlier ones rather than adding to them. Each old
                    // applicant first drops its linked records through ClearLinked, and then the
                    // list is emptied. This happens only when the XML has an applicant block;
                    // without one, old applicants stay.
                    if (recUL.GOtpr.Any())
                    {
                        foreach (var gOtpr in recUL.GOtpr) gOtpr.ClearLinked();
                        recUL.GOtpr.Clear();
                    }

                    for (int j = 0; j < xmlF.Документ.Заявитель.Count(); j++)
                    {
                        RecordGOtpr recGOtpr = recUL.GOtpr.AppendTyped();
                        // Because the list was just cleared, applicants are numbered -1, -2 and so
                        // on in input order.
                        recGOtpr.Num.Value = -recUL.GOtpr.Count;

                        // Вид заявителя
                        switch (xmlF.Документ.Заявитель[j].ВидЗаявит)
                        {
                            case Export11001.ФайлДокументЗаявительВидЗаявит.Item1:
                                recGOtpr.IdVidOtpr.Value = 3;
                                break;
                            case Export11001.ФайлДокументЗаявительВидЗаявит.Item2:
                                recGOtpr.IdVidOtpr.Value = 4;
                                break;
                            case Export11001.ФайлДокументЗаявительВидЗаявит.Item3:
                                recGOtpr.IdVidOtpr.Value = 22;
                                break;
                            default:
                                errMes += "Лист И: некорректное значение реквизита Вид заявителя; ";
                                break;
                        }

                        // Сведения о заявителе
                        if (xmlF.Документ.Заявитель[j].СвЮЛ != null)
                        {
                            // The entity applicant's OGRN, INN and full name are copied as given,
                            // with no null checks, so absent values are written too.
                            recGOtpr.OGRN.Value = xmlF.Документ.Заявитель[j].СвЮЛ.ОГРН;
                            recGOtpr.INN.Value = xmlF.Документ.Заявитель[j].СвЮЛ.ИННЮЛ;
                            recGOtpr.NameP.Value = xmlF.Документ.Заявитель[j].СвЮЛ.НаимЮЛПолн;
                        }

                        if (xmlF.Документ.Заявитель[j].СвЗаяв != null)
                        {
                            if (recGOtpr.FLObj[0] == null) recGOtpr.FLObj.AppendTyped();

                            if (xmlF.Документ.Заявитель[j].СвЗаяв.ИННФЛ != null)
                                recGOtpr.FLObj[0].FL.INN.Value = xmlF.Документ.Заявитель[j].СвЗаяв.ИННФЛ;
                            
                            // ФИО
                            if (xmlF.Документ.Заявитель[j].СвЗаяв.ФИО != null)
                            {
                                Des_ФИОПрТип.Des(xmlF.Документ.Заявитель[j].СвЗаяв.ФИО, recGOtpr.FLObj[0].FL, ref errMes, true);
                            }
                            else
                            {
                                errMes += "Лист И: Сведения о заявителе отсутствуют ФИО ФЛ; ";
                            }

                            // Birth and identity data go into the same first person link that
                            // receives the INN and name above.
                            if (xmlF.Документ.Заявитель[j].СвЗаяв.СвРожд != null)
                                Des_СвРожд.Des(xmlF.Документ.Заявитель[j].СвЗаяв.СвРожд, "Лист И: сведения о заявителе; ", ref recGOtpr.FLObj[0].FL, ref errMes);

                            if (xmlF.Документ.Заявитель[j].СвЗаяв.УдЛичнФЛ != null)
                            {
                                Des_УдЛичн.Des(xmlF.Документ.Заявитель[j].СвЗаяв.УдЛичнФЛ, "Лист И: сведения о заявителе; ", ref recGOtpr.FLObj[0].FL, ref errMes);
                            }
                        }

                        // СвЗаяв.Email-СвЗаяв.Тлф
                        if (xmlF.Документ.Заявитель[j].Email != null || xmlF.Документ.Заявитель[j].Тлф != null)
                        {
                            // Email and phone share one contact record, appended once when either
                            // is present and then addressed as [0].
                            recGOtpr.ContactObj.AppendTyped();

                            if (xmlF.Документ.Заявитель[j].Email != null)
                                recGOtpr.ContactObj[0].Contact.EMail.Value = xmlF.Документ.Заявитель[j].Email;

                            if (xmlF.Документ.Заявитель[j].Тлф != null)
                                recGOtpr.ContactObj[0].Contact.Telefon.Value = xmlF.Документ.Заявитель[j].Тлф;
                        }

                        // СвЗаяв.ВидВыдач
                        if (xmlF.Документ.Заявитель[j].ВидВыдачSpecified)
                        {
                            // Only Item1 sets the issue kind, to 1, on the top-level object. Other
                            // values leave it unchanged, and with several applicants one Item1 is
                            // enough.
                            switch (xmlF.Документ.Заявитель[j].ВидВыдач)
                            {
                                case Export11001.ФайлДокументЗаявительВидВыдач.Item1: 
                                    csrObj.IdVidIssue.Value = 1;
                                    break;
                            }
                        }

                        // СвЗаяв.Подпис
                        if (xmlF.Документ.Заявитель[j].Подпис != null)
                        {
                            RecordNotary recNotary = csrObj.Notary.AppendTyped();
                            // The notary record takes the applicant's negative Num, which pairs
                            // the signature with its applicant. Notary records are appended to
                            // csrObj.Notary, and earlier ones are not cleared.
                            recNotary.Num.Value = recGOtpr.Num.Value;

                            Des_Подпис.Des(xmlF.Документ.Заявитель[j].Подпис, recNotary, ref errMes);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // The exception message is appended after a space to the errors collected so far.
                // Returning false tells the caller the object may be only partly filled.
                errMes += " " + exception.Message;
                return false;
            }

            // True means the walk reached the end. Messages added along the way do not change the
            // result, so callers must also check the error text.
            return true;
        }
    }
}
