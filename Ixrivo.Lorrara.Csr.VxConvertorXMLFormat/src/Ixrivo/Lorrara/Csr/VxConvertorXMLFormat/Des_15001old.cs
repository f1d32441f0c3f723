/*
 * Parses an XML string in the 15001 layout into the generated Файл tree and copies its content
 * into the first UL record of a CSRObjectGVxod, creating that record when the list is empty. The
 * four yes/no flags in ПрПредУвед and the kind of official in СвФормирЛК are combined into one
 * registration-kind code stored in IdVidReg. Then the liquidation decision date, the commission or
 * liquidator official, and the applicant with contact, issue method and signature are mapped
 * through the Des_* helpers. Problems are appended to errMes as text, and the only value returned
 * is true.
 */
using System;
using System.Linq;
using System.Text;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Export15001old;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    public static class Des_15001old
    {
        /// <summary>
        /// Десериализация из строки
        /// </summary>
        public static bool Deserialize_15001(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            Файл doc = new Файл();
            // The string is decoded with the 1251 code page encoding, and the result replaces the
            // empty Файл created on the line above.
            doc = Serializer.Deserialize<Файл>(str, System.Text.Encoding.GetEncoding(1251));
            CSRObjectUL RegObj;
            
            // Reuses the first UL record when one exists, so every later step writes into that
            // single record.
            if (csrObj.UL.Count == 0) { RegObj = csrObj.UL.AppendTyped(); } else RegObj = csrObj.UL[0];
            bool Решение, РешениеОФормированииЛК, СостилБаланс, ОтменаРешения;
            // Each flag is true only when its attribute equals Item1. ПрПредУвед is read without a
            // null check, so the document must contain it.
            Решение = (doc.Документ.ПрПредУвед.РешЛиквЮЛ == ФайлДокументПрПредУведРешЛиквЮЛ.Item1);
            РешениеОФормированииЛК = (doc.Документ.ПрПредУвед.ФормирЛК == ФайлДокументПрПредУведФормирЛК.Item1);
            СостилБаланс = (doc.Документ.ПрПредУвед.СостЛиквБаланс == ФайлДокументПрПредУведСостЛиквБаланс.Item1);
            ОтменаРешения = (doc.Документ.ПрПредУвед.ОтмРешЛиквЮЛ == ФайлДокументПрПредУведОтмРешЛиквЮЛ.Item1);
            bool LK, Ling;
            LK = false; Ling = false;
            // When СвФормирЛК is absent, LK and Ling both stay false, and no branch that requires
            // either of them can match.
            if (doc.Документ.СвФормирЛК != null)
            {
                LK = (doc.Документ.СвФормирЛК.ВидДолжнЛиц == ФайлДокументСвФормирЛКВидДолжнЛиц.Item1);
                Ling = (doc.Документ.СвФормирЛК.ВидДолжнЛиц == ФайлДокументСвФормирЛКВидДолжнЛиц.Item2);
            }
            // Branches run from the most flags to the fewest, and the first match wins. Example:
            // Решение, РешениеОФормированииЛК and ОтменаРешения true, СостилБаланс false, Ling
            // true: the first two branches fail on СостилБаланс, the third fails on LK, and the
            // fourth sets 141191. The contradictory combinations only add a message and leave vr
            // at 0.
            int vr = 0;
            if (Решение && РешениеОФормированииЛК && СостилБаланс && ОтменаРешения && LK)
            { vr = 141201; }//"Принятие решения о ликвидации и отмена решения о ликвидации юридического лица и Формирование ликвидационной комиссии и подача промежуточного ликвидационного баланса  ИЛИ     Назначение ликвидатора и подача промежуточного ликвидационного баланса через ликвидационную комиссию"
            else if (Решение && РешениеОФормированииЛК && СостилБаланс && ОтменаРешения && Ling)//"Принятие решения о ликвидации и отмена решения о ликвидации юридического лица и Формирование ликвидационной комиссии и подача промежуточного ликвидационного баланса  ИЛИ     Назначение ликвидатора и подача промежуточного ликвидационного баланса  ИЛИ     Назначение ликвидатора и подача промежуточного ликвидационного баланса через ликвидационную комиссию"
                vr = 141211;
            else if (Решение && РешениеОФормированииЛК && ОтменаРешения && LK)//"Принятие решения о ликвидации и отмена решения о ликвидации юридического лица и Формирование ликвидационной комиссии ИЛИ     Назначение ликвидатора"
                vr = 141181;
            else if (Решение && РешениеОФормированииЛК && ОтменаРешения && Ling)//"Принятие решения о ликвидации и отмена решения о ликвидации юридического лица и Формирование ликвидационной комиссии ИЛИ     Назначение ликвидатора  Формирование ликвидационной комиссии ИЛИ   Назначение ликвидатора  "
                vr = 141191;
            else if (Решение && РешениеОФормированииЛК && СостилБаланс && LK)
                vr = 141161;
            else if (Решение && РешениеОФормированииЛК && СостилБаланс && Ling)
                vr = 141171;
            else if (Решение && РешениеОФормированииЛК && LK)
                vr = 141131;
            else if (Решение && РешениеОФормированииЛК && Ling)
                vr = 141141;

            else if (РешениеОФормированииЛК && СостилБаланс && ОтменаРешения)
                errMes += "Некорректное заполнение: нельзя отменить решение о ликвидации и при этом сформировать ликвидационную комиссию или назначить ликвидатора и подать промежуточный ликвидационный баланс";
            else if (Решение && СостилБаланс)
                errMes += "Некорректное заполнение: нельзя принять решение о ликвидации и сразу подать промежуточный ликвидационный баланс";
            else if (РешениеОФормированииЛК && СостилБаланс)
                errMes += "Некорректное заполнение: нельзя сформировать ликвидационную комиссию или назначить ликвидатора и сразу подать промежуточный ликвидационный баланс";                        
            else if (РешениеОФормированииЛК && ОтменаРешения)
                errMes += "Некорректное заполнение: нельзя отменить решение о ликвидации и при этом сформировать ликвидационную комиссию или назначить ликвидатора";
            else if (СостилБаланс && ОтменаРешения)
                errMes += "Некорректное заполнение: нельзя отменить решение о ликвидации и при этом подать промежуточный ликвидационный баланс";


            else if (РешениеОФормированииЛК && LK)
                vr = 141111;// "Формирование ликвидационной комиссии"
            else if (РешениеОФормированииЛК && Ling)
                vr = 141121;//  "Назначение ликвидатора"
            else if (Решение && ОтменаРешения)
                vr = 141151;//  "Принятие решения о ликвидации и отмена решения о ликвидации юридического лица"
            else if (Решение)
                vr = 141011;
            else if (ОтменаРешения)
                vr = 141061;
            else if (СостилБаланс)
                vr = 141051;//Подача промежуточного ликвидационного баланса
            // Adds 4 to whatever code was chosen, for example 141131 becomes 141135. Because this
            // runs before the fallback below, 0 becomes 4 and 141011 becomes 141015, and the
            // fallback no longer matches either value.
            if (csrObj.IdOtpr.Value == 8)
            {
                vr = vr + 4; //"Подача заявления в электронном виде,,,"
            }
            // A plain liquidation decision and the no-match case both end up as 100010.
            if ((vr == 141011) || (vr == 0)) { vr = 100010; }//Уведомление о начале реорганизации
            csrObj.IdVidReg.Value = vr;
            if (doc.Документ.ПрПредУвед.ДатаРешЛиквЮЛ != null)
            {
                RecordStatusUL IRegStat;
                // The date string goes into the first status record, which is created only if the
                // list is empty.
                if (RegObj.Status.Count == 0) { IRegStat = RegObj.Status.AppendTyped(); } else IRegStat = RegObj.Status[0];
                IRegStat.DtReshLikv.AsString = doc.Документ.ПрПредУвед.ДатаРешЛиквЮЛ;
            }
            if (doc.Документ.СвФормирЛК != null)
            {
                RecordDolgn IDol;
                // Only one official is kept: Dolgn[0] is reused when present. Num is the negative
                // list count, so a single entry gets -1.
                if (RegObj.Dolgn.Count == 0) { IDol = RegObj.Dolgn.AppendTyped(); } else IDol = RegObj.Dolgn[0];
                IDol.Num.Value = -(RegObj.Dolgn.Count);
                IDol.IdVidObj.Value = 103;
                // Uses the same test as LK: Item1 gives 4, and any other value gives 5.
                IDol.IdVidDolg.Value = (doc.Документ.СвФормирЛК.ВидДолжнЛиц == ФайлДокументСвФормирЛКВидДолжнЛиц.Item1) ? 4 : 5;
                IDol.DtStart.AsString = doc.Документ.СвФормирЛК.ДатаФормирЛК;

                // The person data is written to FLObj[0]. That is the record appended here only
                // when the list was empty beforehand.
                IDol.FLObj.AppendTyped();
                Des_ФЛ.Des(doc.Документ.СвФормирЛК.СвФЛ, "Лист А: Сведения о физическом лице ", ref IDol.FLObj[0].FL, ref errMes);
                IDol.FLObj[0].AdrObj.AppendTyped();
                Des_Адр.Des(doc.Документ.СвФормирЛК.СвФЛ, "Лист А: Сведения о физическом лице ", IDol.FLObj[0].AdrObj[0], ref errMes);
                // A contact record is added only when a phone number is present, and it stores
                // that number alone.
                if (doc.Документ.СвФормирЛК.НомТел != null)
                {
                    IDol.FLObj[0].ContactObj.AppendTyped();
                    IDol.FLObj[0].ContactObj[0].Contact.Telefon.Value = doc.Документ.СвФормирЛК.НомТел;
                }
            }
            if (doc.Документ.Заявитель != null)
            {
                // Earlier applicants are removed, so the new one is the only entry and its Num is
                // -1.
                if (RegObj.GOtpr.Any()) { RegObj.GOtpr.Clear(); }
                RecordGOtpr OtpObj = RegObj.GOtpr.AppendTyped(); ;
                OtpObj.Num.Value = -(RegObj.GOtpr.Count);
                // Item1 maps to 3, Item2 to 9, Item3 to 10 and Item4 to 7. Any other value adds an
                // error and leaves IdVidOtpr unset.
                switch (doc.Документ.Заявитель.ВидЗаявит)
                {
                    case ФайлДокументЗаявительВидЗаявит.Item1: OtpObj.IdVidOtpr.Value = 3; break;
                    case ФайлДокументЗаявительВидЗаявит.Item2: OtpObj.IdVidOtpr.Value = 9; break;
                    case ФайлДокументЗаявительВидЗаявит.Item3: OtpObj.IdVidOtpr.Value = 10; break;
                    case ФайлДокументЗаявительВидЗаявит.Item4: OtpObj.IdVidOtpr.Value = 7; break;
                    default: errMes = errMes + "Лист Б: сбой в реквизите вид заявителя; " + System.Environment.NewLine; break;
                }
                // Organisation details take precedence. The decision-making body's name is used
                // only when СвЮЛУчр is missing.
                if (doc.Документ.Заявитель.СвЮЛУчр != null)
                    Des_СвЮЛНТип.Des(doc.Документ.Заявитель.СвЮЛУчр, ref OtpObj);
                else
                    if (doc.Документ.Заявитель.НаимОргРеш != null)
                        OtpObj.NameP.Value = doc.Документ.Заявитель.НаимОргРеш;

                if (doc.Документ.Заявитель.СвУпрОрг != null)
                    Des_СвЮЛНТип.Des(doc.Документ.Заявитель.СвУпрОрг, ref OtpObj.UprUL);

                if (doc.Документ.Заявитель.СведЗаяв != null)
                {
                    // A person record is appended only when the first slot reads as null. The
                    // address and contact that follow are always written to index 0.
                    if (OtpObj.FLObj[0] == null) OtpObj.FLObj.AppendTyped();
                    Des_ФЛ.Des(doc.Документ.Заявитель.СведЗаяв.СвФЛ, "Лист Б: Сведения о заявителе ", ref OtpObj.FLObj[0].FL, ref errMes);
                    OtpObj.FLObj[0].AdrObj.AppendTyped();
                    Des_Адр.Des(doc.Документ.Заявитель.СведЗаяв.СвФЛ, "Лист Б: Сведения о заявителе", OtpObj.FLObj[0].AdrObj[0], ref errMes);

                    if (doc.Документ.Заявитель.СведЗаяв.Контакт != null)
                    {
                        OtpObj.FLObj[0].ContactObj.AppendTyped();
                        Des_Контакт.Des(doc.Документ.Заявитель.СведЗаяв.Контакт, ref OtpObj.FLObj[0].ContactObj[0].Contact);
                    }
                }

                // The issue method is written to csrObj itself rather than to the applicant
                // record. СпВыдДок is passed without a null check.
                Des_СпВыдДок.Des((doc.Документ.Заявитель.СпВыдДок), ref csrObj);

                if (doc.Документ.Заявитель.Подпис != null)
                {
                    RecordNotary tNotary;
                    // The signature goes into the first Notary entry and carries the same Num as
                    // the applicant record.
                    if (csrObj.Notary.Count == 0) { tNotary = csrObj.Notary.AppendTyped(); } else tNotary = csrObj.Notary[0];
                    tNotary.Num.Value = OtpObj.Num.Value;

                    Des_Подпис.Des(doc.Документ.Заявитель.Подпис, tNotary);
                }
            }
            // Reaching this line returns true whatever was added to errMes, so callers must
            // inspect errMes to learn about problems.
            return true;

        }
    }
}
