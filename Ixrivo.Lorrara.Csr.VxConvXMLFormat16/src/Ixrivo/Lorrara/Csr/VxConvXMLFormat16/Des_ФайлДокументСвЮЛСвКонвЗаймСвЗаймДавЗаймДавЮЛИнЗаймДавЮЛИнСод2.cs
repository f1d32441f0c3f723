/*
 * Maps the Russian full name, INN and `ОКСМ` code of a
 * `ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИнЗаймДавЮЛИнСод` element into an IUL record.
 * Problems are reported into errMes, prefixed with wereIs.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    /// <summary>
    /// Дессериализация 
    ///ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИнЗаймДавЮЛИнСод
    /// ->RecordIULBef iul
    /// </summary>
    public static class Des_ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИнЗаймДавЮЛИнСод2
    {
        public static void Des(Export13014_503.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИнЗаймДавЮЛИнСод Item, string wereIs, ref RecordIULBef iul,ref string errMes)
        {

            if (Item.НаимЮЛПолнРус != null)
            {
                iul.NameP.Value = Item.НаимЮЛПолнРус;
            }
            else errMes += "" + wereIs + "отсутствует полное наименование ЮЛ на русском языке; ";

            if (Item.ИННЮЛ != null) iul.INN.Value = Item.ИННЮЛ;

            if (Item.ОКСМ != null)
            {
                // The `ОКСМ` value is looked up in the SpOKSM dictionary. A missing entry adds a
                // message and leaves IdOKSM unchanged.
                var okcm = CSRDict.SpOKSM.GetRecordByKey(Item.ОКСМ);
                if (okcm != null)
                {
                    // int.Parse throws if the record's Kod is not a whole number, and this method
                    // does not catch it.
                    iul.IdOKSM.Value = int.Parse(okcm.Kod.Value);
                }
                else
                {
                    errMes += "" + wereIs + "значение реквизита Код ОКСМ отсутствует в Справочнике; ";
                }

            }

        }



    }//cls
}
