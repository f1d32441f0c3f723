namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R
{
    using System.Xml.Serialization;
    using CSRObjects = Ixrivo.Lorrara.Csr.CsrObjects;

    /// <summary>
    /// Сведения об иностранном физическом лице
    /// </summary>
    public class СвФЛНТип
    {
        /// <summary>
        /// Заполнить
        /// </summary>
        /// <param name="fl">Данные</param>
        /// <param name="err">ошибки</param>
        public void Fill(ref CSRObjects.RecordFL fl, ref string err, CSRObjects.RecordAdrObj adobj = null)
        {
        }
    }
}
