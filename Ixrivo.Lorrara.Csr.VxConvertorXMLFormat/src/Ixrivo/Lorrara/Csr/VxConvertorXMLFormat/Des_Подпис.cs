/*
 * Fills a RecordNotary from a signer block. ВидПодпис becomes IdVidNotary, the optional ИННФЛ and
 * ДатаЗавер strings are copied, and the optional name goes to the RecordNotary overload of
 * Des_ФИО. Nothing is reported as an error, and an absent field leaves the record's value
 * untouched.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    public static class Des_Подпис
    {
        public static void Des(Common_RO_R.ПодписТип нот, RecordNotary not)
        {
            #region ВидПодпис
           
            switch (нот.ВидПодпис)
            {
                // Item1 to Item3 give 1 to 3, and anything else defaults to 1.
                case Common_RO_R.ПодписТипВидПодпис.Item1: not.IdVidNotary.Value = 1; break;
                case Common_RO_R.ПодписТипВидПодпис.Item2: not.IdVidNotary.Value = 2; break;
                case Common_RO_R.ПодписТипВидПодпис.Item3: not.IdVidNotary.Value = 3; break;
                default: not.IdVidNotary.Value = 1; break;
            }
           

            #endregion

            #region ИННФЛ

            if (нот.ИННФЛ != null)
            {
                not.INN.Value = нот.ИННФЛ;
            }

            #endregion

            #region ДатаЗавер

            if (нот.ДатаЗавер != null)
            {
                // The date is set through AsString, the text setter, while the INN goes into
                // Value.
                not.DtZaver.AsString = нот.ДатаЗавер;
            }

            #endregion

            #region ФИО

            if (нот.ФИОПодпис != null)
            {
                Des_ФИО.Des(нот.ФИОПодпис, not);
            }

            #endregion
        }
    }
}
