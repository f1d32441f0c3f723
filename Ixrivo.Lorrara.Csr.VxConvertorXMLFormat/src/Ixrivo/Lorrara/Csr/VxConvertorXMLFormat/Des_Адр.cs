/*
 * Copies address blocks from the deserialized XML into the internal address record. Each Des
 * overload passes an in-Russia address to Des_АдрРФТипР and a foreign address to Des_АдрМЖИн
 * below. Both run when both are present, and a null holder does nothing. wereIs names the place in
 * the document and is put before every error text added to errMes.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    public static class Des_Адр
    {

        public static void Des(СвФЛНТип адр,string wereIs, RecordAdrObj adr,ref string errMes)
        {
            if (адр != null)
            {
                if (адр.АдрМЖРФ != null)
                    Des_АдрРФТипР.Des(адр.АдрМЖРФ,wereIs, ref adr.Adr, ref errMes);
                if (адр.АдрМЖИн != null)
                {
                    Des_АдрМЖИн.Des(адр.АдрМЖИн,wereIs, adr,ref errMes);
                }
            }
        }

        /// <summary>
        /// Same steps as the overload above for another source type, so change both together.
        /// </summary>
        public static void Des(СвФЛТип адр, string wereIs, RecordAdrObj adr, ref string errMes)
        {
            if (адр != null)
            {
                if (адр.АдрМЖРФ != null)
                    Des_АдрРФТипР.Des(адр.АдрМЖРФ, wereIs, ref adr.Adr, ref errMes);
                if (адр.АдрМЖИн != null)
                {
                    Des_АдрМЖИн.Des(адр.АдрМЖИн, wereIs, adr, ref errMes);
                }
            }
        }
    }

    public static class Des_АдрМЖИн
    {
        public static void Des(АдрИнТип адрин,string wereIs,
                    ref string adrIn, ref int idOKSM, ref string errMes)
        {
            if (адрин.ОКСМ != null)
            {
                RecordSpOKSM oksm = CSRDict.SpOKSM.GetRecordByKey(адрин.ОКСМ);
                if (oksm != null)
                    idOKSM = int.Parse(oksm.Kod.Value);
                else
                {
                    // On an unknown country code the method returns at once, so the foreign
                    // address text is not copied and the code keeps its old value.
                    errMes += wereIs + "сбой в реквизите Код ОКСМ; ";
                    return;
                }
                if (адрин.АдрИн != null)
                    adrIn = адрин.АдрИн;
            }
        }

        public static void Des(АдрИнТип адрин, string wereIs, 
            RecordAdrObj adrIn, ref string errMes)
        {
            if (адрин.ОКСМ != null)
            {
                RecordSpOKSM oksm = CSRDict.SpOKSM.GetRecordByKey(адрин.ОКСМ);
                if (oksm != null)
                    adrIn.IdOKSM.Value = int.Parse(oksm.Kod.Value);
                else
                {
                    // Same early return as above: the text in АдрИн is skipped when the country
                    // lookup fails.
                    errMes += wereIs + "сбой в реквизите Код ОКСМ; ";
                    return;
                }
                if (адрин.АдрИн != null)
                    adrIn.InAdr.Value = адрин.АдрИн;
            }
        }
    }
}
