/*
 * Deserializes a form 14002 XML string, read with code page 1251, into the shared CSRObjectGVxod
 * and fills its first UL entry. IdVidReg is chosen from the ПрРешУмУК and ПрРешОтм flags. A
 * ULCapitalDegrade record is added when СведУмУК is present. The Заявитель block is rebuilt as a
 * single GOtpr entry, and its parts are handed to the Des_ helpers. Problems never stop the
 * method: they go into errMes, and the method still returns true.
 */
using System.Linq;
using System.Text;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat;
using Export14002;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    public static class Des_14002
    {
        public static bool Deserialize_14002(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            Файл f = new Файл();
            f = Serializer.Deserialize<Файл>(str, Encoding.GetEncoding(1251));

            // The case with both flags at Item1 must be tested first, or a single-flag branch
            // would catch it. Both flags give 122086, only ПрРешУмУК gives 122082, and only
            // ПрРешОтм gives 122083.
            if (f.Документ.ПрРешУмУК == ФайлДокументПрРешУмУК.Item1 &&
                f.Документ.ПрРешОтм == ФайлДокументПрРешОтм.Item1)
                csrObj.IdVidReg.Value = 122086;
            else if (f.Документ.ПрРешУмУК == ФайлДокументПрРешУмУК.Item1)
                csrObj.IdVidReg.Value = 122082;
            else if (f.Документ.ПрРешОтм == ФайлДокументПрРешОтм.Item1)
                csrObj.IdVidReg.Value = 122083;
            else
            {
                // With neither flag set, the value falls back to 122082. errMes is assigned here,
                // not appended, so any text the caller passed in is replaced.
                csrObj.IdVidReg.Value = 122082;
                errMes = "Некорректное заполнение - нет причины подачи формы 14002";
            }

            CSRObjectUL ul;
            // An existing first UL is reused, so data already on the same csrObj is kept and
            // extended.
            if (csrObj.UL.Count == 0)
                ul = csrObj.UL.AppendTyped();
            else ul = csrObj.UL[0];


            if (f.Документ.СведУмУК != null)
            {
                // A new record is appended on every call. ДатаРешУмУК is copied as text, and
                // ВеличУмУК is cast to decimal.
                RecordULCapitalDegrade ulCap = ul.ULCapitalDegrade.AppendTyped();
                ulCap.DtResh.AsString = f.Документ.СведУмУК.ДатаРешУмУК;

                ulCap.Summa.Value = (decimal)f.Документ.СведУмУК.ВеличУмУК;
            }
            if (f.Документ.Заявитель != null)
            {
                // Clearing first leaves exactly one sender, so Num becomes -1 after the append.
                if (ul.GOtpr.Any())
                    ul.GOtpr.Clear();
                RecordGOtpr g = ul.GOtpr.AppendTyped();
                g.Num.Value = -ul.GOtpr.Count;
                // Item1, Item2 and Item3 map to IdVidOtpr 2, 6 and 22. Any other value leaves
                // IdVidOtpr unset and only appends to errMes.
                switch (f.Документ.Заявитель.ВидЗаявит)
                {
                    case ФайлДокументЗаявительВидЗаявит.Item1:
                        {
                            g.IdVidOtpr.Value = 2; break;
                        }
                    case ФайлДокументЗаявительВидЗаявит.Item2:
                        {
                            g.IdVidOtpr.Value = 6; break;
                        }
                    case ФайлДокументЗаявительВидЗаявит.Item3:
                        {
                            g.IdVidOtpr.Value = 22; break;
                        }
                    default: errMes += "Лист А: сбой в реквизите вид заявителя; "; break;
                }

                if (f.Документ.Заявитель.СвУпрОрг != null)
                {
                    Des_СвЮЛНТип.Des(f.Документ.Заявитель.СвУпрОрг, ref g.UprUL);
                }
                if (f.Документ.Заявитель.СведЗаяв != null)
                {
                    if (g.FLObj[0] == null) g.FLObj.AppendTyped();
                    Des_ФЛ.Des(f.Документ.Заявитель.СведЗаяв.СвФЛЗаяв, "Лист А: Сведения о заявителе ", ref g.FLObj[0].FL, ref errMes);
                    // Both person and address are read from СвФЛЗаяв, and the address helper
                    // writes into the AdrObj entry at index 0.
                    g.FLObj[0].AdrObj.AppendTyped();
                    Des_Адр.Des(f.Документ.Заявитель.СведЗаяв.СвФЛЗаяв, "Лист А: Сведения о заявителе", g.FLObj[0].AdrObj[0], ref errMes);
                    if (f.Документ.Заявитель.СведЗаяв.Контакт != null)
                    {
                        g.FLObj[0].ContactObj.AppendTyped();
                        Des_Контакт.Des(f.Документ.Заявитель.СведЗаяв.Контакт, ref g.FLObj[0].ContactObj[0].Contact);
                    }
                }
                if (f.Документ.Заявитель.СпВыдДок != null)
                    Des_СпВыдДок.Des(f.Документ.Заявитель.СпВыдДок, ref csrObj);
                if (f.Документ.Заявитель.Подпис != null)
                {
                    RecordNotary uv;
                    if (csrObj.Notary.Count == 0)
                        uv = csrObj.Notary.AppendTyped();
                    else uv = csrObj.Notary[0];
                    // The first Notary record, reused if present, takes the sender's Num (-1
                    // here), so both records carry the same number.
                    uv.Num.Value = g.Num.Value;
                    Des_Подпис.Des(f.Документ.Заявитель.Подпис, uv);
                }
            }
            return true;
        }
    }
}
