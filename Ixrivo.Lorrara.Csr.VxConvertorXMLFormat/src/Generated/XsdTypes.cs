// Schema types the code uses and no file holds (as xsd.exe would name them), written from their uses:
// members and enum values are those the code reads and writes. The forms' XSDs are not in the repository, so
// ФайлВерсФорм follows the XSD version SelectForm names for the form and ФайлДокументКНД holds the form's KND code
// as far as known (to check against the XSDs when they come).
using System.Xml.Serialization;
namespace Export11001 {
    /// <summary>
    /// Every form namespace below declares its own ФайлВерсФорм, so these are distinct types, and a
    /// value from one namespace can't go into another namespace's field without a conversion.
    /// XmlEnum sets the text written: Item502 comes out as "5.02", while the copy in Export11001old
    /// writes "5.01". Item502 is the only member, so it is also the zero value that an unset field
    /// holds.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.02")] Item502 }
    /// <summary>
    /// XmlEnum gives the attribute text, so Item2 is written as "2", and on reading, any text other
    /// than "1", "2" or "3" makes deserialization fail. Item1 is the zero value, so a field of this
    /// type that is never assigned still writes "1" unless a Specified flag hides it.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    /// <summary>
    /// With a single member, every document of this form carries the same code: a new document
    /// already holds Item1111501, and the serializer writes it as "1111501".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111501")] Item1111501 }
    /// <summary>
    /// There is no XmlEnum here, so the member name Р11001 is itself the text written and the only
    /// text accepted when reading.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р11001 }
    /// <summary>
    /// Only the text "1" can be written or read for this type.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЗАТО { [XmlEnum("1")] Item1 }
}
namespace Export11001old {
    /// <summary>
    /// Without XmlEnum, the sole member is written and read as the text "Fill". The field АдрМНЮЛ
    /// of ФайлДокументСвЮЛ shares the name but is typed АдрРФТипР, not this enum.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum АдрМНЮЛ { Fill }
    [XmlType(AnonymousType = true)] public enum ДержРстрАОТипПрДержРстрАО { [XmlEnum("1")] Item1 }
    /// <summary>
    /// Same pattern as АдрМНЮЛ: the field КодОКВЭД of ФайлДокументСвЮЛ is typed СвОКВЭДТип, so this
    /// enum and that field share only a name.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum КодОКВЭД { Fill }
    /// <summary>
    /// Files built from the Export11001old types therefore carry version "5.01", while those built
    /// from Export11001 carry "5.02".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    /// <summary>
    /// Same members as Export11001's enum but a separate type. Both declare Item1, Item2 and Item3
    /// in that order, with values 0, 1 and 2, so a numeric cast between them keeps the meaning; for
    /// example, Item3 (2) stays Item3.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111501")] Item1111501 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р11001 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЗАТО { [XmlEnum("1")] Item1 }
    public partial class ФайлДокументСвЮЛ {
        /// <summary>
        /// The global:: prefix resolves the type from the root namespace, so a type of the same
        /// name declared inside Export11001old cannot take its place.
        /// </summary>
        [XmlElement("АдрМНЮЛ")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР АдрМНЮЛ;
        [XmlElement("ДержРстрАО")] public ФайлДокументСвЮЛДержРстрАО ДержРстрАО;
        [XmlElement("КодОКВЭД")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвОКВЭДТип КодОКВЭД;
        /// <summary>
        /// String attributes are written as held: null leaves the attribute out, while an empty
        /// string still writes an empty НаимЮЛПолн attribute.
        /// </summary>
        [XmlAttribute] public string НаимЮЛПолн;
        [XmlAttribute] public string НаимЮЛСокр;
        /// <summary>
        /// Arrays under XmlElement are written without a wrapper: each entry becomes its own СвКФХ
        /// element directly inside this one, and a null or empty array writes none. The other array
        /// fields below follow the same rule.
        /// </summary>
        [XmlElement("СвКФХ")] public ФайлДокументСвЮЛСвКФХ[] СвКФХ;
        [XmlElement("СвПИФ")] public ФайлДокументСвЮЛСвПИФ[] СвПИФ;
        [XmlElement("СвУпр")] public ФайлДокументСвЮЛСвУпр СвУпр;
        [XmlElement("СвУпрОрг")] public ФайлДокументСвЮЛСвУпрОрг СвУпрОрг;
        /// <summary>
        /// A single optional child: null omits the СвУстКап element entirely; otherwise both of its
        /// value-type attributes are always written.
        /// </summary>
        [XmlElement("СвУстКап")] public ФайлДокументСвЮЛСвУстКап СвУстКап;
        [XmlElement("СвФЛБезДов")] public ФайлДокументСвЮЛСвФЛБезДов[] СвФЛБезДов;
        [XmlElement("УчрРФСубМО")] public ФайлДокументСвЮЛУчрРФСубМО[] УчрРФСубМО;
        [XmlElement("УчрФЛ")] public ФайлДокументСвЮЛУчрФЛ[] УчрФЛ;
        [XmlElement("УчрЮЛИн")] public ФайлДокументСвЮЛУчрЮЛИн[] УчрЮЛИн;
        [XmlElement("УчрЮЛРос")] public ФайлДокументСвЮЛУчрЮЛРос[] УчрЮЛРос;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДержРстрАО {
        /// <summary>
        /// The enum has only Item1, and a value-type attribute with no Specified flag is always
        /// written, so every ДержРстрАО element carries ПрДержРстрАО="1".
        /// </summary>
        [XmlAttribute] public global::Export11001old.ДержРстрАОТипПрДержРстрАО ПрДержРстрАО;
        [XmlElement("СвРегистр")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип СвРегистр;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвКФХ {
        /// <summary>
        /// No length or digit check happens here; whatever text is held is written as the attribute
        /// value.
        /// </summary>
        [XmlAttribute] public string ОГРНИП;
        [XmlElement("СвГлКФХ")] public ФайлДокументСвЮЛСвКФХСвГлКФХ СвГлКФХ;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвКФХСвГлКФХ {
        [XmlAttribute] public string ИННФЛ;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвПИФ {
        /// <summary>
        /// ДоляУстКап and СвУпрКомп are Common_RO_R types shared by several forms, so a change to
        /// those types changes the output of every form that uses them.
        /// </summary>
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlAttribute] public string НаимПИФ;
        [XmlElement("СвУпрКомп")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип СвУпрКомп;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвУпр {
        [XmlElement("АдрМЖРФ")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР АдрМЖРФ;
        [XmlAttribute] public string ИННФЛ;
        [XmlAttribute] public string НомТел;
        [XmlAttribute] public string ОГРНИП;
        /// <summary>
        /// СвРожд, УдЛичнФЛ and ФИО are Common_RO_R types, written as child elements only when not
        /// null.
        /// </summary>
        [XmlElement("СвРожд")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СведРождТип СвРожд;
        [XmlElement("УдЛичнФЛ")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвУпрОрг {
        [XmlElement("АдрМНРФ")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР АдрМНРФ;
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимПредЮЛ;
        [XmlAttribute] public string НаимЮЛПолн;
        [XmlAttribute] public string НомТел;
        [XmlAttribute] public string ОГРН;
        [XmlElement("ПредИнЮЛ")] public ФайлДокументСвЮЛСвУпрОргПредИнЮЛ ПредИнЮЛ;
        [XmlElement("СвРегИн")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвРегИнТип СвРегИн;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвУпрОргПредИнЮЛ {
        /// <summary>
        /// НомТел is an attribute of ПредИнЮЛ itself, kept apart from the nested СвФЛ element.
        /// </summary>
        [XmlAttribute] public string НомТел;
        [XmlElement("СвФЛ")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип СвФЛ;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвУстКап {
        /// <summary>
        /// Typed with the shared СвУстКапТипКодВидКап, whose first member Item1 is the zero value.
        /// An untouched object writes КодВидКап="1", and "0" appears only when Item0 is set
        /// explicitly.
        /// </summary>
        [XmlAttribute] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвУстКапТипКодВидКап КодВидКап;
        /// <summary>
        /// A decimal attribute with no Specified flag is always written, so an unset Размер writes
        /// "0". XmlSerializer formats it culture-invariantly, so the decimal separator is a dot
        /// whatever the thread culture.
        /// </summary>
        [XmlAttribute] public decimal Размер;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвФЛБезДов {
        [XmlAttribute] public string Должн;
        [XmlAttribute] public string НомТел;
        [XmlElement("СвФЛ")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип СвФЛ;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчрРФСубМО {
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        /// <summary>
        /// Uses the Common_RO_R КодВидУчр enum, with values "1" to "3". The Export17001 copy of
        /// this class uses its own enum, which also allows "0".
        /// </summary>
        [XmlAttribute] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛУчрРФСубМОКодВидУчр КодВидУчр;
        [XmlAttribute] public string КодРегион;
        [XmlAttribute] public string НаимМО;
        /// <summary>
        /// Both arrays repeat their element once per entry, with no wrapper; either may be null to
        /// write none.
        /// </summary>
        [XmlElement("СвОргОсущПр")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип[] СвОргОсущПр;
        [XmlElement("СвФЛОсущПр")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип[] СвФЛОсущПр;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчрРФСубМОСвОргОсущПр { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчрРФСубМОСвФЛОсущПр { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчрФЛ {
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlElement("СвФЛ")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип СвФЛ;
    }
}
namespace Export12001 {
    [XmlType(AnonymousType = true)] public partial class Файл {
        /// <summary>
        /// ВерсПрог and ИдФайл are free strings written as held. ВерсФорм is an enum with one
        /// member, so the Файл element always carries "5.02".
        /// </summary>
        [XmlAttribute] public string ВерсПрог;
        [XmlAttribute] public ФайлВерсФорм ВерсФорм;
        /// <summary>
        /// The whole document is the single Документ child; a null Документ writes a Файл element
        /// with attributes only.
        /// </summary>
        [XmlElement("Документ")] public ФайлДокумент Документ;
        /// <summary>
        /// ИдФайл is written as given; nothing here builds or checks it.
        /// </summary>
        [XmlAttribute] public string ИдФайл;
    }
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.02")] Item502 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    /// <summary>
    /// The КНД text "1111502" is shared with Export12001old, so the old and new variants of this
    /// form differ in ВерсФорм rather than in this code.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111502")] Item1111502 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р12001 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЗАТО { [XmlEnum("1")] Item1 }
    /// <summary>
    /// Declared in the order 2, 3, 4, 5, so Item2 is the zero value here, while Export12001old's
    /// enum of the same name starts with Item3.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвРеоргЮЛРеоргФормЮЛ { [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвФилПредПрФилПред { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// Codes 1 to 4 and 6 to 9 only: the text "5" can't be written or read with this type.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛФормРеоргКодФормРеорг { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("6")] Item6, [XmlEnum("7")] Item7, [XmlEnum("8")] Item8, [XmlEnum("9")] Item9 }
}
namespace Export12001old {
    [XmlType(AnonymousType = true)] public partial class СвЗапЕГРЮЛ {
        /// <summary>
        /// Both values are plain strings, so the date in ДатаВнЗап is written exactly as it was
        /// formatted when filled in; no date conversion happens during serialization.
        /// </summary>
        [XmlAttribute] public string ГРН;
        [XmlAttribute] public string ДатаВнЗап;
    }
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявитель {
        /// <summary>
        /// Always written, since it is a value type with no Specified flag; an unset ВидЗаявит
        /// writes "1".
        /// </summary>
        [XmlAttribute] public global::Export12001old.ФайлДокументЗаявительВидЗаявит ВидЗаявит;
        [XmlElement("Подпис")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип Подпис;
        /// <summary>
        /// The СвУпрОрг element here is filled by the Common_RO_R СвЮЛНТип, not by the empty
        /// ФайлДокументЗаявительСвУпрОрг class declared below.
        /// </summary>
        [XmlElement("СвУпрОрг")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип СвУпрОрг;
        [XmlElement("СведЗаяв")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СведЗаявТип СведЗаяв;
        /// <summary>
        /// СпВыдДок is written only while СпВыдДокSpecified is true; on reading, the serializer
        /// sets that flag to true when the attribute is present. Setting СпВыдДок to Item2 without
        /// also setting the flag writes nothing.
        /// </summary>
        [XmlAttribute] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументЗаявительСпВыдДок СпВыдДок;
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML; its name ties it to СпВыдДок through the
        /// serializer's Specified convention.
        /// </summary>
        [XmlIgnore] public bool СпВыдДокSpecified;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительПодпис { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвУпрОрг { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСведЗаяв { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111502")] Item1111502 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р12001 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЗАТО { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвРеоргЮЛ {
        [XmlAttribute] public string НаимЮЛПолнРазд;
        /// <summary>
        /// Guarded by РеоргФормЮЛSpecified, like СпВыдДок above. The enum's first member is Item3,
        /// so a fresh object holds Item3 and writes "3" once the flag is set, even if no value was
        /// assigned.
        /// </summary>
        [XmlAttribute] public global::Export12001old.ФайлДокументСвЮЛСвРеоргЮЛРеоргФормЮЛ РеоргФормЮЛ;
        [XmlIgnore] public bool РеоргФормЮЛSpecified;
        /// <summary>
        /// СвЗапНачРеорг reuses the СвЗапЕГРЮЛ type above for its ГРН and ДатаВнЗап attributes.
        /// </summary>
        [XmlElement("СвЗапНачРеорг")] public global::Export12001old.СвЗапЕГРЮЛ СвЗапНачРеорг;
        [XmlElement("СвЮЛ")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип СвЮЛ;
    }
    /// <summary>
    /// The order 3, 2, 4, 5 gives different numbers than Export12001's order 2, 3, 4, 5: Item3 is 0
    /// here but 1 there, so a numeric cast would turn Item3 into Item2. Converting by member name
    /// keeps the meaning.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвРеоргЮЛРеоргФормЮЛ { [XmlEnum("3")] Item3, [XmlEnum("2")] Item2, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвФилПред {
        [XmlElement("Item")] public object Item;
        [XmlAttribute] public string НаимФилПред;
        [XmlElement("ПрФилПред")] public object ПрФилПред;
    }
    /// <summary>
    /// Same codes as Export12001's enum of this name, in the same order, so the numbers match.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвФилПредПрФилПред { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчрЮЛИн {
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолн;
        [XmlElement("СвРегИн")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвРегИнТип СвРегИн;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчрЮЛИнДоляУстКап { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчрЮЛИнСвРегИн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчрЮЛРос {
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlElement("СвЮЛ")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип СвЮЛ;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчрЮЛРосДоляУстКап { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчрЮЛРосСвЮЛ { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛФормРеорг {
        /// <summary>
        /// Always written, being a value type without a Specified flag; an unset КодФормРеорг
        /// writes "1".
        /// </summary>
        [XmlAttribute] public global::Export12001old.ФайлДокументСвЮЛФормРеоргКодФормРеорг КодФормРеорг;
        /// <summary>
        /// Публик1 and Публик2 sit on a separate ПублРешРеорг child, which is omitted when null.
        /// </summary>
        [XmlElement("ПублРешРеорг")] public global::Export12001old.ФайлДокументСвЮЛФормРеоргПублРешРеорг ПублРешРеорг;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛФормРеоргКодФормРеорг { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("6")] Item6, [XmlEnum("7")] Item7, [XmlEnum("8")] Item8, [XmlEnum("9")] Item9 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛФормРеоргПублРешРеорг {
        [XmlAttribute] public string Публик1;
        [XmlAttribute] public string Публик2;
    }
}
namespace Export12003 {
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111503")] Item1111503 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р12003 }
    /// <summary>
    /// Unlike the КодФормРеорг enums of Export12001 and Export12001old, this list runs through
    /// every value from "1" to "9", including "5".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодФормРеорг { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5, [XmlEnum("6")] Item6, [XmlEnum("7")] Item7, [XmlEnum("8")] Item8, [XmlEnum("9")] Item9 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументПричУвед { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// Values "1" to "5", with Item1 as the zero value.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛСостЮЛЗавРеорг { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5 }
}
namespace Export13001 {
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    /// <summary>
    /// Item1 is declared first, so the zero value here means "1" and Item0 writes "0". The
    /// declaration order, not the number in the name, decides which value is the default.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументИзмУстав { [XmlEnum("1")] Item1, [XmlEnum("0")] Item0 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111504")] Item1111504 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р13001 }
    /// <summary>
    /// In this namespace most enums are declared in the order 2, 3, 1 (this one 2, 1), so an unset
    /// field of these types writes "2", not "1".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвДоляУстКапСведПогашПрПогашДоля { [XmlEnum("2")] Item2, [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвПИФПричВнесСв { [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("1")] Item1 }
    /// <summary>
    /// Declared in the order 1, 2, so unlike its neighbours, an unset КодВидИзм writes "1".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвУстКапКодВидИзм { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// Declared in the order 2, 3, 1, 4, so Item2 is the default. The Common_RO_R
    /// СвУстКапТипКодВидКап used by Export11001old lists 1, 2, 3, 4, 0 instead.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвУстКапКодВидКап { [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("1")] Item1, [XmlEnum("4")] Item4 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвФилПредПрФилПред { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвФилПредПричВнесСв { [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументУчастРФСубМОКодВидУчаст { [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументУчастРФСубМОПричВнесСв { [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв { [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв { [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументУчастФЛПричВнесСв { [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументУчастЮЛИнПричВнесСв { [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументУчастЮЛРосПричВнесСв { [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("1")] Item1 }
}
namespace Export13002 {
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111505")] Item1111505 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р13002 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвФилПредПрФилПред { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// Declared in the order 1, 2, 3, so an unset value writes "1" here, while the Export13001 enum
    /// of the same name writes "2".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвФилПредПричВнесСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
}
namespace Export14001 {
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.02")] Item502 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументДержРстрАОПрДержРстрАО { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// Only "1" and "2" here; the Export14001old copy adds "0", and Export24002's ЗаявПредст adds
    /// "3".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявПредст { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// The codes are two-digit texts "01" to "16": Item05 writes "05", and a document holding "5"
    /// can't be read with this type. This differs from the one-digit ВидЗаявит enums of the other
    /// forms, except Export14001old.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03, [XmlEnum("04")] Item04, [XmlEnum("05")] Item05, [XmlEnum("06")] Item06, [XmlEnum("07")] Item07, [XmlEnum("08")] Item08, [XmlEnum("09")] Item09, [XmlEnum("10")] Item10, [XmlEnum("11")] Item11, [XmlEnum("12")] Item12, [XmlEnum("13")] Item13, [XmlEnum("14")] Item14, [XmlEnum("15")] Item15, [XmlEnum("16")] Item16 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111506")] Item1111506 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р14001 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвПИФПричВнесСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвУпрОргПричВнесСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвУпрПричВнесСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвФЛБезДовПричВнесСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвФилПредПрФилПред { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// Adds a fourth value, "4", beyond the three of the Export13001 and Export13002 enums of this
    /// name.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвФилПредПричВнесСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументУчастРФСубМОКодВидУчаст { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументУчастРФСубМОПричВнесСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументУчастФЛПричВнесСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументУчастФЛСвДоверУпрПричВнесСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    /// <summary>
    /// Only "1" and "2" here, while the other ПричВнесСв enums in this namespace also allow "3".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументУчастФЛСвЛицУпрДоляНПричВнесСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументУчастЮЛИнПричВнесСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументУчастЮЛРосПричВнесСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
}
namespace Export14001old {
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    /// <summary>
    /// The old variant adds Item0, written "0", to most of the Export14001 enums. Because it is
    /// declared last, Item1 remains the zero value.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументДержРстрАОПрДержРстрАО { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("0")] Item0 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявПредст { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("0")] Item0 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03, [XmlEnum("04")] Item04, [XmlEnum("05")] Item05, [XmlEnum("06")] Item06, [XmlEnum("07")] Item07, [XmlEnum("08")] Item08, [XmlEnum("09")] Item09, [XmlEnum("10")] Item10, [XmlEnum("11")] Item11, [XmlEnum("12")] Item12, [XmlEnum("13")] Item13, [XmlEnum("14")] Item14, [XmlEnum("15")] Item15, [XmlEnum("16")] Item16 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111506")] Item1111506 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р14001 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвПИФПричВнесСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("0")] Item0 }
    /// <summary>
    /// The one exception in order: Item0 comes first here, so an unset СвУпрОргПричВнесСв writes
    /// "0", while its neighbours write "1".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвУпрОргПричВнесСв { [XmlEnum("0")] Item0, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвУпрПричВнесСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("0")] Item0 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвФЛБезДовПричВнесСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("0")] Item0 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвФилПредПрФилПред { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("0")] Item0 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвФилПредПричВнесСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("0")] Item0 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументУчастРФСубМОКодВидУчаст { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("0")] Item0 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументУчастРФСубМОПричВнесСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("0")] Item0 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("0")] Item0 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("0")] Item0 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументУчастФЛПричВнесСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("0")] Item0 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументУчастФЛСвДоверУпрПричВнесСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("0")] Item0 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументУчастФЛСвЛицУпрДоляНПричВнесСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("0")] Item0 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументУчастЮЛИнПричВнесСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("0")] Item0 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументУчастЮЛРосПричВнесСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("0")] Item0 }
}
namespace Export14002 {
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111507")] Item1111507 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р14002 }
    /// <summary>
    /// Declared in the order 1, 0, so an unset ПрРешОтм (and ПрРешУмУК below) writes "1".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументПрРешОтм { [XmlEnum("1")] Item1, [XmlEnum("0")] Item0 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументПрРешУмУК { [XmlEnum("1")] Item1, [XmlEnum("0")] Item0 }
}
namespace Export15001 {
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.02")] Item502 }
    /// <summary>
    /// Five codes, "1" to "5", one more than the Export15001old enum, which stops at "4".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСведЗаяв {
        /// <summary>
        /// Контакт and СвФЛ are both Common_RO_R types; Export16002 keeps the same pair but names
        /// the person element СвФЛЗаяв.
        /// </summary>
        [XmlElement("Контакт")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип Контакт;
        [XmlElement("СвФЛ")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип СвФЛ;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111508")] Item1111508 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р15001 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументПрПредУвед {
        /// <summary>
        /// The date is a plain string, written as held. The four flags after it are always written
        /// and default to "0", since each of their enums declares Item0 first.
        /// </summary>
        [XmlAttribute] public string ДатаРешЛиквЮЛ;
        [XmlAttribute] public global::Export15001.ФайлДокументПрПредУведОтмРешЛиквЮЛ ОтмРешЛиквЮЛ;
        [XmlAttribute] public global::Export15001.ФайлДокументПрПредУведРешЛиквЮЛ РешЛиквЮЛ;
        [XmlAttribute] public global::Export15001.ФайлДокументПрПредУведСостЛиквБаланс СостЛиквБаланс;
        [XmlAttribute] public global::Export15001.ФайлДокументПрПредУведФормирЛК ФормирЛК;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументПрПредУведОтмРешЛиквЮЛ { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументПрПредУведРешЛиквЮЛ { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументПрПредУведСостЛиквБаланс { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументПрПредУведФормирЛК { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвФормирЛК {
        /// <summary>
        /// An unset ВидДолжнЛиц writes "1"; ДатаФормирЛК and НомТел are strings, left out when
        /// null.
        /// </summary>
        [XmlAttribute] public global::Export15001.ФайлДокументСвФормирЛКВидДолжнЛиц ВидДолжнЛиц;
        [XmlAttribute] public string ДатаФормирЛК;
        [XmlAttribute] public string НомТел;
        [XmlElement("СвФЛ")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип СвФЛ;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвФормирЛКВидДолжнЛиц { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
}
namespace Export15001old {
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    /// <summary>
    /// Stops at "4", so ВидЗаявит "5" can be read only with Export15001's enum.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111508")] Item1111508 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р15001 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументПрПредУведОтмРешЛиквЮЛ { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументПрПредУведРешЛиквЮЛ { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументПрПредУведСостЛиквБаланс { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументПрПредУведФормирЛК { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвФормирЛКВидДолжнЛиц { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
}
namespace Export16001 {
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    /// <summary>
    /// Only "1" and "2", one fewer than most ВидЗаявит enums in this file.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111510")] Item1111510 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р16001 }
}
namespace Export16002 {
    [XmlType(AnonymousType = true)] public partial class Файл {
        /// <summary>
        /// Файл has the ВерсПрог, ВерсФорм and ИдФайл attributes and one Документ child;
        /// Export12001, Export26001 and Export27002 declare a Файл of the same shape.
        /// </summary>
        [XmlAttribute] public string ВерсПрог;
        [XmlAttribute] public ФайлВерсФорм ВерсФорм;
        [XmlElement("Документ")] public ФайлДокумент Документ;
        [XmlAttribute] public string ИдФайл;
    }
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокумент {
        /// <summary>
        /// ДатаДок is a string, so the document date is written in whatever form it was stored.
        /// </summary>
        [XmlAttribute] public string ДатаДок;
        [XmlElement("Заявитель")] public ФайлДокументЗаявитель Заявитель;
        /// <summary>
        /// КНД, КодСФРД and ОснПрекр are value-type enums with no Specified flag, so all three are
        /// always written. A new document already holds "1111511", "Р16002" and ОснПрекр "1".
        /// </summary>
        [XmlAttribute] public ФайлДокументКНД КНД;
        [XmlAttribute] public ФайлДокументКодСФРД КодСФРД;
        [XmlAttribute] public global::Export16002.ФайлДокументОснПрекр ОснПрекр;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявитель {
        [XmlAttribute] public ФайлДокументЗаявительВидЗаявит ВидЗаявит;
        /// <summary>
        /// Подпис, СвОргГВМСУ and СведЗаяв are child elements that are omitted when null, so an
        /// applicant writes only the parts that were filled in.
        /// </summary>
        [XmlElement("Подпис")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип Подпис;
        [XmlElement("СвОргГВМСУ")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип СвОргГВМСУ;
        [XmlElement("СведЗаяв")] public ФайлДокументЗаявительСведЗаяв СведЗаяв;
        /// <summary>
        /// Unlike Export12001old, this class has no СпВыдДокSpecified, so СпВыдДок is always
        /// written, and an unset value writes "1".
        /// </summary>
        [XmlAttribute] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументЗаявительСпВыдДок СпВыдДок;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСведЗаяв {
        [XmlElement("Контакт")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип Контакт;
        [XmlElement("СвФЛЗаяв")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип СвФЛЗаяв;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111511")] Item1111511 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р16002 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументОснПрекр { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
}
namespace Export16003 {
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111512")] Item1111512 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р16003 }
}
namespace Export17001 {
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявитель {
        /// <summary>
        /// Same layout as Export12001old's applicant class, but СпВыдДок has no Specified flag
        /// here, so it is always written.
        /// </summary>
        [XmlAttribute] public global::Export17001.ФайлДокументЗаявительВидЗаявит ВидЗаявит;
        [XmlElement("Подпис")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип Подпис;
        [XmlElement("СвУпрОрг")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип СвУпрОрг;
        [XmlElement("СведЗаяв")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СведЗаявТип СведЗаяв;
        [XmlAttribute] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументЗаявительСпВыдДок СпВыдДок;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительПодпис { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвУпрОрг { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСведЗаяв { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111513")] Item1111513 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р17001 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвОбрЮЛ {
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string КПП;
        [XmlElement("СвРегДо2002")] public global::Export17001.ФайлДокументСвЮЛСвОбрЮЛСвРегДо2002 СвРегДо2002;
        /// <summary>
        /// СпосОбрЮЛ declares Item0 first, so an unset value writes "0" and is always written;
        /// ИННЮЛ and КПП appear only when not null.
        /// </summary>
        [XmlAttribute] public global::Export17001.ФайлДокументСвЮЛСвОбрЮЛСпосОбрЮЛ СпосОбрЮЛ;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвОбрЮЛСвРегДо2002 {
        /// <summary>
        /// All three details are strings; ДатаРег is written exactly as stored.
        /// </summary>
        [XmlAttribute] public string ДатаРег;
        [XmlAttribute] public string НаимРегОрг;
        [XmlAttribute] public string РегНомер;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвОбрЮЛСпосОбрЮЛ { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвПИФ {
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlAttribute] public string НаимПИФ;
        /// <summary>
        /// Each СвЗалог entry is written as its own element inside the enclosing element. The same
        /// array appears on the УчрРФСубМО, УчрФЛ, УчрЮЛИн and УчрЮЛРос classes below.
        /// </summary>
        [XmlElement("СвЗалог")] public global::Export17001.СвЗалогТип[] СвЗалог;
        [XmlElement("СвУпрКомп")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип СвУпрКомп;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчрРФСубМО {
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        /// <summary>
        /// Uses this namespace's own КодВидУчр enum, which adds "0" to the values "1" to "3" of the
        /// Common_RO_R enum used by Export11001old.
        /// </summary>
        [XmlAttribute] public global::Export17001.ФайлДокументСвЮЛУчрРФСубМОКодВидУчр КодВидУчр;
        [XmlAttribute] public string КодРегион;
        [XmlAttribute] public string НаимМО;
        [XmlElement("СвЗалог")] public global::Export17001.СвЗалогТип[] СвЗалог;
        [XmlElement("СвОргОсущПр")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип[] СвОргОсущПр;
        [XmlElement("СвФЛОсущПр")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип[] СвФЛОсущПр;
    }
    /// <summary>
    /// Item0 comes last, so an unset КодВидУчр still writes "1".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчрРФСубМОКодВидУчр { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("0")] Item0 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчрРФСубМОСвОргОсущПр { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчрРФСубМОСвФЛОсущПр { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчрФЛ {
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        /// <summary>
        /// УчрФЛ here also has an ОГРНИП attribute, which the Export11001old УчрФЛ class does not
        /// have.
        /// </summary>
        [XmlAttribute] public string ОГРНИП;
        [XmlElement("СвЗалог")] public global::Export17001.СвЗалогТип[] СвЗалог;
        [XmlElement("СвФЛ")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип СвФЛ;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчрЮЛИн {
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолн;
        [XmlElement("СвЗалог")] public global::Export17001.СвЗалогТип[] СвЗалог;
        [XmlElement("СвРегИн")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвРегИнТип СвРегИн;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчрЮЛИнДоляУстКап { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчрЮЛИнСвРегИн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчрЮЛРос {
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlElement("СвЗалог")] public global::Export17001.СвЗалогТип[] СвЗалог;
        [XmlElement("СвЮЛ")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип СвЮЛ;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчрЮЛРосДоляУстКап { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчрЮЛРосСвЮЛ { }
}
namespace Export18001 {
    /// <summary>
    /// A one-member enum written as "Fill"; the ФайлДокумент field named СвЮЛ has the class type
    /// ФайлДокументСвЮЛ, not this enum.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum СвЮЛ { Fill }
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.02")] Item502 }
    public partial class ФайлДокумент {
        /// <summary>
        /// An array, so a document may carry several Заявитель elements, one per entry, each
        /// written directly under Документ.
        /// </summary>
        [XmlElement("Заявитель")] public global::Export18001.ФайлДокументЗаявитель[] Заявитель;
        [XmlElement("СвЮЛ")] public global::Export18001.ФайлДокументСвЮЛ СвЮЛ;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвФилПредПрФилПред { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// Values "1" to "3", like the Common_RO_R enum of the same name, but a separate type.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчрРФСубМОКодВидУчр { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
}
namespace Export21001 {
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    /// <summary>
    /// KND 1112501 with form code Р21001; as elsewhere, a single member fixes both for every
    /// document of this form.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1112501")] Item1112501 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р21001 }
}
namespace Export21002 {
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1112502")] Item1112502 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р21002 }
}
namespace Export24001 {
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявПредст { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1112503")] Item1112503 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р24001 }
    /// <summary>
    /// Мужской has no XmlEnum, so it is written as that word. Because it is declared first, it is
    /// also what an unset field of this type holds, while Item1 and Item2 write "1" and "2".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвФЛПол { Мужской, [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
}
namespace Export24002 {
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    /// <summary>
    /// Adds "3" to the two ЗаявПредст values of Export24001.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявПредст { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1112504")] Item1112504 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р24002 }
}
namespace Export26001 {
    [XmlType(AnonymousType = true)] public partial class Файл {
        [XmlAttribute] public string ВерсПрог;
        [XmlAttribute] public ФайлВерсФорм ВерсФорм;
        [XmlElement("Документ")] public ФайлДокумент Документ;
        [XmlAttribute] public string ИдФайл;
    }
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокумент {
        [XmlAttribute] public string ДатаДок;
        [XmlAttribute] public ФайлДокументКНД КНД;
        [XmlAttribute] public ФайлДокументКодСФРД КодСФРД;
        /// <summary>
        /// Export26001 keeps Контакт, Подпис and СпВыдДок directly on Документ rather than under an
        /// applicant element. СпВыдДок has no Specified flag, so it is always written, as "1" when
        /// unset.
        /// </summary>
        [XmlElement("Контакт")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип Контакт;
        [XmlElement("Подпис")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип Подпис;
        [XmlAttribute] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументЗаявительСпВыдДок СпВыдДок;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1112505")] Item1112505 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р26001 }
}
namespace Export26002 {
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1112506")] Item1112506 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р26002 }
}
namespace Export27002 {
    [XmlType(AnonymousType = true)] public partial class Файл {
        [XmlAttribute] public string ВерсПрог;
        [XmlAttribute] public ФайлВерсФорм ВерсФорм;
        [XmlElement("Документ")] public ФайлДокумент Документ;
        [XmlAttribute] public string ИдФайл;
    }
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокумент {
        [XmlAttribute] public string ДатаДок;
        [XmlAttribute] public ФайлДокументКНД КНД;
        [XmlAttribute] public ФайлДокументКодСФРД КодСФРД;
        [XmlElement("Контакт")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип Контакт;
        [XmlElement("Подпис")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип Подпис;
        /// <summary>
        /// Export27002's document adds СвИП and the shared СвОКВЭДТип; both are child elements left
        /// out when null.
        /// </summary>
        [XmlElement("СвИП")] public ФайлДокументСвИП СвИП;
        [XmlElement("СвОКВЭД")] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвОКВЭДТип СвОКВЭД;
        [XmlAttribute] public global::Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументЗаявительСпВыдДок СпВыдДок;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1112507")] Item1112507 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р27002 }
}
namespace Export34001 {
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111520")] Item1111520 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р34001 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументПризнФЛ { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
}
namespace Export34002 {
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    /// <summary>
    /// Of the three ЗаявНеСвед flags, only ПризнЛицБезДов declares Item1 first. Left unset, it
    /// writes "1", while ПризнАдрЮЛ and ПризнУчрЮЛ write "0".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявНеСведПризнАдрЮЛ { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявНеСведПризнЛицБезДов { [XmlEnum("1")] Item1, [XmlEnum("0")] Item0 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявНеСведПризнУчрЮЛ { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительПредЗаяв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111521")] Item1111521 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р34002 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвУчрРФСубМОНедПризнУчр { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвФЛНедВидУчФЛ { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// Values "1" to "3"; like the two enums beside it, Item1 is the default.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛНедВидУчЮЛ { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
}
namespace Export38001 {
    /// <summary>
    /// Export38001 has its own ПодписТипВидПодпис with the single value "1", compared with "1" to
    /// "3" in the Common_RO_R type of the same name.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ПодписТипВидПодпис { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    /// <summary>
    /// Declared in the order 3, 2, 1, so an unset ПредВозр writes "3".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительПредВозр { [XmlEnum("3")] Item3, [XmlEnum("2")] Item2, [XmlEnum("1")] Item1 }
    /// <summary>
    /// Declared in the order 1, 3, 2, so Item1 stays the default. The underlying numbers differ
    /// from the Common_RO_R ФайлДокументЗаявительСпВыдДок (Item3 is 1 here and 2 there), so a
    /// numeric cast between them swaps "2" and "3".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительСпВыдДок { [XmlEnum("1")] Item1, [XmlEnum("3")] Item3, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111522")] Item1111522 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р38001 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументПрЛицВозр { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументПрПричВозр { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументПрСвФЛВозр { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументПрСведВозр { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументПредмВозр { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
}
namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R {
    /// <summary>
    /// The member names have no XmlEnum, so each is used as its own text: ДоляПроц, ДоляДробДес and
    /// ДоляДробПр.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ItemChoiceType { ДоляПроц, ДоляДробДес, ДоляДробПр }
    [XmlType(AnonymousType = true)] public enum ГражданТипКодГражд { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ПодписТипВидПодпис { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    /// <summary>
    /// Declared in the order 11, 13, 1, 2, so the default is Item11, written "11". The codes are
    /// not padded, so Item1 writes "1", not "01".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ПравЖитРФТипКодВидДок { [XmlEnum("11")] Item11, [XmlEnum("13")] Item13, [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// Declared in the order 1, 3, 2, so Item1 is the default and Item3 has the number 1.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum СвЗалогТипПричИзмЗалог { [XmlEnum("1")] Item1, [XmlEnum("3")] Item3, [XmlEnum("2")] Item2 }
    public partial class СвОКВЭДТип {
        /// <summary>
        /// Each ДопОКВЭД code becomes a separate ДопОКВЭД element holding the code as text.
        /// ОснОКВЭД is an attribute of the same element and is left out when null.
        /// </summary>
        [XmlElement("ДопОКВЭД")] public string[] ДопОКВЭД;
        [XmlAttribute] public string ОснОКВЭД;
    }
    /// <summary>
    /// Item0 is declared last, so Item1 is the default; this is the КодВидКап type of
    /// Export11001old's СвУстКап.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum СвУстКапТипКодВидКап { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("0")] Item0 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительСпВыдДок { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    /// <summary>
    /// ФайлДокументСвИППол allows "0" besides "1" and "2", declared last; ФайлДокументСвФЛПол below
    /// allows only "1" and "2".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвИППол { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("0")] Item0 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвФЛПол { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// Item0 is first, so an unset value writes "0", whereas Export11001old's own ПрДержРстрАО enum
    /// can only write "1".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДержРстрАОПрДержРстрАО { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// Values "1" to "3"; this is the type of Export11001old's УчрРФСубМО.КодВидУчр.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчрРФСубМОКодВидУчр { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    /// <summary>
    /// Same three values as ФайлДокументЗаявительСпВыдДок above, in the same order, but a distinct
    /// type; a cast between the two keeps the meaning.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСпВыдДок { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
}
