/*
 * Fills the legal-entity block and then one applicant per sender record of the first legal entity,
 * appending a message to errMes for each gap instead of throwing. With no senders the method
 * returns after the legal-entity block, leaving Заявитель unset.
 */
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;

namespace Export18001
{
    public partial class ФайлДокумент
    {
        /// <summary>Fills the legal entity and its applicants (kinds as Des_18001 reads them back).</summary>
        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            СвЮЛ = new ФайлДокументСвЮЛ();
            СвЮЛ.Fill(ref csrObj, ref errMes);
            var otpr = csrObj.UL[0].GOtpr;
            if (otpr.Count == 0) { errMes += "Нет данных о заявителях" + Environment.NewLine; return; }
            Заявитель = new ФайлДокументЗаявитель[otpr.Count];
            for (int i = 0; i < otpr.Count; i++)
            {
                var z = Заявитель[i] = new ФайлДокументЗаявитель();
                // Sender kinds 2, 6 and 22 map to Item1, Item2 and Item3; any other code leaves
                // ВидЗаявит at its default and only adds a message.
                switch (otpr[i].IdVidOtpr.Value)
                {
                    case 2: z.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1; break;
                    case 6: z.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2; break;
                    case 22: z.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item3; break;
                    default: errMes += "Не выбран вид заявителя" + Environment.NewLine; break;
                }
                z.СведЗаяв = new Common_RO_R.СведЗаявТип { СвФЛЗаяв = new Common_RO_R.СведЗаявТипСвФЛЗаяв() };
                // Only the first person record and its first address are used, and a missing
                // address is passed as null.
                if (otpr[i].FLObj.Count() > 0)
                    z.СведЗаяв.СвФЛЗаяв.Fill(ref otpr[i].FLObj[0].FL, ref errMes, otpr[i].FLObj[0].AdrObj.Count() > 0 ? otpr[i].FLObj[0].AdrObj[0] : null);
                // The issue method goes on the first applicant only, and only when the issue kind
                // is positive.
                if (i == 0 && csrObj.IdVidIssue.Value > 0)
                {
                    z.СпВыдДок = Common_RO_R.FillSmth.FillIss(csrObj.IdVidIssue.Value, ref errMes);
                    z.СпВыдДокSpecified = true;
                }
                // The signature comes from the first notary record whose Num equals the sender's
                // Num; with no match Подпис stays unset.
                var notary = csrObj.Notary.FirstOrDefault(r => r.Num.Value == otpr[i].Num.Value);
                if (notary != null) { z.Подпис = new Common_RO_R.ПодписТип(); z.Подпис.Fill(notary, ref errMes); }
            }
        }
    }
}
