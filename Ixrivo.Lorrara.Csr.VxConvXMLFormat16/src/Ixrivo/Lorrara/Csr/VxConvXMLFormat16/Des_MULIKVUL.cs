/*
 * Maps one XML form of the kind described below onto an existing CSRObjectGVxod. The text is
 * deserialized with the Windows-1251 code page and the OGRN is copied across. The form's
 * ОснНапрСвед code then picks one switch branch. Each branch sets a registration-kind code in
 * IdVidReg and fills one document record from the form's НомерМЮ, ДатаРешОрг and НаимОрг. It then
 * either requires or forbids the СвРешСуд block, filling a second record from that block when it
 * is required and present. Rule breaches are only appended to errMes, while exceptions make the
 * method return false, so callers must read both the return value and errMes.
 */
using System;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    /// <summary>
    /// Класс, содержащий метод десериализации XML, представляющих форму МЮ о внесении сведений о юридическом лице - участнике юр. лица (вх. документ "Заявление о внесении сведений в ЕГРЮЛ о юридическом лице - участнике юридического лица") в ЕГРЮЛ
    /// 
    /// Описание форматов: UPDUL10.0[EXPInstr2.3].doc, UPDUL10.0[EXPF]1.4.xsd
    /// </summary>
    public static class Des_MULIKVUL
    {
		/// <summary>
		/// Метод десериализации XML, представляющего форму МЮ о внесении сведений о юридическом лице - участнике юр. лица 
		/// (вх. документ "Заявление о внесении сведений в ЕГРЮЛ о юридическом лице - участнике юридического лица") в ЕГРЮЛ и сохранения результата в объект csrObj
		/// </summary>
		/// <param name="str"></param>
		/// <param name="csrObj"></param>
		/// <param name="errMes"></param>
		/// <returns></returns>
		public static Boolean Deserialize_MULIKVUL(String str, ref CSRObjectGVxod csrObj, ref String errMes)
        {
            // Everything runs inside one try, so a malformed string or a null file.Документ ends
            // in the catch below. Fields of csrObj written before the failure stay written,
            // because csrObj is changed in place rather than built and swapped in at the end.
            try
            {
                Export_MULIKVUL.Файл file = new Export_MULIKVUL.Файл();
                // The XML text is handed to the serializer with the Windows-1251 code page, so the
                // form's Cyrillic element and attribute content is read in that encoding.
                file = Serializer.Deserialize<Export_MULIKVUL.Файл>(str, System.Text.Encoding.GetEncoding(1251));

                // OGRN is copied before the switch, so it is set even when the ОснНапрСвед code
                // falls outside the handled list and only an error message is added.
                csrObj.OGRN.AsString = file.Документ.ОГРН;

                // Each handled code sets IdVidReg and a main document record. The branches differ
                // only in the numeric codes they write and in whether СвРешСуд must be present
                // (codes 01 to 06, 09 and 11) or absent (07, 08 and 10).
                switch (file.Документ.ОснНапрСвед)
                {
                    // Code 01, traced: IdVidReg becomes 200062 and the main record gets IdVidDok
                    // 1040061. With СвРешСуд present, a second record gets IdVidDok 1030071.
                    case (Export_MULIKVUL.ФайлДокументОснНапрСвед.Item01):
                        // IdVidReg is overwritten unconditionally, so any value already held in
                        // csrObj is replaced by the one tied to the code.
                        csrObj.IdVidReg.Value = 200062;
                        RecordVxodGDok recGDok1040061;
                        // The main record is looked up by IdVidDok 100154, not by the code it is
                        // about to receive. The first such record is reused and overwritten;
                        // otherwise a new one is appended to GDok. A csrObj that already holds a
                        // 100154 record therefore does not gain an extra document entry.
                        recGDok1040061 = csrObj.GDok.FirstOrDefault(d => d.IdVidDok.Value == 100154);
                        if (recGDok1040061 == null)
                            recGDok1040061 = csrObj.GDok.AppendTyped();
                        // Writing the case-specific kind replaces 100154 on a reused record, so
                        // that record no longer matches the 100154 lookup afterwards.
                        recGDok1040061.IdVidDok.Value = 1040061;
                        // NameDok is filled from the text form of the IdVidDok field just set, so
                        // it carries whatever that field's ToString yields for the new code rather
                        // than a separate title.
                        recGDok1040061.NameDok.Value = recGDok1040061.IdVidDok.ToString();
                        // Number, date and issuing organisation all come from the top-level
                        // Документ element. No date parsing happens here; the string goes to the
                        // DtDok field through AsString.
                        recGDok1040061.NumDok.Value = file.Документ.НомерМЮ;
                        recGDok1040061.DtDok.AsString = file.Документ.ДатаРешОрг;
                        recGDok1040061.NameOrg.Value = file.Документ.НаимОрг;

                        // A missing СвРешСуд is not fatal: the message is appended to errMes, the
                        // court record is skipped, and the method still returns true. Each message
                        // starts with a space, so several messages appended in one call stay
                        // separated.
                        if (file.Документ.СвРешСуд == null)
                            errMes += " В xml отсутствует блок СвРешСуд, который обязателен при основании направления с кодом 01";
                        else
                        {
                            RecordGDok recGDok1030071;
                            // The court-decision record is found by IdVidDok 200006 in the same
                            // way: the first match is reused and overwritten, otherwise a record
                            // is appended.
                            recGDok1030071 = csrObj.GDok.FirstOrDefault(d => d.IdVidDok.Value == 200006);
                            if (recGDok1030071 == null)
                                recGDok1030071 = csrObj.GDok.AppendTyped();
                            recGDok1030071.IdVidDok.Value = 1030071;
                            recGDok1030071.NameDok.Value = recGDok1030071.IdVidDok.ToString();
                            recGDok1030071.NameDok.Value = recGDok1030071.IdVidDok.ToString();
                            // Number, date and court name come from the nested СвРешСуд element,
                            // not from the top-level Документ fields used for the main record.
                            recGDok1030071.NumDok.Value = file.Документ.СвРешСуд.НомерРешСуд;
                            recGDok1030071.DtDok.AsString = file.Документ.СвРешСуд.ДатаРешСуд;
                            recGDok1030071.NameOrg.Value = file.Документ.СвРешСуд.НаимСуд;
                        }
                        break;
                    // Code 02: IdVidReg 201063, main record IdVidDok 1040071, and court record
                    // IdVidDok 100159 when СвРешСуд is present.
                    case (Export_MULIKVUL.ФайлДокументОснНапрСвед.Item02):
                        csrObj.IdVidReg.Value = 201063;
                        RecordVxodGDok recGDok1040071;
                        recGDok1040071 = csrObj.GDok.FirstOrDefault(d => d.IdVidDok.Value == 100154);
                        if (recGDok1040071 == null)
                            recGDok1040071 = csrObj.GDok.AppendTyped();
                        recGDok1040071.IdVidDok.Value = 1040071;
                        recGDok1040071.NameDok.Value = recGDok1040071.IdVidDok.ToString();
                        recGDok1040071.NumDok.Value = file.Документ.НомерМЮ;
                        recGDok1040071.DtDok.AsString = file.Документ.ДатаРешОрг;
                        recGDok1040071.NameOrg.Value = file.Документ.НаимОрг;

                        if (file.Документ.СвРешСуд == null)
                            errMes += " В xml отсутствует блок СвРешСуд, который обязателен при основании направления с кодом 02";
                        else
                        {
                            RecordGDok recGDok1000159;
                            recGDok1000159 = csrObj.GDok.FirstOrDefault(d => d.IdVidDok.Value == 200006);
                            if (recGDok1000159 == null)
                                recGDok1000159 = csrObj.GDok.AppendTyped();
                            recGDok1000159.IdVidDok.Value = 100159;
                            recGDok1000159.NameDok.Value = recGDok1000159.IdVidDok.ToString();
                            recGDok1000159.NumDok.Value = file.Документ.СвРешСуд.НомерРешСуд;
                            recGDok1000159.DtDok.AsString = file.Документ.СвРешСуд.ДатаРешСуд;
                            recGDok1000159.NameOrg.Value = file.Документ.СвРешСуд.НаимСуд;
                        }
                        break;
                    // Code 03: IdVidReg 211063, main record IdVidDok 1040072, and court record
                    // IdVidDok 100179 when СвРешСуд is present.
                    case (Export_MULIKVUL.ФайлДокументОснНапрСвед.Item03):
                        csrObj.IdVidReg.Value = 211063;
                        RecordVxodGDok recGDok1040072;
                        recGDok1040072 = csrObj.GDok.FirstOrDefault(d => d.IdVidDok.Value == 100154);
                        if (recGDok1040072 == null)
                            recGDok1040072 = csrObj.GDok.AppendTyped();
                        recGDok1040072.IdVidDok.Value = 1040072;
                        recGDok1040072.NameDok.Value = recGDok1040072.IdVidDok.ToString();
                        recGDok1040072.NumDok.Value = file.Документ.НомерМЮ;
                        recGDok1040072.DtDok.AsString = file.Документ.ДатаРешОрг;
                        recGDok1040072.NameOrg.Value = file.Документ.НаимОрг;

                        if (file.Документ.СвРешСуд == null)
                            errMes += " В xml отсутствует блок СвРешСуд, который обязателен при основании направления с кодом 03";
                        else
                        {
                            RecordGDok recGDok10000179;
                            recGDok10000179 = csrObj.GDok.FirstOrDefault(d => d.IdVidDok.Value == 200006);
                            if (recGDok10000179 == null)
                                recGDok10000179 = csrObj.GDok.AppendTyped();
                            recGDok10000179.IdVidDok.Value = 100179;
                            recGDok10000179.NameDok.Value = recGDok10000179.IdVidDok.ToString();
                            recGDok10000179.NumDok.Value = file.Документ.СвРешСуд.НомерРешСуд;
                            recGDok10000179.DtDok.AsString = file.Документ.СвРешСуд.ДатаРешСуд;
                            recGDok10000179.NameOrg.Value = file.Документ.СвРешСуд.НаимСуд;
                        }
                        break;
                    // Code 04: IdVidReg 170101, main record IdVidDok 1040062, and court record
                    // IdVidDok 1030072 when СвРешСуд is present.
                    case (Export_MULIKVUL.ФайлДокументОснНапрСвед.Item04):
                        csrObj.IdVidReg.Value = 170101;
                        RecordVxodGDok recGDok1040062;
                        recGDok1040062 = csrObj.GDok.FirstOrDefault(d => d.IdVidDok.Value == 100154);
                        if (recGDok1040062 == null)
                            recGDok1040062 = csrObj.GDok.AppendTyped();
                        recGDok1040062.IdVidDok.Value = 1040062;
                        recGDok1040062.NameDok.Value = recGDok1040062.IdVidDok.ToString();
                        recGDok1040062.NumDok.Value = file.Документ.НомерМЮ;
                        recGDok1040062.DtDok.AsString = file.Документ.ДатаРешОрг;
                        recGDok1040062.NameOrg.Value = file.Документ.НаимОрг;

                        if (file.Документ.СвРешСуд == null)
                            errMes += " В xml отсутствует блок СвРешСуд, который обязателен при основании направления с кодом 04";
                        else
                        {
                            RecordGDok recGd1030072;
                            recGd1030072 = csrObj.GDok.FirstOrDefault(d => d.IdVidDok.Value == 200006);
                            if (recGd1030072 == null)
                                recGd1030072 = csrObj.GDok.AppendTyped();
                            recGd1030072.IdVidDok.Value = 1030072;
                            recGd1030072.NameDok.Value = recGd1030072.IdVidDok.ToString();
                            recGd1030072.NumDok.Value = file.Документ.СвРешСуд.НомерРешСуд;
                            recGd1030072.DtDok.AsString = file.Документ.СвРешСуд.ДатаРешСуд;
                            recGd1030072.NameOrg.Value = file.Документ.СвРешСуд.НаимСуд;
                        }
                        break;
                    // Code 05: IdVidReg 170111, main record IdVidDok 1040063, and court record
                    // IdVidDok 1030073 when СвРешСуд is present.
                    case (Export_MULIKVUL.ФайлДокументОснНапрСвед.Item05):
                        csrObj.IdVidReg.Value = 170111;
                        RecordVxodGDok recGDok1040063;
                        recGDok1040063 = csrObj.GDok.FirstOrDefault(d => d.IdVidDok.Value == 100154);
                        if (recGDok1040063 == null)
                            recGDok1040063 = csrObj.GDok.AppendTyped();
                        recGDok1040063.IdVidDok.Value = 1040063;
                        recGDok1040063.NameDok.Value = recGDok1040063.IdVidDok.ToString();
                        recGDok1040063.NumDok.Value = file.Документ.НомерМЮ;
                        recGDok1040063.DtDok.AsString = file.Документ.ДатаРешОрг;
                        recGDok1040063.NameOrg.Value = file.Документ.НаимОрг;

                        if (file.Документ.СвРешСуд == null)
                            errMes += " В xml отсутствует блок СвРешСуд, который обязателен при основании направления с кодом 05";
                        else
                        {
                            RecordGDok recGDok1030073;
                            recGDok1030073 = csrObj.GDok.FirstOrDefault(d => d.IdVidDok.Value == 200006);
                            if (recGDok1030073 == null)
                                recGDok1030073 = csrObj.GDok.AppendTyped();
                            recGDok1030073.IdVidDok.Value = 1030073;
                            recGDok1030073.NameDok.Value = recGDok1030073.IdVidDok.ToString();
                            recGDok1030073.NumDok.Value = file.Документ.СвРешСуд.НомерРешСуд;
                            recGDok1030073.DtDok.AsString = file.Документ.СвРешСуд.ДатаРешСуд;
                            recGDok1030073.NameOrg.Value = file.Документ.СвРешСуд.НаимСуд;
                        }
                        break;
                    // Code 06: IdVidReg 170121, main record IdVidDok 1040064, and court record
                    // IdVidDok 1030072, the same court-record code that code 04 writes.
                    case (Export_MULIKVUL.ФайлДокументОснНапрСвед.Item06):
                        csrObj.IdVidReg.Value = 170121;
                        RecordVxodGDok recGDok1040064;
                        recGDok1040064 = csrObj.GDok.FirstOrDefault(d => d.IdVidDok.Value == 100154);
                        if (recGDok1040064 == null)
                            recGDok1040064 = csrObj.GDok.AppendTyped();
                        recGDok1040064.IdVidDok.Value = 1040064;
                        recGDok1040064.NameDok.Value = recGDok1040064.IdVidDok.ToString();
                        recGDok1040064.NumDok.Value = file.Документ.НомерМЮ;
                        recGDok1040064.DtDok.AsString = file.Документ.ДатаРешОрг;
                        recGDok1040064.NameOrg.Value = file.Документ.НаимОрг;

                        if (file.Документ.СвРешСуд == null)
                            errMes += " В xml отсутствует блок СвРешСуд, который обязателен при основании направления с кодом 06";
                        else
                        {
                            RecordGDok recGDok1030072;
                            recGDok1030072 = csrObj.GDok.FirstOrDefault(d => d.IdVidDok.Value == 200006);
                            if (recGDok1030072 == null)
                                recGDok1030072 = csrObj.GDok.AppendTyped();
                            recGDok1030072.IdVidDok.Value = 1030072;
                            recGDok1030072.NameDok.Value = recGDok1030072.IdVidDok.ToString();
                            recGDok1030072.NumDok.Value = file.Документ.СвРешСуд.НомерРешСуд;
                            recGDok1030072.DtDok.AsString = file.Документ.СвРешСуд.ДатаРешСуд;
                            recGDok1030072.NameOrg.Value = file.Документ.СвРешСуд.НаимСуд;
                        }
                        break;
                    // Code 07: IdVidReg 170131 and main record IdVidDok 1040065. This code
                    // produces no court record at all.
                    case (Export_MULIKVUL.ФайлДокументОснНапрСвед.Item07):
                        csrObj.IdVidReg.Value = 170131;
                        RecordVxodGDok recGDok1040065;
                        recGDok1040065 = csrObj.GDok.FirstOrDefault(d => d.IdVidDok.Value == 100154);
                        if (recGDok1040065 == null)
                            recGDok1040065 = csrObj.GDok.AppendTyped();
                        recGDok1040065.IdVidDok.Value = 1040065;
                        recGDok1040065.NameDok.Value = recGDok1040065.IdVidDok.ToString();
                        recGDok1040065.NumDok.Value = file.Документ.НомерМЮ;
                        recGDok1040065.DtDok.AsString = file.Документ.ДатаРешОрг;
                        recGDok1040065.NameOrg.Value = file.Документ.НаимОрг;

                        // For this code the check is reversed. A present СвРешСуд only adds a
                        // message to errMes, and its contents are ignored; no 200006 record is
                        // looked up or created, and the method still returns true.
                        if (file.Документ.СвРешСуд != null)
                            errMes += " В xml присутствует блок СвРешСуд, которого не должно быть при основании направления с кодом 07";
                        break;
                    // Code 08: IdVidReg 170141 and main record IdVidDok 1040066. Like code 07, it
                    // forbids СвРешСуд and never touches a 200006 record.
                    case (Export_MULIKVUL.ФайлДокументОснНапрСвед.Item08):
                        csrObj.IdVidReg.Value = 170141;
                        RecordVxodGDok recGDok1040066;
                        recGDok1040066 = csrObj.GDok.FirstOrDefault(d => d.IdVidDok.Value == 100154);
                        if (recGDok1040066 == null)
                            recGDok1040066 = csrObj.GDok.AppendTyped();
                        recGDok1040066.IdVidDok.Value = 1040066;
                        recGDok1040066.NameDok.Value = recGDok1040066.IdVidDok.ToString();
                        recGDok1040066.NumDok.Value = file.Документ.НомерМЮ;
                        recGDok1040066.DtDok.AsString = file.Документ.ДатаРешОрг;
                        recGDok1040066.NameOrg.Value = file.Документ.НаимОрг;

                        if (file.Документ.СвРешСуд != null)
                            errMes += " В xml присутствует блок СвРешСуд, которого не должно быть при основании направления с кодом 08";
                        break;
                    // Code 09: IdVidReg 170151, main record IdVidDok 1040067, and court record
                    // IdVidDok 1030074 when the required СвРешСуд is present.
                    case (Export_MULIKVUL.ФайлДокументОснНапрСвед.Item09):
                        csrObj.IdVidReg.Value = 170151;
                        RecordVxodGDok recGDok1040067;
                        recGDok1040067 = csrObj.GDok.FirstOrDefault(d => d.IdVidDok.Value == 100154);
                        if (recGDok1040067 == null)
                            recGDok1040067 = csrObj.GDok.AppendTyped();
                        recGDok1040067.IdVidDok.Value = 1040067;
                        recGDok1040067.NameDok.Value = recGDok1040067.IdVidDok.ToString();
                        recGDok1040067.NumDok.Value = file.Документ.НомерМЮ;
                        recGDok1040067.DtDok.AsString = file.Документ.ДатаРешОрг;
                        recGDok1040067.NameOrg.Value = file.Документ.НаимОрг;

                        if (file.Документ.СвРешСуд == null)
                            errMes += " В xml отсутствует блок СвРешСуд, который обязателен при основании направления с кодом 09";
                        else
                        {
                            RecordGDok recGDok1030074;
                            recGDok1030074 = csrObj.GDok.FirstOrDefault(d => d.IdVidDok.Value == 200006);
                            if (recGDok1030074 == null)
                                recGDok1030074 = csrObj.GDok.AppendTyped();
                            recGDok1030074.IdVidDok.Value = 1030074;
                            recGDok1030074.NameDok.Value = recGDok1030074.IdVidDok.ToString();
                            recGDok1030074.NumDok.Value = file.Документ.СвРешСуд.НомерРешСуд;
                            recGDok1030074.DtDok.AsString = file.Документ.СвРешСуд.ДатаРешСуд;
                            recGDok1030074.NameOrg.Value = file.Документ.СвРешСуд.НаимСуд;
                        }
                        break;
                    // Code 10: IdVidReg 170251 and main record IdVidDok 1040069. СвРешСуд is
                    // forbidden here, and no court record is written.
                    case (Export_MULIKVUL.ФайлДокументОснНапрСвед.Item10):
                        csrObj.IdVidReg.Value = 170251;
                        RecordVxodGDok recGDok1040069;
                        recGDok1040069 = csrObj.GDok.FirstOrDefault(d => d.IdVidDok.Value == 100154);
                        if (recGDok1040069 == null)
                            recGDok1040069 = csrObj.GDok.AppendTyped();
                        recGDok1040069.IdVidDok.Value = 1040069;
                        recGDok1040069.NameDok.Value = recGDok1040069.IdVidDok.ToString();
                        recGDok1040069.NumDok.Value = file.Документ.НомерМЮ;
                        recGDok1040069.DtDok.AsString = file.Документ.ДатаРешОрг;
                        recGDok1040069.NameOrg.Value = file.Документ.НаимОрг;

                        if (file.Документ.СвРешСуд != null)
                            errMes += " В xml присутствует блок СвРешСуд, которого не должно быть при основании направления с кодом 10";
                        break;
                    // Code 11: IdVidReg 170261, main record IdVidDok 1040070, and court record
                    // IdVidDok 100159, the same court-record code that code 02 writes.
                    case (Export_MULIKVUL.ФайлДокументОснНапрСвед.Item11):
                        csrObj.IdVidReg.Value = 170261;
                        RecordVxodGDok recGDok1040070;
                        recGDok1040070 = csrObj.GDok.FirstOrDefault(d => d.IdVidDok.Value == 100154);
                        if (recGDok1040070 == null)
                            recGDok1040070 = csrObj.GDok.AppendTyped();
                        recGDok1040070.IdVidDok.Value = 1040070;
                        recGDok1040070.NameDok.Value = recGDok1040070.IdVidDok.ToString();
                        recGDok1040070.NumDok.Value = file.Документ.НомерМЮ;
                        recGDok1040070.DtDok.AsString = file.Документ.ДатаРешОрг;
                        recGDok1040070.NameOrg.Value = file.Документ.НаимОрг;

                        if (file.Документ.СвРешСуд == null)
                            errMes += " В xml отсутствует блок СвРешСуд, который обязателен при основании направления с кодом 11";
                        else
                        {
                            RecordGDok recGDok10000179;
                            recGDok10000179 = csrObj.GDok.FirstOrDefault(d => d.IdVidDok.Value == 200006);
                            if (recGDok10000179 == null)
                                recGDok10000179 = csrObj.GDok.AppendTyped();
                            recGDok10000179.IdVidDok.Value = 100159;
                            recGDok10000179.NameDok.Value = recGDok10000179.IdVidDok.ToString();
                            recGDok10000179.NumDok.Value = file.Документ.СвРешСуд.НомерРешСуд;
                            recGDok10000179.DtDok.AsString = file.Документ.СвРешСуд.ДатаРешСуд;
                            recGDok10000179.NameOrg.Value = file.Документ.СвРешСуд.НаимСуд;
                        }
                        break;
                    // Any other enum value leaves IdVidReg and GDok untouched, so only the OGRN
                    // set above changes in csrObj. The method adds this message and still returns
                    // true.
                    default:
                        errMes += " Значение атрибута ОснНапрСвед в xml вне допустимого перечня";
                        break;
                }
            }
            catch (Exception e)
            {
                // The exception text is appended in the same space-prefixed style as the
                // validation messages. Only Message is kept, so the stack trace and any inner
                // exception are not carried into errMes.
                errMes += " " + e.Message;
                // false is returned only from here, that is only when an exception was thrown.
                // Whatever was already written into csrObj before the throw is not rolled back.
                return false;
            }
            // true means the XML was read and mapped without an exception, not that it passed the
            // checks above. Those failures show only as text this call added to errMes.
            return true;
		}
    }
}
