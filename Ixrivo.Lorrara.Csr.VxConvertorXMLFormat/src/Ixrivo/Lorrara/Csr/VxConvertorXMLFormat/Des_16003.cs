/*
 * Deserializes a form 16003 XML string, read with code page 1251, into CSRObjectGVxod and fills
 * its first UL entry. IdVidReg is set only if still unset. The СвЗапНачРеорг data of СвЮЛ goes
 * into the first Status record, and the СвРеоргЮЛ data goes into the first RULObj and Preem
 * records. The applicant becomes a single rebuilt GOtpr entry, using the same Des_ helpers and
 * mapping as Des_14002. Problems are reported only through errMes, and the method returns true.
 */
using System.Linq;
using System.Text;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat;
using Export16003;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    public static class Des_16003
    {
        public static bool Deserialize_16003(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            Файл f = new Файл();
            f = Serializer.Deserialize<Файл>(str, Encoding.GetEncoding(1251));
            // Zero counts as unset, so a nonzero IdVidReg chosen by the caller is kept.
            if (csrObj.IdVidReg.Value == 0)
                csrObj.IdVidReg.Value = 100027;

            CSRObjectUL ul;
            if (csrObj.UL.Count == 0)
                ul = csrObj.UL.AppendTyped();
            else ul = csrObj.UL[0];

            if (f.Документ.СвЮЛ.СвЗапНачРеорг != null)
            {
                RecordStatusUL st;
                // Status, RULObj and Preem each reuse their first record when one exists, so
                // repeated calls overwrite those fields instead of adding records.
                if (ul.Status.Count == 0)
                    st = ul.Status.AppendTyped();
                else st = ul.Status[0];
                st.Grn12003.Value = f.Документ.СвЮЛ.СвЗапНачРеорг.ГРН;
                st.DtGrn12003.AsString = f.Документ.СвЮЛ.СвЗапНачРеорг.ДатаВнЗап;

                // Публик1 is written whenever ПублРешРеорг exists, but Публик2 only when it is
                // non-null; otherwise an earlier DtPubl12003_2 survives.
                if (f.Документ.ПублРешРеорг != null)
                {
                    st.DtPubl12003_1.AsString = f.Документ.ПублРешРеорг.Публик1;
                    if (f.Документ.ПублРешРеорг.Публик2 != null)
                        st.DtPubl12003_2.AsString = f.Документ.ПублРешРеорг.Публик2;
                }
            }

            RecordRULObj rulObj;
            // Num is minus the list count in both branches: -1 after appending to an empty list,
            // or -3 when entry 0 of three existing entries is reused.
            if (ul.RULObj.Count == 0)
            {
                rulObj = ul.RULObj.AppendTyped();
                rulObj.Num.Value = -ul.RULObj.Count;
            }
            else
            {
                rulObj = ul.RULObj[0];
                rulObj.Num.Value = -ul.RULObj.Count;
            }
            // The same IdVidObj 100469 is written into the Preem record below.
            rulObj.IdVidObj.Value = 100469;
            rulObj.RUL.INN.AsString = f.Документ.СвРеоргЮЛ.ИННЮЛ;
            rulObj.RUL.OGRN.AsString = f.Документ.СвРеоргЮЛ.ОГРН;
            rulObj.RUL.NameP.Value = f.Документ.СвРеоргЮЛ.НаимЮЛПолн;

            // Preem depends only on СвРеоргЮЛ having its own СвЗапНачРеорг, not on the СвЮЛ block
            // above.
            if (f.Документ.СвРеоргЮЛ.СвЗапНачРеорг != null)
            {
                RecordPreem prm;
                if (ul.Preem.Count == 0)
                {
                    prm = ul.Preem.AppendTyped();
                    prm.Num.Value = -ul.Preem.Count;
                }
                else
                {
                    prm = ul.Preem[0];
                    prm.Num.Value = -ul.Preem.Count;
                }
                prm.Grn12003.Value = f.Документ.СвРеоргЮЛ.СвЗапНачРеорг.ГРН;
                prm.DtGrn12003.AsString = f.Документ.СвРеоргЮЛ.СвЗапНачРеорг.ДатаВнЗап;
                prm.IdVidObj.Value = 100469;
            }

            if (f.Документ.Заявитель != null)
            {
                // Applicant handling matches Des_14002. The list is cleared so the new sender gets
                // Num -1, and ВидЗаявит Item1, Item2 and Item3 map to 2, 6 and 22. Any other value
                // is only noted in errMes.
                if (ul.GOtpr.Any())
                    ul.GOtpr.Clear();
                RecordGOtpr g = ul.GOtpr.AppendTyped();
                g.Num.Value = -ul.GOtpr.Count;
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
                    g.FLObj[0].AdrObj.AppendTyped();
                    Des_Адр.Des(f.Документ.Заявитель.СведЗаяв.СвФЛЗаяв, "Лист А: Сведения о заявителе", g.FLObj[0].AdrObj[0], ref errMes);
                    if (f.Документ.Заявитель.СведЗаяв.Контакт != null)
                    {
                        g.FLObj[0].ContactObj.AppendTyped();
                        Des_Контакт.Des(f.Документ.Заявитель.СведЗаяв.Контакт, ref g.FLObj[0].ContactObj[0].Contact);
                    }
                }
                // This helper receives the whole csrObj by ref, not the sender record.
                if (f.Документ.Заявитель.СпВыдДок != null)
                    Des_СпВыдДок.Des(f.Документ.Заявитель.СпВыдДок, ref csrObj);
                if (f.Документ.Заявитель.Подпис != null)
                {
                    RecordNotary uv;
                    if (csrObj.Notary.Count == 0)
                        uv = csrObj.Notary.AppendTyped();
                    else uv = csrObj.Notary[0];
                    // The notary record carries the sender's Num, so both share the value -1.
                    uv.Num.Value = g.Num.Value;
                    Des_Подпис.Des(f.Документ.Заявитель.Подпис, uv);
                }
            }
            return true;
        }
    }
}
