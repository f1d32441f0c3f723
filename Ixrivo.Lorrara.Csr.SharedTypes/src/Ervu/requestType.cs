using System.Xml.Serialization;

namespace Ixrivo.Lorrara.Csr.SharedTypes.Ervu
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn://rostelekom.ru/ERVU-MeasuresTemporaryConfirm/1.0.4")]
    [System.Xml.Serialization.XmlRootAttribute("request", Namespace = "urn://rostelekom.ru/ERVU-MeasuresTemporaryConfirm/1.0.4", IsNullable = false)]
    public class requestType {
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public commonType common;
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public passportType passport;
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("measuresTemporary",Order=2)]
        public measuresTemporaryType[] measuresTemporary;
    }
}
