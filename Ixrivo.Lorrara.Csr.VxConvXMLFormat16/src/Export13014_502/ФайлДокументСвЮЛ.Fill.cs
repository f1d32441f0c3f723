/*
 * Builds the legal-entity part of an export document from a CSRObjectGVxod record. The single Fill
 * method reads the first legal entity in csrObj.UL and populates the serializable members of
 * ФайлДокументСвЮЛ one section at a time. Most sections filter a source list by IdVidObj or
 * IdStatus, create the target element only when matching non-empty data exists, map status codes
 * onto generated enum items, and hand nested parts to the Fill methods of child types. Each
 * validation problem is appended as a line to the shared errMes string and processing continues,
 * so the caller sees every problem at once. No section reads what another section produced.
 */
namespace Export13014_502 {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using System.CodeDom.Compiler;
    using Common_11 = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
    
    
    public partial class ФайлДокументСвЮЛ {
        
        /// <summary>
        /// Fills the members of this object from csrObj in one pass. Each block is guarded by a
        /// test on its source list, so a member stays unset when its source is empty. Arrays are
        /// sized to the number of matching records and filled in source order. errMes is passed by
        /// reference to each child Fill, so their messages join this method's in one string.
        /// Nothing clears errMes first, so text already in it on entry is kept.
        /// </summary>
        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes) {
            CSRObjectUL csrObjUL;
            // Only the first entry of csrObj.UL is read, both through csrObjUL and where later
            // filters index csrObj.UL[0] directly. At least one entity record must therefore exist
            // before Fill is called.
            csrObjUL = csrObj.UL[0];

            // The general entity data comes from СвЮЛТип.Fill on the same entity record. Any
            // messages it adds land in errMes ahead of this method's own checks.
            СвЮЛ = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
            СвЮЛ.Fill(csrObjUL, ref errMes);

            // ПрПредЗаяв is created on every call. When the registration kind below is not
            // recognised, the element still exists, holding only its default values.
            ПрПредЗаяв = new ФайлДокументСвЮЛПрПредЗаяв();
            // IdVidReg selects the application reason. Codes 121011 and 121041 share Item1, 122011
            // gives Item2, 121071 gives Item3 and 122040 gives Item4. Any other code leaves
            // ВидПрич at its default and records a message.
            switch (csrObj.IdVidReg.Value) {
            case 121011:
            case 121041:
                ПрПредЗаяв.ВидПрич = ФайлДокументСвЮЛПрПредЗаявВидПрич.Item1;
                // VidCharter 0 leaves ВидИзмУчДок unwritten, because its Specified flag stays
                // false and XmlSerializer then omits the value. A value of 1 maps to Item1, and
                // every other non-zero value, say 2 or 5, maps to Item2.
                if (csrObj.VidCharter.Value != 0) {
                    ПрПредЗаяв.ВидИзмУчДокSpecified = true;
                    if (csrObj.VidCharter.Value == 1)
                        ПрПредЗаяв.ВидИзмУчДок = ФайлДокументСвЮЛПрПредЗаявВидИзмУчДок.Item1;
                    else
                        ПрПредЗаяв.ВидИзмУчДок = ФайлДокументСвЮЛПрПредЗаявВидИзмУчДок.Item2;
                }
                break;
            case 122011:
                ПрПредЗаяв.ВидПрич = ФайлДокументСвЮЛПрПредЗаявВидПрич.Item2;
                break;
            case 121071:
                ПрПредЗаяв.ВидПрич = ФайлДокументСвЮЛПрПредЗаявВидПрич.Item3;
                // A model-charter number is written only when the first Charter record holds a
                // positive number. A missing record, or a number of 0 or less, writes nothing and
                // reports nothing.
                if (csrObjUL.Charter.Any() && csrObjUL.Charter[0].CharterNum.AsInt > 0) {
                    // Accepted numbers run from 1 to 36. For 37 or above the number is dropped and
                    // a message is added instead.
                    if (csrObjUL.Charter[0].CharterNum.AsInt > 0 && csrObjUL.Charter[0].CharterNum.AsInt < 37) {
                        ПрПредЗаяв.НомТипУстав = csrObjUL.Charter[0].CharterNum.AsString;
                        // Single-digit numbers get a leading zero: CharterNum 7 becomes "07",
                        // while 12 stays "12".
                        if (ПрПредЗаяв.НомТипУстав.Length == 1)
                            ПрПредЗаяв.НомТипУстав = $"0{ПрПредЗаяв.НомТипУстав}";
                    }
                    else
                        errMes += @"Недопустимый номер типового устава" + Environment.NewLine;
                }
                break;
            case 122040:
                ПрПредЗаяв.ВидПрич = ФайлДокументСвЮЛПрПредЗаявВидПрич.Item4;
                break;
            default:
                errMes += @"Не выбрана причина подачи заявления" + Environment.NewLine;
                break;
            }

            // The block on powers without a power of attorney is built from the first
            // CharterDolgnType record only, and only when that record is not empty or default.
            // Later records are ignored.
            if (csrObjUL.CharterDolgnType.Any() && !csrObjUL.CharterDolgnType[0].IsEmptyOrDefault()) {
                ИзмПолБезДов = new ФайлДокументСвЮЛИзмПолБезДов();
                // IdStatus 1 marks the entry as current and 3 as ended. Any other status adds a
                // message, but the element already created above is kept with its default ВидИзм.
                switch (csrObjUL.CharterDolgnType[0].IdStatus.Value) {
                case 1: // действующее
                    ИзмПолБезДов.ВидИзм = ФайлДокументСвЮЛИзмПолБезДовВидИзм.Item1;
                    break;
                case 3: // прекратившее
                    ИзмПолБезДов.ВидИзм = ФайлДокументСвЮЛИзмПолБезДовВидИзм.Item2;
                    break;
                default:
                    errMes += @"Недопустимое значение для полномочий выступать от имени ЮЛ" + Environment.NewLine;
                    break;
                }
                // DolgnType 0 means no kind is given, so the optional ВидДейстЛиц stays unwritten.
                // Codes 1 and 3 share Item1, 2 maps to Item2, and any other non-zero code adds a
                // message.
                if (csrObjUL.CharterDolgnType[0].DolgnType.Value != 0) {
                    switch (csrObjUL.CharterDolgnType[0].DolgnType.Value) {
                    case 1: // единоличный исполнительный орган
                    case 3: // директор
                        ИзмПолБезДов.ВидДейстЛицSpecified = true;
                        ИзмПолБезДов.ВидДейстЛиц = ФайлДокументСвЮЛИзмПолБезДовВидДейстЛиц.Item1;
                        break;
                    case 2: // управляющий
                        ИзмПолБезДов.ВидДейстЛицSpecified = true;
                        ИзмПолБезДов.ВидДейстЛиц = ФайлДокументСвЮЛИзмПолБезДовВидДейстЛиц.Item2;
                        break;
                    default:
                        errMes += @"Недопустимое значение для полномочий выступать от имени ЮЛ" + Environment.NewLine;
                        break;
                    }
                }
            }

            // Capital data comes from the first Capital record when that record is not empty.
            // Idvidizm picks the code: 2 gives Item1, 3 Item2, 4 Item3 and 5 Item4. Only kinds 4
            // and 5 also write an amount, and any other value adds a message.
            if (csrObjUL.Capital.Any() && !csrObjUL.Capital[0].IsEmptyOrDefault()) {
                СвУстКап = new ФайлДокументСвЮЛСвУстКап();
                switch (csrObjUL.Capital[0].Idvidizm.Value) {
                case 2: // уставный капитал
                    СвУстКап.КодВидИзм = ФайлДокументСвЮЛСвУстКапКодВидИзм.Item1;
                    break;
                case 3: // складочный капитал
                    СвУстКап.КодВидИзм = ФайлДокументСвЮЛСвУстКапКодВидИзм.Item2;
                    break;
                case 4: // уставный фонд
                    СвУстКап.КодВидИзм = ФайлДокументСвЮЛСвУстКапКодВидИзм.Item3;
                    // The rouble part is the whole-number part of Summa, so a Summa of 1500.75
                    // gives 1500.
                    СвУстКап.РазмерРуб = Math.Truncate(csrObjUL.Capital[0].Summa.AsFloat).ToString();
                    // A fraction is appended only when numerator plus denominator is positive, so
                    // a 0/0 pair adds nothing. With SummaChisl 1 and SummaZnam 3, the rouble text
                    // is followed by a space and the two fields joined by a slash, each formatted
                    // by its own ToString.
                    if (csrObjUL.Capital[0].SummaChisl.Value + csrObjUL.Capital[0].SummaZnam.Value > 0)
                        СвУстКап.РазмерРуб += $@" {csrObjUL.Capital[0].SummaChisl}/{csrObjUL.Capital[0].SummaZnam}";
                    // The kopeck part is the remainder after dividing by 1. For 1500.75 the
                    // remainder 0.75 formats as "0.75", and Substring(2) drops the leading zero
                    // and the decimal separator, whichever separator the current culture uses,
                    // leaving "75". A whole amount leaves РазмерКоп unset.
                    var fl1 = csrObjUL.Capital[0].Summa.AsFloat % 1;
                    if (fl1 != 0) {
                        var pr = fl1.ToString("0.00");
                        if (pr.Length > 2)
                            pr = pr.Substring(2);
                        СвУстКап.РазмерКоп = pr;
                    }
                    break;
                case 5: // паевой фонд
                    СвУстКап.КодВидИзм = ФайлДокументСвЮЛСвУстКапКодВидИзм.Item4;
                    // Kind 5 repeats the kind 4 computation of roubles, fraction and kopecks. A
                    // change to one branch needs the same change in the other to keep both outputs
                    // alike.
                    СвУстКап.РазмерРуб = Math.Truncate(csrObjUL.Capital[0].Summa.AsFloat).ToString();
                    if (csrObjUL.Capital[0].SummaChisl.Value + csrObjUL.Capital[0].SummaZnam.Value > 0)
                        СвУстКап.РазмерРуб += $@" {csrObjUL.Capital[0].SummaChisl}/{csrObjUL.Capital[0].SummaZnam}";
                    var fl2 = csrObjUL.Capital[0].Summa.AsFloat % 1;
                    if (fl2 != 0) {
                        var up = fl2.ToString("0.00");
                        if (up.Length > 2)
                            up = up.Substring(2);
                        СвУстКап.РазмерКоп = up;
                    }
                    break;
                default:
                    errMes += @"Не выбран вид изменения уставного капитала" + Environment.NewLine;
                    break;
                }
            }

            // The share-register holder is written only when the first RDA record has an IdVidObj
            // and its first RULObj holds a non-empty RUL. Otherwise ДержРстрАО stays null and no
            // message is added.
            if (csrObjUL.RDA.Count() > 0 && !(csrObjUL.RDA[0].IdVidObj).IsEmpty()) { 
                if (csrObjUL.RDA[0].RULObj.Count() > 0 && !csrObjUL.RDA[0].RULObj[0].RUL.IsEmpty()) {


                    ДержРстрАО = new ФайлДокументСвЮЛДержРстрАО();
                    // INN and OGRN are checked separately. A holder with neither gets two
                    // messages, while the element is still created with whatever was found.
                    if (!csrObjUL.RDA[0].RULObj[0].RUL.INN.IsEmpty())
                        ДержРстрАО.ИННЮЛ = csrObjUL.RDA[0].RULObj[0].RUL.INN.AsString;
                    else
                        errMes += "Не указан ИНН RDA" + Environment.NewLine;
                    if (!csrObjUL.RDA[0].RULObj[0].RUL.OGRN.IsEmpty())
                        ДержРстрАО.ОГРН = csrObjUL.RDA[0].RULObj[0].RUL.OGRN.AsString;
                    else
                        errMes += "Не указан ОГРН RDA" + Environment.NewLine;

                    var clsSv = new List<RecordClosedSved>();
                    // Access limits for the holder come from ClosedSved records of kind 202 whose
                    // status is non-zero. Only the first such record is used.
                    clsSv.AddRange(csrObjUL.ClosedSved.Where(r => r.IdVidObj.Value == 202 && r.IdStatus.Value != 0)); // Сведения о держателе реестра акционеров ЮЛ (закрытые)
                    if (clsSv.Count() > 0) {
                        if (!clsSv[0].IsEmptyOrDefault()) {
                            // Status 1 sets Item1 and status 3 sets Item2, each with the Specified
                            // flag so the optional value is serialized. Any other non-zero status,
                            // such as 2, adds a message and leaves ДосСв unwritten.
                            switch (clsSv[0].IdStatus.Value) {
                            case 1: // действующее
                                ДержРстрАО.ДосСвSpecified = true;
                                ДержРстрАО.ДосСв = ФайлДокументСвЮЛДержРстрАОДосСв.Item1; // не ограничен
                                break;
                            case 3: // прекратившее
                                ДержРстрАО.ДосСвSpecified = true;
                                ДержРстрАО.ДосСв = ФайлДокументСвЮЛДержРстрАОДосСв.Item2; // ограничен
                                break;
                            default:
                                errMes += @"Не опознано значение ограничения доступа" + Environment.NewLine;
                                break;
                            }

                            
                        }
                    }
                }
            }

            // The decision on a change of location comes from the first AdrMN record: PrzMNCh 1
            // and 2 give Item1, and 3 gives Item2. Any other value, including 0, leaves ИзмМНЮЛ
            // null and adds no message.
            if (csrObjUL.AdrMN.Any()) {
                switch (csrObjUL.AdrMN[0].PrzMNCh.Value) {
                case 1:
                case 2:
                    ИзмМНЮЛ = new ФайлДокументСвЮЛИзмМНЮЛ();
                    ИзмМНЮЛ.ВидРешИзмМН = ФайлДокументСвЮЛИзмМНЮЛВидРешИзмМН.Item1; // решение общего собрания
                    break;
                case 3:
                    ИзмМНЮЛ = new ФайлДокументСвЮЛИзмМНЮЛ();
                    ИзмМНЮЛ.ВидРешИзмМН = ФайлДокументСвЮЛИзмМНЮЛВидРешИзмМН.Item2; // решение совета директоров, наблюдательного совета
                    break;
                default:
                    break;
                }
            }
            
            // СвКорпДог is created when at least one CharterCorp record has a non-zero status. If
            // no record matches any of the four type and status pairs tested below, it stays
            // empty.
            if (csrObjUL.CharterCorp.Any(r => r.IdStatus.Value != 0)) {
                СвКорпДог = new ФайлДокументСвЮЛСвКорпДог();
                // IdType 1 records set ПрПравУчХО, and both tests can match. Because the status 3
                // test runs second, a list holding one IdType 1 record with status 1 and another
                // with status 3 ends with Item2.
                if (csrObjUL.CharterCorp.Any(r => r.IdStatus.Value == 1 && r.IdType.Value == 1))
                {
                    СвКорпДог.ПрПравУчХОSpecified = true;
                    СвКорпДог.ПрПравУчХО = ФайлДокументСвЮЛСвКорпДогПрПравУчХО.Item1;
                }
                if (csrObjUL.CharterCorp.Any(r => r.IdStatus.Value == 3 && r.IdType.Value == 1))
                {
                    СвКорпДог.ПрПравУчХОSpecified = true;
                    СвКорпДог.ПрПравУчХО = ФайлДокументСвЮЛСвКорпДогПрПравУчХО.Item2;
                }
                // IdType 2 records set ПрОгрОтчДол the same way, again with status 3 winning when
                // both statuses are present. Statuses other than 1 and 3 set nothing here.
                if (csrObjUL.CharterCorp.Any(r => r.IdStatus.Value == 1 && r.IdType.Value == 2))
                {
                    СвКорпДог.ПрОгрОтчДолSpecified = true;
                    СвКорпДог.ПрОгрОтчДол = ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол.Item1;
                }
                if (csrObjUL.CharterCorp.Any(r => r.IdStatus.Value == 3 && r.IdType.Value == 2))
                {
                    СвКорпДог.ПрОгрОтчДолSpecified = true;
                    СвКорпДог.ПрОгрОтчДол = ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол.Item2;
                }
            }

            var cont = new List<RecordContactObj>();
            // Contact records of kind 703 supply the e-mail element. Only the first one is used,
            // and if it is empty the element is skipped entirely.
            cont.AddRange(csrObj.UL[0].ContactObj.Where(r => r.IdVidObj.Value == 703));
            if (cont.Count() > 0 && !cont[0].IsEmptyOrDefault()) {
                АдрЭлПочт = new ФайлДокументСвЮЛАдрЭлПочт();
                // Here status 2, not 3, selects Item2. Any other value adds a message, and the
                // element keeps its default ВидДейств.
                switch (cont[0].IdStatus.Value) {
                case 1:
                    АдрЭлПочт.ВидДейств = ФайлДокументСвЮЛАдрЭлПочтВидДейств.Item1;
                    break;
                case 2:
                    АдрЭлПочт.ВидДейств = ФайлДокументСвЮЛАдрЭлПочтВидДейств.Item2;
                    break;
                default:
                    errMes += @"Недопустимое значение для " + Environment.NewLine;
                    break;
                }
                // An empty address leaves Email unset, while the element itself is still written.
                if (!cont[0].Contact.EMail.IsEmpty())
                {
                    АдрЭлПочт.Email = cont[0].Contact.EMail.AsString;
                }
            }    


            var clsSvud = new List<RecordClosedSved>();
            // The access level for the whole entity comes from the first ClosedSved record of kind
            // 1001 with a non-zero status. Status 1 gives Item1, status 3 gives Item2, and
            // anything else adds a message.
            clsSvud.AddRange(csrObj.UL[0].ClosedSved.Where(r => r.IdVidObj.Value == 1001 && r.IdStatus.Value != 0));
            if (clsSvud.Count() > 0) {
                if (!clsSvud[0].IsEmptyOrDefault()) {
                    switch (clsSvud[0].IdStatus.Value) {
                    case 1: // действующее
                        ДосСвSpecified = true;
                        ДосСв = ФайлДокументСвЮЛДосСв.Item1; // обычный
                        break;
                    case 3: // прекратившее
                        ДосСвSpecified = true;
                        ДосСв = ФайлДокументСвЮЛДосСв.Item2; // повышенный
                        break;
                    default:
                        errMes += @"Не опознано значение ограничения доступа" + Environment.NewLine;
                        break;
                    }
                }
            }
            var displicSvud = new List<RecordClosedSved>();
            // Kind 100999 records drive ДосСвПрав by the same rules as the entity-level access
            // flag above.
            displicSvud.AddRange(csrObj.UL[0].ClosedSved.Where(r => r.IdVidObj.Value == 100999 && r.IdStatus.Value != 0));
            if (displicSvud.Count() > 0) {
                if (!displicSvud[0].IsEmptyOrDefault()) {
                    switch (displicSvud[0].IdStatus.Value) {
                    case 1: // действующее
                        ДосСвПравSpecified = true;
                        ДосСвПрав = ФайлДокументСвЮЛДосСвПрав.Item1; // обычный
                        break;
                    case 3: // прекратившее
                        ДосСвПравSpecified = true;
                        ДосСвПрав = ФайлДокументСвЮЛДосСвПрав.Item2; // повышенный
                        break;
                    default:
                        errMes += @"Не опознано значение ограничения доступа" + Environment.NewLine;
                        break;
                    }
                }
            }

            // The names block is built when there is any full name, any NameCE record, or any
            // NameI record with a non-blank OKIN. listNCE is reused below for successive filters,
            // each one cleared before it is refilled.
            if (csrObjUL.NameUL.Count != 0 || csrObjUL.NameCE.Any() || csrObjUL.NameI.Any(r => r.OKIN.Value.Trim() != "")) {
                var listNCE = new List<RecordNameCE>();
                
                СвНаимЮЛ = new ФайлДокументСвЮЛСвНаимЮЛ();
                // The Russian-name part needs either a full name or a type 2 NameCE record that
                // has a name or a non-zero status. A record blank in both respects is treated as
                // absent.
                if (csrObjUL.NameUL.Count > 0 || csrObjUL.NameCE.Any(r => r.IdType.Value == 2 && (r.Name.Value.Trim() != "" || r.IdStatus.Value != 0))) {
                    СвНаимЮЛ.НаимЮЛРус = new ФайлДокументСвЮЛСвНаимЮЛНаимЮЛРус();
                    // The full name comes from the first NameUL record and is skipped when that
                    // name is empty.
                    if (csrObjUL.NameUL.Count > 0 && !csrObjUL.NameUL[0].NameP.IsEmpty())
                        СвНаимЮЛ.НаимЮЛРус.НаимЮЛПолнР = csrObjUL.NameUL[0].NameP.Value;

                    // Only the first qualifying type 2 record supplies the short name and its
                    // status. A record with only a status sets ВидДейств but no name.
                    listNCE.AddRange(csrObjUL.NameCE.Where(r => r.IdType.Value == 2 && (r.Name.Value.Trim() != "" || r.IdStatus.Value != 0)));
                    if (listNCE.Any()) {
                        if (listNCE[0].Name.Value.Trim() != "")
                            СвНаимЮЛ.НаимЮЛРус.НаимЮЛСокр = listNCE[0].Name.Value;

                        // Status 1 maps to Item1 and 3 maps to Item2. Any other status leaves
                        // ВидДейств unwritten and, unlike most sections, adds no message.
                        if (listNCE[0].IdStatus.Value == 1) { // действующее
                            СвНаимЮЛ.НаимЮЛРус.ВидДействSpecified = true;
                            СвНаимЮЛ.НаимЮЛРус.ВидДейств = ФайлДокументСвЮЛСвНаимЮЛНаимЮЛРусВидДейств.Item1; // основной
                        }
                        else if (listNCE[0].IdStatus.Value == 3) { // прекратившее
                            СвНаимЮЛ.НаимЮЛРус.ВидДействSpecified = true;
                            СвНаимЮЛ.НаимЮЛРус.ВидДейств = ФайлДокументСвЮЛСвНаимЮЛНаимЮЛРусВидДейств.Item2; // прекращенный
                        }
                    }
                }
                listNCE.Clear();
                // The foreign-name part is triggered by any NameCE type other than 2. A record of
                // a type outside 3 and 4 therefore still creates НалНаимИн, even though only types
                // 3 and 4 fill it.
                listNCE.AddRange(csrObjUL.NameCE.Where(r => r.IdType.Value != 2 && (r.Name.Value.Trim() != "" || r.IdStatus.Value != 0)));

                var listNI = new List<RecordNameI>();
                listNI.AddRange(csrObjUL.NameI.Where(r => r.OKIN.Value.Trim() != ""));
                if ((listNCE.Any() || listNI.Any())) {
                    СвНаимЮЛ.НалНаимИн = new ФайлДокументСвЮЛСвНаимЮЛНалНаимИн();
                    if (listNCE.Any()) {
                        listNCE.Clear();
                        // Type 3 records give the full foreign name and its status, taken from the
                        // first qualifying record. The Specified flag is set only for statuses 1
                        // and 3.
                        listNCE.AddRange(csrObjUL.NameCE.Where(r => r.IdType.Value == 3 && (r.Name.Value.Trim() != "" || r.IdStatus.Value != 0)));
                        if (listNCE.Any()) {
                            if (listNCE[0].Name.Value.Trim() != "")
                                СвНаимЮЛ.НалНаимИн.НаимЮЛАнПолн = listNCE[0].Name.Value;

                            if (listNCE[0].IdStatus.Value == 1) { // действующее
                                СвНаимЮЛ.НалНаимИн.ВидДействПолнSpecified = true;
                                СвНаимЮЛ.НалНаимИн.ВидДействПолн = ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействПолн.Item1;// основной
                            }
                            else if (listNCE[0].IdStatus.Value == 3) { // прекратившее
                                СвНаимЮЛ.НалНаимИн.ВидДействПолнSpecified = true;
                                СвНаимЮЛ.НалНаимИн.ВидДействПолн = ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействПолн.Item2; // прекращенный
                            }
                        }

                        listNCE.Clear();
                        // Type 4 records give the short foreign name and its status in the same
                        // way.
                        listNCE.AddRange(csrObjUL.NameCE.Where(r => r.IdType.Value == 4 && (r.Name.Value.Trim() != "" || r.IdStatus.Value != 0)));
                        if (listNCE.Any())
                        {
                            if (listNCE[0].Name.Value.Trim() != "")
                                СвНаимЮЛ.НалНаимИн.НаимЮЛАнСокр = listNCE[0].Name.Value;

                            if (listNCE[0].IdStatus.Value == 1)
                            { // действующее
                                СвНаимЮЛ.НалНаимИн.ВидДействСокрSpecified = true;
                                СвНаимЮЛ.НалНаимИн.ВидДействСокр = ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействСокр.Item1;// основной
                            }
                            else if (listNCE[0].IdStatus.Value == 3)
                            { // прекратившее
                                СвНаимЮЛ.НалНаимИн.ВидДействСокрSpecified = true;
                                СвНаимЮЛ.НалНаимИн.ВидДействСокр = ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействСокр.Item2; // прекращенный
                            }
                        }
                    }

                    // NameI values are split by status: status 1 entries go to НаимИнВн and status
                    // 3 entries to НаимИнИскл. Each array is sized to its own match count, and
                    // entries with other statuses are not written.
                    if (listNI.Any()) {
                        listNI.Clear();

                        listNI = new List<RecordNameI>();
                        // Current entries are copied in source order. ni advances only when a
                        // value is written, so values land in consecutive slots.
                        listNI.AddRange(csrObjUL.NameI.Where(r => r.OKIN.Value.Trim() != "" && r.IdStatus.Value == 1)); // действующее
                        if (listNI.Any()) {
                            СвНаимЮЛ.НалНаимИн.НаимИнВн = new string[listNI.Count];
                            int ni = 0;
                            foreach (RecordNameI item in listNI) {
                                if (item.OKIN.AsString != "") {
                                    СвНаимЮЛ.НалНаимИн.НаимИнВн[ni++] = item.OKIN.Value;
                                }
                            }
                        }

                        listNI.Clear();
                        listNI = new List<RecordNameI>();
                        // Ended entries are collected the same way into their own array.
                        listNI.AddRange(csrObjUL.NameI.Where(r => r.OKIN.Value.Trim() != "" && r.IdStatus.Value == 3)); // прекращенное
                        if (listNI.Any()) {
                            СвНаимЮЛ.НалНаимИн.НаимИнИскл = new string[listNI.Count];
                            int ni = 0;
                            foreach (RecordNameI item in listNI) {
                                if (item.OKIN.AsString != "") {
                                    СвНаимЮЛ.НалНаимИн.НаимИнИскл[ni++] = item.OKIN.Value;
                                }
                            }
                        }
                        
                    }
                }
            }



            // The address block is created when ChAdrRf accepts either the first AdrMN address or
            // the first Adr address. Each part is then filled independently, so one can be present
            // while the other stays null.
            if ((csrObjUL.AdrMN.Any() && Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChAdr.ChAdrRf(csrObjUL.AdrMN[0].Adr)) || (csrObjUL.Adr.Any() && Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChAdr.ChAdrRf(csrObjUL.Adr[0].Adr))) {
                СвАдрМНЮЛ = new ФайлДокументСвЮЛСвАдрМНЮЛ();
                if (csrObjUL.AdrMN.Any() && Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChAdr.ChAdrRf(csrObjUL.AdrMN[0].Adr)) {
                    СвАдрМНЮЛ.МНЮЛ = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.МестоФИАСТип();
                    // The place is filled through МестоФИАСТип.Fill with false as the third
                    // argument. The address below uses the same call shape on АдрФИАСТип.
                    СвАдрМНЮЛ.МНЮЛ.Fill(ref csrObjUL.AdrMN[0].Adr, ref errMes, false);
                }
                if (csrObjUL.Adr.Any() && Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChAdr.ChAdrRf(csrObjUL.Adr[0].Adr)) {
                    СвАдрМНЮЛ.АдрМНЮЛ = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСТип();
                    СвАдрМНЮЛ.АдрМНЮЛ.Fill(ref csrObjUL.Adr[0].Adr, ref errMes, false);
                }
            }

            // Юридические лица
            // 1:*
            if (csrObjUL.Uchr.Count > 0) {
                var listV = new List<RecordUchr>();
                // Founder records of kinds 1 and 2 become УчУчрЮЛ entries, one per record in
                // source order. Kind 1 takes the Russian layout, and the remaining kind in this
                // list, 2, takes the foreign one.
                listV.AddRange(csrObjUL.Uchr.Where(r => r.IdVidObj.Value == 1 || r.IdVidObj.Value == 2));
                if (listV.Count() > 0) {
                    УчУчрЮЛ = new ФайлДокументСвЮЛУчУчрЮЛ[listV.Count()];
                    for (int i = 0; i < listV.Count(); ++i) {
                        УчУчрЮЛ[i] = new ФайлДокументСвЮЛУчУчрЮЛ();
                        // ПричВнСв starts as Item1, so an entry with an unrecognised status still
                        // carries a reason alongside the message added in the default branch.
                        УчУчрЮЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item1; // не указана
                        if (listV[i].IdVidObj.Value == 1) {
                            // An empty Russian item is assigned before the status switch, so Item
                            // is not null even when the status is unknown. Each recognised case
                            // then replaces it with тмпРос.
                            УчУчрЮЛ[i].Item = new ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос();
                            var тмпРос = new ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос();
                            // Status 1 writes the new data from RULObj[0].RUL, status 3 the
                            // previous data from RULBef, and status 2 both. RULObj[0] is indexed
                            // directly for status 1, so such a record needs at least one RULObj
                            // entry.
                            switch (listV[i].IdStatus.Value) {
                            case 1:
                                УчУчрЮЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item1; // сведения о юридическом лице 
                                тмпРос.УчУчрЮлРосВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                                тмпРос.УчУчрЮлРосВн.Fill(ref listV[i].RULObj[0].RUL, ref errMes);
                                УчУчрЮЛ[i].Item = тмпРос;
                                break;
                            case 3:
                                УчУчрЮЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item2; // прекращение полномочий лица без доверенности 
                                тмпРос.УчУчрЮЛРосСод = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                                тмпРос.УчУчрЮЛРосСод.Fill(ref listV[i].RULBef, ref errMes);
                                УчУчрЮЛ[i].Item = тмпРос;
                                break;
                            case 2:
                                УчУчрЮЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item3; // изменение данных
                                тмпРос.УчУчрЮЛРосСод = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                                тмпРос.УчУчрЮЛРосСод.Fill(ref listV[i].RULBef, ref errMes);
                                // For a change, the new data is added only when a non-empty RUL
                                // exists. Otherwise only the previous data is written.
                                if (listV[i].RULObj.Any() && !listV[i].RULObj[0].RUL.IsEmptyOrDefault()) {
                                    тмпРос.УчУчрЮлРосВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                                    тмпРос.УчУчрЮлРосВн.Fill(ref listV[i].RULObj[0].RUL, ref errMes);
                                }
                                УчУчрЮЛ[i].Item = тмпРос;
                                break;
                            default:
                                errMes += @"Не указана причина внесения сведений" + Environment.NewLine;
                                break;
                            }
                        }
                        else {
                            // Foreign founders also start with an empty item. For status 3 with
                            // empty previous data, that placeholder is what remains.
                            УчУчрЮЛ[i].Item = new ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн();
                            var тмпИн = new ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн();
                            switch (listV[i].IdStatus.Value) {
                            case 1:
                                УчУчрЮЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item1; // сведения о юридическом лице 
                                тмпИн.УчУчрЮЛИнВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип();
                                тмпИн.УчУчрЮЛИнВн.Fill(ref listV[i].IULObj[0].IUL, ref errMes);
                                УчУчрЮЛ[i].Item = тмпИн;
                                break;
                            case 3:
                                УчУчрЮЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item2; // прекращение полномочий лица без доверенности 
                                // The previous foreign data is built here from IULBef rather than
                                // by a child Fill. INN is written only when ChINN accepts the
                                // record, the full name is copied as is, and the country code
                                // comes from the SpOKSM lookup, which is skipped when the key is
                                // not found.
                                if (!listV[i].IULBef.IsEmptyOrDefault()) {
                                    тмпИн.УчУчрЮЛИнСод = new ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИнУчУчрЮЛИнСод();
                                    if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChIUL.ChINN(listV[i].IULBef))
                                        тмпИн.УчУчрЮЛИнСод.ИННЮЛ = listV[i].IULBef.INN.AsString;
                                    тмпИн.УчУчрЮЛИнСод.НаимЮЛПолнРус = listV[i].IULBef.NameP.AsString;
                                    var oksmRec = CSRDict.SpOKSM.GetRecordByKey(listV[i].IULBef.IdOKSM.Value);
                                    if (oksmRec != null)
                                        тмпИн.УчУчрЮЛИнСод.ОКСМ = "" + oksmRec.Kod;
                                    УчУчрЮЛ[i].Item = тмпИн;
                                }
                                break;
                            case 2:
                                УчУчрЮЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item3; // изменение данных
                                if (!listV[i].IULBef.IsEmptyOrDefault()) {
                                    тмпИн.УчУчрЮЛИнСод = new ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИнУчУчрЮЛИнСод();
                                    if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChIUL.ChINN(listV[i].IULBef))
                                        тмпИн.УчУчрЮЛИнСод.ИННЮЛ = listV[i].IULBef.INN.AsString;
                                    тмпИн.УчУчрЮЛИнСод.НаимЮЛПолнРус = listV[i].IULBef.NameP.AsString;
                                    var oksmRec = CSRDict.SpOKSM.GetRecordByKey(listV[i].IULBef.IdOKSM.Value);
                                    if (oksmRec != null)
                                        тмпИн.УчУчрЮЛИнСод.ОКСМ = "" + oksmRec.Kod;
                                }
                                // Status 2 adds the new foreign data only when a non-empty IUL
                                // exists, after the previous data.
                                if (listV[i].IULObj.Any() && !listV[i].IULObj[0].IUL.IsEmptyOrDefault()) {
                                    тмпИн.УчУчрЮЛИнВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип();
                                    тмпИн.УчУчрЮЛИнВн.Fill(ref listV[i].IULObj[0].IUL, ref errMes);
                                }
                                УчУчрЮЛ[i].Item = тмпИн;
                                break;
                            default:
                                errMes += @"Не указана причина внесения сведений" + Environment.NewLine;
                                break;
                            }
                        }
                        var dolya = new List<RecordUchrDolya>();
                        // The capital share is matched by both the founder's Num and its kind, so
                        // a share with the same Num but a different kind is not picked up. Only
                        // the first match is used.
                        dolya.AddRange(csrObjUL.UchrDolya.Where(r => r.Num.Value == listV[i].Num.Value && r.IdVidObj.Value == listV[i].IdVidObj.Value));
                        if (dolya.Count() > 0) {
                            if (!dolya[0].IsEmptyOrDefault()) {
                                УчУчрЮЛ[i].ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип();
                                УчУчрЮЛ[i].ДоляУстКап.Fill(dolya[0], ref errMes);
                            }
                        }
                        // A founder's access level comes from its own first ClosedSved record.
                        // Statuses other than 1 and 3 leave ДосСв unwritten without a message.
                        if (listV[i].ClosedSved.Any()) {
                            if (listV[i].ClosedSved[0].IdStatus.Value == 1) { // действующее
                                УчУчрЮЛ[i].ДосСвSpecified = true;
                                УчУчрЮЛ[i].ДосСв = ФайлДокументСвЮЛУчУчрЮЛДосСв.Item1; // обычный
                            }
                            else if (listV[i].ClosedSved[0].IdStatus.Value == 3) { // прекратившее
                                УчУчрЮЛ[i].ДосСвSpecified = true;
                                УчУчрЮЛ[i].ДосСв = ФайлДокументСвЮЛУчУчрЮЛДосСв.Item2; // повышенный
                            }
                        }
                        var dolyaPrav = new List<RecordUchrDolyaPrav>();
                        // The rights record is matched by Num and kind, like the share. Its text
                        // is written only when non-empty. ВидДейств is set for statuses 1 and 3
                        // and otherwise keeps its default.
                        dolyaPrav.AddRange(csrObj.UL[0].UchrDolyaPrav.Where(r => r.Num.Value == listV[i].Num.Value && r.IdVidObj.Value == listV[i].IdVidObj.Value));
                        if (dolyaPrav.Count() > 0) {
                            if (!dolyaPrav[0].IsEmptyOrDefault()) {
                                УчУчрЮЛ[i].СвОбъемПрав = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТип();
                                if (dolyaPrav[0].PravDescr.Value != "")
                                    УчУчрЮЛ[i].СвОбъемПрав.ОбъемПрав = dolyaPrav[0].PravDescr.Value;
                                if (dolyaPrav[0].IdStatus.Value == 1) // действующее
                                    УчУчрЮЛ[i].СвОбъемПрав.ВидДейств = Common_11.ОбъемПравТипВидДейств.Item1; // действующая редакция
                                else if (dolyaPrav[0].IdStatus.Value == 3) // прекратившее
                                    УчУчрЮЛ[i].СвОбъемПрав.ВидДейств = Common_11.ОбъемПравТипВидДейств.Item2; // утратившая силу редакция
                            }
                        }   

                        // 1:*
                        if (listV[i].UchrZalogDolya.Any()) {
                            // Each pledge record of the founder becomes one ЗалЧастДол entry at
                            // the same index, filled by ЗалЧастДолТип.Fill.
                            var count = listV[i].UchrZalogDolya.Count();
                            УчУчрЮЛ[i].ЗалЧастДол = new ЗалЧастДолТип[count];
                            for (int j = 0; j < count; ++j) {
                                УчУчрЮЛ[i].ЗалЧастДол[j] = new ЗалЧастДолТип();
                                УчУчрЮЛ[i].ЗалЧастДол[j].Fill(listV[i].UchrZalogDolya[j], ref errMes);
                            }
                        }

                        // 1:*
                        if (listV[i].UchrUpr.Any()) {
                            // Each trust-management record likewise becomes one СвДовУправ entry
                            // at the same index.
                            var count = listV[i].UchrUpr.Count();
                            УчУчрЮЛ[i].СвДовУправ = new ФайлДокументСвЮЛУчУчрЮЛСвДовУправ[count];
                            for (int j = 0; j < count; ++j) {
                                УчУчрЮЛ[i].СвДовУправ[j] = new ФайлДокументСвЮЛУчУчрЮЛСвДовУправ();
                                УчУчрЮЛ[i].СвДовУправ[j].Fill(listV[i].UchrUpr[j], ref errMes);
                            }
                        }
                    }
                }
                
