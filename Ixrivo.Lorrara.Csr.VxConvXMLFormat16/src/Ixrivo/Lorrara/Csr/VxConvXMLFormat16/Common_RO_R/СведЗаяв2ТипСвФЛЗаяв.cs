/*
 * Fill accepts a person record, error text and optional address, and changes none.
 */
namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R
{
    using CSRObjects = Ixrivo.Lorrara.Csr.CsrObjects;

    public class СведЗаяв2ТипСвФЛЗаяв
    {
        public void Fill(ref CSRObjects.RecordFL fl, ref string err, CSRObjects.RecordAdrObj adobj = null)
        {
        }
    }
}
