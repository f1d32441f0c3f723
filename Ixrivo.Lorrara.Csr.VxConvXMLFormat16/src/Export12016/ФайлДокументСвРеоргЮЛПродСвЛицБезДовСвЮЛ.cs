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
    public class ФайлДокументСвРеоргЮЛПродСвЛицБезДовСвЮЛ
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРН;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвРеоргЮЛПродСвЛицБезДовСвЮЛОгрДосСв ОгрДосСв;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ОгрДосСвSpecified;

        public void Fill(ref CsrObjects.RecordRUL rul, ref string err)
        {
            
            if (ChRUL.ChOGRN(rul))
            {
                ОГРН = rul.OGRN.Value;
            }
            else
            {
                err += "Не введен ОГРН ЮЛ, имеющего право действовать без доверенности от имени ЮЛ"+ Environment.NewLine;
            }
            if (ChRUL.ChINN(rul))
            {
                ИННЮЛ = (string)rul.INN.Value;
            }
            else
            {
                err += "Не введен ИНН ЮЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;
            }
        }
    }
}
