/*
 * Turns one XML document of form 12016, read from a string as Windows-1251 (Cyrillic) text, into
 * records on the CSRObjectGVxod that the caller passes in, which is changed in place. The steps
 * run in this order. First the reorganisation form code is mapped to IdVidReg and checked against
 * any value set beforehand. Next the applicants are written to a UL entry tagged "#R12016". Then
 * each СвРеоргЮЛПрод block becomes its own "#R12_nn" UL, each СвРеоргЮЛПрис entry is merged into a
 * "#R16_nn" UL, and finally the ОгрДосСвЮЛ texts are joined. Most problems are only added to
 * errMes, and parsing goes on; a few missing elements, and any exception, return false and leave
 * whatever was already written. The Des_* and Common_11 helpers fill sub-records passed by ref and
 * add their own messages to the same errMes.
 */
namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
    using System;
    using System.Linq;

/// <summary>
/// Holds the single entry point for form 12016. It keeps no state of its own, so everything it
/// builds lives on the csrObj that the caller supplies.
/// </summary>
public static class Des_12016
{
    /// <summary>
    /// Returns true when no fatal branch is taken, even if errMes gained non-fatal messages, so
    /// callers must check errMes as well as the result. Most messages are appended with +=, but an
    /// empty or missing document replaces errMes outright. csrObj.IdVidReg is read on entry to
    /// detect a correction, so callers set it first whenever one exists.
    /// </summary>
    public static bool Deserialize_12016(string str, ref CSRObjectGVxod csrObj, ref string errMes)
    {
        // счeтчики
        int i;
        // Num12 has three uses in turn. It is the applicant index, then the СвРеоргЮЛПрод block
        // index, and in the СвРеоргЮЛПрис loop it holds the next "#R16" suffix number.
        int Num12;
        // Set further down to the number of СвРеоргЮЛПрис entries, which bounds the last main
        // loop.
        int j;
        // The single try wraps the whole parse, so an exception from a helper, a dictionary lookup
        // or int.Parse ends up in the catch below as a false result.
        try
        {
            // десериализация
            Export12016.Файл xmlF = new Export12016.Файл();
            // The object built on the line above is replaced by the result of this call. Code page
            // 1251 is passed so that the Cyrillic element names and values are decoded from that
            // single-byte encoding.
            xmlF = Serializer.Deserialize<Export12016.Файл>(str, System.Text.Encoding.GetEncoding(1251));
            // A missing root or Документ element stops parsing before csrObj is touched, and
            // errMes is overwritten rather than extended.
            if (xmlF == null || xmlF.Документ == null)
            {
                errMes = "Файл пуст";
                return false;
            }
            // в случае, есди это корректировка - храним первоначальное корректируемое значение
            int IdVidReg_first = 0;
            // при корректировке IdVidReg уже известен в момент вызова
            if (csrObj.IdVidReg.Value != 0)
            {
                // A nonzero IdVidReg on entry marks a correction. Its value is kept here so it can
                // be compared with the one derived from the XML below.
                IdVidReg_first = csrObj.IdVidReg.Value;
            }

            // Each of the six reorganisation form codes Item1..Item6 maps to a fixed IdVidReg; for
            // example, Item3 gives 113031. Any other value is fatal and returns before any UL
            // entry is created, leaving IdVidReg at its entry value.
            switch (xmlF.Документ.КодФормРеорг)
            {
                case Export12016.ФайлДокументКодФормРеорг.Item1:
                    csrObj.IdVidReg.Value = 113011;
                    break;
                case Export12016.ФайлДокументКодФормРеорг.Item2:
                    csrObj.IdVidReg.Value = 113021;
                    break;
                case Export12016.ФайлДокументКодФормРеорг.Item3:
                    csrObj.IdVidReg.Value = 113031;
                    break;
                case Export12016.ФайлДокументКодФормРеорг.Item4:
                    csrObj.IdVidReg.Value = 113041;
                    break;
                case Export12016.ФайлДокументКодФормРеорг.Item5:
                    csrObj.IdVidReg.Value = 122031;
                    break;
                case Export12016.ФайлДокументКодФормРеорг.Item6:
                    csrObj.IdVidReg.Value = 113121;
                    break;
                default:
                    errMes += "Основание прекращения не указано. Выгрузка невозможна." + Environment.NewLine;
                    return false;
            }

            // Runs only for a correction whose IdVidReg changed. The two values are compared by
            // the KodDok of their SpVidReg records, not by the codes themselves. For example, an
            // entry value of 113011 against XML Item2 (113021) adds a message only if the two
            // records carry different KodDok. Either way, parsing continues with the new IdVidReg.
            if (IdVidReg_first != 0 && IdVidReg_first != csrObj.IdVidReg.Value)
            {
                // If the original IdVidReg has no dictionary record, a generic parse message is
                // added; if the new one is missing, an internal-error message is added instead.
                CsrObjects.RecordSpVidReg recordSpVidReg_first = CSRDict.SpVidReg.GetRecordByKey(IdVidReg_first);
                if (recordSpVidReg_first != null)
                {
                    string KodDok_first = recordSpVidReg_first.KodDok.Value;
                    CsrObjects.RecordSpVidReg recordSpVidReg_current = CSRDict.SpVidReg.GetRecordByKey(csrObj.IdVidReg.Value);
                    if (recordSpVidReg_current != null)
                    {
                        string KodDok_current = recordSpVidReg_current.KodDok.Value;
                        if (KodDok_first != KodDok_current)
                            errMes += "В XML содержится вид заявления, отличный от заведенного на регистрации входящего" + Environment.NewLine;
                    }
                    else errMes += "Внутренняя ошибка. При создании входящего в него внесен несуществующий вид заявления" + Environment.NewLine;
                }
                else errMes += "Внутренняя ошибка разбора XML " + Environment.NewLine;
            }


            // The applicant data goes into a UL entry tagged "#R12016", and the tag makes it
            // findable again.
            CsrObjects.CSRObjectUL objectUL;
            // An empty UL collection gets a fresh tagged entry. Otherwise the tag is searched for
            // first, so a second run on the same csrObj reuses that entry instead of creating
            // another.
            if (csrObj.UL.Count == 0)
            {
                objectUL = csrObj.UL.AppendTyped();
                objectUL.NameC.Value = "#R12016";
            }
            else
            {

                objectUL = csrObj.UL.FirstOrDefault(r => r.NameC.Value == "#R12016");
                if (objectUL == null)
                {
                    objectUL = csrObj.UL.AppendTyped();
                    objectUL.NameC.Value = "#R12016";
                }
            }

            // Applicants are required. Without them the method returns false, although the
            // "#R12016" entry has already been added.
            if (xmlF.Документ.Заявитель != null)
            {
                // Before new applicants are written, any existing ones on the reused entry have
                // their links cleared and are then removed. This makes a re-parse replace the
                // applicant list instead of adding to it.
                if (objectUL.GOtpr.Any())
                {
                    foreach (var r in objectUL.GOtpr)
                        r.ClearLinked();
                    objectUL.GOtpr.Clear();
                }

                // Each Заявитель element becomes one GOtpr record, processed in document order.
                for (Num12 = 0; Num12 < xmlF.Документ.Заявитель.Count(); Num12++)
                {
                    // отправители
                    CsrObjects.RecordGOtpr recordGOtpr = objectUL.GOtpr.AppendTyped();
                    // Num is the negative of the list size just after the append, so the first
                    // applicant gets -1 and the second -2. The notary record created below copies
                    // this value to pair itself with its applicant.
                    recordGOtpr.Num.Value = -objectUL.GOtpr.Count;
                    // ВидЗаявит Item1 gives IdVidOtpr 6 and Item2 gives 22. Any other value adds a
                    // message with the 1-based applicant number (index 0 is reported as "Заявитель
                    // 1"), but the record is kept with IdVidOtpr unset.
                    switch (xmlF.Документ.Заявитель[Num12].ВидЗаявит)
                    {
                        case Export12016.ФайлДокументЗаявительВидЗаявит.Item1:
                            recordGOtpr.IdVidOtpr.Value = 6;
                            break;
                        case Export12016.ФайлДокументЗаявительВидЗаявит.Item2:
                            recordGOtpr.IdVidOtpr.Value = 22;
                            break;
                        default:
                            errMes += "Раздел IV, Заявитель " + (Num12 + 1) + ": некорректное значение реквизита Вид заявителя; ";
                            break;
                    }
                    if (xmlF.Документ.Заявитель[Num12].СвРеорЮЛУп != null)
                    {
                        // The ОГРН and ИНН of the reorganised legal entity are copied straight
                        // into the applicant record without checks.
                        recordGOtpr.OGRN.Value = xmlF.Документ.Заявитель[Num12].СвРеорЮЛУп.ОГРН;
                        recordGOtpr.INN.Value = xmlF.Документ.Заявитель[Num12].СвРеорЮЛУп.ИННЮЛ;
                    }
                    if (xmlF.Документ.Заявитель[Num12].СвЗаяв != null)
                    {
                        // All person fields for this applicant are written into FLObj[0].FL, so
                        // that entry is prepared before the helpers below run.
                        if (recordGOtpr.FLObj[0] == null) recordGOtpr.FLObj.AppendTyped();
                        if (xmlF.Документ.Заявитель[Num12].СвЗаяв.ИННФЛ != null) recordGOtpr.FLObj[0].FL.INN.Value = xmlF.Документ.Заявитель[Num12].СвЗаяв.ИННФЛ;
                        if (xmlF.Документ.Заявитель[Num12].СвЗаяв.ФИО != null)
                        {
                            // The person's name is parsed into the FL by a helper. A missing ФИО
                            // only adds a message; the rest of the applicant is still processed.
                            Des_ФИОПрТип.Des(xmlF.Документ.Заявитель[Num12].СвЗаяв.ФИО, recordGOtpr.FLObj[0].FL, ref errMes, true);
                        }
                        else
                        {
                            errMes += "Раздел IV, Заявитель " + (Num12 + 1) + " Сведения о заявителе отсутствуют ФИО ФЛ; ";
                        }
                        if (xmlF.Документ.Заявитель[Num12].СвЗаяв.СвРожд != null)
                        {
                            // The birth data and, below, the identity document are filled in by
                            // helpers that take the FL by ref and receive a section label for
                            // their messages.
                            Des_СвРожд.Des(xmlF.Документ.Заявитель[Num12].СвЗаяв.СвРожд, "Раздел IV, Заявитель " + (Num12 + 1) + " сведения о заявителе; ", ref recordGOtpr.FLObj[0].FL, ref errMes);
                        }
                        // 5.7-1    Заявитель/СвЗаяв/УдЛичнФЛ
                        if (xmlF.Документ.Заявитель[Num12].СвЗаяв.УдЛичнФЛ != null)
                            Des_УдЛичн.Des(xmlF.Документ.Заявитель[Num12].СвЗаяв.УдЛичнФЛ, "Раздел IV, Заявитель " + (Num12 + 1) + " сведения о заявителе; ", ref recordGOtpr.FLObj[0].FL, ref errMes);
                    }
                    // 5.9      Заявитель/Email         
                    // 5.10     Заявитель/Тлф
                    if (xmlF.Документ.Заявитель[Num12].Email != null || xmlF.Документ.Заявитель[Num12].Тлф != null)
                    {
                        // A single contact record is created when an email, a phone or both are
                        // present, and both values go into ContactObj[0].
                        recordGOtpr.ContactObj.AppendTyped();
                        if (xmlF.Документ.Заявитель[Num12].Email != null) recordGOtpr.ContactObj[0].Contact.EMail.Value = xmlF.Документ.Заявитель[Num12].Email;
                        if (xmlF.Документ.Заявитель[Num12].Тлф != null) recordGOtpr.ContactObj[0].Contact.Telefon.Value = xmlF.Документ.Заявитель[Num12].Тлф;
                    }
                    // 5.12     Заявитель/ВидВыдач          
                    if (xmlF.Документ.Заявитель[Num12].ВидВыдачSpecified)
                    {
                        // Only ВидВыдач Item1 has an effect, and it sets IdVidIssue to 1 on the
                        // whole object rather than on the applicant. Any applicant carrying Item1
                        // therefore sets it, and other values leave it unchanged.
                        switch (xmlF.Документ.Заявитель[Num12].ВидВыдач)
                        {
                            case Export12016.ФайлДокументЗаявительВидВыдач.Item1:
                                csrObj.IdVidIssue.Value = 1;
                                break;
                            default:
                                break;
                        }
                    }
                    // 5.13     Заявитель/Подпис  
                    if (xmlF.Документ.Заявитель[Num12].Подпис != null)
                    {
                        // The signature data goes into a notary record on csrObj itself. It is
                        // linked back to the applicant through the shared negative Num.
                        CsrObjects.RecordNotary notary = csrObj.Notary.AppendTyped();
                        notary.Num.Value = recordGOtpr.Num.Value;
                        Des_Подпис.Des(xmlF.Документ.Заявитель[Num12].Подпис, notary, ref errMes);
                    }
                }
            }
            else
            {
                errMes += "Нет данных Заявителей";
                return false;
            }

            // 6        СвРеоргЮЛПрод
            // контроль количества элементов 6
            int кол = 0;
            // The declared block count is parsed from text. Parsing that fails, or a missing
            // value, leaves кол at 0, and a bad string also adds a message.
            if (xmlF.Документ.КолРеоргЮЛПрод != null)
                if (!int.TryParse(xmlF.Документ.КолРеоргЮЛПрод, out кол))
                {
                    errMes += "Некорректное значение реквизита КолРеоргЮЛПрод";
                }

            int col = 0;
            if (xmlF.Документ.СвРеоргЮЛПрод != null)
                col = xmlF.Документ.СвРеоргЮЛПрод.Count();

            // The declared count is compared with the number of blocks actually present. For
            // example, a declared "2" with three blocks adds a message, and all three blocks are
            // still parsed, because the loop below uses col.
            if (col != кол)
            {
                errMes += "Значение реквизита КолРеоргЮЛПрод не соответствует количеству содержащихся в xml блоков СвРеоргЮЛПрод";
            }


            // CountRazd1 stores the actual number of СвРеоргЮЛПрод blocks, not the declared one.
            csrObj.CountRazd1.Value = col;
            // Each СвРеоргЮЛПрод block becomes its own UL entry. All the sections below write into
            // that entry, objectUL_.
            for (Num12 = 0; Num12 < col; Num12++)
            {
                CsrObjects.CSRObjectUL objectUL_;
                // The first UL entry is reused only if its NameC is empty; otherwise a new entry
                // is appended. When "#R12016" was just created as the first entry, it is already
                // named, so every block appends.
                if (csrObj.UL.Any() && csrObj.UL[0].NameC.IsEmpty())
                {
                    objectUL_ = csrObj.UL[0];
                }
                else
                {
                    objectUL_ = csrObj.UL.AppendTyped();
                }
                // The 1-based index is padded to two digits: index 0 gives "#R12_01" and index 11
                // gives "#R12_12". From the hundredth block on, the number gets three digits with
                // no padding.
                string _Num12 = (Num12 + 1).ToString();
                if (_Num12.Length == 1)
                    _Num12 = "0" + _Num12;
                objectUL_.NameC.Value = "#R12_" + _Num12;

                // A code that is not specified is treated as Item1, which falls to the default and
                // leaves VidReorg unset. Item2..Item4 map to VidReorg 2..4.
                switch (xmlF.Документ.СвРеоргЮЛПрод[Num12].КодФормРеоргСочSpecified ? xmlF.Документ.СвРеоргЮЛПрод[Num12].КодФормРеоргСоч : Export12016.ФайлДокументСвРеоргЮЛПродКодФормРеоргСоч.Item1)
                {
                    case Export12016.ФайлДокументСвРеоргЮЛПродКодФормРеоргСоч.Item2:
                        objectUL_.VidReorg.Value = 2;
                        break;
                    case Export12016.ФайлДокументСвРеоргЮЛПродКодФормРеоргСоч.Item3:
                        objectUL_.VidReorg.Value = 3;
                        break;
                    case Export12016.ФайлДокументСвРеоргЮЛПродКодФормРеоргСоч.Item4:
                        objectUL_.VidReorg.Value = 4;
                        break;
                    default:
                        break;
                }

                // Every block gets a new NameUL record. The full name is assigned without a null
                // check, while the short name is set only when present.
                CsrObjects.RecordNameUL nameUL = objectUL_.NameUL.AppendTyped();
                // 6.1      СвРеоргЮЛПрод/НаимЮЛПолн  
                nameUL.NameP.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].НаимЮЛПолн;
                // 6.2      СвРеоргЮЛПрод/НаимЮЛСокр  
                if (xmlF.Документ.СвРеоргЮЛПрод[Num12].НаимЮЛСокр != null) nameUL.NameC.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].НаимЮЛСокр;

                // 6.5      СвРеоргЮЛПрод/НаимЮЛАнПолн
                if (xmlF.Документ.СвРеоргЮЛПрод[Num12].НаимЮЛАнПолн != null)
                {
                    // The foreign-language full name is stored as a NameCE record of IdType 3 with
                    // status 1. The short form below uses IdType 4.
                    CsrObjects.RecordNameCE nameCE = objectUL_.NameCE.AppendTyped();
                    nameCE.IdType.Value = 3;
                    nameCE.IdStatus.Value = 1;
                    nameCE.Name.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].НаимЮЛАнПолн;
                }
                // 6.6      СвРеоргЮЛПрод/НаимЮЛАнСокр  
                if (xmlF.Документ.СвРеоргЮЛПрод[Num12].НаимЮЛАнСокр != null)
                {
                    CsrObjects.RecordNameCE nameCE = objectUL_.NameCE.AppendTyped();
                    nameCE.IdType.Value = 4;
                    nameCE.IdStatus.Value = 1;
                    nameCE.Name.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].НаимЮЛАнСокр;
                }

                // 6.7      СвРеоргЮЛПрод/НалНаимИн     
                // вложенные блоки
                if (xmlF.Документ.СвРеоргЮЛПрод[Num12].НалНаимИн != null)
                {
                    // Each НалНаимИн value becomes a NameI record of IdType 2 with status 1. The
                    // method-level i used here is reused as a counter by the loops that follow.
                    for (i = 0; i < xmlF.Документ.СвРеоргЮЛПрод[Num12].НалНаимИн.Count(); i++)
                    {
                        CsrObjects.RecordNameI nameI = objectUL_.NameI.AppendTyped();
                        nameI.OKIN.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].НалНаимИн[i];
                        // правила наполнения LinkedTable непонятны, по этому в случае множественности
                        // записей был добавлен Num
                        nameI.Num.Value = i + 1;
                        nameI.IdStatus.Value = 1;
                        nameI.IdType.Value = 2;
                    }
                }

                // 6.9      СвРеоргЮЛПрод/ОКОПФ        
                if (xmlF.Документ.СвРеоргЮЛПрод[Num12].ОКОПФ != null)
                {
                    // OKOPF12 is assigned through AsString, so the conversion from text is done by
                    // the field type.
                    nameUL.OKOPF12.AsString = xmlF.Документ.СвРеоргЮЛПрод[Num12].ОКОПФ;
                }

                // 6.10     СвРеоргЮЛПрод/МНЮЛ
                
                if (objectUL_.Adr.Count == 0)
                {
                    // логических данных для вставки не получил, добавляем свой ящик
                    CsrObjects.RecordULAdrMN adrMN = objectUL_.AdrMN.AppendTyped();
                    // Which branch runs depends on Adr, not AdrMN. A UL entry without Adr records,
                    // such as a newly appended one, gets a new AdrMN record. Otherwise the МНЮЛ
                    // data is written into AdrMN[0].
                    CNO cno = Des_FIAS_MN.Des_New(xmlF.Документ.СвРеоргЮЛПрод[Num12].МНЮЛ, ref adrMN.Adr, ref errMes);
                    // Both branches set PrzMNCh to 2 and take SOUN from CodeUL on the CNO returned
                    // by the address helper.
                    adrMN.PrzMNCh.Value = 2;
                    adrMN.SOUN.Value = cno.CodeUL;
                }
                else
                {
                    // раскладываем по имеющемуся ящику
                    CNO cno = Des_FIAS_MN.Des_New(xmlF.Документ.СвРеоргЮЛПрод[Num12].МНЮЛ, ref objectUL_.AdrMN[0].Adr, ref errMes);
                    objectUL_.AdrMN[0].PrzMNCh.Value = 2;
                    objectUL_.AdrMN[0].SOUN.Value = cno.CodeUL;
                }

                
                // The АдрМНЮЛ address is written only when the entry has no non-empty Adr record,
                // so an address that already exists is never overwritten. If the Adr list is
                // empty, one record is appended and Adr[0] is filled.
                RecordULAdr adr = null;
                // 6.11     СвРеоргЮЛПрод/АдрМНЮЛ
                // только одно вхождение в СвРеоргЮЛПрод
                if (!objectUL_.Adr.Any(r => !r.Adr.IsEmpty()))
                {
                    // логических данных для вставки не получил, добавляем свой ящик, в объекте их м.б. много
                    if (!objectUL_.Adr.Any())
                        objectUL_.Adr.AppendTyped();
                    adr = objectUL_.Adr[0];
                    // The FIAS address helper fills adr.Adr by ref. SOUN and UNO come from the
                    // CodeUL and CodeUL_T of the CNO it returns.
                    CNO cno = Des_FIAS.Des(xmlF.Документ.СвРеоргЮЛПрод[Num12].АдрМНЮЛ, ref adr.Adr, ref errMes);
                    adr.SOUN.Value = cno.CodeUL;
                    adr.UNO.Value = cno.CodeUL_T;
                }

                // 6.12     СвРеоргЮЛПрод/Email        
                if (xmlF.Документ.СвРеоргЮЛПрод[Num12].Email != null)
                {
                    // The email of the reorganised entity becomes a contact record with IdVidObj
                    // 703 and Num 1.
                    CsrObjects.RecordContactObj contactObj = objectUL_.ContactObj.AppendTyped();
                    contactObj.Contact.EMail.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].Email;
                    contactObj.IdVidObj.Value = 703;
                    contactObj.Num.Value = 1;
                }

                // <СвРеоргЮЛПрод>
                // 7        СвУстКап                            
                if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвУстКап != null)
                {
                    // A Capital record is appended and the values are then written into
                    // Capital[0], which is that record for a new UL entry. Capital kinds
                    // Item1..Item3 map to 1..3, and any other value maps to 4.
                    objectUL_.Capital.AppendTyped();
                    switch (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвУстКап.КодВидКап)
                    {
                        case Export12016.ФайлДокументСвРеоргЮЛПродСвУстКапКодВидКап.Item1:
                            objectUL_.Capital[0].IdVidKap.Value = 1;
                            break;
                        case Export12016.ФайлДокументСвРеоргЮЛПродСвУстКапКодВидКап.Item2:
                            objectUL_.Capital[0].IdVidKap.Value = 2;
                            break;
                        case Export12016.ФайлДокументСвРеоргЮЛПродСвУстКапКодВидКап.Item3:
                            objectUL_.Capital[0].IdVidKap.Value = 3;
                            break;
                        default:
                            objectUL_.Capital[0].IdVidKap.Value = 4;
                            break;
                    }
                    // The roubles and kopecks strings are parsed into the sum and its numerator
                    // and denominator through out parameters. Only a positive return code counts
                    // as a failure, and that code is added to the message together with both input
                    // strings.
                    int iii = DesSmth.DesCapitalOrDolya(xmlF.Документ.СвРеоргЮЛПрод[Num12].СвУстКап.РазмерРуб, xmlF.Документ.СвРеоргЮЛПрод[Num12].СвУстКап.РазмерКоп, out objectUL_.Capital[0].Summa.Value, out objectUL_.Capital[0].SummaChisl.Value, out objectUL_.Capital[0].SummaZnam.Value);
                    if (iii > 0)
                        errMes += "Значения " + xmlF.Документ.СвРеоргЮЛПрод[Num12].СвУстКап.РазмерРуб + " и " + xmlF.Документ.СвРеоргЮЛПрод[Num12].СвУстКап.РазмерКоп + " не удалось корректно разобрать. Код: " + iii;
                }

                // 8        ДержРстрАО
                if (xmlF.Документ.СвРеоргЮЛПрод[Num12].ДержРстрАО != null)
                {
                    // The shareholder register holder is stored as RDA IdVidObj 202 with its ОГРН
                    // and ИНН. Any specified ОгрДосСв value adds a ClosedSved record with status
                    // 1.
                    objectUL_.RDA.AppendTyped();
                    objectUL_.RDA[0].IdVidObj.Value = 202;
                    objectUL_.RDA[0].RULObj.AppendTyped();
                    objectUL_.RDA[0].RULObj[0].RUL.OGRN.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].ДержРстрАО.ОГРН;
                    objectUL_.RDA[0].RULObj[0].RUL.INN.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].ДержРстрАО.ИННЮЛ;
                    if (xmlF.Документ.СвРеоргЮЛПрод[Num12].ДержРстрАО.ОгрДосСвSpecified)
                    {
                        objectUL_.RDA[0].ClosedSved.AppendTyped();
                        objectUL_.RDA[0].ClosedSved[0].IdStatus.Value = 1;
                    }
                }

                // 9        СвТипУстав             
                if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвТипУстав != null && xmlF.Документ.СвРеоргЮЛПрод[Num12].СвТипУстав.НомТипУстав != null)
                {
                    // The model charter number must parse to a value from 1 to 36 inclusive. A
                    // parse failure leaves 0, so text that is not a number is reported the same
                    // way as "37"; a value such as "5" is stored as CharterNum 5.
                    int tipUs = 0;
                    int.TryParse(xmlF.Документ.СвРеоргЮЛПрод[Num12].СвТипУстав.НомТипУстав, out tipUs);
                    if (tipUs > 0 && tipUs <= 36)
                    {
                        objectUL_.Charter.AppendTyped();
                        objectUL_.Charter[0].CharterNum.Value = tipUs;
                    }
                    else
                    {
                        errMes += " Значение реквизита Номер типового устава некорректно: " + xmlF.Документ.СвРеоргЮЛПрод[Num12].СвТипУстав.НомТипУстав + "; " ;
                    }
                }

                // 10       ДокПол                              
                if (xmlF.Документ.СвРеоргЮЛПрод[Num12].ДокПолЮЛ != null)
                {
                    // ВидДейстЛиц Item1 gives DolgnType 1, and every other value gives 2.
                    objectUL_.CharterDolgnType.AppendTyped();
                    switch (xmlF.Документ.СвРеоргЮЛПрод[Num12].ДокПолЮЛ.ВидДейстЛиц)
                    {
                        case Export12016.ФайлДокументСвРеоргЮЛПродДокПолЮЛВидДейстЛиц.Item1:
                            objectUL_.CharterDolgnType[0].DolgnType.Value = 1;
                            break;
                        default:
                            objectUL_.CharterDolgnType[0].DolgnType.Value = 2;
                            break;
                    }
                }

                // 11       СвКорпДог      
                if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвКорпДог != null)
                {
                    CsrObjects.RecordCharterCorp charterCorp;
                    // The two corporate agreement flags are independent. Each specified flag adds
                    // its own CharterCorp record, of IdType 1 or 2, so a block can produce zero,
                    // one or two records.
                    if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвКорпДог.ПрПравУчХОSpecified)
                    {
                        charterCorp = objectUL_.CharterCorp.AppendTyped();
                        charterCorp.IdStatus.Value = 1;
                        charterCorp.IdType.Value = 1;
                    }
                    if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвКорпДог.ПрОгрОтчДолSpecified)
                    {
                        charterCorp = objectUL_.CharterCorp.AppendTyped();
                        charterCorp.IdStatus.Value = 1;
                        charterCorp.IdType.Value = 2;
                    }
                }

                // 12       СвРеоргЮЛ  преемник
                if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвРеоргЮЛ != null)
                {
                    // Each non-null successor entry becomes a Preem record of IdVidObj 100002. Its
                    // Num is the negative list size, so the first is -1.
                    for (int Num12_20 = 0; Num12_20 < xmlF.Документ.СвРеоргЮЛПрод[Num12].СвРеоргЮЛ.Count(); Num12_20++)
                    {
                        if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвРеоргЮЛ[Num12_20] != null)
                        {
                            CsrObjects.RecordPreem recordPreem = objectUL_.Preem.AppendTyped();
                            recordPreem.Num.Value = -objectUL_.Preem.Count;
                            recordPreem.IdVidObj.Value = 100002;
                            recordPreem.RULObj.AppendTyped();
                            // INN and OGRN are assigned through AsString, so any conversion from
                            // text is left to the field type.
                            recordPreem.RULObj[0].RUL.INN.AsString = xmlF.Документ.СвРеоргЮЛПрод[Num12].СвРеоргЮЛ[Num12_20].ИННЮЛ;
                            recordPreem.RULObj[0].RUL.OGRN.AsString = xmlF.Документ.СвРеоргЮЛПрод[Num12].СвРеоргЮЛ[Num12_20].ОГРН;
                            // VidReorg is mapped only when the code is specified: Item2..Item4
                            // become 2..4. A specified code outside that set adds a message with
                            // the enum value between "&&&" markers.
                            if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвРеоргЮЛ[Num12_20].КодФормРеоргСочSpecified)
                            {
                                switch (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвРеоргЮЛ[Num12_20].КодФормРеоргСоч)
                                {
                                    case Export12016.ФайлДокументСвРеоргЮЛПродСвРеоргЮЛКодФормРеоргСоч.Item2:
                                        recordPreem.VidReorg.Value = 2;
                                        break;
                                    case Export12016.ФайлДокументСвРеоргЮЛПродСвРеоргЮЛКодФормРеоргСоч.Item3:
                                        recordPreem.VidReorg.Value = 3;
                                        break;
                                    case Export12016.ФайлДокументСвРеоргЮЛПродСвРеоргЮЛКодФормРеоргСоч.Item4:
                                        recordPreem.VidReorg.Value = 4;
                                        break;
                                    default:
                                        errMes += " &&& " + xmlF.Документ.СвРеоргЮЛПрод[Num12].СвРеоргЮЛ[Num12_20].КодФормРеоргСоч + "; ";
                                        break;
                                }
                            }
                            // The ГРН and the full name below are copied only when they are not an
                            // empty string.
                            if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвРеоргЮЛ[Num12_20].ГРН != "")
                            {
                                recordPreem.Grn12003.AsString = xmlF.Документ.СвРеоргЮЛПрод[Num12].СвРеоргЮЛ[Num12_20].ГРН;
                            }
                            // Only ОгрДосСв Item1 marks the successor's data as closed, with a
                            // status 1 ClosedSved record.
                            if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвРеоргЮЛ[Num12_20].ОгрДосСвSpecified)
                                switch (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвРеоргЮЛ[Num12_20].ОгрДосСв)
                                {
                                    case Export12016.ФайлДокументСвРеоргЮЛПродСвРеоргЮЛОгрДосСв.Item1:
                                        recordPreem.ClosedSved.AppendTyped();
                                        recordPreem.ClosedSved[0].IdStatus.Value = 1;
                                        break;
                                    default:
                                        break;
                                }
                            if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвРеоргЮЛ[Num12_20].НаимЮЛПолн != "")
                            {
                                recordPreem.NamePreemAO.AsString = xmlF.Документ.СвРеоргЮЛПрод[Num12].СвРеоргЮЛ[Num12_20].НаимЮЛПолн;
                            }
                        }
                    }
                }

                // 13       СвРеоргЮЛПрод/УчрЮЛ    
                if (xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрЮЛ != null)
                {
                    // УчрЮЛ and УчрФЛ founders share the Uchr list and its negative numbering. For
                    // example, two УчрЮЛ and then one УчрФЛ are numbered -1, -2 and -3.
                    for (int Num12_30 = 0; Num12_30 < xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрЮЛ.Count(); Num12_30++)
                    {
                        CsrObjects.RecordUchr recordUchr = objectUL_.Uchr.AppendTyped();
                        recordUchr.Num.Value = -objectUL_.Uchr.Count;
                        // The runtime type of Item decides the founder kind. A domestic legal
                        // entity gets IdVidObj 1 with a RULObj, and a foreign one gets 2 with an
                        // IULObj. Any other type leaves IdVidObj unset and adds no sub-object.
                        if (xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрЮЛ[Num12_30].Item is Common_11.СвЮЛТип)
                        {
                            recordUchr.IdVidObj.Value = 1;
                            recordUchr.RULObj.AppendTyped();
                            Common_11.Des_СвЮЛТип.Des((Common_11.СвЮЛТип)xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрЮЛ[Num12_30].Item, ref recordUchr.RULObj[0].RUL);
                        }
                        else if (xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрЮЛ[Num12_30].Item is Common_11.СвЮЛИнТип)
                        {
                            //14.1    УчрЮЛ/ЮЛИн                   //Лист Б: Сведения о доле учредителя - ЮЛ 
                            recordUchr.IdVidObj.Value = 2;
                            recordUchr.IULObj.AppendTyped();
                            Common_11.Des_СвЮЛИнТип.Des((Common_11.СвЮЛИнТип)xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрЮЛ[Num12_30].Item, "Лист Б: Сведения о доле учредителя - ЮЛ", ref recordUchr.IULObj[0].IUL, ref errMes);
                        }
                        if (xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрЮЛ[Num12_30].ДоляУстКап != null)
                        {
                            // The share in the charter capital is parsed by a shared helper that
                            // takes the whole Uchr record by ref. The description of rights goes
                            // into UchrDolyaPrav[0].
                            Common_11.Des_ДоляУстКап.Des(xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрЮЛ[Num12_30].ДоляУстКап, "Лист Б: Сведения о доле учредителя - ЮЛ", ref recordUchr, ref errMes);
                        }
                        if (xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрЮЛ[Num12_30].ОбъемПрав != null)
                        {
                            recordUchr.UchrDolyaPrav.AppendTyped();
                            recordUchr.UchrDolyaPrav[0].PravDescr.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрЮЛ[Num12_30].ОбъемПрав;
                        }
                        // 14.3    УчрЮлОгрДосСвУчр 
                        if (xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрЮЛ[Num12_30].ОгрДосСвУчрSpecified)
                        {
                            // A specified ОгрДосСвУчр flag, whatever its value, adds a ClosedSved
                            // record with status 1.
                            recordUchr.ClosedSved.AppendTyped();
                            recordUchr.ClosedSved[0].IdStatus.Value = 1;
                        }
                    }
                }

                // 15       УчрФЛ                        +   
                if (xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрФЛ != null)
                {
                    for (int Num12_32 = 0; Num12_32 < xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрФЛ.Count(); Num12_32++)
                    {
                        // Individual founders are marked with IdVidObj 3. Their person data goes
                        // into FLObj[0].FL through a helper that handles foreign-language
                        // individuals.
                        CsrObjects.RecordUchr recordUchr = objectUL_.Uchr.AppendTyped();
                        recordUchr.Num.Value = -objectUL_.Uchr.Count;
                        recordUchr.IdVidObj.Value = 3;
                        if (xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрФЛ[Num12_32] != null)
                        {
                            recordUchr.FLObj.AppendTyped();
                            if (xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрФЛ[Num12_32].СвФЛ != null)
                            {
                                //15.1    УчрФЛ/СвФЛ                   //Лист В: Сведения о ФЛ 
                                Common_11.Des_ФЛИн.Des(xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрФЛ[Num12_32].СвФЛ, "Лист В: Сведения о ФЛ", ref recordUchr.FLObj[0].FL, ref errMes);
                            }
                        }
                        if (xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрФЛ[Num12_32].ДоляУстКап != null)
                        {
                            //15.2    УчрФЛ/ДоляУстКап             //Лист В: Сведения о доле учредителя - ФЛ 
                            Common_11.Des_ДоляУстКап.Des(xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрФЛ[Num12_32].ДоляУстКап, "Лист В: Сведения о доле учредителя - ФЛ", ref recordUchr, ref errMes);
                        }
                        if (xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрФЛ[Num12_32].ОбъемПрав != null)
                        {
                            recordUchr.UchrDolyaPrav.AppendTyped();
                            recordUchr.UchrDolyaPrav[0].PravDescr.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрФЛ[Num12_32].ОбъемПрав;
                        }
                        //15.4    УчрФЛОгрДосСвУчр 
                        if (xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрФЛ[Num12_32].ОгрДосСвУчрSpecified)
                        {
                            recordUchr.ClosedSved.AppendTyped();
                            recordUchr.ClosedSved[0].IdStatus.Value = 1;
                        }
                    }
                }

                // 16       УчрРФСубМО                   +    
                if (xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрРФСубМО != null)
                {
                    for (i = 0; i < xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрРФСубМО.Count(); i++)
                    {
                        // УчрРФСубМО, СвПИФ and ДогИнвТов all append to UchrRF, so the negative
                        // Num keeps counting across all three sections of a block.
                        CsrObjects.RecordUchrRF recordUchrRF = objectUL_.UchrRF.AppendTyped();
                        recordUchrRF.Num.Value = -objectUL_.UchrRF.Count;
                        // Founder kinds Item1..Item3 map to IdVidObj 4..6, and any other value
                        // leaves it unset.
                        switch (xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрРФСубМО[i].КодВидУчр)
                        {
                            case Export12016.ФайлДокументСвРеоргЮЛПродУчрРФСубМОКодВидУчр.Item1:
                                recordUchrRF.IdVidObj.Value = 4; 
                                break;
                            case Export12016.ФайлДокументСвРеоргЮЛПродУчрРФСубМОКодВидУчр.Item2:
                                recordUchrRF.IdVidObj.Value = 5;
                                break;
                            case Export12016.ФайлДокументСвРеоргЮЛПродУчрРФСубМОКодВидУчр.Item3:
                                recordUchrRF.IdVidObj.Value = 6;
                                break;
                            default:
                                break;
                        }

                        //<УчрРФСубМО>                         16.1    УчрРФСубМО/КодРегион
                        if (xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрРФСубМО[i].КодРегион != null)
                        {
                            // The region code is matched exactly against CSRDict.RG codes. A code
                            // with no match adds a message and leaves SobstvRegion empty.
                            RecordRG rr = CSRDict.RG.FirstOrDefault(r => r.Code.Value == xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрРФСубМО[i].КодРегион);
                            if (rr == null)
                            {
                                errMes += "Лист Г: Код региона не найден в КЛАДР; ";
                            }
                            else
                            {
                                recordUchrRF.SobstvRegion.Value = rr.Code.Value;
                            }
                        }
                        //         16.2    УчрРФСубМО/НаимМО
                        if (xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрРФСубМО[i].НаимМО != null)
                        {
                            recordUchrRF.SobstvName.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрРФСубМО[i].НаимМО;
                        }
                        //         16.3    УчрРФСубМО/ДоляУстКап
                        if (xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрРФСубМО[i].ДоляУстКап != null)
                        {
                            // The share helper is given the UchrRF record by ref here, with a
                            // section label naming sheet Г.
                            Common_11.Des_ДоляУстКап.Des(xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрРФСубМО[i].ДоляУстКап, "Лист Г: Сведения о доле учредителя – Российской Федерации, субъекта Российской Федерации, муниципального образования", ref recordUchrRF, ref errMes);
                        }
                        //        16.4    УчрРФСубМО/ОбъемПрав
                        if (xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрРФСубМО[i].ОбъемПрав != null)
                        {
                            recordUchrRF.UchrDolyaPrav.AppendTyped();
                            recordUchrRF.UchrDolyaPrav[0].PravDescr.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрРФСубМО[i].ОбъемПрав;
                        }
                        //          16.5    УчрРФСубМО/ОгрДосСвУчр 
                        if (xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрРФСубМО[i].ОгрДосСвУчрSpecified)
                        {
                            recordUchrRF.ClosedSved.AppendTyped();
                            recordUchrRF.ClosedSved[0].IdStatus.Value = 1;
                        }
                        //         16.6    УчрРФСубМО/СвОргОсущПр 
                        if (xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрРФСубМО[i].СвОргОсущПр != null)
                        {
                            // Each non-null organisation acting for the founder becomes a nested
                            // Uchr record with IdVidObj 21, holding ОГРН and ИНН. IdStatus is
                            // taken from the ii counter declared in the loop header.
                            for (int ii = 0, Num12_35_ii = 0; Num12_35_ii < xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрРФСубМО[i].СвОргОсущПр.Count(); Num12_35_ii++)
                            {
                                if (xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрРФСубМО[i].СвОргОсущПр[Num12_35_ii] != null)
                                {
                                    CsrObjects.RecordUchr recordUchr = recordUchrRF.Uchr.AppendTyped();
                                    recordUchr.IdStatus.Value = ii;
                                    recordUchr.IdVidObj.Value = 21;
                                    recordUchr.RULObj.AppendTyped();
                                    recordUchr.RULObj[0].RUL.OGRN.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрРФСубМО[i].СвОргОсущПр[Num12_35_ii].ОГРН;
                                    recordUchr.RULObj[0].RUL.INN.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрРФСубМО[i].СвОргОсущПр[Num12_35_ii].ИННЮЛ;
                                }
                            }
                        }
                        //          16.7    УчрРФСубМО/СвФЛОсущПр 
                        if (xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрРФСубМО[i].СвФЛОсущПр != null)
                        {
                            // Each non-null individual acting for the founder becomes a nested
                            // Uchr record with IdVidObj 23. It gets a FLObj filled with ИНН, name,
                            // birth data and identity document, and a missing ФИО only adds a
                            // message.
                            for (int ii = 0, Num12_35_ii = 0; Num12_35_ii < xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрРФСубМО[i].СвФЛОсущПр.Count(); Num12_35_ii++)
                            {
                                if (xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрРФСубМО[i].СвФЛОсущПр[Num12_35_ii] != null)
                                {
                                    CsrObjects.RecordUchr recordUchr = recordUchrRF.Uchr.AppendTyped();
                                    recordUchr.IdStatus.Value = ii;
                                    recordUchr.IdVidObj.Value = 23;
                                    CsrObjects.RecordFLObj flObj = recordUchr.FLObj.AppendTyped();
                                    if (xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрРФСубМО[i].СвФЛОсущПр[Num12_35_ii].ИННФЛ != null) flObj.FL.INN.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрРФСубМО[i].СвФЛОсущПр[Num12_35_ii].ИННФЛ;
                                    if (xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрРФСубМО[i].СвФЛОсущПр[Num12_35_ii].ФИО != null)
                                    {
                                        Des_ФИОПрТип.Des(xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрРФСубМО[i].СвФЛОсущПр[Num12_35_ii].ФИО, flObj.FL, ref errMes, true);
                                    }
                                    else
                                    {
                                        errMes += "Лист Г: Сведения о ФЛ, осуществляющем права учредителя – Российской Федерации, субъекта Российской Федерации, муниципального образования. Отсутствуют ФИО ФЛ на русском языке; ";
                                    }
                                    if (xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрРФСубМО[i].СвФЛОсущПр[Num12_35_ii].СвРожд != null)
                                        Des_СвРожд.Des(xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрРФСубМО[i].СвФЛОсущПр[Num12_35_ii].СвРожд, "Лист Г: Сведения о ФЛ, осуществляющем права учредителя – Российской Федерации, субъекта Российской Федерации, муниципального образования.", ref flObj.FL, ref errMes);
                                    if (xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрРФСубМО[i].СвФЛОсущПр[Num12_35_ii].УдЛичнФЛ != null)
                                    {
                                        Des_УдЛичн.Des(xmlF.Документ.СвРеоргЮЛПрод[Num12].УчрРФСубМО[i].СвФЛОсущПр[Num12_35_ii].УдЛичнФЛ, "Лист Г: Сведения о ФЛ, осуществляющем права учредителя – Российской Федерации, субъекта Российской Федерации, муниципального образования.", ref flObj.FL, ref errMes);
                                    }
                                }
                            }
                        }
                    }
                }

                //                    <СвПИФ>                        17
                if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвПИФ != null)
                {
                    for (int Num12_36_i = 0; Num12_36_i < xmlF.Документ.СвРеоргЮЛПрод[Num12].СвПИФ.Count(); Num12_36_i++)
                    {
                        // Each unit investment fund becomes a UchrRF record with IdVidObj 7. Its
                        // management company is a nested Uchr record with IdVidObj 12 and IdStatus
                        // 0, and the fund's name goes into SobstvName.
                        CsrObjects.RecordUchrRF recordUchrRF = objectUL_.UchrRF.AppendTyped();
                        recordUchrRF.Num.Value = -objectUL_.UchrRF.Count;
                        recordUchrRF.IdVidObj.Value = 7;
                        if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвПИФ[Num12_36_i] != null)
                        {
                            CsrObjects.RecordUchr recordUchr = recordUchrRF.Uchr.AppendTyped();
                            recordUchr.IdStatus.Value = 0;
                            recordUchr.IdVidObj.Value = 12;
                            if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвПИФ[Num12_36_i].НаимПИФ != null)
                            {
                                recordUchrRF.SobstvName.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].СвПИФ[Num12_36_i].НаимПИФ;
                            }
                            if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвПИФ[Num12_36_i].СвУпрКомп != null)
                            {
                                recordUchr.RULObj.AppendTyped();
                                Common_11.Des_СвЮЛТип.Des(xmlF.Документ.СвРеоргЮЛПрод[Num12].СвПИФ[Num12_36_i].СвУпрКомп, ref recordUchr.RULObj[0].RUL);
                            }
                        }
                        if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвПИФ[Num12_36_i].ДоляУстКап != null)
                        {
                            //        17.2    СвПИФ/ДоляУстКап 
                            Common_11.Des_ДоляУстКап.Des(xmlF.Документ.СвРеоргЮЛПрод[Num12].СвПИФ[Num12_36_i].ДоляУстКап, "Лист Д: Сведения о доле учредителя - паевого инвестиционного фонда", ref recordUchrRF, ref errMes);
                        }
                        //        17.3    СвПИФ/ОбъемПрав
                        if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвПИФ[Num12_36_i].ОбъемПрав != null)
                        {
                            recordUchrRF.UchrDolyaPrav.AppendTyped();
                            recordUchrRF.UchrDolyaPrav[0].PravDescr.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].СвПИФ[Num12_36_i].ОбъемПрав;
                        }
                        //        17.4    СвПИФ/ОгрДосСвУчр 
                        if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвПИФ[Num12_36_i].ОгрДосСвУчрSpecified)
                        {
                            recordUchrRF.ClosedSved.AppendTyped();
                            recordUchrRF.ClosedSved[0].IdStatus.Value = 1;
                        }
                    }
                }

                // 18       ДогИнвТов                  //Лист Е: Сведения о доле учредителя - ПИФ
                if (xmlF.Документ.СвРеоргЮЛПрод[Num12].ДогИнвТов != null)
                {
                    for (i = 0; i < xmlF.Документ.СвРеоргЮЛПрод[Num12].ДогИнвТов.Count(); i++)
                    {
                        if (xmlF.Документ.СвРеоргЮЛПрод[Num12].ДогИнвТов[i] != null)
                        {
                            // Each non-null investment partnership contract becomes a UchrRF
                            // record with IdVidObj 8. The contract's registration number is stored
                            // in SobstvName, and the date is assigned through AsString.
                            CsrObjects.RecordUchrRF recordUchrRF = objectUL_.UchrRF.AppendTyped();
                            recordUchrRF.Num.Value = -objectUL_.UchrRF.Count;
                            recordUchrRF.IdVidObj.Value = 8;
                            //        18.1    ДогИнвТов/НаимДог 
                            if (xmlF.Документ.СвРеоргЮЛПрод[Num12].ДогИнвТов[i].НаимДог != null)
                            {
                                recordUchrRF.NameDogovor.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].ДогИнвТов[i].НаимДог;
                            }
                            if (xmlF.Документ.СвРеоргЮЛПрод[Num12].ДогИнвТов[i].РегНомерДог != null)
                            {
                                recordUchrRF.SobstvName.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].ДогИнвТов[i].РегНомерДог;
                            }
                            //        18.3    ДогИнвТов/ДатаДог 
                            if (xmlF.Документ.СвРеоргЮЛПрод[Num12].ДогИнвТов[i].ДатаДог != null)
                            {
                                recordUchrRF.DateDogovor.AsString = xmlF.Документ.СвРеоргЮЛПрод[Num12].ДогИнвТов[i].ДатаДог;
                            }
                            //        18.4    ДогИнвТов/СвНотариус
                            if (xmlF.Документ.СвРеоргЮЛПрод[Num12].ДогИнвТов[i].СвНотариус != null)
                            {
                                // The notary's name is written into the Notary field of the UchrRF
                                // record, and only when the notary block has one.
                                if (xmlF.Документ.СвРеоргЮЛПрод[Num12].ДогИнвТов[i].СвНотариус.ФИОНотариус != null)
                                    Des_ФИО.Des(xmlF.Документ.СвРеоргЮЛПрод[Num12].ДогИнвТов[i].СвНотариус.ФИОНотариус, ref recordUchrRF.Notary);
                            }

                            //        18.5    ДогИнвТов/УпрТовЮЛ 
                            if (xmlF.Документ.СвРеоргЮЛПрод[Num12].ДогИнвТов[i].Item is Common_11.СвЮЛТип)
                            {
                                CsrObjects.RecordUchr recordUchr = recordUchrRF.Uchr.AppendTyped();
                                recordUchr.IdStatus.Value = 0;
                                recordUchr.IdVidObj.Value = 12;
                                recordUchr.RULObj.AppendTyped();
                                Common_11.Des_СвЮЛТип.Des((Common_11.СвЮЛТип)xmlF.Документ.СвРеоргЮЛПрод[Num12].ДогИнвТов[i].Item, ref recordUchr.RULObj[0].RUL);
                            }
                            else if (xmlF.Документ.СвРеоргЮЛПрод[Num12].ДогИнвТов[i].Item is Export12016.ФайлДокументСвРеоргЮЛПродДогИнвТовСвУпТовЮЛИн)
                            {
                                CsrObjects.RecordUchr recordUchr = recordUchrRF.Uchr.AppendTyped();
                                recordUchr.IdStatus.Value = 0;
                                recordUchr.IdVidObj.Value = 13;
                                recordUchr.IULObj.AppendTyped();
                                recordUchr.IULObj[0].IUL.INN.Value = ((Export12016.ФайлДокументСвРеоргЮЛПродДогИнвТовСвУпТовЮЛИн)xmlF.Документ.СвРеоргЮЛПрод[Num12].ДогИнвТов[i].Item).ИННЮЛ;
                                recordUchr.IULObj[0].IUL.NZA.Value = ((Export12016.ФайлДокументСвРеоргЮЛПродДогИнвТовСвУпТовЮЛИн)xmlF.Документ.СвРеоргЮЛПрод[Num12].ДогИнвТов[i].Item).НомерРАФП;
                            }
                            //        18.6    ДогИнвТов/ДоляУстКап  
                            if (xmlF.Документ.СвРеоргЮЛПрод[Num12].ДогИнвТов[i].ДоляУстКап != null)
                            {
                                Common_11.Des_ДоляУстКап.Des(xmlF.Документ.СвРеоргЮЛПрод[Num12].ДогИнвТов[i].ДоляУстКап, "Лист Е: Сведения о доле учредителя - паевого инвестиционного фонда", ref recordUchrRF, ref errMes);
                            }
                            //        18.7    ДогИнвТов/ОбъемПрав
                            if (xmlF.Документ.СвРеоргЮЛПрод[Num12].ДогИнвТов[i].ОбъемПрав != null)
                            {
                                recordUchrRF.UchrDolyaPrav.AppendTyped();
                                recordUchrRF.UchrDolyaPrav[0].PravDescr.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].ДогИнвТов[i].ОбъемПрав;
                            }
                            //        18.8    ДогИнвТов/ОгрДосСвУчр 
                            if (xmlF.Документ.СвРеоргЮЛПрод[Num12].ДогИнвТов[i].ОгрДосСвУчрSpecified)
                            {
                                recordUchrRF.ClosedSved.AppendTyped();
                                recordUchrRF.ClosedSved[0].IdStatus.Value = 1;
                            }
                        }
                    }
                }



                // 19       СвЛицБезДов                  
                if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвЛицБезДов != null)
                {
                    // Each entry can add up to three Dolgn records: 101 for a legal entity, 102
                    // for a foreign entity and 103 for an individual. All of them share Num
                    // -(index+1), taken from the loop index rather than the list size. For
                    // example, a second entry holding both СвЮЛ and СвФЛ gives two records
                    // numbered -2.
                    for (int Num12_39 = 0; Num12_39 < xmlF.Документ.СвРеоргЮЛПрод[Num12].СвЛицБезДов.Count(); Num12_39++)
                    {
                        // 19.1    СвЛицБезДов/СвЮЛ
                        if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвЛицБезДов[Num12_39].СвЮЛ != null)
                        {
                            CsrObjects.RecordDolgn recordDolgn = objectUL_.Dolgn.AppendTyped();
                            recordDolgn.Num.Value = -(Num12_39 + 1);
                            recordDolgn.IdVidObj.Value = 101;
                            CsrObjects.RecordRULObj rulObj = recordDolgn.RULObj.AppendTyped();
                            rulObj.RUL.OGRN.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].СвЛицБезДов[Num12_39].СвЮЛ.ОГРН;
                            rulObj.RUL.INN.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].СвЛицБезДов[Num12_39].СвЮЛ.ИННЮЛ;
                            if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвЛицБезДов[Num12_39].СвЮЛ.ОгрДосСвSpecified)  // добавлено потом
                            {
                                recordDolgn.ClosedSved.AppendTyped();
                                recordDolgn.ClosedSved[0].IdStatus.Value = 1;
                            }
                        }
                        // 19.2    СвЛицБезДов/СвЮЛИн  
                        if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвЛицБезДов[Num12_39].СвЮЛИн != null)
                        {
                            CsrObjects.RecordDolgn recordDolgn = objectUL_.Dolgn.AppendTyped();
                            recordDolgn.Num.Value = -(Num12_39 + 1);
                            recordDolgn.IdVidObj.Value = 102;
                            CsrObjects.RecordIULObj recordIUL = recordDolgn.IULObj.AppendTyped();
                            recordIUL.IUL.INN.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].СвЛицБезДов[Num12_39].СвЮЛИн.ИННЮЛ;
                            recordIUL.IUL.NZA.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].СвЛицБезДов[Num12_39].СвЮЛИн.НомерРАФП;
                            if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвЛицБезДов[Num12_39].СвЮЛИн.ОгрДосСвSpecified) // добавлено потом
                            {
                                recordDolgn.ClosedSved.AppendTyped();
                                recordDolgn.ClosedSved[0].IdStatus.Value = 1;

                            }
                        }
                        // 19.3    СвЛицБезДов/СвФЛ  
                        if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвЛицБезДов[Num12_39].СвФЛ != null)
                        {
                            CsrObjects.RecordDolgn recordDolgn = objectUL_.Dolgn.AppendTyped();
                            recordDolgn.Num.Value = -(Num12_39 + 1);
                            recordDolgn.IdVidObj.Value = 103;
                            if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвЛицБезДов[Num12_39].СвФЛ.Должн != null)
                            {
                                recordDolgn.Dolgn.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].СвЛицБезДов[Num12_39].СвФЛ.Должн;
                            }
                            if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвЛицБезДов[Num12_39].СвФЛ.ОгрДосСвSpecified)  // добавлено потом
                            {
                                recordDolgn.ClosedSved.AppendTyped();
                                recordDolgn.ClosedSved[0].IdStatus.Value = 1;
                            }
                            CsrObjects.RecordFLObj flObj = recordDolgn.FLObj.AppendTyped();
                            if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвЛицБезДов[Num12_39].СвФЛ.ИННФЛ != null) flObj.FL.INN.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].СвЛицБезДов[Num12_39].СвФЛ.ИННФЛ;
                            // Any Пол value other than 0 maps to IdSex 2.
                            flObj.FL.IdSex.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].СвЛицБезДов[Num12_39].СвФЛ.Пол == 0 ? 1 : 2;  // 0 Мужской 1 Женский
                            if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвЛицБезДов[Num12_39].СвФЛ.ОГРНИП != null) flObj.FL.OGRNIP.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].СвЛицБезДов[Num12_39].СвФЛ.ОГРНИП;

                            if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвЛицБезДов[Num12_39].СвФЛ.ФИО != null)
                            {
                                // The individual's name, birth data, citizenship and identity
                                // document are parsed by helpers labelled "Лист Ж". A missing ФИО
                                // only adds a message.
                                Des_ФИОПрТип.Des(xmlF.Документ.СвРеоргЮЛПрод[Num12].СвЛицБезДов[Num12_39].СвФЛ.ФИО, flObj.FL, ref errMes, true);
                            }
                            else
                            {
                                errMes += "Лист Ж: Отсутствуют ФИО ФЛ на русском языке; ";
                            }
                            if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвЛицБезДов[Num12_39].СвФЛ.СвРожд != null)
                                Des_СвРожд.Des(xmlF.Документ.СвРеоргЮЛПрод[Num12].СвЛицБезДов[Num12_39].СвФЛ.СвРожд, "Лист Ж: ", ref flObj.FL, ref errMes);
                            if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвЛицБезДов[Num12_39].СвФЛ.СвГражд != null)
                            {
                                Des_ГражданТип.Des(xmlF.Документ.СвРеоргЮЛПрод[Num12].СвЛицБезДов[Num12_39].СвФЛ.СвГражд, "Лист Ж: ", ref flObj.FL, ref errMes);
                            }
                            if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвЛицБезДов[Num12_39].СвФЛ.УдЛичнФЛ != null)
                            {
                                Des_УдЛичн.Des(xmlF.Документ.СвРеоргЮЛПрод[Num12].СвЛицБезДов[Num12_39].СвФЛ.УдЛичнФЛ, "Лист Ж: ", ref flObj.FL, ref errMes);
                            }
                        }
                    }
                }

                // 21       КодОКВЭД                         вложенные блоки
                Des_ОКВЭД.Des(xmlF.Документ.СвРеоргЮЛПрод[Num12].КодОКВЭД, ref objectUL_);

                // 22       СвФилПред                    +     <СвРеоргЮЛПрод>
                if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвФилПред != null)
                {
                    for (int Num12_43 = 0; Num12_43 < xmlF.Документ.СвРеоргЮЛПрод[Num12].СвФилПред.Count(); Num12_43++)
                    {
                        //                                            22.1    СвФилПред/ПрФилПред      21.12002   Filial/BranchRepres
                        CsrObjects.RecordFil fil = objectUL_.Fil.AppendTyped();
                        // Branches get negative list-size numbering. ПрФилПред Item1 gives
                        // IdVidObj 100080, every other value gives 100081, and IdStatus starts at
                        // 0.
                        fil.Num.Value = -objectUL_.Fil.Count;
                        switch (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвФилПред[Num12_43].ПрФилПред)
                        {
                            case Export12016.ФайлДокументСвРеоргЮЛПродСвФилПредПрФилПред.Item1:
                                fil.IdVidObj.Value = 100080;
                                break;
                            default:
                                fil.IdVidObj.Value = 100081;
                                break;
                        }
                        fil.IdStatus.Value = 0;
                        //                                            22.3    СвФилПред/ДосСв          3.50002ИФЛ   ClosedSved  93 Сведения об учреждениях, филиалы и представительства которых ликвидированы  102-Сведения о юридических лицах, реорганизованных в форме преобразования  -- 100 Сведения об учреждениях, филиалы и представительства которых ликвидированы
                        if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвФилПред[Num12_43].ДосСвSpecified)
                        {
                            // A specified ДосСв always adds a ClosedSved record. Item1 sets its
                            // status to 1 and Item2 to 3, while other values leave the status
                            // unset.
                            fil.ClosedSved.AppendTyped();
                            switch (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвФилПред[Num12_43].ДосСв)
                            {
                                case Export12016.ФайлДокументСвРеоргЮЛПродСвФилПредДосСв.Item1:
                                    fil.ClosedSved[0].IdStatus.Value = 1;
                                    break;
                                case Export12016.ФайлДокументСвРеоргЮЛПродСвФилПредДосСв.Item2:
                                    fil.ClosedSved[0].IdStatus.Value = 3;
                                    break;
                                default:
                                    break;
                            }
                        }

                        //                                            22.2    СвФилПред/Наим                -- 21.5990   Name
                        if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвФилПред[Num12_43].Наим != null)
                        {
                            fil.NameP.Value = xmlF.Документ.СвРеоргЮЛПрод[Num12].СвФилПред[Num12_43].Наим;
                        }


                        //                                            22.4    СвФилПред/АдрМНЮЛ?СвФилПред/АдрРФ?СвФилПред/Адр        
                        if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвФилПред[Num12_43].Item != null)
                        {
                            // The runtime type of Item decides how the location is read. A string
                            // is taken as an OKSM key, and the Kod of its SpOKSM record is parsed
                            // with int.Parse, so a Kod that is not numeric throws into the outer
                            // catch. A FIAS address is filled through the address helper. Any
                            // other type adds nothing.
                            if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвФилПред[Num12_43].Item is string)
                            {

                                CsrObjects.RecordAdrObj adrObj = fil.AdrObj.AppendTyped();
                                CsrObjects.RecordSpOKSM spOKSM = CsrObjects.CSRDict.SpOKSM.GetRecordByKey((string)xmlF.Документ.СвРеоргЮЛПрод[Num12].СвФилПред[Num12_43].Item);
                                if (spOKSM != null)
                                {
                                    adrObj.IdOKSM.Value = int.Parse(spOKSM.Kod.Value);
                                }
                                else
                                {
                                    errMes += " В блоке СвФилПред не распознан Код ОКСМ; ";
                                }
                            }
                            else if (xmlF.Документ.СвРеоргЮЛПрод[Num12].СвФилПред[Num12_43].Item is Common_RO_R.АдрФИАСТип)
                            {
                                CsrObjects.RecordAdrObj adrObj = fil.AdrObj.AppendTyped();
                                CNO cno = Des_FIAS.Des((Common_RO_R.АдрФИАСТип)xmlF.Документ.СвРеоргЮЛПрод[Num12].СвФилПред[Num12_43].Item, ref adrObj.Adr, ref errMes);
                                adrObj.SOUN.Value = cno.CodeUL;
                                adrObj.UNO.Value = cno.CodeUL_T;

                            }
                        }
                    }
                }
            }


            // 23       СвРеоргЮЛПрис              
            j = 0;
            // The СвРеоргЮЛПрис entries are merged into "#R16_nn" UL entries, and j holds their
            // count.
            if (xmlF.Документ.СвРеоргЮЛПрис != null)
                j = xmlF.Документ.СвРеоргЮЛПрис.Count();
            for (i = 0; i < j; i++)
            {
                // привязываем к разделу
                CsrObjects.CSRObjectUL objectUL_ = null;
                // The first entry always creates "#R16_01" and resets CountRazd2 to 1, with no
                // search for an existing one.
                if (i == 0)
                {
                    objectUL_ = csrObj.UL.AppendTyped();
                    objectUL_.NameC.Value = "#R16_01";
                    csrObj.CountRazd2.Value = 1;
                }
                else
                {
                    if (xmlF.Документ.СвРеоргЮЛПрис[i].СвРеоргЮЛ == null)
                    {
                        errMes += "В блоке СвРеоргЮЛПрис отсутствует блок СвРеоргЮЛ. Разбор xml невозможн." + Environment.NewLine;
                        return false;
                    }
                    else
                    {
                        string s_inn = xmlF.Документ.СвРеоргЮЛПрис[i].СвРеоргЮЛ.ИННЮЛ;
                        string s_ogrn = xmlF.Документ.СвРеоргЮЛПрис[i].СвРеоргЮЛ.ОГРН;
                        // поиск существующего (с таким ИНН+ОГРН)
                        objectUL_ = csrObj.UL.FirstOrDefault(r => r.NameC.Value.StartsWith("#R16") && r.OGRN.Value == s_ogrn && r.INN.Value == s_inn);

                        if (objectUL_ == null)
                        {
                            csrObj.CountRazd2.Value++; //заполняется на новом объекте по количеству новых

                            // A new entry is named from the count of "#R16" entries plus one. For
                            // example, with only "#R16_01" present the count is 1, giving
                            // "#R16_02"; CountRazd2 grows only when a new entry is made.
                            Num12 = csrObj.UL.Where(r => r.NameC.Value.StartsWith("#R16")).Count() + 1;
                            string _Num12 = Num12.ToString();
                            objectUL_ = csrObj.UL.AppendTyped();
                            if (_Num12.Length == 1)
                                _Num12 = "0" + _Num12;
                            objectUL_.NameC.Value = ("#R16_" + _Num12);
                        }
                    }



                }
                // A missing СвРеоргЮЛ is fatal for every entry, including the first. The ULs
                // already appended stay on csrObj.
                if (xmlF.Документ.СвРеоргЮЛПрис[i].СвРеоргЮЛ == null)
                {
                    errMes += "В блоке СвРеоргЮЛПрис отсутствует блок СвРеоргЮЛ. Разбор xml невозможн." + Environment.NewLine;
                    return false;
                }

                // OGRN and INN are written on every pass. On a reused entry they equal the values
                // it was matched by.
                objectUL_.OGRN.Value = xmlF.Документ.СвРеоргЮЛПрис[i].СвРеоргЮЛ.ОГРН;
                objectUL_.INN.Value = xmlF.Документ.СвРеоргЮЛПрис[i].СвРеоргЮЛ.ИННЮЛ;
                // ГРН
                if (xmlF.Документ.СвРеоргЮЛПрис[i].СвРеоргЮЛ.ГРН != "")
                {
                    // The ГРН goes into the first Status record, which is appended if the list is
                    // empty.
                    CsrObjects.RecordStatusUL statusUL = objectUL_.Status.Any() ? objectUL_.Status[0] : objectUL_.Status.AppendTyped();
                    objectUL_.Status[0].Grn12003.Value = xmlF.Документ.СвРеоргЮЛПрис[i].СвРеоргЮЛ.ГРН;
                }
                // ОгрДосСв                    102-Сведения о юридических лицах, реорганизованных в форме преобразования 
                if (xmlF.Документ.СвРеоргЮЛПрис[i].СвРеоргЮЛ.ОгрДосСвSpecified && xmlF.Документ.СвРеоргЮЛПрис[i].СвРеоргЮЛ.ОгрДосСв == Export12016.ФайлДокументСвРеоргЮЛПрисСвРеоргЮЛОгрДосСв.Item1)
                {
                    // Only ОгрДосСв Item1 marks the entity. The first ClosedSved record is reused
                    // or one is appended, and it is set to IdVidObj 100469 with status 1.
                    CsrObjects.RecordClosedSved recordClosedSved = objectUL_.ClosedSved.Any() ? objectUL_.ClosedSved[0] : objectUL_.ClosedSved.AppendTyped();
                    recordClosedSved.IdVidObj.Value = 100469;
                    recordClosedSved.IdStatus.Value = 1;
                }
                if (xmlF.Документ.СвРеоргЮЛПрис[i].СвЮЛ != null)
                {
                    // СвЮЛ adds a Preem record with IdVidObj 100046 and negative list-size
                    // numbering. On a reused entry, that numbering continues after the successors
                    // already there.
                    CsrObjects.RecordPreem recordPreem = objectUL_.Preem.AppendTyped();
                    recordPreem.IdVidObj.Value = 100046;
                    recordPreem.Num.Value = -objectUL_.Preem.Count;
                    CsrObjects.RecordRULObj rul = recordPreem.RULObj.AppendTyped();
                    rul.RUL.OGRN.Value = xmlF.Документ.СвРеоргЮЛПрис[i].СвЮЛ.ОГРН;
                    rul.RUL.INN.Value = xmlF.Документ.СвРеоргЮЛПрис[i].СвЮЛ.ИННЮЛ;
                    if (xmlF.Документ.СвРеоргЮЛПрис[i].СвЮЛ.ГРН != "")
                    {
                        recordPreem.Grn12003.Value = xmlF.Документ.СвРеоргЮЛПрис[i].СвЮЛ.ГРН;
                    }
                    if (xmlF.Документ.СвРеоргЮЛПрис[i].СвЮЛ.ОгрДосСвSpecified && xmlF.Документ.СвРеоргЮЛПрис[i].СвЮЛ.ОгрДосСв == Export12016.ФайлДокументСвРеоргЮЛПрисСвЮЛОгрДосСв.Item1)
                    {
                        CsrObjects.RecordClosedSved recordClosedSved = recordPreem.ClosedSved.AppendTyped();
                        recordClosedSved.IdStatus.Value = 1;
                    }
                }
                if (xmlF.Документ.СвРеоргЮЛПрис[i].СвЮЛРазВыд != null)
                {
                    // СвЮЛРазВыд adds a Preem record with IdVidObj 100121. Its ОГРН and ИНН go
                    // into the PreemAO fields rather than a RULObj.
                    CsrObjects.RecordPreem recordPreem = objectUL_.Preem.AppendTyped();
                    recordPreem.IdVidObj.Value = 100121;
                    recordPreem.Num.Value = -objectUL_.Preem.Count;
                    recordPreem.OGRNPreemAO.Value = xmlF.Документ.СвРеоргЮЛПрис[i].СвЮЛРазВыд.ОГРН;
                    recordPreem.INNPreemAO.Value = xmlF.Документ.СвРеоргЮЛПрис[i].СвЮЛРазВыд.ИННЮЛ;
                    // Creation code Item3 gives VidReorg 3 and Item4 gives 4. Any other value adds
                    // a bare placeholder message and leaves VidReorg unset.
                    if (xmlF.Документ.СвРеоргЮЛПрис[i].СвЮЛРазВыд.КодФормРеоргСозд == Export12016.ФайлДокументСвРеоргЮЛПрисСвЮЛРазВыдКодФормРеоргСозд.Item3)
                    {
                        recordPreem.VidReorg.Value = 3;
                    }
                    else if (xmlF.Документ.СвРеоргЮЛПрис[i].СвЮЛРазВыд.КодФормРеоргСозд == Export12016.ФайлДокументСвРеоргЮЛПрисСвЮЛРазВыдКодФормРеоргСозд.Item4)
                    {
                        recordPreem.VidReorg.Value = 4;
                    }
                    else errMes += "!!!!!!!???" + Environment.NewLine;
                    if (xmlF.Документ.СвРеоргЮЛПрис[i].СвЮЛРазВыд.ГРН != "")
                    {
                        recordPreem.Grn12003.Value = xmlF.Документ.СвРеоргЮЛПрис[i].СвЮЛРазВыд.ГРН;
                    }
                    if (xmlF.Документ.СвРеоргЮЛПрис[i].СвЮЛРазВыд.НаимЮЛПолн != "")
                    {
                        recordPreem.NamePreemAO.Value = xmlF.Документ.СвРеоргЮЛПрис[i].СвЮЛРазВыд.НаимЮЛПолн;
                    }
                    if (xmlF.Документ.СвРеоргЮЛПрис[i].СвЮЛРазВыд.ОгрДосСвSpecified && xmlF.Документ.СвРеоргЮЛПрис[i].СвЮЛРазВыд.ОгрДосСв == Export12016.ФайлДокументСвРеоргЮЛПрисСвЮЛРазВыдОгрДосСв.Item1)
                    {
                        CsrObjects.RecordClosedSved recordClosedSved = recordPreem.ClosedSved.AppendTyped();
                        recordClosedSved.IdStatus.Value = 1;
                    }
                }
            }
            // Any existing objection record is replaced by a new one. The ОбОснОгрСв texts are
            // then appended in order with no separator, so "A" followed by "B" gives "AB".
            if (xmlF.Документ.ОгрДосСвЮЛ != null)
            {
                csrObj.Оbjection38001 = new RecordОbjection38001();
                for (int z = 0; z < xmlF.Документ.ОгрДосСвЮЛ.Count(); z++)
                {
                    csrObj.Оbjection38001.Text.Value += xmlF.Документ.ОгрДосСвЮЛ[z].ОбОснОгрСв;
                }
            }
        }
        catch (Exception ex)
        {
            // An exception from any step is appended to errMes after a space, and the method
            // returns false. All changes already made to csrObj remain.
            errMes += " " + ex.Message;
            return false;
        }
        // Reached only when no fatal branch or exception occurred, even if non-fatal messages were
        // added along the way.
        return true;
    }
}
}
