namespace Ixrivo.Lorrara.Csr.SharedTypes.RCL
{
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn://x-artefacts-rkl/check-by-persons-list/1.0.2")]
    public enum ResponseResultNeg {
        
        /// <remarks/>
        Отсутствует,
    }
}
