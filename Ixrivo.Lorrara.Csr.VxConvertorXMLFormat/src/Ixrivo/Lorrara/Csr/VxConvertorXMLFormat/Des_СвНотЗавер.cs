/*
 * Copies the optional pledge-contract number and date, and the notary's ИННФЛ and name, from a
 * notarial block onto a RecordUchrZalogDolya. Each field is null-checked and skipped when absent,
 * and nothing is reported to errMes.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    public static class Des_СвНотЗавер
    {
        public static void Des(Common_RO_R.СвЗалогТипСвНотЗавер нот, string wereIs, RecordUchrZalogDolya zal, ref string errMes)
        {
            // НомДогЗалог
            if (нот.НомДогЗалог != null)
            {
                zal.NomDogovor.Value = нот.НомДогЗалог;
            }


            // ДатаДогЗалог
            if (нот.ДатаДогЗалог != null)
            {
                zal.DtDogovor.AsString = нот.ДатаДогЗалог;
            }

            // Нотариус
            if (нот.СвНотариус != null)
            {
                // ИННФЛ 
                if (нот.СвНотариус.ИННФЛ != null)
                {
                    zal.Notary.INN.Value = нот.СвНотариус.ИННФЛ;
                }

                // ФИО 
                if (нот.СвНотариус.ФИО != null)
                {
                    // zal.Notary is passed by ref, which C# allows only because Notary is a field
                    // rather than a property.
                    Des_ФИО.Des(нот.СвНотариус.ФИО, ref zal.Notary);
                }
            }
        }
    }
}
