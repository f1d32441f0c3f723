/*
 * Copies fields from deserialized lender items, a legal entity and an individual, into
 * caller-owned records passed by ref, appending each problem to errMes prefixed with wereIs. For a
 * legal entity, a missing full name or an unlisted country code adds an error, while a missing INN
 * is skipped silently.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    public static class Des_ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИнЗаймДавЮЛИнСод
    {
        public static void Des(Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИнЗаймДавЮЛИнСод Item, string wereIs, ref RecordIULBef iul, ref string errMes)
        {
            if (Item.НаимЮЛПолнРус != null)
            {
                iul.NameP.Value = Item.НаимЮЛПолнРус;
            }
            else errMes += wereIs + "отсутствует полное наименование ЮЛ на русском языке; ";

            if (Item.ИННЮЛ != null)
                iul.INN.Value = Item.ИННЮЛ;

            if (Item.ОКСМ != null)
            {
                // A null result means the code is not in the country reference list.
                RecordSpOKSM elem = (RecordSpOKSM)((CSRDictBase<RecordSpOKSM>)CSRDict.SpOKSM).GetRecordByKey(Item.ОКСМ);
                if (elem != null)
                {
                    // int.Parse throws if the stored Kod text is not an integer.
                    iul.IdOKSM.Value = int.Parse(elem.Kod.Value);
                }
                else
                {
                    errMes += wereIs + "значение реквизита Код ОКСМ отсутствует в Справочнике; ";
                }
            }
        }
    }
    public static class Des_ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛЗаймДавФЛСод
    {
        public static void Des(Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛЗаймДавФЛСод фл, string wereIs, ref RecordFLBef csrFLRec, ref string errMes)
        {
            if (фл.ИННФЛ != null) csrFLRec.INN.Value = фл.ИННФЛ;
            if (фл.ФИО != null)
            {
                // Name parts are mapped separately into the same record and error text.
                Des_ФИОПрТип.Des(фл.ФИО, ref csrFLRec, ref errMes);
            }
        }
    }
}
