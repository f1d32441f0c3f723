using System.CodeDom.Compiler;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Export14024
{
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class Файл : Ixrivo.Lorrara.Csr.VxConvXMLFormat16.IxmlF
    {
        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public ФайлДокумент Документ;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ИдФайл;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ВерсПрог;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public ФайлВерсФорм ВерсФорм;

        public void Fill(string filename, string versprog, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            if (csrObj.UL.Count > 0)
            {
                Документ = new ФайлДокумент();
                Документ.Fill(ref csrObj, ref errMes);
            }
            else
            {
                errMes = errMes + "Программная ошибка. Выгрузка невозможна." + Environment.NewLine;
            }

            ИдФайл = filename;
            ВерсПрог = versprog;
        }
    }
}
