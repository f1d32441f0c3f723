using System;
using System.Xml.Schema;
using Ixrivo.Lorrara.Csr.CsrObjects;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Export14001 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Файл {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ФайлДокумент Документ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИдФайл;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ВерсПрог;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлВерсФорм ВерсФорм;

        public void Fill(string filename, string versprog, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            this.ИдФайл = filename;
            this.ВерсПрог = versprog;

            if (csrObj.UL.Count > 0)
            {
                this.Документ = new ФайлДокумент();
                this.Документ.Fill(ref csrObj, ref errMes);
            }
            else
            {
                errMes += "Программная ошибка. Выгрузка невозможна." + Environment.NewLine;
            }
        }
    }
}
