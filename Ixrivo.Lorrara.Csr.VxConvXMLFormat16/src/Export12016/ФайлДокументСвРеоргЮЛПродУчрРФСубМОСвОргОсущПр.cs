using System;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using CsrObjects = Ixrivo.Lorrara.Csr.CsrObjects;

namespace Export12016
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвРеоргЮЛПродУчрРФСубМОСвОргОсущПр
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРН;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимПолнНеЮЛ;

        public void Fill(ref CsrObjects.RecordRUL rulObj, ref string err)
        {
            if (ChRUL.ChINN(rulObj))
            {
                ИННЮЛ = rulObj.INN.AsString;
            }
            if (ChRUL.ChOGRN(rulObj))
            {
                ОГРН = rulObj.OGRN.AsString;
            }
            if (ChRUL.ChNameP(rulObj))
            {
                НаимПолнНеЮЛ = rulObj.NameP.AsString;
            }
        }
    }
}
