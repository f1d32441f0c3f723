/*
 * Fill takes an input object and error text but leaves err unchanged; the parameterless
 * constructor also does nothing.
 */
namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R
{
    using System.Xml.Serialization;
    using CSRObjects = Ixrivo.Lorrara.Csr.CsrObjects;

    public class ФайлДокументСвОКВЭД  // КВЭД
    {
        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string err)
        {

        }
        public ФайлДокументСвОКВЭД()
        {
           
        }
    }
}
