using System;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Export15001
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class Файл
    {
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

        /// <remarks/>
        public void Fill(string filename, string versprog, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            if (csrObj.UL.Count > 0)
            {
                this.Документ = new ФайлДокумент();
                this.Документ.Fill(ref csrObj, ref errMes);
            }
            else { errMes += ("Программная ошибка. Выгрузка невозможна." + Environment.NewLine); }
            this.ИдФайл = filename;
            this.ВерсПрог = versprog;
        }
    }
}
