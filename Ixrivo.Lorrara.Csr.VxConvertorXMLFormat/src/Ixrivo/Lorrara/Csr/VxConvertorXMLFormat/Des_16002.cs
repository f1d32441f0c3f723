/*
 * Turns an XML export string into a registration card object, filling `csrObj` in place. The
 * string is parsed as windows-1251. One value of the parsed document picks the card kind. The
 * applicant section is then copied into the first legal-entity record, rebuilding its sender list
 * as a single entry. Person, address, contact, document-list and signature data go to the `Des_*`
 * helpers in turn. Problems are added to `errMes` rather than stopping the run.
 */
using Export16002;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using System.Windows.Forms;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    public static class Des_16002
    {
        public static bool Deserialize_16002(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            Файл Export16002Obg = new Файл();
            // Parses the whole text with the windows-1251 code page; every mapping below reads
            // from the `Документ` of this result.
            Export16002Obg = Serializer.Deserialize<Export16002.Файл>(str, System.Text.Encoding.GetEncoding("windows-1251"));

            //Идентификатор вида карточки регистрационных действий
            if (Export16002Obg.Документ.ОснПрекр == ФайлДокументОснПрекр.Item1)
                csrObj.IdVidReg.Value = 100063;
            else
                if (Export16002Obg.Документ.ОснПрекр == ФайлДокументОснПрекр.Item2)
                    csrObj.IdVidReg.Value = 100066;
                else
                    csrObj.IdVidReg.Value = 100067;

            //Раздел А
            CSRObjectUL ul;
            //Заполняется всегда одна карточка регистрационных действий.
            if (csrObj.UL.Count == 0)
                ul = csrObj.UL.AppendTyped();
            else
                ul = csrObj.UL[0];
            //Раздел 1. Данные об организации
            if (Export16002Obg.Документ.Заявитель != null)
            {
                // Clearing first means the list holds exactly one applicant entry after the
                // append.
                if (ul.GOtpr.Any()) ul.GOtpr.Clear();
                var GOtpradd = ul.GOtpr.AppendTyped();
                // With one entry `Count` is 1, so `Num` becomes -1; the signature record below
                // copies this number.
                GOtpradd.Num.Value = (-1)*ul.GOtpr.Count;
                //Сведения о заявителе.
                switch (Export16002Obg.Документ.Заявитель.ВидЗаявит)
                {
                    // Item1 maps to 16, Item2 to 17 and Item3 to 18.
                    case ФайлДокументЗаявительВидЗаявит.Item1:
                        GOtpradd.IdVidOtpr.Value = 16;
                        break;
                    case ФайлДокументЗаявительВидЗаявит.Item2:
                        GOtpradd.IdVidOtpr.Value = 17;
                        break;
                    case ФайлДокументЗаявительВидЗаявит.Item3:
                        GOtpradd.IdVidOtpr.Value = 18;
                        break;
                    // An unknown kind leaves `IdVidOtpr` unset, adds a message and carries on with
                    // the other fields.
                    default:
                        errMes += "Лист А: сбой в реквизите вид заявителя; ";
                        break;
                }

                // Organisation details are written into the same new sender entry, whether or not
                // person data follows.
                Des_СвЮЛНТип.Des(Export16002Obg.Документ.Заявитель.СвОргГВМСУ, ref GOtpradd);          
                //СведЗаявТип
                if (Export16002Obg.Документ.Заявитель.СведЗаяв != null)
                {
                    // Adds a person entry when the element at index 0 reads as null, so the
                    // index-0 uses below have a target.
                    if (GOtpradd.FLObj[0] == null)
                        GOtpradd.FLObj.AppendTyped();

                    // The label strings start each message added to `errMes`, naming the sheet and
                    // block.
                    Des_ФЛ.Des(Export16002Obg.Документ.Заявитель.СведЗаяв.СвФЛЗаяв, "Лист А: Сведения о заявителе ", ref GOtpradd.FLObj[0].FL, ref errMes);
                    GOtpradd.FLObj[0].AdrObj.AppendTyped();
                    // Address data is read from the same person node as the name data above.
                    Des_Адр.Des(Export16002Obg.Документ.Заявитель.СведЗаяв.СвФЛЗаяв, "Лист А: Сведения о заявителе", GOtpradd.FLObj[0].AdrObj[0], ref errMes);
                    if (Export16002Obg.Документ.Заявитель.СведЗаяв.Контакт != null)
                    {
                        // A contact entry is created only when contact data is present.
                        GOtpradd.FLObj[0].ContactObj.AppendTyped();
                        Des_Контакт.Des(Export16002Obg.Документ.Заявитель.СведЗаяв.Контакт, ref GOtpradd.FLObj[0].ContactObj[0].Contact);
                    }
                }
                //Раздел 2. Документы, подтверждающие полномочия лица, действующего от имени организации  
                if (Export16002Obg.Документ.Заявитель.СпВыдДок != null)
                    Des_СпВыдДок.Des(Export16002Obg.Документ.Заявитель.СпВыдДок, ref csrObj);

                //Раздел 6. Подпись

                if (Export16002Obg.Документ.Заявитель.Подпис != null)
                {
                    RecordNotary notary;
                    // Reuses the first notary record if there is one, otherwise creates it.
                    if (csrObj.Notary.Count == 0)
                        notary = csrObj.Notary.AppendTyped();
                    else
                        notary = csrObj.Notary[0];
                    // Gives the signature the applicant entry's number (-1), tying the two
                    // together.
                    notary.Num.Value = GOtpradd.Num.Value;
                    Des_Подпис.Des(Export16002Obg.Документ.Заявитель.Подпис, notary);
                }
            }
            // Returns true however many messages were added; callers must check `errMes`.
            return true;
        }
    }
}
