/*
 * Copies the INN and the name from a `ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛЗаймДавФЛСод`
 * element into a `RecordFLBef`. Each field is written only when present in the source.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{

    /// <summary>
    /// Дессериализация 
    ///ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛЗаймДавФЛСод
    ///ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛЗаймДавФЛСод2
    ///->RecordFLBef
    /// </summary>
    public static class Des_ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛЗаймДавФЛСод2
    {
        public static void Des(
            Export13014_503.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛЗаймДавФЛСод фл, string wereIs, ref RecordFLBef csrFLRec, ref string errMes
            )
        {


            if (фл.ИННФЛ != null) csrFLRec.INN.Value = фл.ИННФЛ;

            // A missing name is skipped silently, with no message added to errMes.
            if (фл.ФИО != null)
            {
                Des_ФИОПрТип.Des(фл.ФИО, ref csrFLRec, ref errMes);
            }


        }



    }//cls
}
