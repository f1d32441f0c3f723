using Ixrivo.Lorrara.Csr.CsrObjects;
namespace Export13001
{
    using System;
    using System.Xml.Serialization;
    using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументУчастФЛУчФЛСод {
        
        private ФИОТип фИОField;
        
        private string иННФЛField;
        
        public void Fill(ref RecordFLBef flb, ref string err)
        {
            if (!flb.INN.IsEmpty()) { this.ИННФЛ = flb.INN.Value; }
            
            this.ФИО = new ФИОТип();
            if (!flb.FamFL.IsEmpty()) { this.ФИО.Фамилия = flb.FamFL.Value; }
            else
            {
                err = err + @"Не введена фамилия" + Environment.NewLine;
            }
            if (!flb.NameFL.IsEmpty()) { this.ФИО.Имя = flb.NameFL.Value;}
            else
            {
                err = err + @"Не введено имя" + Environment.NewLine;
            }

            if (flb.OtchFL.Value.Trim() != string.Empty) { this.ФИО.Отчество = flb.OtchFL.Value; }
        }
        

        public ФИОТип ФИО
        {
            get
            {
                return this.фИОField;
            }
            set
            {
                this.фИОField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ
        {
            get
            {
                return this.иННФЛField;
            }
            set
            {
                this.иННФЛField = value;
            }
        }
    }
}
