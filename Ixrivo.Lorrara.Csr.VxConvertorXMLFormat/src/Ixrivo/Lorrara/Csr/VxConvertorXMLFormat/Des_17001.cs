/*
 * Converts a form 17001 XML document, decoded as Windows-1251, into the CSR object tree of the
 * legal entity being registered, and reports problems by appending text to errMes rather than by
 * failing. The work runs top-down through the XML: entity name, address and prior registration,
 * then the register holder, then each founder group, managers, the entity's own share, and finally
 * the applicant and signer. Each part is mapped into records appended to the entity's child
 * collections; several collections are shared across sections, so their negative Num values run on
 * from one section to the next. Field-level work is handed to the Des_* helpers, which all receive
 * the same errMes by reference.
 */
using ФайлДокументСвЮЛУчрРФСубМОКодВидУчр = Export17001.ФайлДокументСвЮЛУчрРФСубМОКодВидУчр;
using System;
using System.Linq;
using System.Text;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Export17001;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    /// <summary>
    /// Десериализация в формат 17001: <Файл>
    /// </summary>
    public static class Des_17001
    {
        /// <summary>
        /// десериализация в формат 17001:<Файл>
        /// </summary>
        /// <param name="str">поток данных</param>
        /// <param name="csrObj">объект в АИС</param>
        public static Boolean Deserialize_17001(String str, ref CSRObjectGVxod csrObj, ref String errMes)
        {
            Файл xmlF = new Файл();
            // The XML is decoded with code page 1251; the instance created on the previous line is
            // replaced by the deserialized one.
            xmlF = Serializer.Deserialize<Export17001.Файл>(str, Encoding.GetEncoding(1251));
            // A record kind already set on csrObj is kept; only a zero value is replaced by the
            // form 17001 code.
            if (csrObj.IdVidReg.Value == 0)
            {
                csrObj.IdVidReg.Value = 100006;// Форма 17001 (АПС ЕГРЮЛ) вид записи
            }
            /*ПЕРВЫЙ БЛОК (Сведения о ЮЛ)*/
            CSRObjectUL _newULFromXML;
            // The method works on the first legal entity record. If the object already has one, it
            // is reused and parts that already hold data are only checked, not overwritten.
            if (csrObj.UL.Count == 0)
            {
                _newULFromXML = csrObj.UL.AppendTyped();
            }
            else
            {
                 _newULFromXML = csrObj.UL[0];
            }
            RecordNameUL nameUL;
            // An existing name record is not overwritten: a new record takes the full name from
            // the XML, while an existing one is only compared with it.
            if (_newULFromXML.NameUL.Count == 0)
            {
                nameUL = _newULFromXML.NameUL.AppendTyped();
                nameUL.NameP.Value = xmlF.Документ.СвЮЛ.НаимЮЛПолн;
            }
            else
            {   //Только для проверки
                nameUL = _newULFromXML.NameUL[0];
                // The comparison trims both sides, so differences in leading or trailing spaces
                // alone do not produce the message.
                if (nameUL.NameP.Value.Trim() != xmlF.Документ.СвЮЛ.НаимЮЛПолн.Trim())
                {
                    errMes += " Значение реквизита Полное наименование, введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
                }
            }
            // The short name is written in both branches above, so it replaces the short name of
            // an existing record whenever the XML supplies one.
            if (xmlF.Документ.СвЮЛ.НаимЮЛСокр != null)
            {
                nameUL.NameC.Value = xmlF.Документ.СвЮЛ.НаимЮЛСокр;
            }
            RecordULAdr AdrUL;
            // Same pattern as the name: a new address record is filled by Des_АдрРФТипР.Des, while
            // an existing first address goes to Check, which reports differences into errMes.
            if (_newULFromXML.Adr.Count == 0)
            {
                AdrUL = _newULFromXML.Adr.AppendTyped();
                Des_АдрРФТипР.Des(xmlF.Документ.СвЮЛ.АдрМНЮЛ, "Форма 17001: Адрес ЮЛ", ref AdrUL.Adr, ref errMes);
            }
            else
            {   //Только для проверки
                Des_АдрРФТипР.Check(xmlF.Документ.СвЮЛ.АдрМНЮЛ, ref _newULFromXML.Adr[0].Adr, ref errMes);
            }            
            RecordOldRegUL OldReg;
            // Prior-registration details are filled only when the entity has no such record yet;
            // an existing record is left untouched and nothing is checked.
            if (_newULFromXML.OldReg.Count == 0)
            {
                OldReg = _newULFromXML.OldReg.AppendTyped();
                // Only the Item0 method is treated as registration; every other enum value falls
                // into the reorganisation branch and gets the other record kind code.
                if (xmlF.Документ.СвЮЛ.СвОбрЮЛ.СпосОбрЮЛ == ФайлДокументСвЮЛСвОбрЮЛСпосОбрЮЛ.Item0)//Регистрация
                {
                    OldReg.IdVidReg.Value = 100024;
                }
                else //Реорганизация
                {
                    OldReg.IdVidReg.Value = 100025;
                }
                OldReg.INN.Value = xmlF.Документ.СвЮЛ.СвОбрЮЛ.ИННЮЛ;
                OldReg.KPP.Value = xmlF.Документ.СвЮЛ.СвОбрЮЛ.КПП;
                if (xmlF.Документ.СвЮЛ.СвОбрЮЛ.СвРегДо2002.РегНомер != null)
                {
                    OldReg.RegNum.Value = xmlF.Документ.СвЮЛ.СвОбрЮЛ.СвРегДо2002.РегНомер;
                }
                if (xmlF.Документ.СвЮЛ.СвОбрЮЛ.СвРегДо2002.НаимРегОрг != null)
                {
                    // The dictionary is loaded through its loader when one is set, before it is
                    // searched.
                    if (CSRDict.SPRO1.Loader != null)
                    {
                        CSRDict.SPRO1.Loader.LoadAll(false);
                    }
                    // The registering body is matched by upper-casing the dictionary name and
                    // comparing it with the XML value exactly as received. When several entries
                    // match, LastOrDefault picks the last one in dictionary order.
                    RecordSPRO1 spro1 = CSRDict.SPRO1.Where(r => r.NAIM.Value.ToUpper() == xmlF.Документ.СвЮЛ.СвОбрЮЛ.СвРегДо2002.НаимРегОрг).LastOrDefault();
                    if (spro1 != null)
                    {
                        OldReg.IdRegOrg.Value = spro1.IdSPRO.Value;
                    }
                    else
                    {
                        errMes += "Форма 17001: сбой в реквизите Код СПРО1; ";
                    }
                }
                // The registration date is passed as text through AsString, which leaves parsing
                // of the string to the field.
                OldReg.DtReg.AsString = xmlF.Документ.СвЮЛ.СвОбрЮЛ.СвРегДо2002.ДатаРег;
            }
            if (xmlF.Документ.СвЮЛ.ДержРстрАО != null)
            {
                // A register-holder record is appended, but the values below are written to
                // RDA[0], the first record in the collection.
                _newULFromXML.RDA.AppendTyped();
                // Item0 gives object kind 201. Any other value gives 202, and only in that case
                // are the registrar's details read from СвРегистр.
                if (xmlF.Документ.СвЮЛ.ДержРстрАО.ПрДержРстрАО == ФайлДокументСвЮЛДержРстрАОПрДержРстрАО.Item0)
                {
                    _newULFromXML.RDA[0].IdVidObj.Value = 201;
                }
                else
                {
                    _newULFromXML.RDA[0].IdVidObj.Value = 202;
                    if (xmlF.Документ.СвЮЛ.ДержРстрАО.СвРегистр != null)
                    {
                        _newULFromXML.RDA[0].RULObj.AppendTyped();
                        Des_СвЮЛТип.Des(xmlF.Документ.СвЮЛ.ДержРстрАО.СвРегистр, ref _newULFromXML.RDA[0].RULObj[0].RUL);
                    }
                }
            }

            if (xmlF.Документ.СвЮЛ.УчрЮЛРос != null)
            {
                // Russian founder entities become Uchr records of kind 1. Uchr is shared with the
                // foreign and individual founder loops below, so Num continues across them: two
                // Russian founders get -1 and -2, and a foreign founder after them gets -3.
                for (int i = 0; i < xmlF.Документ.СвЮЛ.УчрЮЛРос.Count(); i++)
                {
                    RecordUchr RecUchr = _newULFromXML.Uchr.AppendTyped();
                    // Num is the negated collection count taken right after appending, so it also
                    // counts any Uchr records the entity already had before this call.
                    RecUchr.Num.Value = -_newULFromXML.Uchr.Count;
                    RecUchr.IdVidObj.Value = 1;
                    if (xmlF.Документ.СвЮЛ.УчрЮЛРос[i].СвЮЛ != null)
                    {
                        RecUchr.RULObj.AppendTyped();
                        Des_СвЮЛТип.Des(xmlF.Документ.СвЮЛ.УчрЮЛРос[i].СвЮЛ, ref RecUchr.RULObj[0].RUL);
                    }
                    // The share in the charter capital is filled into the founder record through
                    // the shared Des_ДоляУстКап helper; the text argument prefixes any messages it
                    // adds.
                    if (xmlF.Документ.СвЮЛ.УчрЮЛРос[i].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчрЮЛРос[i].ДоляУстКап, "Лист А: Сведения о доле учредителя - российского ЮЛ", ref RecUchr, ref errMes);
                    }
                    if (xmlF.Документ.СвЮЛ.УчрЮЛРос[i].СвЗалог != null)
                    {
                        // Each pledge entry in the XML gets its own UchrZalogDolya record under
                        // this founder, filled in order.
                        for (int j = 0; j < xmlF.Документ.СвЮЛ.УчрЮЛРос[i].СвЗалог.Count(); j++)
                        {
                            RecordUchrZalogDolya _Uchr_ZalogDolya = RecUchr.UchrZalogDolya.AppendTyped();
                            Des_СвЗалог.Des(xmlF.Документ.СвЮЛ.УчрЮЛРос[i].СвЗалог[j], "Лист А: Сведения о залоге доли участника - российского ЮЛ", _Uchr_ZalogDolya, ref errMes);
                        }
                    }
                }
            }
            if (xmlF.Документ.СвЮЛ.УчрЮЛИн != null)
            {
                // Foreign founder entities become Uchr records of kind 2, with their data held in
                // the foreign entity object IULObj.
                for (int i = 0; i < xmlF.Документ.СвЮЛ.УчрЮЛИн.Count(); i++)
                {
                    RecordUchr RecUchr = _newULFromXML.Uchr.AppendTyped();
                    RecUchr.Num.Value = -_newULFromXML.Uchr.Count;
                    RecUchr.IdVidObj.Value = 2;
                    if (xmlF.Документ.СвЮЛ.УчрЮЛИн[i] != null)
                    {
                        RecUchr.IULObj.AppendTyped();
                        if (xmlF.Документ.СвЮЛ.УчрЮЛИн[i].НаимЮЛПолн != null)
                        {
                            RecUchr.IULObj[0].IUL.NameP.Value = xmlF.Документ.СвЮЛ.УчрЮЛИн[i].НаимЮЛПолн;
                        }
                        if (xmlF.Документ.СвЮЛ.УчрЮЛИн[i].ИННЮЛ != null)
                        {
                            RecUchr.IULObj[0].IUL.INN.Value = xmlF.Документ.СвЮЛ.УчрЮЛИн[i].ИННЮЛ;
                        }
                        // Foreign registration details are filled into the same foreign entity
                        // record whose name and INN were set just above.
                        Des_СвРегИн.Des(xmlF.Документ.СвЮЛ.УчрЮЛИн[i].СвРегИн, "Лист Б: ", ref RecUchr.IULObj[0].IUL, ref errMes);
                    }
                    if (xmlF.Документ.СвЮЛ.УчрЮЛИн[i].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчрЮЛИн[i].ДоляУстКап, "Лист Б: Сведения о доле учредителя - иностранного ЮЛ", ref RecUchr, ref errMes);
                    }
                    if (xmlF.Документ.СвЮЛ.УчрЮЛИн[i].СвЗалог != null)
                    {
                        for (int j = 0; j < xmlF.Документ.СвЮЛ.УчрЮЛИн[i].СвЗалог.Count(); j++)
                        {
                            RecordUchrZalogDolya _Uchr_ZalogDolya = RecUchr.UchrZalogDolya.AppendTyped();
                            Des_СвЗалог.Des(xmlF.Документ.СвЮЛ.УчрЮЛИн[i].СвЗалог[j], "Лист Б: Сведения о залоге доли участника - российского ЮЛ", _Uchr_ZalogDolya, ref errMes);
                        }
                    }
                }
            }
            if (xmlF.Документ.СвЮЛ.УчрФЛ != null)
            {
                // Individual founders become Uchr records of kind 3. The person's data and address
                // both come from the same СвФЛ element, going to FL and to a freshly appended
                // AdrObj.
                for (int i = 0; i < xmlF.Документ.СвЮЛ.УчрФЛ.Count(); i++)
                {
                    RecordUchr RecUchr = _newULFromXML.Uchr.AppendTyped();
                    RecUchr.Num.Value = -_newULFromXML.Uchr.Count;
                    RecUchr.IdVidObj.Value = 3;
                    if (xmlF.Документ.СвЮЛ.УчрФЛ[i] != null)
                    {
                        RecUchr.FLObj.AppendTyped();
                        if (xmlF.Документ.СвЮЛ.УчрФЛ[i].СвФЛ != null)
                        {
                            Des_ФЛ.Des(xmlF.Документ.СвЮЛ.УчрФЛ[i].СвФЛ, "Лист В: Сведения о ФЛ", ref RecUchr.FLObj[0].FL, ref errMes);
                        }
                        // The address record is appended and filled even when СвФЛ was null and
                        // the person details above were skipped.
                        RecUchr.FLObj[0].AdrObj.AppendTyped();
                        Des_Адр.Des(xmlF.Документ.СвЮЛ.УчрФЛ[i].СвФЛ, "Лист В: Сведения о ФЛ", RecUchr.FLObj[0].AdrObj[0], ref errMes);
                    }
                    if (xmlF.Документ.СвЮЛ.УчрФЛ[i].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчрФЛ[i].ДоляУстКап, "Лист В: Сведения о доле учредителя - ФЛ", ref RecUchr, ref errMes);
                    }
                    if (xmlF.Документ.СвЮЛ.УчрФЛ[i].СвЗалог != null)
                    {
                        for (int j = 0; j < xmlF.Документ.СвЮЛ.УчрФЛ[i].СвЗалог.Count(); j++)
                        {
                            RecordUchrZalogDolya _Uchr_ZalogDolya = RecUchr.UchrZalogDolya.AppendTyped();
                            Des_СвЗалог.Des(xmlF.Документ.СвЮЛ.УчрФЛ[i].СвЗалог[j], "Лист В: Сведения о залоге доли участника - российского ЮЛ", _Uchr_ZalogDolya, ref errMes);
                        }
                    }
                }
            }
            if (xmlF.Документ.СвЮЛ.УчрРФСубМО != null)
            {
                // Founders that are the state, a federal subject or a municipality go into UchrRF,
                // not Uchr, with their own negative numbering shared with the mutual-fund loop
                // below.
                for (int i = 0; i < xmlF.Документ.СвЮЛ.УчрРФСубМО.Count(); i++)
                {
                    RecordUchrRF RecUchrRF = _newULFromXML.UchrRF.AppendTyped();
                    RecUchrRF.Num.Value = -_newULFromXML.UchrRF.Count;
                    // Only the Item0, Item2 and Item3 codes are mapped, to kinds 4, 5 and 6; any
                    // other code leaves IdVidObj as the appended record had it and adds no
                    // message.
                    switch (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодВидУчр)
                    {
                        case ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item0: RecUchrRF.IdVidObj.Value = 4; break;
                        case ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item2: RecUchrRF.IdVidObj.Value = 5; break;
                        case ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item3: RecUchrRF.IdVidObj.Value = 6; break;                
                    }
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодРегион != null) 
                    {
                        // The region code from the XML is looked up in the RG dictionary; the
                        // first record with an equal code is taken, and SobstvRegion receives the
                        // dictionary code only when one is found.
                        RecordRG rg = CSRDict.RG.FirstOrDefault(r => r.Code.Value == xmlF.Документ.СвЮЛ.УчрРФСубМО[i].КодРегион);
                        if (rg == null)
                        {
                            errMes += "Лист Г: Код региона не найден в КЛАДР; ";
                        }
                        else
                        {
                            RecUchrRF.SobstvRegion.Value = rg.Code.Value;
                        }
                    }
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].НаимМО != null)
                    {
                        RecUchrRF.SobstvName.Value = xmlF.Документ.СвЮЛ.УчрРФСубМО[i].НаимМО;
                    }
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчрРФСубМО[i].ДоляУстКап, "Лист Г: Сведения о доле учредителя – Российской Федерации, субъекта Российской Федерации, муниципального образования", ref RecUchrRF, ref errMes);
                    }
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвЗалог != null)
                    {
                        for (int j = 0; j < xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвЗалог.Count(); j++)
                        {
                            RecordUchrZalogDolya _Uchr_ZalogDolya = RecUchrRF.UchrZalogDolya.AppendTyped();
                            Des_СвЗалог.Des(xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвЗалог[j], "Лист Г: Сведения о залоге доли участника - российского ЮЛ", _Uchr_ZalogDolya, ref errMes);
                        }
                    }
                    // Organisations exercising the founder's rights are nested as Uchr records of
                    // kind 21 under this UchrRF record. Null entries are skipped, and these nested
                    // records get no Num.
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр != null)
                    {
                        int tmpInt = 0;
                        for (int j = 0; j < xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр.Count(); j++)
                        {
                            if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр[j] != null)
                            {
                                RecordUchr RecUchr = RecUchrRF.Uchr.AppendTyped();
                                // IdStatus receives tmpInt, which stays 0 for every entry in the
                                // loop.
                                RecUchr.IdStatus.Value = tmpInt;
                                RecUchr.IdVidObj.Value = 21;
                                RecUchr.RULObj.AppendTyped();
                                Des_СвЮЛНТип.Des(xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвОргОсущПр[j], ref RecUchr.RULObj[0].RUL);
                            }
                        }
                    }
                    // Individuals exercising the founder's rights are nested the same way as kind
                    // 23, each with a person record and an address record filled from the same XML
                    // element.
                    if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр != null)
                    {
                        int TmpInt = 0;
                        for (int j = 0; j < xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр.Count(); j++)
                        {
                            if (xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр[j] != null)
                            {
                                RecordUchr _RecUchr = RecUchrRF.Uchr.AppendTyped();
                                _RecUchr.IdStatus.Value = TmpInt;
                                _RecUchr.IdVidObj.Value = 23;
                                _RecUchr.FLObj.AppendTyped();
                                Des_ФЛ.Des(xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр[j], "Лист Г: Сведения о ФЛ, осуществляющем права учредителя – Российской Федерации, субъекта Российской Федерации, муниципального образования ", ref _RecUchr.FLObj[0].FL, ref errMes);
                                _RecUchr.FLObj[0].AdrObj.AppendTyped();
                                Des_Адр.Des(xmlF.Документ.СвЮЛ.УчрРФСубМО[i].СвФЛОсущПр[j], "Лист Г: Сведения о ФЛ, осуществляющем права учредителя – Российской Федерации, субъекта Российской Федерации, муниципального образования ", _RecUchr.FLObj[0].AdrObj[0], ref errMes);
                            }
                        }
                    }
                }
            }
            if (xmlF.Документ.СвЮЛ.СвПИФ != null)
            {
                // Each mutual investment fund becomes a UchrRF record of kind 7, numbered after
                // any state founders added above, with one nested Uchr record of kind 12.
                for (int i = 0; i < xmlF.Документ.СвЮЛ.СвПИФ.Count(); i++)
                {
                    RecordUchrRF _RecUchrRF = _newULFromXML.UchrRF.AppendTyped();
                    _RecUchrRF.Num.Value = -_newULFromXML.UchrRF.Count;
                    _RecUchrRF.IdVidObj.Value = 7;
                    if (xmlF.Документ.СвЮЛ.СвПИФ[i] != null)
                    {
                        RecordUchr _RecUchr = _RecUchrRF.Uchr.AppendTyped();
                        _RecUchr.IdStatus.Value = 0;
                        _RecUchr.IdVidObj.Value = 12;
                        if (xmlF.Документ.СвЮЛ.СвПИФ[i].НаимПИФ != null)
                        {
                            // The fund's name is stored on the outer UchrRF record, while the
                            // management company's entity data goes into the nested Uchr record.
                            _RecUchrRF.SobstvName.Value = xmlF.Документ.СвЮЛ.СвПИФ[i].НаимПИФ;
                        }
                        if (xmlF.Документ.СвЮЛ.СвПИФ[i].СвУпрКомп != null)
                        {
                            _RecUchr.RULObj.AppendTyped();
                            Des_СвЮЛТип.Des(xmlF.Документ.СвЮЛ.СвПИФ[i].СвУпрКомп, ref _RecUchr.RULObj[0].RUL);
                        }
                    }
                    if (xmlF.Документ.СвЮЛ.СвПИФ[i].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.СвПИФ[i].ДоляУстКап, "Лист Д: Сведения о доле учредителя - паевого инвестиционного фонда", ref _RecUchrRF, ref errMes);
                    }
                    if (xmlF.Документ.СвЮЛ.СвПИФ[i].СвЗалог != null)
                    {
                        for (int j = 0; j < xmlF.Документ.СвЮЛ.СвПИФ[i].СвЗалог.Count(); j++)
                        {
                            RecordUchrZalogDolya _Uchr_ZalogDolya = _RecUchrRF.UchrZalogDolya.AppendTyped();
                            Des_СвЗалог.Des(xmlF.Документ.СвЮЛ.СвПИФ[i].СвЗалог[j], "Лист Д: Сведения о залоге доли участника - российского ЮЛ", _Uchr_ZalogDolya, ref errMes);
                        }
                    }
                }
            }
            if (xmlF.Документ.СвЮЛ.СвФЛБезДов != null)
            {                
                // People who may act for the entity without a power of attorney become Dolgn
                // records of kind 103. Dolgn is shared with the managing organisation and manager
                // sections below, so Num continues across all three.
                for (int i = 0; i < xmlF.Документ.СвЮЛ.СвФЛБезДов.Count(); i++)
                {
                    RecordDolgn RecDolgnFLNoDov = _newULFromXML.Dolgn.AppendTyped();
                    RecDolgnFLNoDov.Num.Value = -_newULFromXML.Dolgn.Count;
                    RecDolgnFLNoDov.IdVidObj.Value = 103;
                    if (xmlF.Документ.СвЮЛ.СвФЛБезДов[i] != null)
                    {
                        if (xmlF.Документ.СвЮЛ.СвФЛБезДов[i].Должн != null)
                        {
                            RecDolgnFLNoDov.Dolgn.Value = xmlF.Документ.СвЮЛ.СвФЛБезДов[i].Должн;
                        }
                        RecDolgnFLNoDov.FLObj.AppendTyped();
                        // A phone number, when present, goes into a new contact record on the same
                        // person object that Des_ФЛ fills next.
                        if(xmlF.Документ.СвЮЛ.СвФЛБезДов[i].НомТел != null)
                        {
                            RecDolgnFLNoDov.FLObj[0].ContactObj.AppendTyped();
                            RecDolgnFLNoDov.FLObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвЮЛ.СвФЛБезДов[i].НомТел;
                        }
                        Des_ФЛ.Des(xmlF.Документ.СвЮЛ.СвФЛБезДов[i].СвФЛ, "Лист Е: Сведения о ФЛ, имеющем право без доверенности действовать от имени ЮЛ ", ref RecDolgnFLNoDov.FLObj[0].FL, ref errMes);
                        RecDolgnFLNoDov.FLObj[0].AdrObj.AppendTyped();
                        Des_Адр.Des(xmlF.Документ.СвЮЛ.СвФЛБезДов[i].СвФЛ, "Лист Е: Сведения о ФЛ, имеющем право без доверенности действовать от имени ЮЛ ", RecDolgnFLNoDov.FLObj[0].AdrObj[0], ref errMes);
                    }
                }
            }
            // At most one managing organisation is read, and it produces one Dolgn record.
            if (xmlF.Документ.СвЮЛ.СвУпрОрг != null)
            {
                RecordDolgn RecDolgnUprOrg = _newULFromXML.Dolgn.AppendTyped();
                RecDolgnUprOrg.Num.Value = -_newULFromXML.Dolgn.Count;
                // A foreign representative or foreign registration details make this a foreign
                // managing organisation, kind 102, which also receives an IULObj; otherwise it is
                // kind 101.
                if (xmlF.Документ.СвЮЛ.СвУпрОрг.ПредИнЮЛ != null || xmlF.Документ.СвЮЛ.СвУпрОрг.СвРегИн != null)
                {
                    RecDolgnUprOrg.IdVidObj.Value = 102;
                    RecDolgnUprOrg.IULObj.AppendTyped();
                }
                else
                {
                    RecDolgnUprOrg.IdVidObj.Value = 101;
                }
                // RULObj is appended for both kinds, because the registration number, the name and
                // the address below are always written to the Russian entity object.
                RecDolgnUprOrg.RULObj.AppendTyped();
                if (xmlF.Документ.СвЮЛ.СвУпрОрг.ОГРН != null)
                {
                    RecDolgnUprOrg.RULObj[0].RUL.OGRN.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.ОГРН;
                }
                if (xmlF.Документ.СвЮЛ.СвУпрОрг.ИННЮЛ != null)
                {
                    // INN and full name are routed by kind: for 101 they go to RUL, for 102 to
                    // IUL.
                    if (RecDolgnUprOrg.IdVidObj.Value == 101)
                    {
                        RecDolgnUprOrg.RULObj[0].RUL.INN.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.ИННЮЛ;
                    }
                    else
                    {
                        RecDolgnUprOrg.IULObj[0].IUL.INN.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.ИННЮЛ;
                    }
                }
                if (RecDolgnUprOrg.IdVidObj.Value == 101)
                {
                    RecDolgnUprOrg.RULObj[0].RUL.NameP.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.НаимЮЛПолн;
                }
                else
                {
                    RecDolgnUprOrg.IULObj[0].IUL.NameP.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.НаимЮЛПолн;
                }
                // When НаимПредЮЛ is present it is written to RUL.NameP; for kind 101 this
                // replaces the full name stored just above.
                if (xmlF.Документ.СвЮЛ.СвУпрОрг.НаимПредЮЛ != null)
                {
                    RecDolgnUprOrg.RULObj[0].RUL.NameP.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.НаимПредЮЛ;
                }
                if (xmlF.Документ.СвЮЛ.СвУпрОрг.НомТел != null)
                {
                    // The phone goes to the foreign entity's contacts for kind 102 and to the
                    // Russian entity's contacts otherwise.
                    if (RecDolgnUprOrg.IdVidObj.Value == 102)
                    {
                        RecDolgnUprOrg.IULObj[0].ContactObj.AppendTyped();
                        RecDolgnUprOrg.IULObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.НомТел;
                    }
                    else
                    {
                        RecDolgnUprOrg.RULObj[0].ContactObj.AppendTyped();
                        RecDolgnUprOrg.RULObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.НомТел;
                    }
                }
                // A non-null СвРегИн always forces kind 102 above, so IULObj[0] exists whenever
                // this branch runs.
                if (xmlF.Документ.СвЮЛ.СвУпрОрг.СвРегИн != null)
                {
                    Des_СвРегИн.Des(xmlF.Документ.СвЮЛ.СвУпрОрг.СвРегИн, "Лист Ж: Сведения об управляющей организации ", ref RecDolgnUprOrg.IULObj[0].IUL, ref errMes);
                }
                if (xmlF.Документ.СвЮЛ.СвУпрОрг.АдрМНРФ != null)
                {
                    RecDolgnUprOrg.RULObj[0].AdrObj.AppendTyped();
                    Des_АдрРФТипР.Des(xmlF.Документ.СвЮЛ.СвУпрОрг.АдрМНРФ, "Лист Ж: Сведения об управляющей организации ", ref RecDolgnUprOrg.RULObj[0].AdrObj[0].Adr, ref errMes);
                }
                // The foreign entity's representative is stored as a person record on the same
                // Dolgn record, with an optional phone, person details and an address all taken
                // from the representative element.
                if (xmlF.Документ.СвЮЛ.СвУпрОрг.ПредИнЮЛ != null)
                {
                    RecDolgnUprOrg.FLObj.AppendTyped();
                    if (xmlF.Документ.СвЮЛ.СвУпрОрг.ПредИнЮЛ.НомТел != null)
                    {
                        RecDolgnUprOrg.FLObj[0].ContactObj.AppendTyped();
                        RecDolgnUprOrg.FLObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвЮЛ.СвУпрОрг.ПредИнЮЛ.НомТел;
                    }
                    Des_ФЛ.Des(xmlF.Документ.СвЮЛ.СвУпрОрг.ПредИнЮЛ.СвФЛ, "Лист Ж: Сведения об управляющей организации ", ref RecDolgnUprOrg.FLObj[0].FL, ref errMes);
                    RecDolgnUprOrg.FLObj[0].AdrObj.AppendTyped();
                    Des_Адр.Des(xmlF.Документ.СвЮЛ.СвУпрОрг.ПредИнЮЛ.СвФЛ, "Лист Ж: Сведения об управляющей организации ", RecDolgnUprOrg.FLObj[0].AdrObj[0], ref errMes);
                }                
            }
            // A manager who is an individual becomes one Dolgn record of kind 113. Each optional
            // part (OGRNIP, INN, phone, name, birth data, identity document, address) is filled
            // only when present in the XML.
            if (xmlF.Документ.СвЮЛ.СвУпр != null)
            {
                RecordDolgn RecDolgnUpr = _newULFromXML.Dolgn.AppendTyped();
                RecDolgnUpr.Num.Value = -_newULFromXML.Dolgn.Count;
                RecDolgnUpr.IdVidObj.Value = 113;
                RecDolgnUpr.FLObj.AppendTyped();
                if (xmlF.Документ.СвЮЛ.СвУпр.ОГРНИП != null)
                {
                    RecDolgnUpr.FLObj[0].FL.OGRNIP.Value = xmlF.Документ.СвЮЛ.СвУпр.ОГРНИП;
                }
                if (xmlF.Документ.СвЮЛ.СвУпр.ИННФЛ != null)
                {
                    RecDolgnUpr.FLObj[0].FL.INN.Value = xmlF.Документ.СвЮЛ.СвУпр.ИННФЛ;
                }
                if (xmlF.Документ.СвЮЛ.СвУпр.НомТел != null)
                {
                    RecDolgnUpr.FLObj[0].ContactObj.AppendTyped();
                    RecDolgnUpr.FLObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвЮЛ.СвУпр.НомТел;
                }
                if (xmlF.Документ.СвЮЛ.СвУпр.ФИО != null)
                {
                    Des_ФИО.Des(xmlF.Документ.СвЮЛ.СвУпр.ФИО, ref RecDolgnUpr.FLObj[0].FL);

                }
                if (xmlF.Документ.СвЮЛ.СвУпр.СвРожд != null)
                {
                    Des_СвРожд.Des(xmlF.Документ.СвЮЛ.СвУпр.СвРожд, "Лист З: Сведения об управляющем ", ref RecDolgnUpr.FLObj[0].FL, ref errMes);
                }
                if (xmlF.Документ.СвЮЛ.СвУпр.УдЛичнФЛ != null)
                {
                    Des_УдЛичн.Des(xmlF.Документ.СвЮЛ.СвУпр.УдЛичнФЛ, "Лист З: Сведения об управляющем ", ref RecDolgnUpr.FLObj[0].FL, ref errMes);
                }
                if (xmlF.Документ.СвЮЛ.СвУпр.АдрМЖРФ != null)
                {
                    RecDolgnUpr.FLObj[0].AdrObj.AppendTyped();
                    Des_АдрРФТипР.Des(xmlF.Документ.СвЮЛ.СвУпр.АдрМЖРФ, "Лист З: Сведения об управляющем ", ref RecDolgnUpr.FLObj[0].AdrObj[0].Adr, ref errMes);
                }
            }            
            if (xmlF.Документ.СвЮЛ.ДоляУстКап != null)
            {
                // The entity's own share in its charter capital goes into a CapitalSelf record
                // whose IDDDUL is set to 90 before the shared share helper fills the rest.
                RecordCapitalSelf RecCapitalSelf = _newULFromXML.CapitalSelf.AppendTyped();
                RecCapitalSelf.IDDDUL.Value = 90;
                Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.ДоляУстКап, "Лист К: Сведения о доле в уставном капитале ", ref RecCapitalSelf, ref errMes);

            }
            if (xmlF.Документ.Заявитель != null)
            {
                // Existing applicant records are removed first, so the entity ends up with exactly
                // one applicant record taken from this XML, and its Num is -1.
                if (_newULFromXML.GOtpr.Any())
                {
                    _newULFromXML.GOtpr.Clear();
                }
                RecordGOtpr GOtpr = _newULFromXML.GOtpr.AppendTyped();
                GOtpr.Num.Value = -_newULFromXML.GOtpr.Count;
                // Applicant kinds Item1, Item2 and Item3 map to 2, 6 and 22. Any other value adds
                // a message and leaves IdVidOtpr as the appended record had it.
                switch (xmlF.Документ.Заявитель.ВидЗаявит)
                {
                    case ФайлДокументЗаявительВидЗаявит.Item1: GOtpr.IdVidOtpr.Value = 2; break;
                    case ФайлДокументЗаявительВидЗаявит.Item2: GOtpr.IdVidOtpr.Value = 6; break;
                    case ФайлДокументЗаявительВидЗаявит.Item3: GOtpr.IdVidOtpr.Value = 22; break;
                    default: errMes += "Лист Л: сбой в реквизите вид заявителя; "; break;
                }
                if (xmlF.Документ.Заявитель.СвУпрОрг != null)
                {
                    Des_СвЮЛНТип.Des(xmlF.Документ.Заявитель.СвУпрОрг, ref GOtpr.UprUL);
                }
                if (xmlF.Документ.Заявитель.СведЗаяв != null && xmlF.Документ.Заявитель.СведЗаяв.СвФЛЗаяв != null)
                {
                    RecordFLObj _FL;
                    // The first person record of the applicant is reused when present; otherwise a
                    // new one is appended.
                    if (GOtpr.FLObj[0] == null)
                    {
                        _FL = GOtpr.FLObj.AppendTyped();
                    }
                    else
                    {
                        _FL = GOtpr.FLObj[0];
                    }

                    СведЗаявТипСвФЛЗаяв flZayav = xmlF.Документ.Заявитель.СведЗаяв.СвФЛЗаяв;
                    if (flZayav.ИННФЛ != null)
                    {
                        _FL.FL.INN.Value = flZayav.ИННФЛ;
                    }                    
                    if (flZayav.ФИО != null)
                    {
                        Des_ФИО.Des(flZayav.ФИО, ref _FL.FL);
                    }
                    else
                    {
                        errMes += "Лист Л: Сведения о заявителе отсутствуют ФИО ФЛ; ";  
                    }
                    if (flZayav.СвРожд != null)
                    {
                        Des_СвРожд.Des(flZayav.СвРожд, "Лист Л: Сведения о заявителе ", ref _FL.FL, ref errMes);
                    }
                    if (flZayav.УдЛичнФЛ != null)
                    {
                        Des_УдЛичн.Des(flZayav.УдЛичнФЛ, "Лист Л: Сведения о заявителе ", ref _FL.FL, ref errMes);
                    }
                    // One address record is appended even when neither address is given. A Russian
                    // address and a foreign one, if both present, are both written into this same
                    // record, the foreign one last.
                    RecordAdrObj _AdrObj = _FL.AdrObj.AppendTyped();
                    if (flZayav.АдрМЖРФ != null)
                    {
                        Des_АдрРФТипР.Des(flZayav.АдрМЖРФ, "Лист Л: Сведения о заявителе ", ref _AdrObj.Adr, ref errMes);
                    }
                    if (flZayav.АдрМЖИн != null)
                    {
                        Des_АдрМЖИн.Des(flZayav.АдрМЖИн, "Лист Л: Сведения о заявителе ", _AdrObj, ref errMes);
                    }
                    if (xmlF.Документ.Заявитель.СведЗаяв.Контакт != null)
                    {
                        _FL.ContactObj.AppendTyped();
                        Des_Контакт.Des(xmlF.Документ.Заявитель.СведЗаяв.Контакт, ref _FL.ContactObj[0].Contact);
                    }
                }
                // The document-delivery method is written onto the top-level csrObj, not onto the
                // applicant record.
                Des_СпВыдДок.Des(xmlF.Документ.Заявитель.СпВыдДок, ref csrObj);
                if (xmlF.Документ.Заявитель.Подпис!=null)
                {
                    RecordNotary Notary;
                    // As elsewhere, the first existing notary record is reused and only an empty
                    // collection gets a new one.
                    if (csrObj.Notary.Count == 0)
                    {
                        Notary = csrObj.Notary.AppendTyped();
                    }
                    else
                    {
                        Notary = csrObj.Notary[0];
                    }
                    // The notary record takes the applicant's Num, which links the signer to the
                    // single applicant record created above.
                    Notary.Num.Value = GOtpr.Num.Value;
                    Des_Подпис.Des(xmlF.Документ.Заявитель.Подпис, Notary);
                }
            }
            return true;
        }
    }
}
