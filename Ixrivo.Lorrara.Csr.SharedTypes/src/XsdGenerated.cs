using System.Xml.Serialization;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum ЮЛРосТипКодСпОбрЮЛ
    {
        [System.Xml.Serialization.XmlEnumAttribute("00001")]
        Item00001 = 0,

        [System.Xml.Serialization.XmlEnumAttribute("00002")]
        Item00002 = 1,
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum ЮЛРосТипСвОбособПодрВидПодр
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1 = 0,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2 = 1,
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum ЮЛРосТипСвЛицБезДовВидДолжн
    {
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02 = 0,
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum ФайлДокументЖурналИсклНедЮЛСвСправкаПризнС
    {
        С,
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum ФайлДокументЖурналИсклНедЮЛСвСправкаПризнО
    {
        О,
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum ФайлДокументКнигаГосРегИПРаздКниги
    {
        А,
        Б,
        В,
    }
}
