namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11
{
    using System;
    using CSRObjects = Ixrivo.Lorrara.Csr.CsrObjects;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class СвФЛНИнТип
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИОИн;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СведРождТип СвРожд;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ГражданТип СвГражд;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public СвФЛНИнТипПол Пол;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ПолSpecified;

        public void Fill(ref CSRObjects.RecordFL fl, ref string err)
        {
            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChINN(fl))
                this.ИННФЛ = fl.INN.Value;
            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChPol(fl))
            {
                this.ПолSpecified = true;
                this.Пол = fl.IdSex.Value == 1 ? СвФЛНИнТипПол.Item1 : СвФЛНИнТипПол.Item2;
            }
            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChFIO(fl))
            {
                this.ФИО = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
                this.ФИО.Fill(ref fl, ref err, true);
            }
            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChMR(fl))
            {
                this.СвРожд = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СведРождТип();
                this.СвРожд.Fill(ref fl, ref err);
            }
            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChGrazh(fl))
            {
                this.СвГражд = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ГражданТип();
                this.СвГражд.Fill(ref fl, ref err);
            }
            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChDUL(fl))
            {
                this.УдЛичнФЛ = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип();
                this.УдЛичнФЛ.Fill(ref fl, ref err);
            }
        }
    }
}