                // Физические лица
                // 1:*                
                var listG = new List<RecordUchr>();
                // Individuals are founder records of kind 3. They follow the same status scheme as
                // organisations, with FLObj[0].FL for new data and FLBef for previous data.
                listG.AddRange(csrObjUL.Uchr.Where(r => r.IdVidObj.Value == 3)); // ФЛ
                if (listG.Count() > 0) {
                    УчУчрФЛ = new ФайлДокументСвЮЛУчУчрФЛ[listG.Count()];
                    for (int i = 0; i < listG.Count(); ++i) {
                        УчУчрФЛ[i] = new ФайлДокументСвЮЛУчУчрФЛ();
                        УчУчрФЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрФЛПричВнСв.Item1; // не указана
                        switch (listG[i].IdStatus.Value) {
                        case 1:
                            УчУчрФЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрФЛПричВнСв.Item1; // сведения о юридическом лице 
                            УчУчрФЛ[i].УчУчрФЛВн = new ФайлДокументСвЮЛУчУчрФЛУчУчрФЛВн();
                            // Status 1 indexes FLObj[0] directly, so such a record needs at least
                            // one FLObj entry.
                            УчУчрФЛ[i].УчУчрФЛВн.Fill(listG[i].FLObj[0].FL, ref errMes);
                            break;
                        case 3:
                            УчУчрФЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрФЛПричВнСв.Item2; // прекращение полномочий лица без доверенности 
                            УчУчрФЛ[i].УчУчрФЛСод = new ФайлДокументСвЮЛУчУчрФЛУчУчрФЛСод();
                            УчУчрФЛ[i].УчУчрФЛСод.Fill(ref listG[i].FLBef, ref errMes);
                            break;
                        case 2:
                            УчУчрФЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрФЛПричВнСв.Item3; // изменение данных
                            УчУчрФЛ[i].УчУчрФЛСод = new ФайлДокументСвЮЛУчУчрФЛУчУчрФЛСод();
                            УчУчрФЛ[i].УчУчрФЛСод.Fill(ref listG[i].FLBef, ref errMes);
                            // For a change, new data is added only when the first FLObj is not
                            // empty.
                            if (listG[i].FLObj.Any() && !listG[i].FLObj[0].IsEmptyOrDefault()) {
                                УчУчрФЛ[i].УчУчрФЛВн = new ФайлДокументСвЮЛУчУчрФЛУчУчрФЛВн();
                                УчУчрФЛ[i].УчУчрФЛВн.Fill(listG[i].FLObj[0].FL, ref errMes);
                            }
                            break;
                        default:
                            errMes += @"Не указана причина внесения сведений" + Environment.NewLine;
                            break;
                        }
                        var dolya = new List<RecordUchrDolya>();
                        // Share, rights, access, pledge and trust-management data for individuals
                        // are matched and filled exactly as for organisation founders.
                        dolya.AddRange(csrObjUL.UchrDolya.Where(r => r.Num.Value == listG[i].Num.Value && r.IdVidObj.Value == listG[i].IdVidObj.Value));
                        if (dolya.Count() > 0) {
                            if (!dolya[0].IsEmptyOrDefault()) {
                                УчУчрФЛ[i].ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип();
                                УчУчрФЛ[i].ДоляУстКап.Fill(dolya[0], ref errMes);
                            }
                        }
                        var dolyaPrav = new List<RecordUchrDolyaPrav>();
                        dolyaPrav.AddRange(csrObj.UL[0].UchrDolyaPrav.Where(r => r.Num.Value == listG[i].Num.Value && r.IdVidObj.Value == listG[i].IdVidObj.Value));
                        if (dolyaPrav.Count() > 0) {
                            if (!dolyaPrav[0].IsEmptyOrDefault()) {
                                УчУчрФЛ[i].СвОбъемПрав = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТип();
                                if (dolyaPrav[0].PravDescr.Value != "")
                                    УчУчрФЛ[i].СвОбъемПрав.ОбъемПрав = dolyaPrav[0].PravDescr.Value;
                                if (dolyaPrav[0].IdStatus.Value == 1) // действующее
                                    УчУчрФЛ[i].СвОбъемПрав.ВидДейств = Common_11.ОбъемПравТипВидДейств.Item1; // действующая редакция
                                else if (dolyaPrav[0].IdStatus.Value == 3) // прекратившее
                                    УчУчрФЛ[i].СвОбъемПрав.ВидДейств = Common_11.ОбъемПравТипВидДейств.Item2; // утратившая силу редакция
                            }
                        }
                        if (listG[i].ClosedSved.Any()) {
                            if (listG[i].ClosedSved[0].IdStatus.Value == 1) { // действующее
                                УчУчрФЛ[i].ДосСвSpecified = true;
                                УчУчрФЛ[i].ДосСв = ФайлДокументСвЮЛУчУчрФЛДосСв.Item1; // обычный
                            }
                            else if (listG[i].ClosedSved[0].IdStatus.Value == 3) { // прекратившее
                                УчУчрФЛ[i].ДосСвSpecified = true;
                                УчУчрФЛ[i].ДосСв = ФайлДокументСвЮЛУчУчрФЛДосСв.Item2; // повышенный
                            }
                        }
                        if (listG[i].UchrZalogDolya.Any()) {
                            var count = listG[i].UchrZalogDolya.Count();
                            УчУчрФЛ[i].ЗалЧастДол = new ЗалЧастДолТип[count];
                            for (int j = 0; j < count; ++j) {
                                УчУчрФЛ[i].ЗалЧастДол[j] = new ЗалЧастДолТип();
                                УчУчрФЛ[i].ЗалЧастДол[j].Fill(listG[i].UchrZalogDolya[j], ref errMes);
                            }
                        }
                        if (listG[i].UchrUpr.Any()) {
                            var count = listG[i].UchrUpr.Count();
                            УчУчрФЛ[i].СвДовУправ = new ФайлДокументСвЮЛУчУчрФЛСвДовУправ[count];
                            for (int j = 0; j < count; ++j) {
                                УчУчрФЛ[i].СвДовУправ[j] = new ФайлДокументСвЮЛУчУчрФЛСвДовУправ();
                                УчУчрФЛ[i].СвДовУправ[j].Fill(listG[i].UchrUpr[j], ref errMes);
                            }
                        }
                    }
                }
            }

            // РФ, субъекты, МО
            if (csrObjUL.UchrRF.Count() > 0) {
                var listD = new List<RecordUchrRF>();
                // Public founders come from UchrRF, and kinds 7 and 8 are handled later as
                // separate sections. Kind 4 gives Item1 with no region, 5 gives Item2 with
                // SobstvRegion, and 6 gives Item3 with the region and a municipal name. Any other
                // kind adds a message.
                listD.AddRange(csrObjUL.UchrRF.Where(r => r.IdVidObj.Value != 7 && r.IdVidObj.Value != 8));
                if (listD.Count()>0) {
                    УчУчрРФСубМО = new ФайлДокументСвЮЛУчУчрРФСубМО[listD.Count];
                    for(int i = 0; i < listD.Count; i++) {
                        УчУчрРФСубМО[i] = new ФайлДокументСвЮЛУчУчрРФСубМО();
                        // IdStatus sets the reason first (1 gives Item1, 3 gives Item2, 2 gives
                        // Item3). The same kind switch then runs in each branch, differing only in
                        // which municipal name is taken.
                        switch (listD[i].IdStatus.Value) {
                        case 1:
                            УчУчрРФСубМО[i].ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОПричВнСв.Item1;
                            switch (listD[i].IdVidObj.Value) {
                            case 4:
                                УчУчрРФСубМО[i].КодВидУчУчр = ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item1;
                                break;
                            case 5:
                                УчУчрРФСубМО[i].КодВидУчУчр = ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item2;
                                УчУчрРФСубМО[i].КодРегион = listD[i].SobstvRegion.Value;
                                break;
                            case 6:
                                УчУчрРФСубМО[i].КодВидУчУчр = ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item3;
                                УчУчрРФСубМО[i].КодРегион = listD[i].SobstvRegion.Value;
                                // A new entry takes the current name SobstvName and reports a
                                // blank one.
                                if (listD[i].SobstvName.Value.Trim() != "")
                                {
                                    УчУчрРФСубМО[i].НаимМОВн = listD[i].SobstvName.Value;
                                }
                                else
                                {
                                    errMes +=@"Не указано наименование муниципального образования." + Environment.NewLine;
                                }

                                break;
                            default:
                                errMes += @"Программная ошибка (УчрРФСубМО). Выгрузка невозможна." + Environment.NewLine;
                                break;
                            }
                            break;
                        case 3:
                            УчУчрРФСубМО[i].ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОПричВнСв.Item2;
                            switch (listD[i].IdVidObj.Value)
                            {
                                case 4:
                                    УчУчрРФСубМО[i].КодВидУчУчр = ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item1;
                                    break;
                                case 5:
                                    УчУчрРФСубМО[i].КодВидУчУчр = ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item2;
                                    УчУчрРФСубМО[i].КодРегион = listD[i].SobstvRegion.Value;
                                    break;
                                case 6:
                                    УчУчрРФСубМО[i].КодВидУчУчр = ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item3;
                                    УчУчрРФСубМО[i].КодРегион = listD[i].SobstvRegion.Value;
                                    // An ended entry takes the previous name SobstvNameBef
                                    // instead, with the same blank check.
                                    if (listD[i].SobstvNameBef.Value.Trim() != "")
                                    {
                                        УчУчрРФСубМО[i].НаимМОСод = listD[i].SobstvNameBef.Value;
                                    }
                                    else
                                    {
                                        errMes += @"Не указано наименование муниципального образования." + Environment.NewLine;
                                    }
                                    break;
                                default:
                                    errMes += @"Программная ошибка (УчрРФСубМО). Выгрузка невозможна." + Environment.NewLine;
                                    break;
                            }
                            break;
                        case 2:
                            УчУчрРФСубМО[i].ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОПричВнСв.Item3;
                            switch (listD[i].IdVidObj.Value)
                            {
                                case 4:
                                    УчУчрРФСубМО[i].КодВидУчУчр = ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item1;
                                    break;
                                case 5:
                                    УчУчрРФСубМО[i].КодВидУчУчр = ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item2;
                                    УчУчрРФСубМО[i].КодРегион = listD[i].SobstvRegion.Value;
                                    break;
                                case 6:
                                    УчУчрРФСубМО[i].КодВидУчУчр = ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item3;
                                    УчУчрРФСубМО[i].КодРегион = listD[i].SobstvRegion.Value;
                                    // A change writes both names. A blank current name is skipped
                                    // silently, while a blank previous name adds a message.
                                    if (listD[i].SobstvName.Value.Trim() != "")
                                    {
                                        УчУчрРФСубМО[i].НаимМОВн = listD[i].SobstvName.Value;
                                    }
                                    if (listD[i].SobstvNameBef.Value.Trim() != "")
                                    {
                                        УчУчрРФСубМО[i].НаимМОСод = listD[i].SobstvNameBef.Value;
                                    }
                                    else
                                    {
                                        errMes += @"Не указано наименование муниципального образования." + Environment.NewLine;
                                    }
                                    break;
                                default:
                                    errMes += @"Программная ошибка (УчрРФСубМО). Выгрузка невозможна." + Environment.NewLine;
                                    break;
                            }
                            break;
                        default:
                            errMes += @"Не указана причина внесения сведений" + Environment.NewLine;
                            break;
                        }
                        var dolya = new List<RecordUchrDolya>();
                        dolya.AddRange(csrObjUL.UchrDolya.Where(r => r.Num.Value == listD[i].Num.Value && r.IdVidObj.Value == listD[i].IdVidObj.Value));
                        if (dolya.Count() > 0) {
                            if (!dolya[0].IsEmptyOrDefault()) {
                                УчУчрРФСубМО[i].ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип();
                                УчУчрРФСубМО[i].ДоляУстКап.Fill(dolya[0], ref errMes);
                            }
                        }
                        var listRC = new List<RecordUchr>();
                        // Organisations exercising rights for this founder are Uchr records of
                        // kind 21 whose NUchrRF equals the founder's Num. For example, a founder
                        // with Num 2 collects every kind 21 record with NUchrRF 2.
                        listRC.AddRange(csrObjUL.Uchr.Where(r => r.IdVidObj.Value == 21 && (r.NUchrRF.Value == listD[i].Num.Value)));
                        var ci = listRC.Count();
                        if (ci > 0) {
                            УчУчрРФСубМО[i].СвОргОсущПр = new ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПр[ci];
                            for (int j = 0; j < ci; ++j) {
                                УчУчрРФСубМО[i].СвОргОсущПр[j] = new ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПр();
                                // Statuses 1 and 2 read the new data from RULObj[0].RUL, and
                                // status 3 reads the previous data from RULBef. The reason is set
                                // only when that source is non-empty. Name, OGRN and INN are each
                                // trimmed and written only when not blank.
                                switch (listRC[j].IdStatus.Value) {
                                case 1:
                                    if (listRC[j].RULObj.Count() > 0 && !listRC[j].RULObj[0].IsEmptyOrDefault())
                                    {
                                        УчУчрРФСубМО[i].СвОргОсущПр[j].ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПрПричВнСв.Item1;
                                        if(listRC[j].RULObj[0].RUL.NameP.Value.Trim()!="")
                                            УчУчрРФСубМО[i].СвОргОсущПр[j].НаимПолнНеЮЛ = listRC[j].RULObj[0].RUL.NameP.Value.Trim();
                                        if (listRC[j].RULObj[0].RUL.OGRN.Value.Trim() != "")
                                            УчУчрРФСубМО[i].СвОргОсущПр[j].ОГРН = listRC[j].RULObj[0].RUL.OGRN.Value.Trim();
                                        if (listRC[j].RULObj[0].RUL.INN.Value.Trim() != "")
                                            УчУчрРФСубМО[i].СвОргОсущПр[j].ИННЮЛ = listRC[j].RULObj[0].RUL.INN.Value.Trim();
                                    }  
                                    break;
                                case 3:
                                    if (!listRC[j].RULBef.IsEmptyOrDefault())
                                    {
                                        УчУчрРФСубМО[i].СвОргОсущПр[j].ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПрПричВнСв.Item2;
                                        if (listRC[j].RULBef.NameP.Value.Trim() != "")
                                            УчУчрРФСубМО[i].СвОргОсущПр[j].НаимПолнНеЮЛ = listRC[j].RULBef.NameP.Value.Trim();
                                        if (listRC[j].RULBef.OGRN.Value.Trim() != "")
                                            УчУчрРФСубМО[i].СвОргОсущПр[j].ОГРН = listRC[j].RULBef.OGRN.Value.Trim();
                                        if (listRC[j].RULBef.INN.Value.Trim() != "")
                                            УчУчрРФСубМО[i].СвОргОсущПр[j].ИННЮЛ = listRC[j].RULBef.INN.Value.Trim();
                                    }
                                    break;
                                case 2:
                                    if (listRC[j].RULObj.Count() > 0 && !listRC[j].RULObj[0].IsEmptyOrDefault())
                                    {
                                        УчУчрРФСубМО[i].СвОргОсущПр[j].ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПрПричВнСв.Item3;
                                        if (listRC[j].RULObj[0].RUL.NameP.Value.Trim() != "")
                                            УчУчрРФСубМО[i].СвОргОсущПр[j].НаимПолнНеЮЛ = listRC[j].RULObj[0].RUL.NameP.Value.Trim();
                                        if (listRC[j].RULObj[0].RUL.OGRN.Value.Trim() != "")
                                            УчУчрРФСубМО[i].СвОргОсущПр[j].ОГРН = listRC[j].RULObj[0].RUL.OGRN.Value.Trim();
                                        if (listRC[j].RULObj[0].RUL.INN.Value.Trim() != "")
                                            УчУчрРФСубМО[i].СвОргОсущПр[j].ИННЮЛ = listRC[j].RULObj[0].RUL.INN.Value.Trim();
                                    }
                                    break;
                                default:
                                    errMes += @"Программная ошибка (УчрРФСубМО.СвОргОсущПр). Выгрузка невозможна." + Environment.NewLine;
                                    break;
                                }
                            }
                        }
                        var listFC = new List<RecordUchr>();
                        // Individuals exercising rights are kind 23 records, linked to the founder
                        // the same way through NUchrRF.
                        listFC.AddRange(csrObjUL.Uchr.Where(r => r.IdVidObj.Value == 23 && (r.NUchrRF.Value == listD[i].Num.Value))); // ФЛ
                        ci = listFC.Count();
                        if (ci > 0) {
                            УчУчрРФСубМО[i].СвФЛОсущПр = new ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПр[ci];
                            for (int j = 0; j < ci; ++j) {
                                УчУчрРФСубМО[i].СвФЛОсущПр[j] = new ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПр();
                                switch (listFC[j].IdStatus.Value) {
                                case 1:
                                    УчУчрРФСубМО[i].СвФЛОсущПр[j].ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрПричВнСв.Item1;
                                    if (listFC[j].FLObj.Count() > 0 && !listFC[j].FLObj[0].IsEmptyOrDefault()) {
                                        УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СвФЛТип();
                                        УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн.Fill(ref listFC[j].FLObj[0].FL, ref errMes);
                                    }
                                    break;
                                case 3:
                                    УчУчрРФСубМО[i].СвФЛОсущПр[j].ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрПричВнСв.Item2;
                                    УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод = new ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрСвФЛОсущПрСод();
                                    // Status 3 always creates the previous-data block. INN is
                                    // added when present, and the name part only when FLBef is not
                                    // empty.
                                    if (listFC[j].FLBef != null && !listFC[j].FLBef.INN.IsEmpty())
                                        УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ИННФЛ = listFC[j].FLBef.INN.ToString();
                                    if (!listFC[j].FLBef.IsEmptyOrDefault()) {
                                        УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
                                        УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО.Fill(ref listFC[j].FLBef, ref errMes);
                                    }
                                    break;
                                case 2:
                                    УчУчрРФСубМО[i].СвФЛОсущПр[j].ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрПричВнСв.Item3;
                                    УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод = new ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрСвФЛОсущПрСод();
                                    if (listFC[j].FLBef != null && !listFC[j].FLBef.INN.IsEmpty())
                                        УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ИННФЛ = listFC[j].FLBef.INN.ToString();
                                    // For a change, the previous name part is created and filled
                                    // without the emptiness check used for status 3. The new data
                                    // follows only when the first FLObj is not empty.
                                    УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
                                    УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО.Fill(ref listFC[j].FLBef, ref errMes);
                                    if (listFC[j].FLObj.Count() > 0 && !listFC[j].FLObj[0].IsEmptyOrDefault()) {
                                        УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СвФЛТип();
                                        УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн.Fill(ref listFC[j].FLObj[0].FL, ref errMes);
                                    }
                                    break;
                                default:
                                    errMes += @"Программная ошибка (УчрРФСубМО.СвОргОсущПр). Выгрузка невозможна." + Environment.NewLine;
                                    break;
                                }
                            }
                        }
                        var dolyaPrav = new List<RecordUchrDolyaPrav>();
                        // The rights record is matched by Num and kind, and only the first match
                        // is used.
                        dolyaPrav.AddRange(csrObjUL.UchrDolyaPrav.Where(r => r.Num.Value == listD[i].Num.Value && r.IdVidObj.Value == listD[i].IdVidObj.Value));
                        if (dolyaPrav.Where(r => r.Num.Value == listD[i].Num.Value).Count() > 0) {
                            if (!dolyaPrav[0].IsEmptyOrDefault()) {
                                УчУчрРФСубМО[i].СвОбъемПрав = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТип();
                                if (dolyaPrav[0].PravDescr.Value != "")
                                    УчУчрРФСубМО[i].СвОбъемПрав.ОбъемПрав = dolyaPrav[0].PravDescr.Value;
                                if (dolyaPrav[0].IdStatus.Value == 1) // действующее
                                    УчУчрРФСубМО[i].СвОбъемПрав.ВидДейств = Common_11.ОбъемПравТипВидДейств.Item1; // действующая редакция
                                else if (dolyaPrav[0].IdStatus.Value == 3) // прекратившее
                                    УчУчрРФСубМО[i].СвОбъемПрав.ВидДейств = Common_11.ОбъемПравТипВидДейств.Item2; // утратившая силу редакция
                            }
                        }
                        if (listD[i].ClosedSved.Any()) {
                            if (listD[i].ClosedSved[0].IdStatus.Value == 1) { // действующее
                                УчУчрРФСубМО[i].ДосСвSpecified = true;
                                УчУчрРФСубМО[i].ДосСв = ФайлДокументСвЮЛУчУчрРФСубМОДосСв.Item1; // обычный
                            }
                            else if (listD[i].ClosedSved[0].IdStatus.Value == 3) { // прекратившее
                                УчУчрРФСубМО[i].ДосСвSpecified = true;
                                УчУчрРФСубМО[i].ДосСв = ФайлДокументСвЮЛУчУчрРФСубМОДосСв.Item2; // повышенный
                            }
                        }

                        // 1:*
                        if (listD[i].UchrZalogDolya.Any()) {
                            // Pledge and trust-management records each become one array entry, at
                            // the same index as in the source list.
                            var count = listD[i].UchrZalogDolya.Count();
                            УчУчрРФСубМО[i].ЗалЧастДол = new ЗалЧастДолТип[count];
                            for (int j = 0; j < count; j++) {
                                УчУчрРФСубМО[i].ЗалЧастДол[j] = new ЗалЧастДолТип();
                                УчУчрРФСубМО[i].ЗалЧастДол[j].Fill(listD[i].UchrZalogDolya[j], ref errMes);
                            }
                        }

                        // 1:*
                        if (listD[i].UchrUpr.Any()) {
                            var count = listD[i].UchrUpr.Count();
                            УчУчрРФСубМО[i].СвДовУправ = new ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправ[count];
                            for (int j = 0; j < count; j++) {
                                УчУчрРФСубМО[i].СвДовУправ[j] = new ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправ();
                                УчУчрРФСубМО[i].СвДовУправ[j].Fill(listD[i].UchrUpr[j], ref errMes);
                            }
                        }
                    }
                }
                
                var listE = new List<RecordUchrRF>();
                // Kind 7 records become СвПИФ entries. Status 1 writes only the new part, 3 only
                // the previous part, and 2 the previous part plus, conditionally, the new part.
                // Both parts are filled from the same UchrRF record.
                listE.AddRange(csrObjUL.UchrRF.Where(r => r.IdVidObj.Value == 7));
                if (listE.Count()>0) {
                    // СвПИФ
                    СвПИФ = new ФайлДокументСвЮЛСвПИФ[listE.Count()];
                    for (int i = 0; i < listE.Count(); i++) {
                        СвПИФ[i] = new ФайлДокументСвЮЛСвПИФ();
                        switch (listE[i].IdStatus.Value) {
                        case 1:
                            СвПИФ[i].ПричВнСв = ФайлДокументСвЮЛСвПИФПричВнСв.Item1;
                            СвПИФ[i].СвПИФВн = new ФайлДокументСвЮЛСвПИФСвПИФВн();
                            СвПИФ[i].СвПИФВн.Fill(listE[i], ref errMes);
                            break;
                        case 3:
                            СвПИФ[i].ПричВнСв = ФайлДокументСвЮЛСвПИФПричВнСв.Item2;
                            СвПИФ[i].СвПИФСод = new ФайлДокументСвЮЛСвПИФСвПИФСод();
                            СвПИФ[i].СвПИФСод.Fill(listE[i], ref errMes);
                            break;
                        case 2:
                            СвПИФ[i].ПричВнСв = ФайлДокументСвЮЛСвПИФПричВнСв.Item3;
                            СвПИФ[i].СвПИФСод = new ФайлДокументСвЮЛСвПИФСвПИФСод();
                            СвПИФ[i].СвПИФСод.Fill(listE[i], ref errMes);
                            // The new part is skipped only when SobstvName is empty and the first
                            // Uchr has no usable RUL, meaning no Uchr, no RULObj, or an empty RUL.
                            // A record with an empty name but a non-empty RUL in its first Uchr
                            // still gets the new part.
                            if (!(listE[i].SobstvName.IsEmpty() && (listE[i].Uchr.Count() == 0 || (listE[i].Uchr.Count() > 0 && (listE[i].Uchr[0].RULObj.Count() == 0 || (listE[i].Uchr[0].RULObj.Count() > 0 && listE[i].Uchr[0].RULObj[0].RUL.IsEmptyOrDefault() ))))))
                            {
                                СвПИФ[i].СвПИФВн = new ФайлДокументСвЮЛСвПИФСвПИФВн();
                                СвПИФ[i].СвПИФВн.Fill(listE[i], ref errMes);
                            }
                            break;
                        default:
                            errMes += @"Не указана причина внесения сведений" + Environment.NewLine;
                            break;
                        }
                        var dolya = new List<RecordUchrDolya>();
                        // Shares are matched by Num with kind 7, which is also the kind of every
                        // entry in this list.
                        dolya.AddRange(csrObjUL.UchrDolya.Where(r => r.Num.Value == listE[i].Num.Value && r.IdVidObj.Value == 7)); // пифы
                        if (dolya.Count() > 0) {
                            if (!dolya[0].IsEmptyOrDefault()) {
                                СвПИФ[i].ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип();
                                СвПИФ[i].ДоляУстКап.Fill(dolya[0], ref errMes);
                            }
                        }
                        var dolyaPrav = new List<RecordUchrDolyaPrav>();
                        dolyaPrav.AddRange(csrObjUL.UchrDolyaPrav.Where(r => r.Num.Value == listE[i].Num.Value && r.IdVidObj.Value == listE[i].IdVidObj.Value));
                        if (dolyaPrav.Count() > 0) {
                            if (!dolyaPrav[0].IsEmptyOrDefault()) {
                                СвПИФ[i].СвОбъемПрав = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТип();
                                if (dolyaPrav[0].PravDescr.Value != "")
                                    СвПИФ[i].СвОбъемПрав.ОбъемПрав = dolyaPrav[0].PravDescr.Value;
                                if (dolyaPrav[0].IdStatus.Value == 1) // действующее
                                    СвПИФ[i].СвОбъемПрав.ВидДейств = Common_11.ОбъемПравТипВидДейств.Item1; // действующая редакция
                                else if (dolyaPrav[0].IdStatus.Value == 3) // прекратившее
                                    СвПИФ[i].СвОбъемПрав.ВидДейств = Common_11.ОбъемПравТипВидДейств.Item2; // утратившая силу редакция
                            }
                        }
                        if (listE[i].ClosedSved.Any()) {
                            if (listE[i].ClosedSved[0].IdStatus.Value == 1) { // действующее
                                СвПИФ[i].ДосСвSpecified = true;
                                СвПИФ[i].ДосСв = ФайлДокументСвЮЛСвПИФДосСв.Item1; // обычный
                            }
                            else if (listE[i].ClosedSved[0].IdStatus.Value == 3) { // прекратившее
                                СвПИФ[i].ДосСвSpecified = true;
                                СвПИФ[i].ДосСв = ФайлДокументСвЮЛСвПИФДосСв.Item2; // повышенный
                            }
                        }

                        // 1:*
                        if (listE[i].UchrZalogDolya.Any()) {
                            var count = listE[i].UchrZalogDolya.Count();
                            СвПИФ[i].ЗалЧастДол = new ЗалЧастДолТип[count];
                            for (int j = 0; j < count; ++j) {
                                СвПИФ[i].ЗалЧастДол[j] = new ЗалЧастДолТип();
                                СвПИФ[i].ЗалЧастДол[j].Fill(listE[i].UchrZalogDolya[j], ref errMes);
                            }
                        }
                    }
                }

                var listJ = new List<RecordUchrRF>();
                // Kind 8 records become ДогИнвТов entries, using the same three-way status scheme
                // as the fund section.
                listJ.AddRange(csrObjUL.UchrRF.Where(r => r.IdVidObj.Value == 8));
                if (listJ.Count()>0) {
                    ДогИнвТов = new ФайлДокументСвЮЛДогИнвТов[listJ.Count()];
                    for (int i = 0; i < listJ.Count(); i++) {
                        ДогИнвТов[i] = new ФайлДокументСвЮЛДогИнвТов();
                        switch (listJ[i].IdStatus.Value) {
                        case 1:
                            ДогИнвТов[i].ПричВнСв = ФайлДокументСвЮЛДогИнвТовПричВнСв.Item1;
                            ДогИнвТов[i].СвИнПрДогВн = new ФайлДокументСвЮЛДогИнвТовСвИнПрДогВн();
                            ДогИнвТов[i].СвИнПрДогВн.Fill(listJ[i], ref errMes);
                            break;
                        case 3:
                            ДогИнвТов[i].ПричВнСв = ФайлДокументСвЮЛДогИнвТовПричВнСв.Item2;
                            ДогИнвТов[i].СвИнПрДогСод = new ФайлДокументСвЮЛДогИнвТовСвИнПрДогСод();
                            ДогИнвТов[i].СвИнПрДогСод.Fill(listJ[i], ref errMes);
                            break;
                        case 2:
                            ДогИнвТов[i].ПричВнСв = ФайлДокументСвЮЛДогИнвТовПричВнСв.Item3;
                            ДогИнвТов[i].СвИнПрДогСод = new ФайлДокументСвЮЛДогИнвТовСвИнПрДогСод();
                            ДогИнвТов[i].СвИнПрДогСод.Fill(listJ[i], ref errMes);
                            // New data is written unless the name is empty and both the kind 12
                            // and kind 13 participants are missing or empty. A kind with no
                            // participant at all counts as missing.
                            if (!(listJ[i].SobstvName.IsEmpty() && (listJ[i].Uchr.Count() == 0 || (listJ[i].Uchr.Count() > 0 && ((listJ[i].Uchr.Where(r => r.IdVidObj.Value == 12).FirstOrDefault()?.RULObj.Count() ?? 0) == 0 || (listJ[i].Uchr.Where(r => r.IdVidObj.Value == 12).FirstOrDefault().RULObj.Count() > 0 && listJ[i].Uchr.Where(r => r.IdVidObj.Value == 12).FirstOrDefault().RULObj[0].RUL.IsEmptyOrDefault()))) && 
                                    (listJ[i].Uchr.Count() == 0 || (listJ[i].Uchr.Count() > 0 && ((listJ[i].Uchr.Where(r => r.IdVidObj.Value == 13).FirstOrDefault()?.IULObj.Count() ?? 0) == 0 || (listJ[i].Uchr.Where(r => r.IdVidObj.Value == 13).FirstOrDefault().IULObj.Count() > 0 && listJ[i].Uchr.Where(r => r.IdVidObj.Value == 13).FirstOrDefault().IULObj[0].IUL.IsEmptyOrDefault()))))))) {
                                ДогИнвТов[i].СвИнПрДогВн = new ФайлДокументСвЮЛДогИнвТовСвИнПрДогВн();
                                ДогИнвТов[i].СвИнПрДогВн.Fill(listJ[i], ref errMes);
                            }
                            break;
                        default:
                            errMes += @"Не указана причина внесения сведений" + Environment.NewLine;
                            break;
                        }
                        var dolya = new List<RecordUchrDolya>();
                        // Shares are matched by Num with kind 8.
                        dolya.AddRange(csrObjUL.UchrDolya.Where(r => r.Num.Value == listJ[i].Num.Value && r.IdVidObj.Value == 8)); // инв.пай
                        if (dolya.Count() > 0) {
                            if (!dolya[0].IsEmptyOrDefault()) {
                                ДогИнвТов[i].ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип();
                                ДогИнвТов[i].ДоляУстКап.Fill(dolya[0], ref errMes);
                            }
                        }
                        var dolyaPrav = new List<RecordUchrDolyaPrav>();
                        dolyaPrav.AddRange(csrObjUL.UchrDolyaPrav.Where(r => r.Num.Value == listJ[i].Num.Value && r.IdVidObj.Value == listJ[i].IdVidObj.Value));
                        if (dolyaPrav.Count() > 0) {
                            if (!dolyaPrav[0].IsEmptyOrDefault()) {
                                ДогИнвТов[i].СвОбъемПрав = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТип();
                                if (dolyaPrav[0].PravDescr.Value != "")
                                    ДогИнвТов[i].СвОбъемПрав.ОбъемПрав = dolyaPrav[0].PravDescr.Value;
                                if (dolyaPrav[0].IdStatus.Value == 1) // действующее
                                    ДогИнвТов[i].СвОбъемПрав.ВидДейств = Common_11.ОбъемПравТипВидДейств.Item1; // действующая редакция
                                else if (dolyaPrav[0].IdStatus.Value == 3) // прекратившее
                                    ДогИнвТов[i].СвОбъемПрав.ВидДейств = Common_11.ОбъемПравТипВидДейств.Item2; // утратившая силу редакция
                            }
                        }
                        if (listJ[i].ClosedSved.Any()) {
                            if (listJ[i].ClosedSved[0].IdStatus.Value == 1) { // действующее
                                ДогИнвТов[i].ДосСвSpecified = true;
                                ДогИнвТов[i].ДосСв = ФайлДокументСвЮЛДогИнвТовДосСв.Item1; // обычный
                            }
                            else if (listJ[i].ClosedSved[0].IdStatus.Value == 3) { // прекратившее
                                ДогИнвТов[i].ДосСвSpecified = true;
                                ДогИнвТов[i].ДосСв = ФайлДокументСвЮЛДогИнвТовДосСв.Item2; // повышенный
                            }
                        }

                        // 1:*
                        if (listJ[i].UchrZalogDolya.Any()) {
                            var count = listJ[i].UchrZalogDolya.Count();
                            ДогИнвТов[i].ЗалЧастДол = new ЗалЧастДолТип[count];
                            for (int j = 0; j < count; ++j) {
                                ДогИнвТов[i].ЗалЧастДол[j] = new ЗалЧастДолТип();
                                ДогИнвТов[i].ЗалЧастДол[j].Fill(listJ[i].UchrZalogDolya[j], ref errMes);
                            }
                        }
                    }
                }
            }


            // Капитал ООО
            if (csrObjUL.CapitalSelf.Count() > 0) {
                // СвДоляУстКап is created whenever CapitalSelf has a record. The share itself is
                // added only when the first record is not empty. Pledges come from the non-empty
                // kind 401 records in the entity-level UchrZalogDolya list.
                СвДоляУстКап = new ФайлДокументСвЮЛСвДоляУстКап();

                // 0:1
                if (!csrObjUL.CapitalSelf[0].IsEmpty()) {
                    СвДоляУстКап.ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип();
                    СвДоляУстКап.ДоляУстКап.Fill(csrObjUL.CapitalSelf[0], ref errMes);
                }

                // 1:*
                var z = new List<RecordUchrZalogDolya>();
                z.AddRange(csrObjUL.UchrZalogDolya.Where(r => r.IdVidObj.Value == 401 && !r.IsEmptyOrDefault()));
                if (z.Count() > 0) {
                    var count = z.Count();
                    СвДоляУстКап.ЗалЧастДол = new ЗалЧастДолТип[count];
                    for (int j = 0; j < count; ++j) {
                        СвДоляУстКап.ЗалЧастДол[j] = new ЗалЧастДолТип();
                        СвДоляУстКап.ЗалЧастДол[j].Fill(z[j], ref errMes);
                    }
                }
            }

            // ДОЛЖНОСТИ
            if (csrObjUL.Dolgn.Count() > 0) {
                var listF = new List<RecordDolgn>();
                // Persons acting without a power of attorney are Dolgn records of kind 103, each
                // producing one СвЛицБезДов entry.
                listF.AddRange(csrObjUL.Dolgn.Where(r => r.IdVidObj.Value == 103));
                if (listF.Count() > 0) {
                    СвЛицБезДов = new ФайлДокументСвЮЛСвЛицБезДов[listF.Count()];
                    for (int i = 0; i < listF.Count(); i++) {
                        СвЛицБезДов[i] = new ФайлДокументСвЮЛСвЛицБезДов();
                        // The layout is chosen from the data, not the status. A non-empty previous
                        // individual, or any non-empty new individual, selects the individual
                        // layout. A record with only organisation data, or with no data at all,
                        // gets the organisation layout.
                        if (!listF[i].FLBef.IsEmptyOrDefault() || listF[i].FLObj.Any(r => !r.IsEmptyOrDefault()))
                        {
                            var свЛицБезДовСвФЛБезДов = new ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов();
                            СвЛицБезДов[i].Item = свЛицБезДовСвФЛБезДов;
                        }
                        else
                        {
                            var свЛицБезДовСвЮЛБезДов = new ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов();
                            СвЛицБезДов[i].Item = свЛицБезДовСвЮЛБезДов;
                        }
                        // Status 1 writes new data, 3 previous data, and 2 both. Any other status
                        // adds a message and leaves the layout object empty.
                        switch (listF[i].IdStatus.Value) {
                            case 1:
                                СвЛицБезДов[i].ПричВнСв = ФайлДокументСвЮЛСвЛицБезДовПричВнСв.Item1;
                                if (СвЛицБезДов[i].Item is ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)
                                {
                                    // New individual data needs a non-null FL in the first FLObj.
                                    // The position from Dolgn is added to it when present.
                                    if (listF[i].FLObj.Any() && listF[i].FLObj[0].FL != null)
                                    {
                                        ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)(СвЛицБезДов[i].Item)).СвФЛБезДовВн = new ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовВн();
                                        ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)(СвЛицБезДов[i].Item)).СвФЛБезДовВн.Fill(ref listF[i].FLObj[0].FL, ref errMes);
                                        if (!listF[i].Dolgn.IsEmpty())
                                        {
                                            ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)(СвЛицБезДов[i].Item)).СвФЛБезДовВн.Должн = listF[i].Dolgn.Value;
                                        }
                                    }
                                }
                                else
                                {
                                    // New organisation data first tries a Russian entity from
                                    // RULObj[0]. Only when that test fails does it fall back to a
                                    // foreign entity from IULObj[0].
                                    if (listF[i].RULObj.Any(r => !r.IsEmptyOrDefault()) && listF[i].RULObj[0].RUL != null)
                                    {
                                        var свЮЛ = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                                        свЮЛ.Fill(ref listF[i].RULObj[0].RUL, ref errMes);
                                        ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)(СвЛицБезДов[i].Item)).Item = свЮЛ;
                                    }
                                    else if (listF[i].IULObj.Any(r => !r.IsEmptyOrDefault()) && listF[i].IULObj[0].IUL != null)
                                    {
                                        var свИнБезДовВн = new ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн();
                                        // For the foreign entity, INN and NZA are each copied when
                                        // non-empty, with NZA going into НомерРАФП. Each missing
                                        // value adds its own message, and the element is still
                                        // attached.
                                        if (listF[i].IULObj[0].IUL.INN.Value != "")
                                            свИнБезДовВн.ИННЮЛ = listF[i].IULObj[0].IUL.INN.Value;
                                        else
                                            errMes += "Лист И. Отсутствует ИНН вносимого иностранного ЮЛ" + Environment.NewLine;
                                        if (listF[i].IULObj[0].IUL.NZA.Value != "")
                                            свИнБезДовВн.НомерРАФП = listF[i].IULObj[0].IUL.NZA.Value;
                                        else
                                            errMes += "Лист И. Отсутствует номер РАФП вносимого иностранного ЮЛ" + Environment.NewLine;
                                        ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)(СвЛицБезДов[i].Item)).Item = свИнБезДовВн;
                                    }
                                   
                                }

                                // The access level is set here and in the status 2 branch, but not
                                // for status 3.
                                if (listF[i].ClosedSved.Any()) {
                                    if (listF[i].ClosedSved[0].IdStatus.Value == 1) { // действующее
                                        СвЛицБезДов[i].ДосСвSpecified = true;
                                        СвЛицБезДов[i].ДосСв = ФайлДокументСвЮЛСвЛицБезДовДосСв.Item1; // обычный
                                    }
                                    else if (listF[i].ClosedSved[0].IdStatus.Value == 3) { // прекратившее
                                        СвЛицБезДов[i].ДосСвSpecified = true;
                                        СвЛицБезДов[i].ДосСв = ФайлДокументСвЮЛСвЛицБезДовДосСв.Item2; // повышенный
                                    }
                                }
                                break;
                            case 3:
                                СвЛицБезДов[i].ПричВнСв = ФайлДокументСвЮЛСвЛицБезДовПричВнСв.Item2;
                                if (СвЛицБезДов[i].Item is ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)
                                {
                                    // Previous individual data is the name from FLBef plus its INN
                                    // when present. It is written only when FLBef is not empty.
                                    if (listF[i].FLBef != null && !listF[i].FLBef.IsEmptyOrDefault())
                                    {
                                        ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)(СвЛицБезДов[i].Item)).СвФЛБезДовСод =
                                            new ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовСод();
                                        ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)(СвЛицБезДов[i].Item)).СвФЛБезДовСод.ФИО =
                                            new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
                                        ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)(СвЛицБезДов[i].Item)).СвФЛБезДовСод.ФИО.Fill(
                                            ref listF[i].FLBef, ref errMes);
                                        if (!listF[i].FLBef.INN.IsEmpty())
                                            ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)(СвЛицБезДов[i].Item)).СвФЛБезДовСод.ИННФЛ =
                                                listF[i].FLBef.INN.Value;
                                    }
                                }
                                else
                                {
                                    // Previous organisation data carries only OGRN and INN from
                                    // RULBef, each written when non-empty.
                                    if (listF[i].RULBef != null && !listF[i].RULBef.IsEmptyOrDefault())
                                    {
                                        ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)(СвЛицБезДов[i].Item)).СвЮЛБезДовСод =
                                            new ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛБезДовСод();
                                        if (!listF[i].RULBef.OGRN.IsEmpty())
                                            ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)(СвЛицБезДов[i].Item)).СвЮЛБезДовСод.ОГРН =
                                                listF[i].RULBef.OGRN.Value;
                                        if (!listF[i].RULBef.INN.IsEmpty())
                                            ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)(СвЛицБезДов[i].Item)).СвЮЛБезДовСод.ИННЮЛ =
                                                listF[i].RULBef.INN.Value;
                                    }
                                }
                                break;
                            case 2:
                                // A change runs the new-data steps of status 1 and then the
                                // previous-data steps of status 3 on the same layout object.
                                СвЛицБезДов[i].ПричВнСв = ФайлДокументСвЮЛСвЛицБезДовПричВнСв.Item3;
                                if (СвЛицБезДов[i].Item is ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)
                                {
                                    if (listF[i].FLObj.Any() && listF[i].FLObj[0].FL != null)
                                    {
                                        ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)(СвЛицБезДов[i].Item)).СвФЛБезДовВн = new ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовВн();
                                        ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)(СвЛицБезДов[i].Item)).СвФЛБезДовВн.Fill(ref listF[i].FLObj[0].FL, ref errMes);
                                        if (!listF[i].Dolgn.IsEmpty())
                                        {
                                            ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)(СвЛицБезДов[i].Item)).СвФЛБезДовВн.Должн = listF[i].Dolgn.Value;
                                        }
                                    }
                                    if (listF[i].FLBef != null && !listF[i].FLBef.IsEmptyOrDefault())
                                    {
                                        ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)(СвЛицБезДов[i].Item)).СвФЛБезДовСод =
                                            new ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовСод();
                                        ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)(СвЛицБезДов[i].Item)).СвФЛБезДовСод.ФИО =
                                            new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
                                        ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)(СвЛицБезДов[i].Item)).СвФЛБезДовСод.ФИО.Fill(
                                            ref listF[i].FLBef, ref errMes);
                                        if (!listF[i].FLBef.INN.IsEmpty())
                                            ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)(СвЛицБезДов[i].Item)).СвФЛБезДовСод.ИННФЛ =
                                                listF[i].FLBef.INN.Value;
                                    }
                                }
                                else
                                {
                                    if (listF[i].RULObj.Any(r => !r.IsEmptyOrDefault()) && listF[i].RULObj[0].RUL != null)
                                    {
                                        var свЮЛ = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                                        свЮЛ.Fill(ref listF[i].RULObj[0].RUL, ref errMes);
                                        ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)(СвЛицБезДов[i].Item)).Item = свЮЛ;
                                    }
                                    else if (listF[i].IULObj.Any(r => !r.IsEmptyOrDefault()) && listF[i].IULObj[0].IUL != null)
                                    {
                                        var свИнБезДовВн = new ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн();
                                        if (listF[i].IULObj[0].IUL.INN.Value != "")
                                            свИнБезДовВн.ИННЮЛ = listF[i].IULObj[0].IUL.INN.Value;
                                        else
                                            errMes += "Лист И. Отсутствует ИНН вносимого иностранного ЮЛ" + Environment.NewLine;
                                        if (listF[i].IULObj[0].IUL.NZA.Value != "")
                                            свИнБезДовВн.НомерРАФП = listF[i].IULObj[0].IUL.NZA.Value;
                                        else
                                            errMes += "Лист И. Отсутствует номер РАФП вносимого иностранного ЮЛ" + Environment.NewLine;
                                        ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)(СвЛицБезДов[i].Item)).Item = свИнБезДовВн;
                                    }
                                    if (listF[i].RULBef != null && !listF[i].RULBef.IsEmptyOrDefault())
                                    {
                                        ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)(СвЛицБезДов[i].Item)).СвЮЛБезДовСод = new ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛБезДовСод();
                                        if (!listF[i].RULBef.OGRN.IsEmpty())
                                            ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)(СвЛицБезДов[i].Item)).СвЮЛБезДовСод.ОГРН = listF[i].RULBef.OGRN.Value;
                                        if (!listF[i].RULBef.INN.IsEmpty())
                                            ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)(СвЛицБезДов[i].Item)).СвЮЛБезДовСод.ИННЮЛ = listF[i].RULBef.INN.Value;
                                    }
                                }
                                if (listF[i].ClosedSved.Any()) {
                                    if (listF[i].ClosedSved[0].IdStatus.Value == 1) { // действующее
                                        СвЛицБезДов[i].ДосСвSpecified = true;
                                        СвЛицБезДов[i].ДосСв = ФайлДокументСвЮЛСвЛицБезДовДосСв.Item1; // обычный
                                    }
                                    else if (listF[i].ClosedSved[0].IdStatus.Value == 3) { // прекратившее
                                        СвЛицБезДов[i].ДосСвSpecified = true;
                                        СвЛицБезДов[i].ДосСв = ФайлДокументСвЮЛСвЛицБезДовДосСв.Item2; // повышенный
                                    }
                                }
                                break;
                            default:
                                errMes += @"Лист И. Не указана причина внесения сведений" + Environment.NewLine;
                                break;
                        }
                    }
                }
            }

            if (csrObjUL.OKVED.Count() > 0) {
                КодОКВЭД = new ФайлДокументСвЮЛКодОКВЭД();
                // Codes are split by status: a status 10 record triggers the added-codes element,
                // and a status 20 record triggers the removed-codes element. КодОКВЭД is still
                // created when OKVED has records but none with either status.
                var ov = csrObjUL.OKVED.Where(r => r.IdStatus.Value == 10).FirstOrDefault();
                if (ov != null) {
                    КодОКВЭД.КодОКВЭДВнес = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СвОКВЭДВТип();
                    // Fill_2 receives the whole csrObj rather than the record found above. ov and
                    // oi only decide whether each element is built.
                    КодОКВЭД.КодОКВЭДВнес.Fill_2(csrObj, ref errMes);
                }
                var oi = csrObjUL.OKVED.Where(r => r.IdStatus.Value == 20).FirstOrDefault();
                if (oi != null) {
                    КодОКВЭД.КодОКВЭДИскл = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СвОКВЭДИТип();
                    КодОКВЭД.КодОКВЭДИскл.Fill_2(csrObj, ref errMes);
                }
            }

            // Филиалы
            if (csrObjUL.Fil.Count > 0) {
                // Each Fil record becomes one СвФилПред entry in source order. IdVidObj 100080 and
                // 100081 choose the branch kind, and any other value adds a message.
                СвФилПред = new ФайлДокументСвЮЛСвФилПред[csrObjUL.Fil.Count];
                for (int i = 0; i < csrObjUL.Fil.Count; ++i) {
                    СвФилПред[i] = new ФайлДокументСвЮЛСвФилПред();
                    switch (csrObjUL.Fil[i].IdVidObj.Value) {
                    case 100080:
                        СвФилПред[i].ПрФилПред = ФайлДокументСвЮЛСвФилПредПрФилПред.Item1; // филиал
                        break;
                    case 100081:
                        СвФилПред[i].ПрФилПред = ФайлДокументСвЮЛСвФилПредПрФилПред.Item2; // представительство
                        break;
                    default:
                        errMes += @"Не указан тип филиала/представительства" + Environment.NewLine;
                        break;
                    }
                    // Branch statuses start at 0. Status 0 gives reason Item1 with new data, 1
                    // gives Item2 with previous data, and 2 gives Item3 with both. This differs
                    // from the 1, 3, 2 scheme used by founders.
                    switch (csrObjUL.Fil[i].IdStatus.Value) {
                    case 0:
                        СвФилПред[i].ПричВнСв = ФайлДокументСвЮЛСвФилПредПричВнСв.Item1;
                        СвФилПред[i].СвФилПредВн = new ФайлДокументСвЮЛСвФилПредСвФилПредВн();
                        if (csrObjUL.Fil[i].NameP.Value.Trim() != "")
                            СвФилПред[i].СвФилПредВн.Наим = csrObjUL.Fil[i].NameP.Value.Trim();
                        // A non-zero IdOKSM in the first AdrObj yields the country code as a
                        // string, or nothing when the key is not found. Only a zero IdOKSM lets a
                        // non-empty address be filled through АдрФИАСТип, so Item holds either a
                        // string or an address object.
                        if (csrObjUL.Fil[i].AdrObj.Any()) {
                            if (csrObjUL.Fil[i].AdrObj[0].IdOKSM.Value != 0) {
                                var oksmRec = CSRDict.SpOKSM.GetRecordByKey(csrObjUL.Fil[i].AdrObj[0].IdOKSM.Value);
                                if (oksmRec != null) {
                                    var oksmTxt = "" + oksmRec.Kod;
                                    СвФилПред[i].СвФилПредВн.Item = oksmTxt;
                                }
                            }
                            else if (!csrObjUL.Fil[i].AdrObj[0].Adr.IsEmptyOrDefault()) {
                                var adrFias = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСТип();
                                adrFias.Fill(ref csrObjUL.Fil[i].AdrObj[0].Adr, ref errMes, false);
                                СвФилПред[i].СвФилПредВн.Item = adrFias;
                            }
                        }
                        break;
                    case 1:
                        СвФилПред[i].ПричВнСв = ФайлДокументСвЮЛСвФилПредПричВнСв.Item2;
                        if (!csrObjUL.Fil[i].FilBef.IsEmptyOrDefault()) {
                            СвФилПред[i].СвФилПредСод = new ФайлДокументСвЮЛСвФилПредСвФилПредСод();
                            // Previous data identifies a Russian branch by its trimmed KPP. Only
                            // with a blank KPP and a non-zero country key does it fall back to the
                            // foreign form with country code and name. In every other case,
                            // including a key that is not found, СвФилПредСод stays empty.
                            if (csrObjUL.Fil[i].FilBef.KPP.Value.Trim() != "") {
                                var rf = new ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредРФ();
                                rf.КПП = csrObjUL.Fil[i].FilBef.KPP.Value.Trim();
                                СвФилПред[i].СвФилПредСод.Item = rf;
                            }
                            else if (csrObjUL.Fil[i].FilBef.IdOKSM.Value != 0) {
                                var oksmRec = CSRDict.SpOKSM.GetRecordByKey(csrObjUL.Fil[i].FilBef.IdOKSM.Value);
                                if (oksmRec != null) {
                                    var un = new ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн();
                                    un.ОКСМ = "" + oksmRec.Kod;
                                    if (csrObjUL.Fil[i].FilBef.NameP.Value.Trim() != "")
                                        un.Наим = csrObjUL.Fil[i].FilBef.NameP.Value.Trim();
                                    СвФилПред[i].СвФилПредСод.Item = un;
                                }
                            }
                        }
                        break;
                    case 2:
                        СвФилПред[i].ПричВнСв = ФайлДокументСвЮЛСвФилПредПричВнСв.Item3;
                        if (!csrObjUL.Fil[i].FilBef.IsEmptyOrDefault()) {
                            СвФилПред[i].СвФилПредСод = new ФайлДокументСвЮЛСвФилПредСвФилПредСод();
                            if (csrObjUL.Fil[i].FilBef.KPP.Value.Trim() != "") {
                                var rf = new ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредРФ();
                                rf.КПП = csrObjUL.Fil[i].FilBef.KPP.Value.Trim();
                                СвФилПред[i].СвФилПредСод.Item = rf;
                            }
                            else if (csrObjUL.Fil[i].FilBef.IdOKSM.Value != 0) {
                                var oksmRec = CSRDict.SpOKSM.GetRecordByKey(csrObjUL.Fil[i].FilBef.IdOKSM.Value);
                                if (oksmRec != null) {
                                    var un = new ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн();
                                    un.ОКСМ = "" + oksmRec.Kod;
                                    if (csrObjUL.Fil[i].FilBef.NameP.Value.Trim() != "")
                                        un.Наим = csrObjUL.Fil[i].FilBef.NameP.Value.Trim();
                                    СвФилПред[i].СвФилПредСод.Item = un;
                                }
                            }
                        }
                        // Status 2 then writes the new name and location by the same rules as
                        // status 0.
                        СвФилПред[i].СвФилПредВн = new ФайлДокументСвЮЛСвФилПредСвФилПредВн();
                        if (csrObjUL.Fil[i].NameP.Value.Trim() != "")
                            СвФилПред[i].СвФилПредВн.Наим = csrObjUL.Fil[i].NameP.Value.Trim();
                        if (csrObjUL.Fil[i].AdrObj.Any()) {
                            if (csrObjUL.Fil[i].AdrObj[0].IdOKSM.Value != 0) {
                                var oksmRec = CSRDict.SpOKSM.GetRecordByKey(csrObjUL.Fil[i].AdrObj[0].IdOKSM.Value);
                                if (oksmRec != null) {
                                    var oksmTxt = "" + oksmRec.Kod;
                                    СвФилПред[i].СвФилПредВн.Item = oksmTxt;
                                }
                            }
                            else if (!csrObjUL.Fil[i].AdrObj[0].Adr.IsEmptyOrDefault()) {
                                var adrFias = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСТип();
                                adrFias.Fill(ref csrObjUL.Fil[i].AdrObj[0].Adr, ref errMes, false);
                                СвФилПред[i].СвФилПредВн.Item = adrFias;
                            }
                        }
                        break;
                    default:
                        errMes += @"Не указана причина внесения сведений" + Environment.NewLine;
                        break;
                    }
                    // A branch's access level comes from its own first ClosedSved record. Statuses
                    // other than 1 and 3 leave it unwritten.
                    if (csrObjUL.Fil[i].ClosedSved.Any()) {
                        if (csrObjUL.Fil[i].ClosedSved[0].IdStatus.Value == 1) { // действующее
                            СвФилПред[i].ДосСвSpecified = true;
                            СвФилПред[i].ДосСв = ФайлДокументСвЮЛСвФилПредДосСв.Item1; // обычный
                        }
                        else if (csrObjUL.Fil[i].ClosedSved[0].IdStatus.Value == 3) { // прекратившее
                            СвФилПред[i].ДосСвSpecified = true;
                            СвФилПред[i].ДосСв = ФайлДокументСвЮЛСвФилПредДосСв.Item2; // повышенный
                        }
                    }
                }
            }

            // Ограничение доступа
            if (!csrObj.Оbjection38001.Text.IsEmpty()) {
                List<string> sl = new List<string>();
                // MakePages splits the objection text into pieces stored in sl and returns their
                // count. One ОгрДосСвЮЛ entry is created per piece, in order.
                var cnt = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.FillSmth.MakePages(ref sl, csrObj.Оbjection38001.Text.Value);
                ОгрДосСвЮЛ = new ФайлДокументСвЮЛОгрДосСвЮЛ[cnt];
                for (int i = 0; i < cnt; ++i) {
                    ОгрДосСвЮЛ[i] = new ФайлДокументСвЮЛОгрДосСвЮЛ();
                    ОгрДосСвЮЛ[i].ОбОснОгрСв = sl[i];
                }
            }



            if (csrObjUL.UchrZalogDolya.Any()) {
                var listN = new List<RecordUchrZalogDolya>();
                // Loan conversions are UchrZalogDolya records of kind 580. Each is filled by its
                // own Fill, and the results keep the same order as listN.
                listN.AddRange(csrObjUL.UchrZalogDolya.Where(r => r.IdVidObj.Value == 580)); // конвертация займов
                var cnt = listN.Count();
                СвКонвЗайм = new ФайлДокументСвЮЛСвКонвЗайм[cnt];
                for (int i = 0; i < cnt; ++i) {
                    СвКонвЗайм[i] = new ФайлДокументСвЮЛСвКонвЗайм();
                    СвКонвЗайм[i].Fill(listN[i], ref errMes);
                    // A share is attached only when Fill left СвЗаймДав non-null. It is matched by
                    // Num with kind 580.
                    if (СвКонвЗайм[i].СвЗаймДав != null) {
                        var dolya = new List<RecordUchrDolya>();
                        dolya.AddRange(csrObjUL.UchrDolya.Where(r => r.Num.Value == listN[i].Num.Value && r.IdVidObj.Value == 580));
                        if (dolya.Count() > 0) {
                            if (!dolya[0].IsEmptyOrDefault()) {
                                СвКонвЗайм[i].СвЗаймДав.ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип();
                                СвКонвЗайм[i].СвЗаймДав.ДоляУстКап.Fill(dolya[0], ref errMes);
                            }
                        }
                    }
                }
            }

            if (!csrObj.ListO130014.IsEmpty()) {
                List<string> sl = new List<string>();
                // The document-change text is split the same way, each piece becoming the text of
                // one ИзмУчрДок entry.
                var cnt = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.FillSmth.MakePages(ref sl, csrObj.ListO130014.Value);
                ИзмУчрДок = new ФайлДокументСвЮЛИзмУчрДок[cnt];
                for (int i = 0; i < cnt; ++i) {
                    ИзмУчрДок[i] = new ФайлДокументСвЮЛИзмУчрДок();
                    ИзмУчрДок[i].ТекстИзмВн = sl[i];
                }
            }
        }

    }
}
