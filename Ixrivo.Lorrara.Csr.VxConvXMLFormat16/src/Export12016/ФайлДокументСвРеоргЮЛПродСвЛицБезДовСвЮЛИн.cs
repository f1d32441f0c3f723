using System;
using System.Xml.Serialization;
using CsrObjects = Ixrivo.Lorrara.Csr.CsrObjects;

namespace Export12016
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвРеоргЮЛПродСвЛицБезДовСвЮЛИн
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвРеоргЮЛПродСвЛицБезДовСвЮЛИнОгрДосСв ОгрДосСв;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ОгрДосСвSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомерРАФП;

        public void Fill(ref CsrObjects.RecordIUL iul, ref string err)
        {
            ИННЮЛ = iul.INN.Value;
            НомерРАФП = iul.NZA.Value;
        }
    }
}
