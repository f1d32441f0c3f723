/*
 * Holds two person mappers that fill a RecordFL from a person block. Each copies ИННФЛ and then
 * delegates to Des_ФИО, Des_СвРожд and Des_УдЛичн in that order, with errMes shared so every step
 * adds to the same message. Des_ФЛН tolerates a null block and missing parts silently. Des_ФЛ
 * requires ФИО and reports a missing identity document.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    public static class Des_ФЛН
    {
        public static void Des(Common_RO_R.СвФЛНТип фл, string wereIs, ref RecordFL csrFLRec, ref string errMes)
        {
            // A null block is accepted and leaves the record unchanged without any error.
            if (фл != null)
            {
                // <ИННФЛ>
                if (фл.ИННФЛ != null)
                {
                    csrFLRec.INN.Value = фл.ИННФЛ;
                }
                // <ФИО>
                if (фл.ФИО != null)
                {
                    Des_ФИО.Des(фл.ФИО, ref csrFLRec);
                }

                // <СвРожд>
                if (фл.СвРожд != null)
                {
                    Des_СвРожд.Des(фл.СвРожд, wereIs, ref csrFLRec, ref errMes);
                }

                // <УдЛичнФЛ>
                if (фл.УдЛичнФЛ != null)
                {
                    Des_УдЛичн.Des(фл.УдЛичнФЛ, wereIs, ref csrFLRec, ref errMes);
                }
            }
        }
    }
    /// <summary>
    /// Stricter variant, called from Des_СвЗалог for pledge holders. A missing ФИО is an error that
    /// stops before birth and document data are read. A missing identity document is reported but
    /// comes last, so nothing is skipped.
    /// </summary>
    public static class Des_ФЛ
    {
        public static void Des(Common_RO_R.СвФЛТип фл, string wereIs, ref RecordFL csrFLRec, ref string errMes)
        {
            // <ИННФЛ>
            if (фл.ИННФЛ != null)
            {
                csrFLRec.INN.Value = фл.ИННФЛ;
            }
            // <ФИО>
            if (фл.ФИО != null)
            {
                // csrFLRec is passed on by ref, so the RecordFL overload of Des_ФИО writes into
                // the caller's record.
                Des_ФИО.Des(фл.ФИО, ref csrFLRec);
            }
            else
            {
                errMes += wereIs + "отсутствуют ФИО ФЛ; ";
                return;
            }
            // <СвРожд>
            if (фл.СвРожд != null)
            {
                Des_СвРожд.Des(фл.СвРожд, wereIs, ref csrFLRec, ref errMes);
            }

            // <УдЛичнФЛ>
            if (фл.УдЛичнФЛ != null)
            {
                Des_УдЛичн.Des(фл.УдЛичнФЛ, wereIs, ref csrFLRec, ref errMes);
            }
            else
            {
                errMes += wereIs + "отсутствуют данные об удостоверении личности ФЛ; ";
            }
        }

    }
}
