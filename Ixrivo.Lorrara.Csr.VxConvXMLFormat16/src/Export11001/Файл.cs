using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Export11001
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Файл : Ixrivo.Lorrara.Csr.VxConvXMLFormat16.IxmlF
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Export11001.ФайлДокумент Документ;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИдФайл;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ВерсПрог;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Export11001.ФайлВерсФорм ВерсФорм;

        public void Fill(string filename, string versprog, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            if (csrObj.UL.Count > 0)
            {
                #region документ

                Документ = new ФайлДокумент();
                Документ.Fill(ref csrObj, ref errMes);
                #endregion
            }
            else
                errMes += "Программная ошибка. Выгрузка невозможна." + Environment.NewLine;

            ИдФайл = filename;
            ВерсПрог = versprog;
        }
    }
}
