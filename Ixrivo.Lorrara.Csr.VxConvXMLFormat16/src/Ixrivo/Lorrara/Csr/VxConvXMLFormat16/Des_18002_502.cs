/*
 * Parses an application XML text into the generated Файл type and copies its legal-entity block
 * (СвЮЛ) and applicant list (Заявитель) into a CSRObjectGVxod. The registration kind is taken from
 * the reason code ПричПред, and the entity's data go into the first UL record of the object.
 * Nested blocks such as addresses, founders, names and IDs are handed to Des_* helper classes,
 * which all share the same errMes accumulator. Missing optional data add text to errMes while the
 * method still returns true. False comes only from a missing СвЮЛ block, an unknown reason code or
 * any exception. Some collections reuse their first record, most are appended to, and applicants
 * replace the existing ones.
 */
using Export18002_502;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using System;
using System.Linq;
using System.Text;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    /// <summary>
    /// Stateless holder for the single conversion entry point; all state lives in the csrObj and
    /// errMes arguments passed by the caller.
    /// </summary>
    public static class Des_18002_502
    {
        /// <summary>
        /// Fills csrObj from the XML in str and appends messages to errMes without clearing it
        /// first, so the caller sees messages from earlier steps too. Returns true on completion
        /// even when warnings were added. Records written before a failure stay in csrObj, because
        /// nothing is rolled back.
        /// </summary>
        public static bool Deserialize_18002_502(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            // Every step sits in one try block, so an exception in any helper, dictionary lookup
            // or Int32.Parse ends the whole conversion with false rather than skipping one block.
            try
            {
                Файл файл18002 = new Файл();
                // Code page 1251 (Windows Cyrillic) is passed explicitly, so the Cyrillic element
                // names and values decode from that encoding. The instance created on the line
                // above is simply replaced by the deserializer's result.
                файл18002 = Serializer.Deserialize<Файл>(str, Encoding.GetEncoding(1251));
                CSRObjectUL recUL;
                // Only the first UL record is used. It is created if absent, so a fresh csrObj and
                // one that already holds an entity are handled the same way.
                if (csrObj.UL.Count == 0)
                {
                    recUL = csrObj.UL.AppendTyped();
                }
                else
                {
                    recUL = csrObj.UL[0];
                }

                // This check runs after the UL record may have been appended, so a false result
                // here can still leave an empty UL record in csrObj.
                if (файл18002.Документ.СвЮЛ == null)
                {
                    errMes = errMes + ("В XML отсутствует блок СвЮЛ.") + Environment.NewLine;
                    return false;
                }

                int namespaceVal = 0;
                if (csrObj.IdVidReg.Value != 0)
                {
                    namespaceVal = csrObj.IdVidReg.Value;
                }
                // The reason code decides csrObj.IdVidReg and overwrites any value it had before.
                // Each of the six known codes maps to one fixed id, and anything else stops the
                // load with false before any entity data are copied.
                switch (файл18002.Документ.СвЮЛ.ПричПред)
                {
                    case ФайлДокументСвЮЛПричПред.Item1:
                        /*Если PrichPred= 1 то  1.01.02.06 01.02.06. Заявление о государственной регистрации изменений, вносимых в учредительные документы юридического лица, в связи с внесением данных сведений в единый государственный реестр юридических лиц в соответствии с Федеральным законом от 21 июля 2005 г. N 101-ФЗ "Об особенностях государственной регистрации юридических лиц и индивидуальных предпринимателей, являющихся членами крестьянского (фермерского) хозяйства", если правовой статус юридического лица до внесения указанных изменений - крестьянское фермерское хозяйство*/

                        csrObj.IdVidReg.Value = 111041;
                        break;
                    case ФайлДокументСвЮЛПричПред.Item2:
                        /*Если PrichPred= 2 то  1.05.02.03 05.02.03. Заявление о произведении дополнительных выплат, установленных законодательством Российской Федерации, за прошлые периоды и документы для государственной регистрации данных выплат в производственном кооперативе*/
                        csrObj.IdVidReg.Value = 125011;
                        break;
                    case ФайлДокументСвЮЛПричПред.Item3:
                        /*Если PrichPred= 3 то  6.15.02.03 15.02.03. Заявление о государственной регистрации данных о представителе юридического лица - участника конкурсного производства, отбор кандидатур которых осуществляется саморегулируемой организацией - членом которой является арбитражный управляющий, утвердившим конкурсного управляющего должника юридического лица*/
                        csrObj.IdVidReg.Value = 141501;
                        break;
                    case ФайлДокументСвЮЛПричПред.Item4:
                        /*Если PrichPred= 4 то  6.15.02.03 15.02.03. Заявление о государственной регистрации данных о представителе юридического лица - участника конкурсного производства, отбор кандидатур которых осуществляется арбитражным управляющим, утвердившим конкурсного управляющего должника юридического лица*/
                        csrObj.IdVidReg.Value = 145001;
                        break;
                    case ФайлДокументСвЮЛПричПред.Item5:
                        /*Если PrichPred= 5 то  1.12.02.11 12.02.11. Заявление о государственной регистрации внесения записи о недостоверности сведений, включенных в единый государственный реестр юридических лиц*/
                        csrObj.IdVidReg.Value = 112021;
                        break;
                    case ФайлДокументСвЮЛПричПред.Item6:
                        /*Если PrichPred= 6 то  1.12.02.03 12.02.03. Заявление о внесении записи в единый государственный реестр юридических лиц о невозможности определения места жительства учредителя или участника юридического лица*/
                        csrObj.IdVidReg.Value = 112031;
                        break;
                    default:
                        // The default branch also catches an enum value that deserialized without
                        // a matching case, so a new reason code in the schema needs a case here or
                        // every such file is rejected.
                        errMes = errMes + ("Причина представления заявления не указана. Загрузка невозможна.") + Environment.NewLine;
                        return false;
                }

                // OGRN and INN are copied only when present, so existing values in a reused UL
                // record survive a file that omits them.
                if (файл18002.Документ.СвЮЛ.ОГРН != null) recUL.OGRN.Value = файл18002.Документ.СвЮЛ.ОГРН;
                if (файл18002.Документ.СвЮЛ.ИННЮЛ != null) recUL.INN.Value = файл18002.Документ.СвЮЛ.ИННЮЛ;

                RecordStatusUL статус;
                // Either branch leaves the record at index 0, because appending to an empty Status
                // list makes the new record the first one. That is why the next line can write
                // through recUL.Status[0].
                if (recUL.Status.Any())
                {
                    статус = recUL.Status[0];
                }
                else
                {
                    статус = recUL.Status.AppendTyped();
                }
                // The flag is binary here: Item0 gives PrzMO 1 and any other value gives 2.
                recUL.Status[0].PrzMO.Value = файл18002.Документ.СвЮЛ.ПрКомФонд == ФайлДокументСвЮЛПрКомФонд.Item0 ? 1 : 2;

                RecordNameUL noma1;
                // The full name from the file is written only into a newly created name record. An
                // existing first NameUL record keeps its NameP.
                if (recUL.NameUL.Count == 0)
                {
                    noma1 = recUL.NameUL.AppendTyped();
                    noma1.NameP.Value = файл18002.Документ.СвЮЛ.НаимЮЛПолн;
                }
                else
                {
                    noma1 = recUL.NameUL[0];
                    if (noma1.NameP.Value.Trim() != файл18002.Документ.СвЮЛ.НаимЮЛПолн.Trim())
                    {
                    }
                }
                // The short name is written whether the name record is new or reused, and only
                // when the file has one.
                if (файл18002.Документ.СвЮЛ.НаимЮЛСокр != null)
                {
                    noma1.NameC.Value = файл18002.Документ.СвЮЛ.НаимЮЛСокр;
                }

                // Foreign-language names are always appended as new NameCE records (IdType 3 for
                // full, 4 for short, status 1) and are not matched against existing ones, so
                // converting twice into the same object adds them twice.
                if (файл18002.Документ.СвЮЛ.НаимЮЛАнПолн != null)
                {
                    RecordNameCE ноумеЮЛандПолн = recUL.NameCE.AppendTyped();
                    ноумеЮЛандПолн.IdType.Value = 3;
                    ноумеЮЛандПолн.IdStatus.Value = 1;
                    ноумеЮЛандПолн.Name.Value = файл18002.Документ.СвЮЛ.НаимЮЛАнПолн;
                }
                if (файл18002.Документ.СвЮЛ.НаимЮЛАнСокр != null)
                {
                    RecordNameCE ноумеЮЛандСокр = recUL.NameCE.AppendTyped();
                    ноумеЮЛандСокр.IdType.Value = 4;
                    ноумеЮЛандСокр.IdStatus.Value = 1;
                    ноумеЮЛандСокр.Name.Value = файл18002.Документ.СвЮЛ.НаимЮЛАнСокр;
                }
                if (файл18002.Документ.СвЮЛ.НалНаимИн != null)
                {
                    // Each entry in the list becomes its own NameI record in file order. For
                    // example, three names give Num 1, 2 and 3, all with IdStatus 1 and IdType 2.
                    for (int i = 0; i < файл18002.Документ.СвЮЛ.НалНаимИн.Count(); i++)
                    {
                        RecordNameI НалДан = recUL.NameI.AppendTyped();
                        НалДан.OKIN.Value = файл18002.Документ.СвЮЛ.НалНаимИн[i];
                        НалДан.Num.Value = i + 1; // индексация с 0 + 1 всегда
                        НалДан.IdStatus.Value = 1;  //1 всегда
                        НалДан.IdType.Value = 2;  //2 всегда
                        //OKIN      НалНаимИн        Наименование
                        //Num       i                Натуральное - индекс, начинающийся с 1.
                        //IdStatus  1                 Статус
                        //Idtype    Всегда 2         Вид наименования
                    }

                }
                // The block is written into the first AdrMN record, or into a new one if there is
                // none. The helper fills Adr through the ref argument and returns a result whose
                // CodeUL becomes SOUN.
                if (файл18002.Документ.СвЮЛ.МНЮЛ != null)
                {
                    if (recUL.AdrMN.Count == 0)
                    {
                        RecordULAdrMN адрес = recUL.AdrMN.AppendTyped();
                        // адрес.Adr is passed by ref so the helper can fill or replace that field
                        // on the record itself.
                        var карта = Des_FIAS_MN.Des_New(файл18002.Документ.СвЮЛ.МНЮЛ, ref адрес.Adr, ref errMes);
                        адрес.PrzMNCh.Value = 2;
                        адрес.SOUN.Value = карта.CodeUL;
                    }
                    else
                    {
                        var карта = Des_FIAS_MN.Des_New(файл18002.Документ.СвЮЛ.МНЮЛ, ref recUL.AdrMN[0].Adr, ref errMes);
                        recUL.AdrMN[0].PrzMNCh.Value = 2;
                        recUL.AdrMN[0].SOUN.Value = карта.CodeUL;
                    }
                }

                // The FIAS address follows the same reuse-or-append rule as the block above. Here
                // the helper's two codes also go to csrObj.IdSOUN and csrObj.IdSOUNUNO, so the
                // object-level codes always match the entity's first address.
                if (файл18002.Документ.СвЮЛ.АдрМНЮЛ != null)
                {
                    if (recUL.Adr.Count == 0)
                    {
                        RecordULAdr адрес = recUL.Adr.AppendTyped();
                        var карта = Des_FIAS.Des(файл18002.Документ.СвЮЛ.АдрМНЮЛ, ref адрес.Adr, ref errMes);
                        адрес.SOUN.Value = карта.CodeUL;
                        адрес.UNO.Value = карта.CodeUL_T;

                        // AsString is used for the object-level fields, which take the codes as
                        // text, while the address fields take them through Value.
                        csrObj.IdSOUN.AsString = карта.CodeUL;
                        csrObj.IdSOUNUNO.AsString = карта.CodeUL_T;
                    }
                    else
                    {
                        var карта = Des_FIAS.Des(файл18002.Документ.СвЮЛ.АдрМНЮЛ, ref recUL.Adr[0].Adr, ref errMes);
                        recUL.Adr[0].SOUN.Value = карта.CodeUL;
                        recUL.Adr[0].UNO.Value = карта.CodeUL_T;
                        csrObj.IdSOUN.AsString = карта.CodeUL;
                        csrObj.IdSOUNUNO.AsString = карта.CodeUL_T;
                    }
                }
                // A new contact record is appended for the e-mail, with object kind 703 and Num
                // fixed at 1, whatever contacts already exist.
                if (файл18002.Документ.СвЮЛ.Email != null)
                {
                    RecordContactObj contactEmail = recUL.ContactObj.AppendTyped();
                    contactEmail.Contact.EMail.Value = файл18002.Документ.СвЮЛ.Email;
                    contactEmail.IdVidObj.Value = 703;
                    contactEmail.Num.Value = 1;
                }
                if (файл18002.Документ.СвЮЛ.СвУстКап != null)
                {
                    // The new capital record is appended and the values below are written into it.
                    var capital = recUL.Capital.AppendTyped();
                    // The helper splits rubles and kopecks into sum, numerator and denominator,
                    // writing them straight into the new record's fields through out. It returns a
                    // code where a value above zero means parsing failed. In that case only a
                    // message is added, and the partly filled capital record stays in place.
                    var kodец = DesSmth.DesCapitalOrDolya(файл18002.Документ.СвЮЛ.СвУстКап.РазмерРуб, файл18002.Документ.СвЮЛ.СвУстКап.РазмерКоп,
                        out capital.Summa.Value,
                        out capital.SummaChisl.Value,
                        out capital.SummaZnam.Value);
                    if (kodец > 0)
                        errMes += "Значения " + файл18002.Документ.СвЮЛ.СвУстКап.РазмерРуб + " и " + файл18002.Документ.СвЮЛ.СвУстКап.РазмерКоп + " не удалось корректно разобрать. Код: " + kodец.ToString();
                }
                // RDA gets object kind 202 and one RULObj holding the registrar's OGRN and INN.
                // Because the RDA record is new, RULObj[0] is the record just appended.
                if (файл18002.Документ.СвЮЛ.ДержРстрАО != null)
                {
                    // As with capital, a record is appended and filled.
                    var rda = recUL.RDA.AppendTyped();
                    rda.IdVidObj.Value = 202;
                    rda.RULObj.AppendTyped();
                    rda.RULObj[0].RUL.OGRN.Value = файл18002.Документ.СвЮЛ.ДержРстрАО.ОГРН;
                    rda.RULObj[0].RUL.INN.Value = файл18002.Документ.СвЮЛ.ДержРстрАО.ИННЮЛ;
                    // Only the Specified flag is tested, not the value of ОгрДосСв, so any given
                    // value marks the data as closed with status 1.
                    if (файл18002.Документ.СвЮЛ.ДержРстрАО.ОгрДосСвSpecified)
                    {
                        //ОгрДосСв 	1 	Сведения в закрытом доступе 
                        rda.ClosedSved.AppendTyped();
                        rda.ClosedSved[0].IdStatus.Value = 1;
                    }
                }
                if (файл18002.Документ.СвЮЛ.ДокПолУчрЮЛ != null)
                {
                    // The appended record is written. Only Item1 gives 1, every other value gives 2.
                    var charterDolgnType = recUL.CharterDolgnType.AppendTyped();
                    if (файл18002.Документ.СвЮЛ.ДокПолУчрЮЛ.ВидДейстЛиц == ФайлДокументСвЮЛДокПолУчрЮЛВидДейстЛиц.Item1)
                    {
                        charterDolgnType.DolgnType.Value = 1;
                    }
                    else
                    {
                        charterDolgnType.DolgnType.Value = 2;
                    }
                }
                // Each of the two rights produces its own CharterCorp record, so a file with both
                // flags set yields two records (IdType 1 and 2). Again only the Specified flags
                // are checked.
                if (файл18002.Документ.СвЮЛ.СвКорпДог != null)
                {
                    //ПрПравУчХО	1	            Право участника хозяйственного общества совершать сделки
                    //IdStatus      1               Статус 
                    //IdType	    1	            Тип полномочий

                    if (файл18002.Документ.СвЮЛ.СвКорпДог.ПрПравУчХОSpecified)
                    {
                        RecordCharterCorp право = recUL.CharterCorp.AppendTyped();
                        право.IdStatus.Value = 1;
                        право.IdType.Value = 1;
                    }

                    //ПрОгрОтчДол	1	            Право участника хозяйственного общества требовать предоставления ему необходимых для осуществления полномочий документов и информации
                    //IdStatus      1               Статус 
                    //IdType	    2	            Тип полномочий
                    if (файл18002.Документ.СвЮЛ.СвКорпДог.ПрОгрОтчДолSpecified)
                    {
                        RecordCharterCorp право = recUL.CharterCorp.AppendTyped();
                        право.IdStatus.Value = 1;
                        право.IdType.Value = 2;
                    }
                }

                // The foreign founding entity is appended as an IULObj of object kind 450. Missing
                // required parts add messages but do not stop the load.
                if (файл18002.Документ.СвЮЛ.СвИнЮЛПрин != null)
                {
                    RecordIULObj UChrinn = recUL.IULObj.AppendTyped();
                    UChrinn.IdVidObj.Value = 450;

                    if (файл18002.Документ.СвЮЛ.СвИнЮЛПрин.НаимЮЛПолнРус != null)
                    { //Титульный лист п.11 [НаимЮЛПолн] [U] Полное наименование юридического лица на русском языке
                        UChrinn.IUL.NameP.Value = файл18002.Документ.СвЮЛ.СвИнЮЛПрин.НаимЮЛПолнРус;
                    }
                    else errMes = errMes + "Титульный лист п.11 : отсутствует полное наименование ЮЛ на русском языке; ";
                    if (файл18002.Документ.СвЮЛ.СвИнЮЛПрин.ИННЮЛ != null)
                    { //Титульный лист п.11 [ИННЮЛ] [U] ИНН
                        UChrinn.IUL.INN.Value = файл18002.Документ.СвЮЛ.СвИнЮЛПрин.ИННЮЛ;
                    }
                    if (файл18002.Документ.СвЮЛ.СвИнЮЛПрин.НаимЮЛПолнЛат != null)
                    {
                        UChrinn.IUL.NameLat.Value = файл18002.Документ.СвЮЛ.СвИнЮЛПрин.НаимЮЛПолнЛат;
                    }

                    if (файл18002.Документ.СвЮЛ.СвИнЮЛПрин.СвРегИн != null)
                    {
                        if (файл18002.Документ.СвЮЛ.СвИнЮЛПрин.СвРегИн.ОКСМ != null)
                        {
                            // The OKSM key from the file is looked up in the dictionary, and its
                            // Kod text is parsed as an integer. A Kod that is not numeric throws,
                            // which the outer catch turns into a false result.
                            RecordSpOKSM Регметка = CSRDict.SpOKSM.GetRecordByKey(файл18002.Документ.СвЮЛ.СвИнЮЛПрин.СвРегИн.ОКСМ);
                            if (Регметка != null)
                            {
                                UChrinn.IUL.IdOKSM.Value = Int32.Parse(Регметка.Kod.Value);
                            }
                            else
                            {
                                errMes = errMes + "Титульный лист п.11 : значение реквизита Код ОКСМ отсутствует в Справочнике; ";
                            }
                        }
                        if (файл18002.Документ.СвЮЛ.СвИнЮЛПрин.СвРегИн.ДатаРег != null)
                        {
                            // The date is stored through AsString as given in the XML, so its
                            // format is handled by the field rather than here.
                            UChrinn.IUL.DtReg.AsString = файл18002.Документ.СвЮЛ.СвИнЮЛПрин.СвРегИн.ДатаРег;
                        }
                        else
                        {
                            errMes = errMes + "Титульный лист п.11 : Отсутствует реквизит Дата регистрации; ";
                        }
                        if (файл18002.Документ.СвЮЛ.СвИнЮЛПрин.СвРегИн.РегНомер != null)
                        {
                            UChrinn.IUL.RegNum.Value = файл18002.Документ.СвЮЛ.СвИнЮЛПрин.СвРегИн.РегНомер;
                        }
                        else
                        {
                            errMes = errMes + "Титульный лист п.11 : Отсутствует реквизит Регистрационный номер; ";
                        }
                        if (файл18002.Документ.СвЮЛ.СвИнЮЛПрин.СвРегИн.КодИОСтрРег != null)
                        {
                            UChrinn.IUL.KodNP.Value = файл18002.Документ.СвЮЛ.СвИнЮЛПрин.СвРегИн.КодИОСтрРег;
                        }
                    }
                    else
                    {
                        errMes = errMes + ("Титульный лист п.11 : отсутствует обязательный блок СвРегИн; ");
                    }
                }

                // Founders go into recUL.Uchr, which is appended to and never cleared, so founders
                // already in the object remain ahead of the new ones.
                if (файл18002.Документ.СвЮЛ.УчЮЛ != null)
                {
                    for (int i = 0; i < файл18002.Документ.СвЮЛ.УчЮЛ.Count(); i++)
                    {
                        RecordUchr текучр = recUL.Uchr.AppendTyped();
                        // Num is the negated count after appending. With an empty Uchr,
                        // legal-entity founders get -1 and -2, and the individual founders handled
                        // later continue at -3 and -4, because both loops share the collection.
                        текучр.Num.Value = -recUL.Uchr.Count;
                        // The choice type decides the kind: a Russian entity gives IdVidObj 1 with
                        // a RULObj, and a foreign entity gives 2 with an IULObj. Any other item
                        // type leaves the founder with neither kind nor entity object.
                        if (файл18002.Документ.СвЮЛ.УчЮЛ[i].Item is Common_11.СвЮЛТип)
                        {
                            текучр.IdVidObj.Value = 1;
                            текучр.RULObj.AppendTyped();
                            // Unlike the foreign branch, this helper gets no errMes, so problems
                            // inside it show up only as exceptions.
                            Des_СвЮЛТип.Des((Common_11.СвЮЛТип)файл18002.Документ.СвЮЛ.УчЮЛ[i].Item, ref текучр.RULObj[0].RUL);
                        }
                        else if (файл18002.Документ.СвЮЛ.УчЮЛ[i].Item is Common_11.СвЮЛИнТип)
                        {
                            текучр.IdVidObj.Value = 2;
                            текучр.IULObj.AppendTyped();

                            Des_СвЮЛИнТип.Des(
                                (Common_11.СвЮЛИнТип)файл18002.Документ.СвЮЛ.УчЮЛ[i].Item, "Лист А: Сведения о доле участника - ЮЛ", ref текучр.IULObj[0].IUL, ref errMes
                                );
                        }
                        if (файл18002.Документ.СвЮЛ.УчЮЛ[i].ДоляУстКап != null)
                        {
                            // The share helper takes the founder record by ref and writes its
                            // share data onto it. The sheet label is passed so its messages name
                            // where the problem is.
                            Des_ДоляУстКап.Des(файл18002.Документ.СвЮЛ.УчЮЛ[i].ДоляУстКап, "Лист А: Сведения о доле участника - ЮЛ",
                                ref текучр, ref errMes);
                        }
                        if (файл18002.Документ.СвЮЛ.УчЮЛ[i].ОбъемПрав != null)
                        {
                            // The founder record is new, so UchrDolyaPrav[0] is the entry appended
                            // here, and the same holds for ClosedSved[0] below.
                            текучр.UchrDolyaPrav.AppendTyped();
                            текучр.UchrDolyaPrav[0].PravDescr.Value = файл18002.Документ.СвЮЛ.УчЮЛ[i].ОбъемПрав;
                        }
                        if (файл18002.Документ.СвЮЛ.УчЮЛ[i].ОгрДосСвУчSpecified)
                        {
                            текучр.ClosedSved.AppendTyped();
                            текучр.ClosedSved[0].IdStatus.Value = 1;
                        }

                    }
                }
                if (файл18002.Документ.СвЮЛ.УчФЛ != null)
                {
                    for (int i = 0; i < файл18002.Документ.СвЮЛ.УчФЛ.Count(); i++)
                    {
                        RecordUchr curChr = recUL.Uchr.AppendTyped();
                        curChr.Num.Value = -recUL.Uchr.Count;
                        // Individual founders always get IdVidObj 3. Their FLObj is created only
                        // for a non-null list entry, and personal data are filled only when СвФЛ
                        // is present.
                        curChr.IdVidObj.Value = 3;

                        if (файл18002.Документ.СвЮЛ.УчФЛ[i] != null)
                        {
                            curChr.FLObj.AppendTyped();
                            if (файл18002.Документ.СвЮЛ.УчФЛ[i].СвФЛ != null)
                            {
                                Des_ФЛИнБез.Des(
                                    файл18002.Документ.СвЮЛ.УчФЛ[i].СвФЛ, "Лист Б: Сведения о ФЛ", ref curChr.FLObj[0].FL, ref errMes
                                    );
                            }
                        }
                        if (файл18002.Документ.СвЮЛ.УчФЛ[i].ДоляУстКап != null)
                        {
                            Des_ДоляУстКап.Des(
                                файл18002.Документ.СвЮЛ.УчФЛ[i].ДоляУстКап,"Лист Б: Сведения о доле учредителя - ФЛ", ref curChr, ref errMes
                                );
                        }
                        if (файл18002.Документ.СвЮЛ.УчФЛ[i].ОбъемПрав != null)
                        {
                            curChr.UchrDolyaPrav.AppendTyped();
                            curChr.UchrDolyaPrav[0].PravDescr.Value = файл18002.Документ.СвЮЛ.УчФЛ[i].ОбъемПрав;
                        }
                        if (файл18002.Документ.СвЮЛ.УчФЛ[i].ОгрДосСвУчSpecified)
                        {
                            curChr.ClosedSved.AppendTyped();
                            curChr.ClosedSved[0].IdStatus.Value = 1;
                        }
                    }
                }

                if (файл18002.Документ.СвЮЛ.СвЛицБезДов != null)
                {
                    // One entry can carry a Russian entity, a foreign entity and a person at once,
                    // and each part present adds its own Dolgn record. All records from entry i
                    // share Num -(i+1), so numbering follows the list position rather than the
                    // collection count used for founders.
                    for (int i = 0; i < файл18002.Документ.СвЮЛ.СвЛицБезДов.Count(); i++)
                    {
                        //Если СвЮЛ
                        if (файл18002.Документ.СвЮЛ.СвЛицБезДов[i].СвЮЛ != null)
                        {
                            RecordDolgn cvek = recUL.Dolgn.AppendTyped();
                            cvek.Num.Value = -(i + 1);
                            // Object kinds for persons acting without power of attorney are 101
                            // for a Russian entity, 102 for a foreign one and 103 for an
                            // individual.
                            cvek.IdVidObj.Value = 101;
                            RecordRULObj RUL_face = cvek.RULObj.AppendTyped();
                            RUL_face.RUL.OGRN.Value = файл18002.Документ.СвЮЛ.СвЛицБезДов[i].СвЮЛ.ОГРН;
                            RUL_face.RUL.INN.Value = файл18002.Документ.СвЮЛ.СвЛицБезДов[i].СвЮЛ.ИННЮЛ;

                            if (файл18002.Документ.СвЮЛ.СвЛицБезДов[i].СвЮЛ.ОгрДосСвSpecified)
                            {
                                //ОгрДосСв 	1 	Сведения в закрытом доступе 
                                cvek.ClosedSved.AppendTyped();
                                cvek.ClosedSved[0].IdStatus.Value = 1;
                            }


                        }
                        //Если СвЮЛИн
                        if (файл18002.Документ.СвЮЛ.СвЛицБезДов[i].СвЮЛИн != null)
                        {
                            RecordDolgn cvek = recUL.Dolgn.AppendTyped();
                            cvek.Num.Value = -(i + 1);
                            cvek.IdVidObj.Value = 102;
                            RecordIULObj IUL_face = cvek.IULObj.AppendTyped();
                            IUL_face.IUL.INN.Value = файл18002.Документ.СвЮЛ.СвЛицБезДов[i].СвЮЛИн.ИННЮЛ;
                            // For a foreign entity, the accreditation record number goes into NZA
                            // next to the INN. No OGRN is available for it.
                            IUL_face.IUL.NZA.Value = файл18002.Документ.СвЮЛ.СвЛицБезДов[i].СвЮЛИн.НомерРАФП;

                            if (файл18002.Документ.СвЮЛ.СвЛицБезДов[i].СвЮЛИн.ОгрДосСвSpecified)
                            {
                                //ОгрДосСв 	1 	Сведения в закрытом доступе 
                                cvek.ClosedSved.AppendTyped();
                                cvek.ClosedSved[0].IdStatus.Value = 1;
                            }
                        }
                        //Если СвФЛ
                        if (файл18002.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ != null)
                        {
                            RecordDolgn cvek = recUL.Dolgn.AppendTyped();
                            cvek.Num.Value = -(i + 1);
                            cvek.IdVidObj.Value = 103;
                            if (файл18002.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.Должн != null)
                            {
                                cvek.Dolgn.Value = файл18002.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.Должн;
                            }

                            if (файл18002.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.ОгрДосСвSpecified)
                            {
                                //ОгрДосСв 	1 	Сведения в закрытом доступе 
                                cvek.ClosedSved.AppendTyped();
                                cvek.ClosedSved[0].IdStatus.Value = 1;
                            }

                            // The individual's FLObj is appended after the position and
                            // closed-data flag, and all personal data below are written into this
                            // single FL record.
                            RecordFLObj physFace = cvek.FLObj.AppendTyped();
                            if (файл18002.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.ИННФЛ != null)
                                physFace.FL.INN.Value = файл18002.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.ИННФЛ;

                            // Sex is binary here: Item0 gives 1 and every other value gives 2.
                            physFace.FL.IdSex.Value = файл18002.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.Пол == ФайлДокументСвЮЛСвЛицБезДовСвФЛПол.Item0 ? 1 : 2; //1 - М 2 - Ж

                            if (файл18002.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.ОГРНИП != null)
                            {
                                physFace.FL.OGRNIP.Value = файл18002.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.ОГРНИП;
                            }

                            if (файл18002.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.ФИО != null)
                            {
                                // FL is passed without ref, so the helper writes into the existing
                                // FL object. The final true is passed the same way as for
                                // applicants further down.
                                Des_ФИОПрТип.Des(файл18002.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.ФИО, physFace.FL, ref errMes, true);
                            }
                            else
                            {
                                errMes = errMes + "Лист В: Отсутствуют ФИО ФЛ на русском языке; ";
                            }

                            // Birth, citizenship and ID helpers each run only when their block
                            // exists, and they label their messages with the same sheet prefix.
                            if (файл18002.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.СвРожд != null) Des_СвРожд.Des(файл18002.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.СвРожд,
                                "Лист Е: ", ref physFace.FL, ref errMes);

                            if (файл18002.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.СвГражд != null)
                            {
                                Des_ГражданТип.Des(файл18002.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.СвГражд, "Лист Е: ", ref physFace.FL, ref errMes);
                            }

                            if (файл18002.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.УдЛичнФЛ != null)
                            {
                                Des_УдЛичн.Des(файл18002.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.УдЛичнФЛ, "Лист Е: ", ref physFace.FL, ref errMes);
                            }
                        }
                    }
                }
                // Called unconditionally with whatever КодОКВЭД holds, so any handling of a
                // missing code list is left to the helper, which writes into recUL by ref.
                Des_ОКВЭД.Des(файл18002.Документ.СвЮЛ.КодОКВЭД, ref recUL);
                if (файл18002.Документ.СвЮЛ.СвФилПред != null)
                {
                    for (int i = 0; i < файл18002.Документ.СвЮЛ.СвФилПред.Count(); i++)
                    {
                        // Branches are appended with Num equal to the negated count after
                        // appending, so with no prior branches they get -1, -2 and so on.
                        RecordFil тРecordFil = recUL.Fil.AppendTyped();
                        тРecordFil.Num.Value = -recUL.Fil.Count;
                        // Item1 marks the entry as object kind 100080. Every other value gives
                        // 100081.
                        if (файл18002.Документ.СвЮЛ.СвФилПред[i].ПрФилПред == ФайлДокументСвЮЛСвФилПредПрФилПред.Item1)
                        {
                            тРecordFil.IdVidObj.Value = 100080;
                        }
                        else
                        {
                            тРecordFil.IdVidObj.Value = 100081;
                        }

                        // Status is 0 unless the reason for the entry is Item2, which gives status
                        // 6.
                        if (файл18002.Документ.СвЮЛ.СвФилПред[i].ПричВнСв != ФайлДокументСвЮЛСвФилПредПричВнСв.Item2)
                        {
                            тРecordFil.IdStatus.Value = 0;
                        }
                        else тРecordFil.IdStatus.Value = 6;

                        if (файл18002.Документ.СвЮЛ.СвФилПред[i].НаимФилПред != null)
                        {
                            тРecordFil.NameP.Value = файл18002.Документ.СвЮЛ.СвФилПред[i].НаимФилПред;
                        }

                        //ОгрДосСв
                        if (файл18002.Документ.СвЮЛ.СвФилПред[i].ОгрДосСвSpecified)
                        {
                            //Тип сведений ФилПред@ОгрДосСв = 1
                            if (файл18002.Документ.СвЮЛ.СвФилПред[i].ОгрДосСв == ФайлДокументСвЮЛСвФилПредОгрДосСв.Item1)
                            {
                                //ОгрДосСв 	1 	Сведения в закрытом доступе 
                                тРecordFil.ClosedSved.AppendTyped();
                                тРecordFil.ClosedSved[0].IdStatus.Value = 1;
                            }
                        }
                        // Each missing accreditation detail adds its own message while the rest
                        // are still copied. An absent accreditation block adds no message at all.
                        if (файл18002.Документ.СвЮЛ.СвФилПред[i].СвАккФилПред !=null)
                        {

                            if (файл18002.Документ.СвЮЛ.СвФилПред[i].СвАккФилПред.ИННЮЛ != null)
                            {
                                тРecordFil.INNNZA.Value = файл18002.Документ.СвЮЛ.СвФилПред[i].СвАккФилПред.ИННЮЛ;
                            }
                            else
                            {
                                errMes += " Отсутствует ИНН юр.лица; ";
                            }
                            if (файл18002.Документ.СвЮЛ.СвФилПред[i].СвАккФилПред.КПП != null)
                            {
                                тРecordFil.KPPNZA.Value = файл18002.Документ.СвЮЛ.СвФилПред[i].СвАккФилПред.КПП;
                            }
                            else
                            {
                                errMes += " Отсутствует КПП; ";
                            }
                            if (файл18002.Документ.СвЮЛ.СвФилПред[i].СвАккФилПред.НомерРАФП != null)
                            {
                                тРecordFil.NZA.Value = файл18002.Документ.СвЮЛ.СвФилПред[i].СвАккФилПред.НомерРАФП;
                            }
                            else
                            {
                                errMes += " Отсутствует номер записи в РАФП; ";
                            }
                            if (файл18002.Документ.СвЮЛ.СвФилПред[i].СвАккФилПред.ДатаАккр != null)
                            {
                                тРecordFil.DtNZA.AsString = файл18002.Документ.СвЮЛ.СвФилПред[i].СвАккФилПред.ДатаАккр;
                            }
                            else
                            {
                                errMes += " Отсутствует дата регистрации филиала; ";
                            }
                        }
                        // The branch's location is a choice type. A plain string is treated as an
                        // OKSM country key and stored as a country code only, while a FIAS address
                        // is converted in full with its SOUN and UNO codes. Any other type adds no
                        // address record.
                        if (файл18002.Документ.СвЮЛ.СвФилПред[i].Item != null)
                        {
                            if (файл18002.Документ.СвЮЛ.СвФилПред[i].Item is string)
                            {
                                RecordAdrObj адрИн = тРecordFil.AdrObj.AppendTyped();
                                RecordSpOKSM Регметка = CSRDict.SpOKSM.GetRecordByKey((string)файл18002.Документ.СвЮЛ.СвФилПред[i].Item);
                                if (Регметка != null)
                                {
                                    // As with the foreign founder, a non-numeric Kod in the
                                    // dictionary record throws here and fails the whole
                                    // conversion.
                                    адрИн.IdOKSM.Value = Int32.Parse(Регметка.Kod.Value);
                                }
                                else
                                {
                                    errMes += " В блоке СвФилПред не распознан Код ОКСМ; ";
                                }
                            }
                            else if (файл18002.Документ.СвЮЛ.СвФилПред[i].Item is АдрФИАСТип)
                            {
                                //СОУНадрИн//УНОмадрИн
                                RecordAdrObj адрЮЛ = тРecordFil.AdrObj.AppendTyped();
                                var карта=Des_FIAS.Des((АдрФИАСТип)файл18002.Документ.СвЮЛ.СвФилПред[i].Item, ref адрЮЛ.Adr, ref errMes);
                                адрЮЛ.SOUN.Value = карта.CodeUL;
                                адрЮЛ.UNO.Value = карта.CodeUL_T;
                            }
                        }
                    }
                }
                //Оbjection38001 *Записи
                if (файл18002.Документ.СвЮЛ.ОгрДосСвЮЛ != null)
                {
                    // A new objection record replaces any existing one. Each reason text is
                    // appended to it with no separator, so two reasons run together in one string.
                    csrObj.Оbjection38001 = new RecordОbjection38001();
                    for (int i = 0; i < файл18002.Документ.СвЮЛ.ОгрДосСвЮЛ.Count(); i++)
                    {
                        csrObj.Оbjection38001.Text.Value += файл18002.Документ.СвЮЛ.ОгрДосСвЮЛ[i].ОбОснОгрСв;
                    }
                }
                // Applicants are the one collection replaced rather than appended to. Existing
                // GOtpr records are unlinked through ClearLinked before the list is cleared, so no
                // linked data keep pointing at removed records.
                if (файл18002.Документ.Заявитель != null)
                {
                    if (recUL.GOtpr.Any())
                    {
                        foreach (var ивент in recUL.GOtpr) ивент.ClearLinked();
                        recUL.GOtpr.Clear();
                    }

                    for (int i = 0; i < файл18002.Документ.Заявитель.Count(); i++)
                    {
                        RecordGOtpr заявитель = recUL.GOtpr.AppendTyped();
                        // The list was just cleared, so applicants are numbered -1, -2 and so on
                        // in file order. The same Num is reused below to tie a signature record to
                        // its applicant.
                        заявитель.Num.Value = -recUL.GOtpr.Count;
                        // Five applicant kinds map to fixed IdVidOtpr codes. An unknown value adds
                        // a message but keeps the applicant record, with IdVidOtpr left unset.
                        switch (файл18002.Документ.Заявитель[i].ВидЗаявит)
                        {
                            case ФайлДокументЗаявительВидЗаявит.Item1:
                                заявитель.IdVidOtpr.Value = 3;
                                break;
                            case ФайлДокументЗаявительВидЗаявит.Item2:
                                заявитель.IdVidOtpr.Value = 4;
                                break;
                            case ФайлДокументЗаявительВидЗаявит.Item3:
                                заявитель.IdVidOtpr.Value = 6;
                                break;
                            case ФайлДокументЗаявительВидЗаявит.Item4:
                                заявитель.IdVidOtpr.Value = 22;
                                break;
                            case ФайлДокументЗаявительВидЗаявит.Item5:
                                заявитель.IdVidOtpr.Value = 32;
                                break;
                            default:
                                errMes += "Лист Ж: некорректное значение реквизита Вид заявителя; ";
                                break;
                        }

                        if (файл18002.Документ.Заявитель[i].СвЗаяв != null)
                        {
                            // All personal data of the applicant are written into FLObj[0], which
                            // this line makes sure exists before the INN and name helpers use it.
                            if (заявитель.FLObj[0] == null) заявитель.FLObj.AppendTyped();
                            if (файл18002.Документ.Заявитель[i].СвЗаяв.ИННФЛ != null) заявитель.FLObj[0].FL.INN.Value = файл18002.Документ.Заявитель[i].СвЗаяв.ИННФЛ;
                            if (файл18002.Документ.Заявитель[i].СвЗаяв.ФИО != null)
                            {
                                Des_ФИОПрТип.Des(файл18002.Документ.Заявитель[i].СвЗаяв.ФИО, заявитель.FLObj[0].FL, ref errMes, true);
                            }
                            else
                            {
                                errMes += "Лист Ж: Сведения о заявителе отсутствуют ФИО ФЛ; ";
                            }
                            if (файл18002.Документ.Заявитель[i].СвЗаяв.СвРожд != null) Des_СвРожд.Des(файл18002.Документ.Заявитель[i].СвЗаяв.СвРожд,
                                "Лист Ж: сведения о заявителе; ", ref заявитель.FLObj[0].FL, ref errMes);
                            if (файл18002.Документ.Заявитель[i].СвЗаяв.УдЛичнФЛ != null)
                            {
                                Des_УдЛичн.Des(файл18002.Документ.Заявитель[i].СвЗаяв.УдЛичнФЛ,
                                    "Лист Ж: сведения о заявителе; ", ref заявитель.FLObj[0].FL, ref errMes);
                            }
                        }
                        // The phone goes into the first contact record of the new applicant,
                        // appended just before it is written.
                        if (файл18002.Документ.Заявитель[i].Тлф != null)
                        { //телефон заявителя тут
                            заявитель.ContactObj.AppendTyped();
                            заявитель.ContactObj[0].Contact.Telefon.Value = файл18002.Документ.Заявитель[i].Тлф;
                        }

                        if (файл18002.Документ.Заявитель[i].Подпис != null)
                        {
                            // Signature data go into csrObj.Notary rather than onto the applicant.
                            // Copying the applicant's Num links the two, so the second applicant
                            // (Num -2) gets a notary record with Num -2.
                            RecordNotary последний = csrObj.Notary.AppendTyped();
                            последний.Num.Value = заявитель.Num.Value;
                            Des_Подпис.Des(файл18002.Документ.Заявитель[i].Подпис, последний, ref errMes);
                        }

                    }
                }
            }
            catch (Exception ех)
            {
                // The exception text is appended after a space with no newline. All records
                // written before the failure remain in csrObj.
                errMes = errMes + " " + ех.Message;
                return false;
            }

            // Reached only when every block was processed. Warnings collected in errMes do not
            // change this result.
            return true;
        }
    }
}
