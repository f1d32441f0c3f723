/*
 * Decodes a Windows-1251 XML objection document and copies it into a CSRObjectGVxod. The first UL
 * entry and the single Оbjection38001 record are reused or created before any field is written.
 * Yes/no flags become codes 1 or 2, and three-way flags become 1 to 3. Listed entities are
 * appended as Uchr founders and addresses to ul.Adr. The one applicant is written into the first
 * GOtpr record, and missing applicant data is reported through errMes.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
// ReSharper disable RedundantCheckBeforeAssignment
namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    using System;
    using System.Linq;
    using CsrObjects;
    using Common_RO_R;
    using Export38001;
    using ФайлДокументЗаявительСпВыдДок = Export38001.ФайлДокументЗаявительСпВыдДок;

    public static class Des_38001
    {
        public static bool Deserialize_38001(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            var exp = new Файл();
            exp = Serializer.Deserialize<Файл>(str, global::System.Text.Encoding.GetEncoding(1251));
            // A nonzero IdVidReg set earlier is kept, and 99903 is only a fallback.
            if (csrObj.IdVidReg.Value == 0)
            {
                csrObj.IdVidReg.Value = 99903;
            }


            CSRObjectUL ul;
            if (csrObj.UL.Count == 0)
            {
                ul = csrObj.UL.AppendTyped();
            }
            else
            {
                ul = csrObj.UL[0];
            }

            RecordОbjection38001 rec38001;
            // Once the reference record is created, the property is read again to get the new
            // record.
            if (csrObj.Оbjection38001 == null)
            {
                csrObj.Оbjection38001Ref.CreateRefRecord();
                rec38001 = csrObj.Оbjection38001;
            }
            else
            {
                rec38001 = csrObj.Оbjection38001;
            }

            // A value of 0 gives 1, and any other value gives 2. For example, ПредмВозр 3 becomes
            // 2.
            rec38001.Object.Value = exp.Документ.ПредмВозр == 0 ? 1 : 2;

            // The XmlSerializer-style Specified flag tells whether the optional element was
            // present. When it is false, the existing Sved value is left unchanged.
            if (exp.Документ.ПрСведВозрSpecified)
            {
                // There is no default branch, so an unmatched value also leaves Sved unchanged.
                switch (exp.Документ.ПрСведВозр)
                {
                    case ФайлДокументПрСведВозр.Item1:
                        rec38001.Sved.Value = 1;
                        break;
                    case ФайлДокументПрСведВозр.Item2:
                        rec38001.Sved.Value = 2;
                        break;
                    case ФайлДокументПрСведВозр.Item3:
                        rec38001.Sved.Value = 3;
                        break;
                }
            }

            if (exp.Документ.ПрПричВозрSpecified)
            {
                rec38001.Reason.Value = exp.Документ.ПрПричВозр == 0 ? 1 : 2;
            }

            if (exp.Документ.ПрЛицВозрSpecified)
            {
                rec38001.DistinctUL.Value = exp.Документ.ПрЛицВозр == 0 ? 1 : 2;
            }

            if (exp.Документ.ПрСвФЛВозрSpecified)
            {
                switch (exp.Документ.ПрСвФЛВозр)
                {
                    case ФайлДокументПрСвФЛВозр.Item1:
                        rec38001.VidFL.Value = 1;
                        break;
                    case ФайлДокументПрСвФЛВозр.Item2:
                        rec38001.VidFL.Value = 2;
                        break;
                    case ФайлДокументПрСвФЛВозр.Item3:
                        rec38001.VidFL.Value = 3;
                        break;
                }
            }

            if (exp.Документ.СвЮЛ != null)
            {


                // Each entity is appended as a founder with IdVidObj 1, numbered by the negated
                // count. With one founder already present, the first new one gets -2.
                for (var i = 0; i < exp.Документ.СвЮЛ.Length; i++)
                {
                    RecordUchr uchr;
                    uchr = ul.Uchr.AppendTyped();
                    uchr.Num.Value = -ul.Uchr.Count;
                    uchr.IdVidObj.Value = 1;

                    var rulObj = uchr.RULObj.AppendTyped();

                    // Only the OGRN, INN and full name are copied into the new RUL record.
                    rulObj.RUL.OGRN.Value = exp.Документ.СвЮЛ[i].ОГРН;
                    rulObj.RUL.INN.Value = exp.Документ.СвЮЛ[i].ИННЮЛ;
                    rulObj.RUL.NameP.Value = exp.Документ.СвЮЛ[i].НаимЮЛПолн;
                }
            }

            if (exp.Документ.СвДокЮЛ != null)
            {
                rec38001.DtVx.AsString = exp.Документ.СвДокЮЛ.ДатаПредст;
                rec38001.NumVx.Value = exp.Документ.СвДокЮЛ.НомерВх;
            }


            if (exp.Документ.АдрРФВозр != null)
            {
                // Each objected address is appended to ul.Adr, and any conversion message starts
                // with "Лист В: ".
                foreach (var _adr in exp.Документ.АдрРФВозр)
                {
                    RecordULAdr adr_R;
                    adr_R = ul.Adr.AppendTyped();
                    Des_АдрРФТипР.Des(_adr, "Лист В: ", ref adr_R.Adr, ref errMes);
                }
            }

            if (exp.Документ.ОбстВозрТекст != null)
            {
                rec38001.Text.AsString = exp.Документ.ОбстВозрТекст;
            }

            if (exp.Документ.Заявитель != null)
            {
                RecordGOtpr gotpr;
                // Unlike the reorganisation notice, existing applicants are kept and the first one
                // is overwritten. With three GOtpr records, that first record gets number -3.
                if (ul.GOtpr.Any())
                {
                    gotpr = ul.GOtpr[0];
                }
                else
                {
                    gotpr = ul.GOtpr.AppendTyped();
                }

                gotpr.Num.Value = -ul.GOtpr.Count;

                // The representative kind maps to 99, 6 or 5. Any other value only appends a
                // message.
                switch (exp.Документ.Заявитель.ПредВозр)
                {
                    case ФайлДокументЗаявительПредВозр.Item1:
                        gotpr.IdVidOtpr.Value = 99;
                        break;
                    case ФайлДокументЗаявительПредВозр.Item2:
                        gotpr.IdVidOtpr.Value = 6;
                        break;
                    case ФайлДокументЗаявительПредВозр.Item3:
                        gotpr.IdVidOtpr.Value = 5;
                        break;
                    default:
                        errMes +=
                            "Сбой в реквизите Признак лица, представившего заявление; ";
                        break;
                }

                if (exp.Документ.Заявитель.СвЗаинтЮЛ != null)
                {
                    // OGRN and INN are written only when present, so earlier values survive a
                    // missing tag. The name is always assigned.
                    if (exp.Документ.Заявитель.СвЗаинтЮЛ.ОГРН != null)
                    {
                        gotpr.OGRN.Value = exp.Документ.Заявитель.СвЗаинтЮЛ.ОГРН;
                    }

                    if (exp.Документ.Заявитель.СвЗаинтЮЛ.ИННЮЛ != null)
                    {
                        gotpr.INN.Value = exp.Документ.Заявитель.СвЗаинтЮЛ.ИННЮЛ;
                    }

                    gotpr.NameP.Value = exp.Документ.Заявитель.СвЗаинтЮЛ.НаимЮЛПолн;
                }

                if (exp.Документ.Заявитель.СвУпрОргИм != null)
                {
                    if (exp.Документ.Заявитель.СвУпрОргИм.ОГРН != null)
                    {
                        gotpr.UprUL.OGRN.Value = exp.Документ.Заявитель.СвУпрОргИм.ОГРН;
                    }

                    if (exp.Документ.Заявитель.СвУпрОргИм.ИННЮЛ != null)
                    {
                        gotpr.UprUL.INN.Value = exp.Документ.Заявитель.СвУпрОргИм.ИННЮЛ;
                    }

                    gotpr.UprUL.NameP.Value = exp.Документ.Заявитель.СвУпрОргИм.НаимЮЛПолн;
                }

                // When representative details are missing, only a message is logged. The GOtpr
                // record keeps its number and kind.
                if (exp.Документ.Заявитель.СвПредВозр == null)
                {
                    errMes +=
                        "Сбой в реквизите Сведения о лице, представившем заявление; ";
                }
                else
                {
                    // The person data, contact and address all go into slot 0 of their lists. A
                    // holder is appended only when that slot reads as null.
                    if (gotpr.FLObj[0] == null)
                    {
                        gotpr.FLObj.AppendTyped();
                    }

                    if (exp.Документ.Заявитель.СвПредВозр.ФИО != null)
                    {
                        Des_ФИО.Des(exp.Документ.Заявитель.СвПредВозр.ФИО, ref gotpr.FLObj[0].FL);
                    }

                    if (exp.Документ.Заявитель.СвПредВозр.СвРожд != null)
                    {
                        Des_СвРожд.Des(exp.Документ.Заявитель.СвПредВозр.СвРожд, "", ref gotpr.FLObj[0].FL, ref errMes);
                    }

                    if (exp.Документ.Заявитель.СвПредВозр.УдЛичнФЛ != null)
                    {
                        Des_УдЛичн.Des(exp.Документ.Заявитель.СвПредВозр.УдЛичнФЛ, "", ref gotpr.FLObj[0].FL, ref errMes);
                    }

                    if (exp.Документ.Заявитель.СвПредВозр.Контакт != null)
                    {
                        if (gotpr.FLObj[0].ContactObj[0] == null)
                        {
                            gotpr.FLObj[0].ContactObj.AppendTyped();
                        }

                        Des_Контакт.Des(exp.Документ.Заявитель.СвПредВозр.Контакт,
                            ref gotpr.FLObj[0].ContactObj[0].Contact);
                    }

                    // An address holder is appended on every call, even when АдрРФСвяз is absent.
                    // The address itself is then written into entry 0.
                    gotpr.FLObj[0].AdrObj.AppendTyped();
                    if (exp.Документ.Заявитель.СвПредВозр.АдрРФСвяз != null)
                    {
                        if (gotpr.FLObj[0].AdrObj[0] == null)
                        {
                            gotpr.FLObj[0].AdrObj.AppendTyped();
                        }

                        Des_АдрРФТипР.Des(exp.Документ.Заявитель.СвПредВозр.АдрРФСвяз,
                            "Сбой в реквизите Почтовый адрес для связи с заинтересованным физическим лицом;",
                            ref gotpr.FLObj[0].AdrObj[0].Adr, ref errMes);
                    }

                    // This code is reached only when representative details exist. It maps the
                    // delivery method to IdVidIssue 34, 22 or 21 and leaves the field unchanged
                    // for other values.
                    if (exp.Документ.Заявитель.СпВыдДокSpecified)
                    {
                        switch (exp.Документ.Заявитель.СпВыдДок)
                        {
                            case ФайлДокументЗаявительСпВыдДок.Item1:
                                csrObj.IdVidIssue.Value = 34;
                                break;
                            case ФайлДокументЗаявительСпВыдДок.Item2:
                                csrObj.IdVidIssue.Value = 22;
                                break;
                            case ФайлДокументЗаявительСпВыдДок.Item3:
                                csrObj.IdVidIssue.Value = 21;
                                break;
                        }
                    }
                }
            }
            else
            {
                // A document without an applicant gets the same message as one whose applicant has
                // no representative details.
                errMes +=
                    "Сбой в реквизите Сведения о лице, представившем заявление; ";
            }

            // Like the reorganisation notice, this always returns true and leaves error reporting
            // to errMes.
            return true;
        }
    }
}
