namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11
{
    using System;
    using CSRObjects = Ixrivo.Lorrara.Csr.CsrObjects;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class СвЮЛНИнТип
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public СвРегИнТип СвРегИн;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолнРус;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолнЛат;

        public void Fill(ref CSRObjects.RecordIUL iulObj, ref string err)
        {
            if (!iulObj.INN.IsEmpty())
            {
                this.ИННЮЛ = iulObj.INN.AsString;
            }
            if (!iulObj.NameP.IsEmpty())
            {
                НаимЮЛПолнРус = iulObj.NameP + "";
            }
            if (!iulObj.NameLat.IsEmpty())
            {
                this.НаимЮЛПолнЛат = iulObj.NameLat + "";
            }
            this.СвРегИн = new СвРегИнТип();
            this.СвРегИн.Fill(ref iulObj, ref err);
        }
    }
}
