// ReSharper disable RedundantUsingDirective
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Export18002;
using System;
using System.Linq;
using System.Text;
// ReSharper restore RedundantUsingDirective
namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    /// <summary>
    /// Holds the single entry point that turns one XML document into data on a CSRObjectGVxod. It
    /// reads the root into a Файл tree, then copies each block of СвЮЛ and the Заявитель list into
    /// the first UL record of the object. Problems are reported through errMes, a string the caller
    /// passes in and keeps adding to.
    /// </summary>
    public static class Des_18002
    {
        /// <summary>
        /// Десериализация XML в CSRObject
        /// </summary>
        /// <param name="str">текст XML</param>        
        /// <param name="csrObj">Объект CSRObject</param>
        /// <param name="errMes">String ErrMessage</param>
        /// <returns>true/false</returns>
        public static bool Deserialize_18002(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {

            // Returns false in three cases: СвЮЛ is missing, ПричПред has no known value, or any
            // exception is thrown. Other problems only append text to errMes, and loading carries
            // on, so a true result can still come with messages. Callers therefore need to check
            // errMes as well as the return value. Nothing is rolled back on failure, so fields
            // written before the failure stay in csrObj.
            try
            {
                var root = new Файл();

                // The text is parsed into the Файл tree using code page 1251. Any parse exception
                // lands in the catch at the end and makes the method return false.
                root = Serializer.Deserialize<Файл>(str, Encoding.GetEncoding(1251));

                CSRObjectUL UpUL;
                // An empty UL list means a new object, so one UL record is appended. Otherwise
                // this is a correction and only UL[0] is updated; any further UL records are left
                // as they are.
                if (csrObj.UL.Count == 0)
                {  // новый объект
                    UpUL = csrObj.UL.AppendTyped();
                }
                else
                {  // корректировка
                    UpUL = csrObj.UL[0];
                }

                // This check runs before IdVidReg or any UL field is written, so a false return
                // here changes nothing but the UL record that may have been appended just above.
                if (root.Документ.СвЮЛ == null)
                {
                    errMes += "В XML отсутствует блок СвЮЛ." + Environment.NewLine;
                    return false;
                }

                int ExidVidReg18002 = 0;
                if (csrObj.IdVidReg.Value != 0)
                    ExidVidReg18002 = csrObj.IdVidReg.Value;
                // Each of the five ПричПред values maps to a fixed IdVidReg code; for example
                // Item3 writes 141501. Any other value, including an unset one, hits default,
                // which returns false and leaves IdVidReg unchanged.
                switch (root.Документ.СвЮЛ.ПричПред)
                {
                    case ФайлДокументСвЮЛПричПред.Item1:
                        csrObj.IdVidReg.Value = 111041;
                        break;
                    case ФайлДокументСвЮЛПричПред.Item2:
                        csrObj.IdVidReg.Value = 125011;
                        break;
                    case ФайлДокументСвЮЛПричПред.Item3:
                        csrObj.IdVidReg.Value = 141501;
                        break;
                    case ФайлДокументСвЮЛПричПред.Item4:
                        csrObj.IdVidReg.Value = 145001;
                        break;
                    case ФайлДокументСвЮЛПричПред.Item5:
                        csrObj.IdVidReg.Value = 112021;
                        break;

                    default:
                        errMes += "Причина представления заявления не указана. Загрузка невозможна." + Environment.NewLine;
                        return false;
                }

                // ОГРН and ИННЮЛ overwrite the stored values only when they are present in the
                // XML. On a correction the previous values survive if the XML omits them.
                if (root.Документ.СвЮЛ.ОГРН != null)
                    UpUL.OGRN.Value = root.Документ.СвЮЛ.ОГРН;
                if (root.Документ.СвЮЛ.ИННЮЛ != null)
                    UpUL.INN.Value = root.Документ.СвЮЛ.ИННЮЛ;

                // NameUL
                RecordNameUL recNameUL;

                // Only a newly appended NameUL record gets the full name from the XML. An existing
                // record keeps its NameP, so a correction does not replace the full name.
                if (UpUL.NameUL.Count == 0)
                {
                    recNameUL = UpUL.NameUL.AppendTyped();
                    recNameUL.NameP.Value = root.Документ.СвЮЛ.НаимЮЛПолн;
                }
                else
                {
                    recNameUL = UpUL.NameUL[0];
                    if (recNameUL.NameP.Value.Trim() != (root.Документ.СвЮЛ.НаимЮЛПолн.Trim()))
                    {
                    }

                }

                // The short name goes into whichever NameUL record was chosen above, new or
                // existing, and only when the XML has one.
                if (root.Документ.СвЮЛ.НаимЮЛСокр != null)
                    recNameUL.NameC.Value = root.Документ.СвЮЛ.НаимЮЛСокр;

                // The full and short foreign names each add their own NameCE record, with IdType 3
                // and 4 and IdStatus 1. These records are appended whatever NameCE already holds.
                if (root.Документ.СвЮЛ.НаимЮЛАнПолн != null)
                {
                    var recordNameCE = UpUL.NameCE.AppendTyped();
                    recordNameCE.IdType.Value = 3;
                    recordNameCE.IdStatus.Value = 1;
                    recordNameCE.Name.Value = root.Документ.СвЮЛ.НаимЮЛАнПолн;
                }
                if (root.Документ.СвЮЛ.НаимЮЛАнСокр != null)
                {
                    var recordNameCE = UpUL.NameCE.AppendTyped();
                    recordNameCE.IdType.Value = 4;
                    recordNameCE.IdStatus.Value = 1;
                    recordNameCE.Name.Value = root.Документ.СвЮЛ.НаимЮЛАнСокр;
                }

                if (root.Документ.СвЮЛ.НалНаимИн != null)
                {
                    RecordNameI recordNameI;
                    // Each entry adds one NameI record numbered from 1 in XML order; two entries
                    // get Num 1 and 2.
                    for (int i = 0; i < root.Документ.СвЮЛ.НалНаимИн.Count(); i++)
                    {
                        recordNameI = UpUL.NameI.AppendTyped();
                        recordNameI.OKIN.Value = root.Документ.СвЮЛ.НалНаимИн[i];
                        recordNameI.Num.Value = i + 1;
                        recordNameI.IdStatus.Value = 1; // действующее
                        recordNameI.IdType.Value = 2; // иностранное
                    }
                }

                if (root.Документ.СвЮЛ.МНЮЛ != null)
                {
                    // The first AdrMN record is reused if there is one, otherwise one is appended.
                    // Des_FIAS_MN.Des_New fills its Adr through ref and returns an object whose
                    // CodeUL becomes SOUN.
                    if (UpUL.AdrMN.Count == 0)
                    {
                        var MN = UpUL.AdrMN.AppendTyped();
                        var cno = Des_FIAS_MN.Des_New(root.Документ.СвЮЛ.МНЮЛ, ref MN.Adr, ref errMes);
                        MN.PrzMNCh.Value = 2; //Восстановление в прежнее состояние без изменений
                        MN.SOUN.Value = cno.CodeUL;
                    }
                    else
                    {
                        var cno = Des_FIAS_MN.Des_New(root.Документ.СвЮЛ.МНЮЛ, ref UpUL.AdrMN[0].Adr, ref errMes);                        
                        UpUL.AdrMN[0].PrzMNCh.Value = 2; //Восстановление в прежнее состояние без изменений
                        UpUL.AdrMN[0].SOUN.Value = cno.CodeUL;
                    }
                }

                if (root.Документ.СвЮЛ.АдрМНЮЛ != null)
                {
                    // The address is written into the first Adr record, appending one if the list
                    // is empty. The two codes returned by Des_FIAS are stored on that record as
                    // SOUN and UNO and are also copied as strings to IdSOUN and IdSOUNUNO on
                    // csrObj. Both branches do the same thing; they differ only in where the Adr
                    // record comes from.
                    if (UpUL.Adr.Count == 0)
                    {
                        var adr = UpUL.Adr.AppendTyped();
                        var cno = Des_FIAS.Des(root.Документ.СвЮЛ.АдрМНЮЛ, ref adr.Adr, ref errMes);
                        adr.SOUN.Value = cno.CodeUL;
                        adr.UNO.Value = cno.CodeUL_T;
                        csrObj.IdSOUN.AsString = cno.CodeUL;
                        csrObj.IdSOUNUNO.AsString = cno.CodeUL_T;
                    }
                    else
                    {
                        var cno = Des_FIAS.Des(root.Документ.СвЮЛ.АдрМНЮЛ, ref UpUL.Adr[0].Adr, ref errMes);
                        UpUL.Adr[0].SOUN.Value = cno.CodeUL;
                        UpUL.Adr[0].UNO.Value = cno.CodeUL_T;
                        csrObj.IdSOUN.AsString = cno.CodeUL;
                        csrObj.IdSOUNUNO.AsString = cno.CodeUL_T;
                    }
                }

                // The email adds a new ContactObj record. Its Num is always 1, whatever ContactObj
                // already holds.
                if (root.Документ.СвЮЛ.Email != null)
                {
                    var recordContactObj = UpUL.ContactObj.AppendTyped();
                    recordContactObj.Contact.EMail.Value = root.Документ.СвЮЛ.Email;
                    recordContactObj.IdVidObj.Value = 703;
                    recordContactObj.Num.Value = 1;
                }

                // This appends a new Capital record and writes the amount into that record. A
                // nonzero ErCode is reported, and loading carries on.
                if (root.Документ.СвЮЛ.СвУстКап != null)
                {
                    var capital = UpUL.Capital.AppendTyped();
                    var ErCode = DesSmth.DesCapitalOrDolya(root.Документ.СвЮЛ.СвУстКап.РазмерРуб, root.Документ.СвЮЛ.СвУстКап.РазмерКоп, out capital.Summa.Value, out capital.SummaChisl.Value, out capital.SummaZnam.Value);
                    // Only a positive ErCode is reported; zero or a negative code passes silently.
                    // The message has no line break after it, so later messages run straight on.
                    if (ErCode > 0)
                        errMes += "Значения " + root.Документ.СвЮЛ.СвУстКап.РазмерРуб + " и " + root.Документ.СвЮЛ.СвУстКап.РазмерКоп + " не удалось корректно разобрать. Код: " + ErCode;
                }


                // Here too the data is written into the record that was just appended.
                if (root.Документ.СвЮЛ.ДержРстрАО != null)
                {
                    // rda is new, so RULObj[0] and ClosedSved[0] refer to the records appended
                    // just before each use.
                    var rda = UpUL.RDA.AppendTyped();
                    rda.IdVidObj.Value = 202;
                    rda.RULObj.AppendTyped();
                    rda.RULObj[0].RUL.OGRN.Value = root.Документ.СвЮЛ.ДержРстрАО.ОГРН;
                    rda.RULObj[0].RUL.INN.Value = root.Документ.СвЮЛ.ДержРстрАО.ИННЮЛ;
                    // The Specified flag follows the XmlSerializer convention: it is true when the
                    // optional element was present, and the ClosedSved record is added whatever
                    // the element's value was.
                    if (root.Документ.СвЮЛ.ДержРстрАО.ОгрДосСвSpecified)
                    {
                        rda.ClosedSved.AppendTyped();
                        rda.ClosedSved[0].IdStatus.Value = 1;
                    }
                }

                if (root.Документ.СвЮЛ.ДокПолУчрЮЛ != null)
                {
                    var charterDolgnType = UpUL.CharterDolgnType.AppendTyped();
                    // Only Item1 gives DolgnType 1; every other value gives 2.
                    if (root.Документ.СвЮЛ.ДокПолУчрЮЛ.ВидДейстЛиц == ФайлДокументСвЮЛДокПолУчрЮЛВидДейстЛиц.Item1)
                        charterDolgnType.DolgnType.Value = 1;
                    else
                        charterDolgnType.DolgnType.Value = 2;
                }

                if (root.Документ.СвЮЛ.СвКорпДог != null)
                {
                    // The two flags are checked independently, and each adds its own CharterCorp
                    // record. When both are set, two records are added, with IdType 1 and 2.
                    if (root.Документ.СвЮЛ.СвКорпДог.ПрПравУчХОSpecified)
                    {
                        var charterCorp = UpUL.CharterCorp.AppendTyped();
                        charterCorp.IdStatus.Value = 1;
                        charterCorp.IdType.Value = 1;
                    }


                    if (root.Документ.СвЮЛ.СвКорпДог.ПрОгрОтчДолSpecified)
                    {
                        var charterCorp = UpUL.CharterCorp.AppendTyped();
                        charterCorp.IdStatus.Value = 1;
                        charterCorp.IdType.Value = 2;
                    }
                }

                if (root.Документ.СвЮЛ.СвИнЮЛПрин != null)
                {
                    var record = UpUL.IULObj.AppendTyped();
                    record.IdVidObj.Value = 450;
                    // A single foreign-company record gets IdVidObj 450. Its IUL part is filled by
                    // the shared Des_СвЮЛИнТип, which receives the label string and errMes.
                    Common_11.Des_СвЮЛИнТип.Des(root.Документ.СвЮЛ.СвИнЮЛПрин, "Титульный лист:", ref record.IUL, ref errMes);
                }

                if (root.Документ.СвЮЛ.УчЮЛ != null)
                {
                    for (int i = 0; i < root.Документ.СвЮЛ.УчЮЛ.Count(); i++)
                    {
                        var record = UpUL.Uchr.AppendTyped();
                        // Num is the negative count after the append, so numbering carries on from
                        // records already in Uchr. With an empty list the first founder gets -1
                        // and the second -2. If Uchr already held 2 records, the next one gets -3.
                        record.Num.Value = -UpUL.Uchr.Count;
                        // The Item choice is either a Russian or a foreign company. If Item is
                        // neither type, the record keeps only its Num, plus any share, rights or
                        // restriction data added below.
                        if (root.Документ.СвЮЛ.УчЮЛ[i].Item is Common_11.СвЮЛТип)
                        {
                            record.IdVidObj.Value = 1;
                            record.RULObj.AppendTyped();
                            // record is freshly appended, so RULObj[0], IULObj[0],
                            // UchrDolyaPrav[0] and ClosedSved[0] in this loop are always the
                            // records appended just before each use.
                            Common_11.Des_СвЮЛТип.Des((Common_11.СвЮЛТип)(root.Документ.СвЮЛ.УчЮЛ[i].Item), ref record.RULObj[0].RUL);
                        }
                        else if (root.Документ.СвЮЛ.УчЮЛ[i].Item is Common_11.СвЮЛИнТип)
                        {
                            record.IdVidObj.Value = 2;
                            record.IULObj.AppendTyped();
                            Common_11.Des_СвЮЛИнТип.Des((Common_11.СвЮЛИнТип)root.Документ.СвЮЛ.УчЮЛ[i].Item, "Лист А: Сведения о доле участника - ЮЛ", ref record.IULObj[0].IUL, ref errMes);
                        }

                        // Share data is written by Des_ДоляУстКап directly onto the founder
                        // record, which is passed by ref.
                        if (root.Документ.СвЮЛ.УчЮЛ[i].ДоляУстКап != null)
                            Common_11.Des_ДоляУстКап.Des(root.Документ.СвЮЛ.УчЮЛ[i].ДоляУстКап, "Лист А: Сведения о доле участника - ЮЛ", ref record, ref errMes);

                        if (root.Документ.СвЮЛ.УчЮЛ[i].ОбъемПрав != null)
                        {
                            record.UchrDolyaPrav.AppendTyped();
                            record.UchrDolyaPrav[0].PravDescr.Value = root.Документ.СвЮЛ.УчЮЛ[i].ОбъемПрав;
                        }
                        if (root.Документ.СвЮЛ.УчЮЛ[i].ОгрДосСвУчSpecified)
                        {
                            record.ClosedSved.AppendTyped();
                            record.ClosedSved[0].IdStatus.Value = 1;
                        }
                    }
                }

                // Individual founders are appended to the same Uchr list as company founders, so
                // their negative numbers continue after them. After two company founders, the
                // first individual gets -3.
                if (root.Документ.СвЮЛ.УчФЛ != null)
                {
                    for (int i = 0; i < root.Документ.СвЮЛ.УчФЛ.Count(); i++)
                    {
                        var record = UpUL.Uchr.AppendTyped();
                        record.Num.Value = -UpUL.Uchr.Count;
                        record.IdVidObj.Value = 3;
                        // An FLObj record is appended only for a non-null entry, and its FL is
                        // filled only when СвФЛ is present.
                        if (root.Документ.СвЮЛ.УчФЛ[i] != null)
                        {
                            record.FLObj.AppendTyped();
                            if (root.Документ.СвЮЛ.УчФЛ[i].СвФЛ != null)
                                Common_11.Des_ФЛИнБез.Des(root.Документ.СвЮЛ.УчФЛ[i].СвФЛ, "Лист Б: Сведения о ФЛ", ref record.FLObj[0].FL, ref errMes);
                        }
                        if (root.Документ.СвЮЛ.УчФЛ[i].ДоляУстКап != null)
                            Common_11.Des_ДоляУстКап.Des(root.Документ.СвЮЛ.УчФЛ[i].ДоляУстКап, "Лист Б: Сведения о доле учредителя - ФЛ", ref record, ref errMes);
                        if (root.Документ.СвЮЛ.УчФЛ[i].ОбъемПрав != null)
                        {
                            record.UchrDolyaPrav.AppendTyped();
                            record.UchrDolyaPrav[0].PravDescr.Value = root.Документ.СвЮЛ.УчФЛ[i].ОбъемПрав;
                        }

                        if (root.Документ.СвЮЛ.УчФЛ[i].ОгрДосСвУчSpecified)
                        {
                            record.ClosedSved.AppendTyped();
                            record.ClosedSved[0].IdStatus.Value = 1;
                        }
                    }
                }

                if (root.Документ.СвЮЛ.СвЛицБезДов != null)
                {
                    // An entry can hold a Russian company, a foreign company and a person, and
                    // each one present adds its own Dolgn record, with IdVidObj 101, 102 or 103.
                    // Num comes from the entry index, not from the list count, so records from the
                    // same entry share a number; entry 0 gives -1 to all of them.
                    for (int i = 0; i < root.Документ.СвЮЛ.СвЛицБезДов.Count(); i++)
                    {
                        if (root.Документ.СвЮЛ.СвЛицБезДов[i].СвЮЛ != null)
                        {
                            var record = UpUL.Dolgn.AppendTyped();
                            record.Num.Value = -(i + 1);
                            record.IdVidObj.Value = 101;
                            RecordRULObj recordRULObj = record.RULObj.AppendTyped();
                            recordRULObj.RUL.OGRN.Value = root.Документ.СвЮЛ.СвЛицБезДов[i].СвЮЛ.ОГРН;
                            recordRULObj.RUL.INN.Value = root.Документ.СвЮЛ.СвЛицБезДов[i].СвЮЛ.ИННЮЛ;
                            if (root.Документ.СвЮЛ.СвЛицБезДов[i].СвЮЛ.ОгрДосСвSpecified)
                            {
                                record.ClosedSved.AppendTyped();
                                record.ClosedSved[0].IdStatus.Value = 1;
                            }
                        }
                        if (root.Документ.СвЮЛ.СвЛицБезДов[i].СвЮЛИн != null)
                        {
                            var record = UpUL.Dolgn.AppendTyped();
                            record.Num.Value = -(i + 1);
                            record.IdVidObj.Value = 102;
                            RecordIULObj recordIULObj = record.IULObj.AppendTyped();
                            recordIULObj.IUL.INN.Value = root.Документ.СвЮЛ.СвЛицБезДов[i].СвЮЛИн.ИННЮЛ;
                            recordIULObj.IUL.NZA.Value = root.Документ.СвЮЛ.СвЛицБезДов[i].СвЮЛИн.НомерРАФП;
                            if (root.Документ.СвЮЛ.СвЛицБезДов[i].СвЮЛИн.ОгрДосСвSpecified)
                            {
                                record.ClosedSved.AppendTyped();
                                record.ClosedSved[0].IdStatus.Value = 1;
                            }

                        }

                        if (root.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ != null)
                        {
                            var record = UpUL.Dolgn.AppendTyped();
                            record.Num.Value = -(i + 1);
                            record.IdVidObj.Value = 103;
                            if (root.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.Должн != null)
                                record.Dolgn.Value = root.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.Должн;
                            if (root.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.ОгрДосСвSpecified)
                            {
                                record.ClosedSved.AppendTyped();
                                record.ClosedSved[0].IdStatus.Value = 1;
                            }

                            RecordFLObj recordFLObj = record.FLObj.AppendTyped();

                            if (root.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.ИННФЛ != null)
                                recordFLObj.FL.INN.Value = root.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.ИННФЛ;

                            // Any value other than М is stored as 2, and that includes an
                            // unset gender.
                            recordFLObj.FL.IdSex.Value = root.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.Пол == ФайлДокументСвЮЛСвЛицБезДовСвФЛПол.М ? 1 : 2;

                            if (root.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.ОГРНИП != null)
                                recordFLObj.FL.OGRNIP.Value = root.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.ОГРНИП;

                            // A missing Russian-language ФИО is reported, and the rest of the
                            // person's data is still loaded.
                            if (root.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.ФИО != null)
                            {
                                Des_ФИОПрТип.Des(root.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.ФИО, recordFLObj.FL, ref errMes, true);
                            }
                            else
                            {
                                errMes += "Лист В: Отсутствуют ФИО ФЛ на русском языке; ";
                            }

                            // Birth, citizenship and identity document are each optional. When
                            // present, each is written into the same FL through ref by its own
                            // helper, which receives the label string and errMes.
                            if (root.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.СвРожд != null)
                                Des_СвРожд.Des(root.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.СвРожд, "Лист Е: ", ref recordFLObj.FL, ref errMes);

                            if (root.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.СвГражд != null)
                                Des_ГражданТип.Des(root.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.СвГражд, "Лист Е: ", ref recordFLObj.FL, ref errMes);

                            if (root.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.УдЛичнФЛ != null)
                                Des_УдЛичн.Des(root.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.УдЛичнФЛ, "Лист Е: ", ref recordFLObj.FL, ref errMes);

                        }
                    }
                }

                // Des_ОКВЭД is called whether or not КодОКВЭД is present, and it writes into UpUL
                // through ref.
                Des_ОКВЭД.Des(root.Документ.СвЮЛ.КодОКВЭД, ref UpUL);

                if (root.Документ.СвЮЛ.СвФилПред != null)
                {
                    for (int i = 0; i < root.Документ.СвЮЛ.СвФилПред.Count(); i++)
                    {
                        var record = UpUL.Fil.AppendTyped();
                        // Numbering works as in Uchr: the negative count after the append,
                        // continuing from any existing Fil records. ПрФилПред Item1 gives IdVidObj
                        // 100080, and any other value gives 100081.
                        record.Num.Value = -UpUL.Fil.Count;
                        if (root.Документ.СвЮЛ.СвФилПред[i].ПрФилПред == ФайлДокументСвЮЛСвФилПредПрФилПред.Item1)
                        {
                            record.IdVidObj.Value = 100080;
                        }
                        else
                        {
                            record.IdVidObj.Value = 100081;
                        }
                        record.IdStatus.Value = 0;

                        if (root.Документ.СвЮЛ.СвФилПред[i].НаимФилПред != null)
                        {
                            record.NameP.Value = root.Документ.СвЮЛ.СвФилПред[i].НаимФилПред;
                        }

                        if (root.Документ.СвЮЛ.СвФилПред[i].Item != null)
                        {
                            // Item is either a string key for the SpOKSM dictionary or a full FIAS
                            // address. For a string, the dictionary record's Kod is parsed with
                            // int.Parse, and a non-numeric Kod throws into the outer catch. An
                            // unknown key leaves the appended AdrObj record without IdOKSM and
                            // adds a message.
                            if (root.Документ.СвЮЛ.СвФилПред[i].Item is string)
                            {
                                RecordAdrObj recordAdrObj = record.AdrObj.AppendTyped();
                                RecordSpOKSM recordSpOKSM = CSRDict.SpOKSM.GetRecordByKey((string)root.Документ.СвЮЛ.СвФилПред[i].Item);
                                if (recordSpOKSM != null)
                                {
                                    recordAdrObj.IdOKSM.Value = int.Parse(recordSpOKSM.Kod.Value);
                                }
                                else
                                {
                                    errMes += " В блоке СвФилПред не распознан Код ОКСМ; ";
                                }
                            }
                            else if (root.Документ.СвЮЛ.СвФилПред[i].Item is Common_RO_R.АдрФИАСТип)
                            {

                                // For a FIAS address, the two codes returned by Des_FIAS are
                                // stored on the new AdrObj record as SOUN and UNO. Unlike the main
                                // address, they are not copied to csrObj.
                                RecordAdrObj recordAdrObj = record.AdrObj.AppendTyped();
                                var cno = Des_FIAS.Des((Common_RO_R.АдрФИАСТип)root.Документ.СвЮЛ.СвФилПред[i].Item, ref recordAdrObj.Adr, ref errMes);
                                recordAdrObj.SOUN.Value = cno.CodeUL;
                                recordAdrObj.UNO.Value = cno.CodeUL_T;
                            }
                        }
                    }
                }

                if (root.Документ.СвЮЛ.ОгрДосСвЮЛ != null)
                {
                    // A new record replaces any objection already on csrObj. Every ОбОснОгрСв text
                    // is then appended to Text in XML order, with no separator between them.
                    csrObj.Оbjection38001 = new RecordОbjection38001();
                    for (int i = 0; i < root.Документ.СвЮЛ.ОгрДосСвЮЛ.Count(); i++)
                    {
                        csrObj.Оbjection38001.Text.Value += root.Документ.СвЮЛ.ОгрДосСвЮЛ[i].ОбОснОгрСв;
                    }
                }

                if (root.Документ.Заявитель != null)
                {
                    // Applicants are replaced rather than added to. Each existing GOtpr record
                    // first has its linked records cleared, and only then is the list itself
                    // cleared. Numbering below therefore restarts, so the first applicant gets -1.
                    if (UpUL.GOtpr.Any())
                    {
                        foreach (var goet in UpUL.GOtpr)
                            goet.ClearLinked(0);

                        UpUL.GOtpr.Clear(0);
                    }

                    for (int i = 0; i < root.Документ.Заявитель.Count(); i++)
                    {
                        var record = UpUL.GOtpr.AppendTyped();
                        record.Num.Value = -UpUL.GOtpr.Count;
                        record.IdVidOtpr.Value = 1;
                        if (root.Документ.Заявитель[i].СвЗаяв != null)
                        {
                            // FLObj is appended only when index 0 yields null. After that,
                            // FLObj[0] is the person record filled below.
                            if (record.FLObj[0] == null)
                                record.FLObj.AppendTyped();
                            if (root.Документ.Заявитель[i].СвЗаяв.ИННФЛ != null)
                                record.FLObj[0].FL.INN.Value = root.Документ.Заявитель[i].СвЗаяв.ИННФЛ;


                            if (root.Документ.Заявитель[i].СвЗаяв.ФИО != null)
                            {
                                Des_ФИОПрТип.Des(root.Документ.Заявитель[i].СвЗаяв.ФИО, record.FLObj[0].FL, ref errMes, true);
                            }
                            else
                            {
                                errMes += "Лист Е: Сведения о заявителе отсутствуют ФИО ФЛ; ";
                            }

                            if (root.Документ.Заявитель[i].СвЗаяв.СвРожд != null)
                                Des_СвРожд.Des(root.Документ.Заявитель[i].СвЗаяв.СвРожд, "Лист Е: сведения о заявителе; ", ref record.FLObj[0].FL, ref errMes);

                            if (root.Документ.Заявитель[i].СвЗаяв.УдЛичнФЛ != null)
                                Des_УдЛичн.Des(root.Документ.Заявитель[i].СвЗаяв.УдЛичнФЛ, "Лист Е: сведения о заявителе; ", ref record.FLObj[0].FL, ref errMes);
                        }
                        if (root.Документ.Заявитель[i].Тлф != null)
                        {
                            // record is new, so ContactObj[0] is the contact appended just before.
                            record.ContactObj.AppendTyped();
                            record.ContactObj[0].Contact.Telefon.Value = root.Документ.Заявитель[i].Тлф;
                        }

                        if (root.Документ.Заявитель[i].Подпис != null)
                        {
                            // The notary record is appended to csrObj itself, not to the
                            // applicant. It takes the applicant's Num to link the two, so the
                            // second applicant and its notary record both have Num -2.
                            var Notary = csrObj.Notary.AppendTyped();
                            Notary.Num.Value = record.Num.Value;
                            Des_Подпис.Des(root.Документ.Заявитель[i].Подпис, Notary, ref errMes);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from parsing, a helper or int.Parse ends up here. Its message is
                // appended after a space and the method returns false, while everything written to
                // csrObj so far stays in place.
                errMes += " " + ex.Message;
                return false;
            }
            // Reaching this point means none of the failure cases occurred, though non-fatal
            // problems may still have been added to errMes.
            return true;
        }
    }
}
