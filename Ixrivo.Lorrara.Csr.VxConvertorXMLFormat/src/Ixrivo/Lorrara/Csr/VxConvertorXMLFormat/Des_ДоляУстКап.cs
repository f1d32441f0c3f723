/*
 * Copies a ДоляУстКапТип block into one of three CSR record types, chosen by overload. All three
 * apply the same mapping: НоминСтоим becomes Summa as a decimal. The Item choice, identified by
 * ItemElementName, fills DoliaProc, DoliaDes, or the DoliaChisl and DoliaZnam pair. RecordUchr and
 * RecordUchrRF first get a new UchrDolya entry, while RecordCapitalSelf is filled in place. An
 * unrecognised choice only adds wereIs and a fixed message to errMes.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    public static class Des_ДоляУстКап
    {
        public static void Des(ДоляУстКапТип дол, string wereIs, ref RecordUchr uch, ref string errMes)
        {
            // The field writes go to UchrDolya[0], which is the entry just appended when the list
            // starts empty.
            uch.UchrDolya.AppendTyped();
            uch.UchrDolya[0].Summa.Value = (decimal)дол.НоминСтоим;
            // With no Item, only Summa is set and no error is reported.
            if (дол.Item != null)
            {
                switch (дол.ItemElementName)
                {

                    // Item is an object, so percent and decimal-fraction values are stored as its
                    // ToString text.
                    case ItemChoiceType.ДоляПроц:
                        {
                            uch.UchrDolya[0].DoliaProc.AsString = дол.Item.ToString();
                            break;
                        }
                    case ItemChoiceType.ДоляДробДес:
                        {
                            uch.UchrDolya[0].DoliaDes.AsString = дол.Item.ToString();
                            break;
                        }
                    case ItemChoiceType.ДоляДробПр:
                        {
                            // For ДоляДробПр, Item holds a Дроб whose Числит and Знаменат are
                            // stored as separate text fields, for example 1 and 3 for one third.
                            Дроб дроб = (Дроб)дол.Item;
                            uch.UchrDolya[0].DoliaChisl.AsString = дроб.Числит;
                            uch.UchrDolya[0].DoliaZnam.AsString = дроб.Знаменат;
                            break;
                        }
                    // wereIs is prefixed with no separator, so the caller's text decides the
                    // spacing.
                    default: errMes += wereIs + "сбой в блоке доля уставного капитала; "; break;
                }
            }
        }
        /// <summary>
        /// Same mapping as above, for a RecordUchrRF target.
        /// </summary>
        public static void Des(ДоляУстКапТип дол, string wereIs, ref RecordUchrRF uchRF, ref string errMes)
        {
            uchRF.UchrDolya.AppendTyped();
            uchRF.UchrDolya[0].Summa.Value = (decimal)дол.НоминСтоим;
            if (дол.Item != null)
            {
                switch (дол.ItemElementName)
                {

                    case ItemChoiceType.ДоляПроц:
                        {
                            uchRF.UchrDolya[0].DoliaProc.AsString = дол.Item.ToString();
                            break;
                        }
                    case ItemChoiceType.ДоляДробДес:
                        {
                            uchRF.UchrDolya[0].DoliaDes.AsString = дол.Item.ToString();
                            break;
                        }
                    case ItemChoiceType.ДоляДробПр:
                        {
                            Дроб дроб = (Дроб)дол.Item;
                            uchRF.UchrDolya[0].DoliaChisl.AsString = дроб.Числит;
                            uchRF.UchrDolya[0].DoliaZnam.AsString = дроб.Знаменат;
                            break;
                        }
                    default: errMes += wereIs + "сбой в блоке доля уставного капитала; "; break;
                }
            }
        }
        /// <summary>
        /// Writes straight into cs without appending, so a second call overwrites the same fields.
        /// </summary>
        public static void Des(ДоляУстКапТип дол, string wereIs, ref RecordCapitalSelf cs, ref string errMes)
        {

            cs.Summa.Value = (decimal)дол.НоминСтоим;
            if (дол.Item != null)
            {
                switch (дол.ItemElementName)
                {

                    case ItemChoiceType.ДоляПроц:
                        {
                            cs.DoliaProc.AsString = дол.Item.ToString();
                            break;
                        }
                    case ItemChoiceType.ДоляДробДес:
                        {
                            cs.DoliaDes.AsString = дол.Item.ToString();
                            break;
                        }
                    case ItemChoiceType.ДоляДробПр:
                        {
                            Дроб дроб = (Дроб)дол.Item;
                            cs.DoliaChisl.AsString = дроб.Числит;
                            cs.DoliaZnam.AsString = дроб.Знаменат;
                            break;
                        }
                    default: errMes += wereIs + "сбой в блоке доля уставного капитала; "; break;
                }
            }
        }
    }
}
