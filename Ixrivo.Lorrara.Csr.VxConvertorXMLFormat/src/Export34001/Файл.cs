namespace Export34001
{
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.CodeDom.Compiler;


    [XmlTypeAttribute(AnonymousType = true)]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class Файл
    {
        [XmlElementAttribute(Order = 0)]
        public ФайлДокумент Документ;

        [XmlAttributeAttribute()]
        public string ИдФайл;

        [XmlAttributeAttribute()]
        public string ВерсПрог;

        [XmlAttributeAttribute()]
        public ФайлВерсФорм ВерсФорм;

        public void Fill(string filename, string versprog, ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            if (csrObj.UL.Count > 0)
            {
                this.Документ = new ФайлДокумент();
                this.Документ.Fill(ref csrObj, ref errMes);
            }
            else
            {
                errMes += "Программная ошибка. Выгрузка невозможна." + Environment.NewLine;
            }
            this.ИдФайл = filename;
            this.ВерсПрог = versprog;
        }
    }
}
