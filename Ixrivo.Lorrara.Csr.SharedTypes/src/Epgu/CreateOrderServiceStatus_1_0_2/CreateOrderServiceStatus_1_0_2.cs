namespace Ixrivo.Lorrara.Csr.SharedTypes.Epgu.CreateOrderServiceStatus_1_0_2
{
    /// <summary>
    /// Признак ответа для сведений физического лица
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://epgu.gosuslugi.ru/elk/status/1.0.2")]
    public enum ItemChoiceType
    {

        /// <remarks/>
        ErnId,

        /// <remarks/>
        EsiaId,

        /// <remarks/>
        userDocInn,

        /// <remarks/>
        userDocSnils,

        /// <remarks/>
        userDocSnilsBirthDate,

        /// <remarks/>
        userPersonalDoc,
    }

    /// <summary>
    /// Признак ответа для заявителя
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://epgu.gosuslugi.ru/elk/status/1.0.2")]
    public enum ItemChoiceType1
    {

        /// <remarks/>
        FSuuid,

        /// <remarks/>
        datamartUuid,
    }
}
