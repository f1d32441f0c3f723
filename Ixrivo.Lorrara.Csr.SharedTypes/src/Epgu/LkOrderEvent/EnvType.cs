namespace Ixrivo.Lorrara.Csr.SharedTypes.Epgu.LkOrderEvent
{
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://epgu.gosuslugi.ru/lk/order/event/3.1.1")]
    public enum EnvType
    {

        /// <remarks/>
        DEV,

        /// <remarks/>
        UAT,

        /// <remarks/>
        EXUAT,

        /// <remarks/>
        SVCDEV,

        /// <remarks/>
        TCOD,

        /// <remarks/>
        PROD,
    }
}
