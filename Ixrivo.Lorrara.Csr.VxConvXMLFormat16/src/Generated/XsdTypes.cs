// Schema types the code uses and no file holds (as xsd.exe would name them), written from their uses:
// members and enum values are those the code reads and writes. The forms' XSDs are not in the repository, so
// ФайлВерсФорм follows the XSD version SelectForm names for the form and ФайлДокументКНД holds the form's KND code
// as far as known (to check against the XSDs when they come). Where callers name one code twice (ВидВыдач Item1/_1,
// Пол Item1/Мужской or М), the second name is an alias of the first.
using System.Xml.Serialization;
namespace Export11001 {
    /// <summary>
    /// Every ФайлВерсФорм value in Export11001 is Item503, which is both the only member and the
    /// zero value. A Файл whose ВерсФорм is never assigned therefore still writes 5.03, because the
    /// serializer takes the text from XmlEnum, not from the member name. Writing another version
    /// means using another namespace's enum. These enums are unrelated types in C# even when their
    /// names match, so a value never converts between them without a cast.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.03")] Item503 }
    /// <summary>
    /// A one-member enum like this ВидВыдач can hold only Item1, written "1". The enum cannot
    /// express absence. A value-type member typed with it is always written unless a companion bool
    /// named with the suffix Specified is false, as in the Заявитель classes further down.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидВыдач { [XmlEnum("1")] Item1 }
    /// <summary>
    /// Underlying values follow declaration order from zero, so each member's number is one below
    /// its text: Item1 is 0, Item2 is 1, Item3 is 2. A stored code of 3 matches the cast of 2.
    /// (ФайлДокументЗаявительВидЗаявит)3 names no member and has no XmlEnum text for the serializer
    /// to write.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    /// <summary>
    /// The code exists only as XmlEnum text. Item1111501 itself has underlying value 0, so casting
    /// the number 1111501 to this enum does not produce it. With one member, every document built
    /// from this type writes 1111501, whether or not a caller assigns it.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111501")] Item1111501 }
    /// <summary>
    /// Р11001 has no XmlEnum attribute, so the serializer writes the identifier itself, letter for
    /// letter, as the attribute text. Renaming the member would change the output, unlike members
    /// whose text comes from XmlEnum.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р11001 }
    /// <summary>
    /// This enum and the other one-member enums named with ОгрДосСв each carry a single code, "1".
    /// Where such an enum sits beside an ОгрДосСвSpecified flag, the flag is the real choice: true
    /// writes the attribute as "1", false leaves it out, and the enum value itself never varies.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДержРстрАООгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДогИнвТовОгрДосСвУчр { [XmlEnum("1")] Item1 }
    /// <summary>
    /// ВидДейстЛиц: Item1 is 0 and writes "1", Item2 is 1 and writes "2". An unassigned field of
    /// this type holds Item1.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДокПолЮЛВидДейстЛиц { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвКорпДогПрПравУчХО { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвЛицБезДовСвФЛОгрДосСв { [XmlEnum("1")] Item1 }
    /// <summary>
    /// Женский is declared second, so it has underlying value 1 and the text "2". Мужской is
    /// defined equal to Item1: it has value 0 and no XmlEnum of its own. A field set through either
    /// name holds the same 0, so code comparing against Item1 or Мужской cannot tell which name was
    /// used. No member here is called Item2.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвЛицБезДовСвФЛПол { [XmlEnum("1")] Item1, [XmlEnum("2")] Женский, Мужской = Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвЛицБезДовСвЮЛИнОгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвЛицБезДовСвЮЛОгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвПИФОгрДосСвУчр { [XmlEnum("1")] Item1 }
    /// <summary>
    /// Four codes: ItemN has underlying value N − 1, so Item4 is 3 and writes "4". Export11001_
    /// declares only Item1 for its КодВидКап, so Item3 from this enum has no counterpart there.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвУстКапКодВидКап { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4 }
    /// <summary>
    /// КодВидУчр follows the same count-from-zero rule: Item2 is 1 and writes "2", Item3 is 2 and
    /// writes "3". A stored code reduced by one is the value whose cast gives the matching member.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчрРФСубМОКодВидУчр { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчрРФСубМООгрДосСвУчр { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчрФЛОгрДосСвУчр { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчрЮЛОгрДосСвУчр { [XmlEnum("1")] Item1 }
}
namespace Export11001_ {
    /// <summary>
    /// Export11001_ repeats ВерсФорм and КНД with the same texts as Export11001, but each namespace
    /// declares its own types. An Export11001.ФайлВерсФорм value therefore cannot be assigned to an
    /// Export11001_ field without an explicit cast, even though both write 5.03.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.03")] Item503 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявитель { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111501")] Item1111501 }
    /// <summary>
    /// As in Export11001, the text comes from the identifier Р11001, because no XmlEnum is given.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р11001 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДержРстрАООгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДогИнвТов { }
    /// <summary>
    /// Here ВидДейстЛиц has only Item1, while the Export11001 enum of the same name also has Item2.
    /// Casting the value 1 into this type yields a number with no member and no text to write.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДокПолЮЛВидДейстЛиц { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛОгрДосСвЮЛ { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвКорпДогПрПравУчХО { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвЛицБезДов { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвПИФ { }
    /// <summary>
    /// In this namespace КодВидКап admits only "1", against four codes in Export11001.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвУстКапКодВидКап { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчрРФСубМО { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчрФЛ { }
    /// <summary>
    /// ОгрДосСвУчр again has the single code "1": whether the attribute is present, not what it
    /// says, is all a caller can vary.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчрЮЛОгрДосСвУчр { [XmlEnum("1")] Item1 }
}
namespace Export12003 {
    /// <summary>
    /// Export12003 writes ВерсФорм as 5.02, and Export12003_503 writes 5.03. The namespace a caller
    /// builds from, not any runtime value, fixes the version text.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.02")] Item502 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидВыдач { [XmlEnum("1")] Item1 }
    /// <summary>
    /// ВидЗаявит for this form has two codes: Item1 = 0 writes "1", Item2 = 1 writes "2".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// The text 1111503 also appears in Export12003_503, but in a distinct type.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111503")] Item1111503 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р12003 }
    /// <summary>
    /// The declared order Item2, Item3, Item1 makes Item2 the zero value. A field never assigned
    /// writes "2"; Item3 is 1 and writes "3"; Item1 is 2 and writes "1". Export12003_503 lists the
    /// same codes in order, so the number 0 gives "2" here and "1" there. Converting by member name
    /// rather than by numeric cast keeps both namespaces consistent.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументПричПред { [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("1")] Item1 }
    /// <summary>
    /// ДосСв: Item1 (0) writes "1", Item2 (1) writes "2"; the unassigned value is Item1.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// СвЮЛЗавРеорг uses the same two-code pattern as ДосСв.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛСвЮЛЗавРеорг { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// ФормРеорг has six codes, and the underlying value of ItemN is N − 1. Item6 is therefore 5,
    /// and a cast from 6 lands outside the declared members.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументФормРеорг { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5, [XmlEnum("6")] Item6 }
}
namespace Export12003_503 {
    [XmlType(AnonymousType = true)] public partial class Файл {
        /// <summary>
        /// ВерсПрог is a plain string attribute. A null reference leaves it out of the output,
        /// while an empty string writes it with no text, so a caller decides presence by leaving it
        /// null.
        /// </summary>
        [XmlAttribute] public string ВерсПрог;
        /// <summary>
        /// ВерсФорм is a value-type attribute with no Specified flag, so the serializer always
        /// writes it. Since Item503 is the only member, every Export12003_503 Файл carries 5.03.
        /// </summary>
        [XmlAttribute] public ФайлВерсФорм ВерсФорм;
        /// <summary>
        /// Документ is the root's only child element. A null reference writes the root with
        /// attributes alone.
        /// </summary>
        [XmlElement("Документ")] public ФайлДокумент Документ;
        /// <summary>
        /// ИдФайл goes out verbatim; nothing in this type builds or checks it.
        /// </summary>
        [XmlAttribute] public string ИдФайл;
    }
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.03")] Item503 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидВыдач { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111503")] Item1111503 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р12003 }
    /// <summary>
    /// In this namespace ПричПред lists Item1, Item2, Item3 in order, so value n writes n + 1 and
    /// the zero value gives "1". The Export12003 enum of the same name gives "2" for the same
    /// value.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументПричПред { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛСвЮЛЗавРеорг { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// ФормРеорг matches the Export12003 enum code for code, Item1 through Item6 at values 0 to 5.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументФормРеорг { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5, [XmlEnum("6")] Item6 }
}
namespace Export12016 {
    [XmlType(AnonymousType = true)] public partial class Файл {
        /// <summary>
        /// This Файл has the same four members as the other root classes, but its ВерсФорм type is
        /// the Export12016 enum, so the root always writes 5.01.
        /// </summary>
        [XmlAttribute] public string ВерсПрог;
        [XmlAttribute] public ФайлВерсФорм ВерсФорм;
        [XmlElement("Документ")] public ФайлДокумент Документ;
        [XmlAttribute] public string ИдФайл;
    }
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявитель {
        /// <summary>
        /// Email and Тлф are string attributes. A null value leaves each out, and neither is
        /// checked for form here.
        /// </summary>
        [XmlAttribute] public string Email;
        /// <summary>
        /// ВидВыдач is written only while ВидВыдачSpecified is true. XmlSerializer treats a public
        /// bool named after a member plus the suffix Specified as that member's presence switch:
        /// false omits the member when writing, and when reading the flag is set from whether the
        /// attribute was found. The flag starts false, so assigning Item1 alone writes nothing.
        /// </summary>
        [XmlAttribute] public global::Export12016.ФайлДокументЗаявительВидВыдач ВидВыдач;
        [XmlIgnore] public bool ВидВыдачSpecified;
        /// <summary>
        /// ВидЗаявит has no Specified flag and is always written. Left unassigned it holds Item1
        /// and writes "1".
        /// </summary>
        [XmlAttribute] public global::Export12016.ФайлДокументЗаявительВидЗаявит ВидЗаявит;
        /// <summary>
        /// Подпис names its type through global::, so lookup starts at the root namespace and no
        /// same-named type inside Export12016 can shadow the shared Common_RO_R one.
        /// </summary>
        [XmlElement("Подпис")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ПодписТип Подпис;
        /// <summary>
        /// СвЗаяв is typed with this namespace's own class; the fields around it use shared types.
        /// </summary>
        [XmlElement("СвЗаяв")] public global::Export12016.ФайлДокументЗаявительСвЗаяв СвЗаяв;
        /// <summary>
        /// СвРеорЮЛУп borrows СвЮЛТип from Common_11. Only the element name, not the type, tells it
        /// apart from other СвЮЛТип elements across the forms.
        /// </summary>
        [XmlElement("СвРеорЮЛУп")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип СвРеорЮЛУп;
        [XmlAttribute] public string Тлф;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидВыдач { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвЗаяв {
        /// <summary>
        /// ИННФЛ is a string attribute: the digits go out exactly as given, and a null value omits
        /// the attribute.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        /// <summary>
        /// СвРожд, УдЛичнФЛ and ФИО reuse the Common_RO_R types that several forms share, so one
        /// filled instance fits the same-named field of any of those forms. Each element is written
        /// only when its reference is not null.
        /// </summary>
        [XmlElement("СвРожд")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СведРождТип СвРожд;
        [XmlElement("УдЛичнФЛ")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвЗаявСвРожд { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвЗаявУдЛичнФЛ { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвЗаявФИО { }
    /// <summary>
    /// The text 1111516 also appears in Export15016 and Export15016_502. Each namespace has its own
    /// type, so values do not convert between them.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111516")] Item1111516 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р12016 }
    /// <summary>
    /// КодФормРеорг runs Item1 to Item6 at underlying values 0 to 5; an unassigned field writes
    /// "1".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодФормРеорг { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5, [XmlEnum("6")] Item6 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументОгрДосСвЮЛ {
        /// <summary>
        /// ОбОснОгрСв is a free-text attribute that is omitted when null.
        /// </summary>
        [XmlAttribute] public string ОбОснОгрСв;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвРеоргЮЛПрисСвРеоргЮЛ {
        /// <summary>
        /// ГРН, ИННЮЛ and ОГРН are strings, so the serializer carries every digit and leading zero
        /// unchanged and checks neither length nor content.
        /// </summary>
        [XmlAttribute] public string ГРН;
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string ОГРН;
        /// <summary>
        /// ОгрДосСв and ОгрДосСвSpecified work as a pair. The enum can only be Item1, so the flag
        /// alone decides between writing "1" and writing nothing.
        /// </summary>
        [XmlAttribute] public global::Export12016.ФайлДокументСвРеоргЮЛПрисСвРеоргЮЛОгрДосСв ОгрДосСв;
        [XmlIgnore] public bool ОгрДосСвSpecified;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛПрисСвРеоргЮЛОгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвРеоргЮЛПрисСвЮЛ {
        [XmlAttribute] public string ГРН;
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string ОГРН;
        [XmlAttribute] public global::Export12016.ФайлДокументСвРеоргЮЛПрисСвЮЛОгрДосСв ОгрДосСв;
        [XmlIgnore] public bool ОгрДосСвSpecified;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛПрисСвЮЛОгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвРеоргЮЛПрисСвЮЛРазВыд {
        [XmlAttribute] public string ГРН;
        [XmlAttribute] public string ИННЮЛ;
        /// <summary>
        /// КодФормРеоргСозд has no Specified flag and is always written; its enum decides what an
        /// unassigned value writes.
        /// </summary>
        [XmlAttribute] public global::Export12016.ФайлДокументСвРеоргЮЛПрисСвЮЛРазВыдКодФормРеоргСозд КодФормРеоргСозд;
        [XmlAttribute] public string НаимЮЛПолн;
        [XmlAttribute] public string ОГРН;
        [XmlAttribute] public global::Export12016.ФайлДокументСвРеоргЮЛПрисСвЮЛРазВыдОгрДосСв ОгрДосСв;
        [XmlIgnore] public bool ОгрДосСвSpecified;
    }
    /// <summary>
    /// This enum starts at Item3: Item3 is the zero value and Item4 is 1. An unassigned
    /// КодФормРеоргСозд therefore writes "3". Casting the number 3 or 4 to this type gives a value
    /// with no member.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛПрисСвЮЛРазВыдКодФормРеоргСозд { [XmlEnum("3")] Item3, [XmlEnum("4")] Item4 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛПрисСвЮЛРазВыдОгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛПродДержРстрАООгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвРеоргЮЛПродДогИнвТов {
        /// <summary>
        /// Item is declared only under the element name Item with type object. The element keeps
        /// that name whatever is stored, and the serializer records the runtime type in an xsi:type
        /// attribute. A null Item writes no element.
        /// </summary>
        [XmlElement("Item")] public object Item;
        /// <summary>
        /// ДатаДог is a string, so the caller's date text goes out unchanged; the serializer
        /// neither formats nor validates it.
        /// </summary>
        [XmlAttribute] public string ДатаДог;
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlAttribute] public string НаимДог;
        /// <summary>
        /// ОбъемПрав here is a plain string attribute. The 13014 classes carry a СвОбъемПрав
        /// element of the Common_11 ОбъемПравТип instead.
        /// </summary>
        [XmlAttribute] public string ОбъемПрав;
        [XmlAttribute] public global::Export12016.ФайлДокументСвРеоргЮЛПродДогИнвТовОгрДосСвУчр ОгрДосСвУчр;
        /// <summary>
        /// ОгрДосСвУчрSpecified decides whether ОгрДосСвУчр, whose only value is "1", appears at
        /// all.
        /// </summary>
        [XmlIgnore] public bool ОгрДосСвУчрSpecified;
        [XmlAttribute] public string РегНомерДог;
        /// <summary>
        /// СвНотариус is nested as an element and written only when the reference is set.
        /// </summary>
        [XmlElement("СвНотариус")] public global::Export12016.ФайлДокументСвРеоргЮЛПродДогИнвТовСвНотариус СвНотариус;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛПродДогИнвТовОгрДосСвУчр { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвРеоргЮЛПродДогИнвТовСвНотариус {
        /// <summary>
        /// The notary element holds ИННФЛ as an attribute and ФИОНотариус as a shared ФИОТип
        /// element; either is left out when null.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        [XmlElement("ФИОНотариус")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип ФИОНотариус;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвРеоргЮЛПродДогИнвТовСвУпТовЮЛИн {
        /// <summary>
        /// ИННЮЛ and НомерРАФП are this element's only content, both as strings.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НомерРАФП;
    }
    /// <summary>
    /// Item2 is declared first, so it is the zero value: an unassigned field writes "2". Item1 has
    /// underlying value 1 and writes "1", so a cast of the number 1 lands on Item1 only because of
    /// this ordering. A cast of 2 produces a value with no member.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛПродДокПолЮЛВидДейстЛиц { [XmlEnum("2")] Item2, [XmlEnum("1")] Item1 }
    /// <summary>
    /// Underlying values run Item2 = 0, Item3 = 1, Item4 = 2, Item1 = 3. The default writes "2",
    /// and (ФайлДокументСвРеоргЮЛПродКодФормРеоргСоч)1 writes "3".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛПродКодФормРеоргСоч { [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛПродСвКорпДогПрОгрОтчДол { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛПродСвКорпДогПрПравУчХО { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвРеоргЮЛПродСвЛицБезДов {
        /// <summary>
        /// СвФЛ, СвЮЛ and СвЮЛИн are three separate optional children rather than one choice
        /// member. Every non-null one is written as its own element, which is the shape the Fill
        /// methods for this element family fill one branch of.
        /// </summary>
        [XmlElement("СвФЛ")] public global::Export12016.ФайлДокументСвРеоргЮЛПродСвЛицБезДовСвФЛ СвФЛ;
        [XmlElement("СвЮЛ")] public global::Export12016.ФайлДокументСвРеоргЮЛПродСвЛицБезДовСвЮЛ СвЮЛ;
        [XmlElement("СвЮЛИн")] public global::Export12016.ФайлДокументСвРеоргЮЛПродСвЛицБезДовСвЮЛИн СвЮЛИн;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛПродСвЛицБезДовСвФЛОгрДосСв { [XmlEnum("1")] Item1 }
    /// <summary>
    /// Пол here: Item1 (0) writes "1", Item2 (1) writes "2".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛПродСвЛицБезДовСвФЛПол { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛПродСвЛицБезДовСвЮЛИнОгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛПродСвЛицБезДовСвЮЛОгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвРеоргЮЛПродСвПИФ {
        /// <summary>
        /// ДоляУстКап, НаимПИФ and ОбъемПрав are always candidates for output. ОгрДосСвУчр appears
        /// only under its Specified flag, and СвУпрКомп reuses the Common_11 СвЮЛТип.
        /// </summary>
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlAttribute] public string НаимПИФ;
        [XmlAttribute] public string ОбъемПрав;
        [XmlAttribute] public global::Export12016.ФайлДокументСвРеоргЮЛПродСвПИФОгрДосСвУчр ОгрДосСвУчр;
        [XmlIgnore] public bool ОгрДосСвУчрSpecified;
        [XmlElement("СвУпрКомп")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип СвУпрКомп;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛПродСвПИФОгрДосСвУчр { [XmlEnum("1")] Item1 }
    /// <summary>
    /// This enum has only three codes, starting at Item2. Item2 is value 0, so an unassigned field
    /// writes "2", and Item4 is 2.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛПродСвРеоргЮЛКодФормРеоргСоч { [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛПродСвРеоргЮЛОгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛПродСвУстКапКодВидКап { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвРеоргЮЛПродСвФилПред {
        /// <summary>
        /// Item is a single untyped element as above. ДосСв is optional through ДосСвSpecified,
        /// while ПрФилПред, which has no flag, is always written.
        /// </summary>
        [XmlElement("Item")] public object Item;
        [XmlAttribute] public global::Export12016.ФайлДокументСвРеоргЮЛПродСвФилПредДосСв ДосСв;
        [XmlIgnore] public bool ДосСвSpecified;
        [XmlAttribute] public string Наим;
        /// <summary>
        /// ПрФилПред is written every time, and as "1" when never assigned.
        /// </summary>
        [XmlAttribute] public global::Export12016.ФайлДокументСвРеоргЮЛПродСвФилПредПрФилПред ПрФилПред;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛПродСвФилПредДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛПродСвФилПредПрФилПред { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// КодВидУчр has three codes at underlying values 0, 1 and 2, written "1", "2" and "3".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛПродУчрРФСубМОКодВидУчр { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛПродУчрРФСубМООгрДосСвУчр { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛПродУчрФЛОгрДосСвУчр { [XmlEnum("1")] Item1 }
    /// <summary>
    /// Another one-value ОгрДосСвУчр enum: it can write only "1".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвРеоргЮЛПродУчрЮЛОгрДосСвУчр { [XmlEnum("1")] Item1 }
}
namespace Export13014 {
    /// <summary>
    /// The order Item1, Item3, Item2 gives underlying values 0, 1, 2 in that order. The number 1 is
    /// Item3 and writes "3"; the number 2 is Item2 and writes "2". Export13014_502 declares the
    /// same name in the order 1, 2, 3, so there the value 1 writes "2".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ЗалЧастДолТипПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("3")] Item3, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ЗалЧастДолТипСвЗалДерПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("3")] Item3, [XmlEnum("2")] Item2 }
    /// <summary>
    /// The same Item1, Item3, Item2 ordering repeats in this enum and its neighbours, so in each of
    /// them the value 1 means the code "3".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ЗалЧастДолТипСвУправЗалПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("3")] Item3, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ЗалЧастДолТипСвУправЗалСвУпрЗалПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("3")] Item3, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛУпрЗалФЛВн {
        /// <summary>
        /// ИННФЛ and ОГРНИП are both strings; either may be null and is then omitted.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        [XmlAttribute] public string ОГРНИП;
    }
    [XmlType(AnonymousType = true)] public partial class ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн {
        /// <summary>
        /// УпрЗалЮЛИнВн takes the Common_11 СвЮЛНИнТип, while УпрЗалЮЛИнСод uses the
        /// namespace-local class below with three string attributes.
        /// </summary>
        [XmlElement("УпрЗалЮЛИнВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип УпрЗалЮЛИнВн;
        [XmlElement("УпрЗалЮЛИнСод")] public global::Export13014.ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИнУпрЗалЮЛИнСод УпрЗалЮЛИнСод;
    }
    [XmlType(AnonymousType = true)] public partial class ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИнУпрЗалЮЛИнВн { }
    [XmlType(AnonymousType = true)] public partial class ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИнУпрЗалЮЛИнСод {
        /// <summary>
        /// ИННЮЛ, НаимЮЛПолнРус and ОКСМ are three string attributes, each omitted when null.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолнРус;
        [XmlAttribute] public string ОКСМ;
    }
    [XmlType(AnonymousType = true)] public partial class ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос {
        /// <summary>
        /// Both elements are typed СвЮЛТип, so one object fits either. Only the field that holds it
        /// decides whether it is written as УпрЗалЮЛРосВн or УпрЗалЮЛРосСод.
        /// </summary>
        [XmlElement("УпрЗалЮЛРосВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип УпрЗалЮЛРосВн;
        [XmlElement("УпрЗалЮЛРосСод")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип УпрЗалЮЛРосСод;
    }
    [XmlType(AnonymousType = true)] public partial class ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРосУпрЗалЮЛРосВн { }
    [XmlType(AnonymousType = true)] public partial class ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРосУпрЗалЮЛРосСод { }
    /// <summary>
    /// Export13014 writes 5.01, and Export13014_502 and Export13014_503 write 5.02 and 5.03. Each
    /// namespace's classes are built around its own version text.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявитель {
        [XmlAttribute] public string Email;
        /// <summary>
        /// As in the other Заявитель classes, ВидВыдач appears only when ВидВыдачSpecified is true.
        /// </summary>
        [XmlAttribute] public global::Export13014.ФайлДокументЗаявительВидВыдач ВидВыдач;
        [XmlIgnore] public bool ВидВыдачSpecified;
        [XmlAttribute] public global::Export13014.ФайлДокументЗаявительВидЗаявит ВидЗаявит;
        [XmlElement("Подпис")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ПодписТип Подпис;
        /// <summary>
        /// СведЗаяв uses the shared СвФЛТип from Common_RO_R rather than a form-local class.
        /// </summary>
        [XmlElement("СведЗаяв")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СвФЛТип СведЗаяв;
        [XmlAttribute] public string Тлф;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидВыдач { [XmlEnum("1")] Item1 }
    /// <summary>
    /// This enum has six codes; the _502 and _503 namespaces add Item7. Value n writes n + 1, so
    /// Item6 is 5.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5, [XmlEnum("6")] Item6 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительПодпис { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСведЗаяв { }
    /// <summary>
    /// The same 1111514 text appears in all three 13014 namespaces, in three distinct types.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111514")] Item1111514 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р13014 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛАдрЭлПочт {
        [XmlAttribute] public string Email;
        /// <summary>
        /// ВидДейств has no Specified flag, so every АдрЭлПочт element carries it, "1" by default.
        /// </summary>
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛАдрЭлПочтВидДейств ВидДейств;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛАдрЭлПочтВидДейств { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДержРстрАО {
        /// <summary>
        /// ДосСв is written only under ДосСвSpecified; ИННЮЛ and ОГРН are plain strings.
        /// </summary>
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛДержРстрАОДосСв ДосСв;
        [XmlIgnore] public bool ДосСвSpecified;
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string ОГРН;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДержРстрАОДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДогИнвТов {
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛДогИнвТовДосСв ДосСв;
        [XmlIgnore] public bool ДосСвSpecified;
        /// <summary>
        /// ЗалЧастДол is an array marked XmlElement, so each entry becomes its own sibling
        /// ЗалЧастДол element with no wrapping element. A null or empty array writes none.
        /// </summary>
        [XmlElement("ЗалЧастДол")] public global::Export13014.ЗалЧастДолТип[] ЗалЧастДол;
        /// <summary>
        /// ПричВнСв has no Specified flag and is always written; unassigned, it is Item1 and writes
        /// "1".
        /// </summary>
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛДогИнвТовПричВнСв ПричВнСв;
        [XmlElement("СвИнПрДогВн")] public global::Export13014.ФайлДокументСвЮЛДогИнвТовСвИнПрДогВн СвИнПрДогВн;
        [XmlElement("СвИнПрДогСод")] public global::Export13014.ФайлДокументСвЮЛДогИнвТовСвИнПрДогСод СвИнПрДогСод;
        /// <summary>
        /// СвОбъемПрав uses the Common_11 ОбъемПравТип, where other forms carry ОбъемПрав as a
        /// plain string.
        /// </summary>
        [XmlElement("СвОбъемПрав")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТип СвОбъемПрав;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДогИнвТовДоляУстКап { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДогИнвТовДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДогИнвТовЗалЧастДол { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДогИнвТовПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнИнПрДогИнвТов {
        /// <summary>
        /// ДатаДог, НаимДог and РегНомерДог are strings passed through unchanged.
        /// </summary>
        [XmlAttribute] public string ДатаДог;
        [XmlAttribute] public string НаимДог;
        [XmlAttribute] public string РегНомерДог;
        [XmlElement("СвНотариус")] public global::Export13014.ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнИнПрДогИнвТовСвНотариус СвНотариус;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнИнПрДогИнвТовСвНотариус {
        /// <summary>
        /// ФИОНотариус uses ФИОТип, not the ФИОПрТип that the person elements of this namespace
        /// use.
        /// </summary>
        [XmlElement("ФИОНотариус")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип ФИОНотариус;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнИнПрДогИнвТовСвНотариусФИОНотариус { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнСвУпТовЮЛИн {
        /// <summary>
        /// ИННЮЛ and НомерРАФП are carried as text.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НомерРАФП;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДогИнвТовСвОбъемПрав { }
    /// <summary>
    /// ДосСв and ДосСвПрав each have two codes, at underlying values 0 and 1.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДосСвПрав { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛИзмМНЮЛ {
        /// <summary>
        /// ВидРешИзмМН has no flag and is always written.
        /// </summary>
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛИзмМНЮЛВидРешИзмМН ВидРешИзмМН;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛИзмМНЮЛВидРешИзмМН { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛИзмПолБезДов {
        /// <summary>
        /// ВидДейстЛиц is optional through ВидДейстЛицSpecified, while ВидИзм beside it has no flag
        /// and is written every time.
        /// </summary>
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛИзмПолБезДовВидДейстЛиц ВидДейстЛиц;
        [XmlIgnore] public bool ВидДейстЛицSpecified;
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛИзмПолБезДовВидИзм ВидИзм;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛИзмПолБезДовВидДейстЛиц { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛИзмПолБезДовВидИзм { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛКодОКВЭД {
        /// <summary>
        /// КодОКВЭДВнес and КодОКВЭДИскл use different Common_RO_R types, СвОКВЭДВТип and
        /// СвОКВЭДИТип. Either may be null and then does not appear.
        /// </summary>
        [XmlElement("КодОКВЭДВнес")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СвОКВЭДВТип КодОКВЭДВнес;
        [XmlElement("КодОКВЭДИскл")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СвОКВЭДИТип КодОКВЭДИскл;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛКодОКВЭДКодОКВЭДВнес { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛКодОКВЭДКодОКВЭДИскл { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛОгрДосСвЮЛ {
        /// <summary>
        /// ОбОснОгрСв is free text and is omitted when null.
        /// </summary>
        [XmlAttribute] public string ОбОснОгрСв;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛПрПредЗаяв {
        /// <summary>
        /// ВидИзмУчДок is optional under its flag, ВидПрич is always written, and НомТипУстав is a
        /// plain string.
        /// </summary>
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛПрПредЗаявВидИзмУчДок ВидИзмУчДок;
        [XmlIgnore] public bool ВидИзмУчДокSpecified;
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛПрПредЗаявВидПрич ВидПрич;
        [XmlAttribute] public string НомТипУстав;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛПрПредЗаявВидИзмУчДок { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// ВидПрич has four codes; Item4 sits at underlying value 3.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛПрПредЗаявВидПрич { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛПрПредЗаявНомТипУстав { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвАдрМНЮЛ {
        /// <summary>
        /// АдрМНЮЛ and МНЮЛ come from two shared namespaces, Common_RO_R and Common_11.
        /// </summary>
        [XmlElement("АдрМНЮЛ")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСТип АдрМНЮЛ;
        [XmlElement("МНЮЛ")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.МестоФИАСТип МНЮЛ;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвАдрМНЮЛАдрМНЮЛ { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвАдрМНЮЛМНЮЛ { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвДоляУстКап {
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        /// <summary>
        /// Each ЗалЧастДол array entry becomes its own sibling element.
        /// </summary>
        [XmlElement("ЗалЧастДол")] public global::Export13014.ЗалЧастДолТип[] ЗалЧастДол;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвДоляУстКапДоляУстКап { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвДоляУстКапЗалЧастДол { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвКорпДог {
        /// <summary>
        /// ПрОгрОтчДол and ПрПравУчХО each have their own Specified flag, so either, both or
        /// neither may be written.
        /// </summary>
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол ПрОгрОтчДол;
        [XmlIgnore] public bool ПрОгрОтчДолSpecified;
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛСвКорпДогПрПравУчХО ПрПравУчХО;
        [XmlIgnore] public bool ПрПравУчХОSpecified;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвКорпДогПрПравУчХО { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвЛицБезДов {
        /// <summary>
        /// Item is a choice: the serializer picks the element name from the runtime type. An
        /// instance of ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов is written as СвФЛБезДов, and an
        /// instance of the ЮЛ class as СвЮЛБезДов. Any other type is not among the declared
        /// choices, and serialization rejects it. On reading, Item receives whichever of the two
        /// elements is present.
        /// </summary>
        [XmlElement("СвФЛБезДов", typeof(ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)), XmlElement("СвЮЛБезДов", typeof(ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов))] public object Item;
        /// <summary>
        /// ДосСв is optional through its flag, while ПричВнСв is always written.
        /// </summary>
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛСвЛицБезДовДосСв ДосСв;
        [XmlIgnore] public bool ДосСвSpecified;
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛСвЛицБезДовПричВнСв ПричВнСв;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвЛицБезДовДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// ПричВнСв has three codes, in order.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвЛицБезДовПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов {
        /// <summary>
        /// The types of СвФЛБезДовВн and СвФЛБезДовСод carry no global:: prefix, so they resolve in
        /// Export13014 itself.
        /// </summary>
        [XmlElement("СвФЛБезДовВн")] public ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовВн СвФЛБезДовВн;
        [XmlElement("СвФЛБезДовСод")] public ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовСод СвФЛБезДовСод;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовВнПол { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовСод {
        /// <summary>
        /// ИННФЛ is an attribute and ФИО a ФИОПрТип element; either is left out when null.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовСодФИО { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов {
        /// <summary>
        /// Another choice. A Common_11 СвЮЛТип is written as СвЮЛБезДовВн, and a
        /// ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн as СвЮЛИнБезДовВн. The two declared
        /// types differ, so the runtime type alone settles the name.
        /// </summary>
        [XmlElement("СвЮЛБезДовВн", typeof(global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип)), XmlElement("СвЮЛИнБезДовВн", typeof(ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн))] public object Item;
        [XmlElement("СвЮЛБезДовСод")] public ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛБезДовСод СвЮЛБезДовСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛБезДовСод {
        /// <summary>
        /// ИННЮЛ and ОГРН are text attributes.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string ОГРН;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн {
        /// <summary>
        /// ИННЮЛ and НомерРАФП are text attributes.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НомерРАФП;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвНаимЮЛ {
        /// <summary>
        /// НаимЮЛРус and НалНаимИн are separate optional children; each is written when set.
        /// </summary>
        [XmlElement("НаимЮЛРус")] public global::Export13014.ФайлДокументСвЮЛСвНаимЮЛНаимЮЛРус НаимЮЛРус;
        [XmlElement("НалНаимИн")] public global::Export13014.ФайлДокументСвЮЛСвНаимЮЛНалНаимИн НалНаимИн;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвНаимЮЛНаимЮЛРус {
        /// <summary>
        /// ВидДейств is optional under its flag; НаимЮЛПолнР and НаимЮЛСокр are strings.
        /// </summary>
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛСвНаимЮЛНаимЮЛРусВидДейств ВидДейств;
        [XmlIgnore] public bool ВидДействSpecified;
        [XmlAttribute] public string НаимЮЛПолнР;
        [XmlAttribute] public string НаимЮЛСокр;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвНаимЮЛНаимЮЛРусВидДейств { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвНаимЮЛНалНаимИн {
        /// <summary>
        /// ВидДействПолн and ВидДействСокр each have a Specified flag, so they are controlled
        /// independently.
        /// </summary>
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействПолн ВидДействПолн;
        [XmlIgnore] public bool ВидДействПолнSpecified;
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействСокр ВидДействСокр;
        [XmlIgnore] public bool ВидДействСокрSpecified;
        /// <summary>
        /// НаимИнВн and НаимИнИскл are string arrays, so each entry becomes its own element holding
        /// that text. A null or empty array writes none.
        /// </summary>
        [XmlElement("НаимИнВн")] public string[] НаимИнВн;
        [XmlElement("НаимИнИскл")] public string[] НаимИнИскл;
        /// <summary>
        /// НаимЮЛАнПолн and НаимЮЛАнСокр are strings, omitted when null.
        /// </summary>
        [XmlAttribute] public string НаимЮЛАнПолн;
        [XmlAttribute] public string НаимЮЛАнСокр;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействПолн { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействСокр { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвНаимЮЛНалНаимИнНаимИнВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвНаимЮЛНалНаимИнНаимИнИскл { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвПИФ {
        /// <summary>
        /// Of this element's members, only ДосСв has a presence flag. ПричВнСв is always written,
        /// and ЗалЧастДол repeats for each array entry.
        /// </summary>
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛСвПИФДосСв ДосСв;
        [XmlIgnore] public bool ДосСвSpecified;
        [XmlElement("ЗалЧастДол")] public global::Export13014.ЗалЧастДолТип[] ЗалЧастДол;
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛСвПИФПричВнСв ПричВнСв;
        [XmlElement("СвОбъемПрав")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТип СвОбъемПрав;
        [XmlElement("СвПИФВн")] public global::Export13014.ФайлДокументСвЮЛСвПИФСвПИФВн СвПИФВн;
        [XmlElement("СвПИФСод")] public global::Export13014.ФайлДокументСвЮЛСвПИФСвПИФСод СвПИФСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвПИФДоляУстКап { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвПИФДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвПИФЗалЧастДол { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвПИФПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвПИФСвОбъемПрав { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвУстКап {
        /// <summary>
        /// КодВидИзм has only three codes here and no Specified flag, so it is always written. The
        /// _502 and _503 namespaces also allow Item4.
        /// </summary>
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛСвУстКапКодВидИзм КодВидИзм;
        /// <summary>
        /// РазмерКоп and РазмерРуб are strings, so any padding or leading zeros are the caller's:
        /// "05" goes out as "05".
        /// </summary>
        [XmlAttribute] public string РазмерКоп;
        [XmlAttribute] public string РазмерРуб;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвУстКапКодВидИзм { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвФилПред {
        /// <summary>
        /// ДосСв is optional, while ПрФилПред and ПричВнСв are always written.
        /// </summary>
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛСвФилПредДосСв ДосСв;
        [XmlIgnore] public bool ДосСвSpecified;
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛСвФилПредПрФилПред ПрФилПред;
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛСвФилПредПричВнСв ПричВнСв;
        [XmlElement("СвФилПредВн")] public global::Export13014.ФайлДокументСвЮЛСвФилПредСвФилПредВн СвФилПредВн;
        [XmlElement("СвФилПредСод")] public global::Export13014.ФайлДокументСвЮЛСвФилПредСвФилПредСод СвФилПредСод;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвФилПредДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвФилПредПрФилПред { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвФилПредПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвФилПредСвФилПредВн {
        /// <summary>
        /// This choice also goes by runtime type: an АдрФИАСТип is written as АдрМНРФ, and a string
        /// as ОКСМ. Because string is one of the choices, any string assigned here, even an empty
        /// one, produces an ОКСМ element.
        /// </summary>
        [XmlElement("АдрМНРФ", typeof(global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСТип)), XmlElement("ОКСМ", typeof(string))] public object Item;
        [XmlAttribute] public string Наим;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвФилПредСвФилПредСод {
        /// <summary>
        /// ФилПредИн and ФилПредРФ are chosen by the runtime type of Item; a null Item writes
        /// neither.
        /// </summary>
        [XmlElement("ФилПредИн", typeof(ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн)), XmlElement("ФилПредРФ", typeof(ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредРФ))] public object Item;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн {
        /// <summary>
        /// Наим and ОКСМ are strings.
        /// </summary>
        [XmlAttribute] public string Наим;
        [XmlAttribute] public string ОКСМ;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредРФ {
        /// <summary>
        /// КПП is the only attribute of this element.
        /// </summary>
        [XmlAttribute] public string КПП;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМО {
        /// <summary>
        /// ДоляУстКап is a single element; ЗалЧастДол repeats per array entry; ДосСв has a flag.
        /// </summary>
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛУчУчрРФСубМОДосСв ДосСв;
        [XmlIgnore] public bool ДосСвSpecified;
        [XmlElement("ЗалЧастДол")] public global::Export13014.ЗалЧастДолТип[] ЗалЧастДол;
        /// <summary>
        /// КодВидУчУчр is always written; КодРегион, НаимМОВн and НаимМОСод are strings.
        /// </summary>
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр КодВидУчУчр;
        [XmlAttribute] public string КодРегион;
        [XmlAttribute] public string НаимМОВн;
        [XmlAttribute] public string НаимМОСод;
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛУчУчрРФСубМОПричВнСв ПричВнСв;
        [XmlElement("СвОбъемПрав")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТип СвОбъемПрав;
        /// <summary>
        /// СвОргОсущПр and СвФЛОсущПр are arrays written as repeated sibling elements.
        /// </summary>
        [XmlElement("СвОргОсущПр")] public global::Export13014.ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПр[] СвОргОсущПр;
        [XmlElement("СвФЛОсущПр")] public global::Export13014.ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПр[] СвФЛОсущПр;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОДоляУстКап { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрРФСубМОДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОЗалЧастДол { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрРФСубМОПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОСвОбъемПрав { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПр {
        /// <summary>
        /// ИННЮЛ, НаимПолнНеЮЛ and ОГРН are strings; ПричВнСв is always written.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимПолнНеЮЛ;
        [XmlAttribute] public string ОГРН;
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПрПричВнСв ПричВнСв;
    }
    /// <summary>
    /// This enum has only two codes; the _502 and _503 namespaces add Item3.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПрПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПр {
        /// <summary>
        /// ПричВнСв is always written. СвФЛОсущПрВн uses the Common_RO_R СвФЛТип, while
        /// СвФЛОсущПрСод uses a local class.
        /// </summary>
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрПричВнСв ПричВнСв;
        [XmlElement("СвФЛОсущПрВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СвФЛТип СвФЛОсущПрВн;
        [XmlElement("СвФЛОсущПрСод")] public global::Export13014.ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрСвФЛОсущПрСод СвФЛОсущПрСод;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрСвФЛОсущПрВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрСвФЛОсущПрСод {
        /// <summary>
        /// ИННФЛ and a ФИОПрТип element.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрСвФЛОсущПрСодФИО { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛ {
        /// <summary>
        /// ДоляУстКап, ЗалЧастДол and СвДовУправ follow the usual element rules: a single element,
        /// and two arrays that repeat as siblings.
        /// </summary>
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛУчУчрФЛДосСв ДосСв;
        [XmlIgnore] public bool ДосСвSpecified;
        [XmlElement("ЗалЧастДол")] public global::Export13014.ЗалЧастДолТип[] ЗалЧастДол;
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛУчУчрФЛПричВнСв ПричВнСв;
        /// <summary>
        /// СвДовУправ repeats once per array entry.
        /// </summary>
        [XmlElement("СвДовУправ")] public global::Export13014.ФайлДокументСвЮЛУчУчрФЛСвДовУправ[] СвДовУправ;
        [XmlElement("СвОбъемПрав")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТип СвОбъемПрав;
        [XmlElement("УчУчрФЛВн")] public global::Export13014.ФайлДокументСвЮЛУчУчрФЛУчУчрФЛВн УчУчрФЛВн;
        [XmlElement("УчУчрФЛСод")] public global::Export13014.ФайлДокументСвЮЛУчУчрФЛУчУчрФЛСод УчУчрФЛСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛДоляУстКап { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрФЛДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛЗалЧастДол { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрФЛПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    /// <summary>
    /// The order Item1, Item3, Item2 again: the value 1 writes "3".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрФЛСвДовУправПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("3")] Item3, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ {
        /// <summary>
        /// ДовУпрФЛВн uses the Common_11 СвФЛНИнТип; ДовУпрФЛСод uses a local class.
        /// </summary>
        [XmlElement("ДовУпрФЛВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвФЛНИнТип ДовУпрФЛВн;
        [XmlElement("ДовУпрФЛСод")] public global::Export13014.ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛСод ДовУпрФЛСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛСод {
        /// <summary>
        /// ИННФЛ and ФИО.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛСодФИО { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн {
        /// <summary>
        /// ДовУпрЮЛИнВн uses the Common_11 СвЮЛНИнТип; ДовУпрЮЛИнСод uses a local class with three
        /// string attributes.
        /// </summary>
        [XmlElement("ДовУпрЮЛИнВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип ДовУпрЮЛИнВн;
        [XmlElement("ДовУпрЮЛИнСод")] public global::Export13014.ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИнДовУпрЮЛИнСод ДовУпрЮЛИнСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИнДовУпрЮЛИнВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИнДовУпрЮЛИнСод {
        /// <summary>
        /// ИННЮЛ, НаимЮЛПолнРус and ОКСМ.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолнРус;
        [XmlAttribute] public string ОКСМ;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос {
        /// <summary>
        /// Both elements share СвЮЛТип; the holding field decides the element name.
        /// </summary>
        [XmlElement("ДовУпрЮЛРосВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип ДовУпрЮЛРосВн;
        [XmlElement("ДовУпрЮЛРосСод")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип ДовУпрЮЛРосСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРосДовУпрЮЛРосВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРосДовУпрЮЛРосСод { }
    /// <summary>
    /// Item1, Item3, Item2 once more, so the value 2 is Item2 and writes "2".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("3")] Item3, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвОбъемПрав { }
    /// <summary>
    /// Пол: Item1 (0) writes "1", Item2 (1) writes "2".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрФЛУчУчрФЛВнПол { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛ {
        /// <summary>
        /// A choice by runtime type: ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос is written as УчУчрЮЛРос,
        /// and ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн as УчУчрЮЛИн.
        /// </summary>
        [XmlElement("УчУчрЮЛРос", typeof(ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос)), XmlElement("УчУчрЮЛИн", typeof(ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн))] public object Item;
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛУчУчрЮЛДосСв ДосСв;
        [XmlIgnore] public bool ДосСвSpecified;
        /// <summary>
        /// ЗалЧастДол repeats once per entry.
        /// </summary>
        [XmlElement("ЗалЧастДол")] public global::Export13014.ЗалЧастДолТип[] ЗалЧастДол;
        [XmlAttribute] public global::Export13014.ФайлДокументСвЮЛУчУчрЮЛПричВнСв ПричВнСв;
        [XmlElement("СвОбъемПрав")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТип СвОбъемПрав;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛДоляУстКап { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрЮЛДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛЗалЧастДол { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрЮЛПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвОбъемПрав { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн {
        /// <summary>
        /// УчУчрЮЛИнВн uses the Common_11 СвЮЛНИнТип; УчУчрЮЛИнСод uses a local class.
        /// </summary>
        [XmlElement("УчУчрЮЛИнВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип УчУчрЮЛИнВн;
        [XmlElement("УчУчрЮЛИнСод")] public global::Export13014.ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИнУчУчрЮЛИнСод УчУчрЮЛИнСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИнУчУчрЮЛИнВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИнУчУчрЮЛИнСод {
        /// <summary>
        /// ИННЮЛ, НаимЮЛПолнРус and ОКСМ.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолнРус;
        [XmlAttribute] public string ОКСМ;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос {
        /// <summary>
        /// The XmlElement strings are the exact text written, letter case included. УчУчрЮЛРосСод
        /// spells ЮЛ, while УчУчрЮлРосВн on the next line spells Юл. XML names are case-sensitive,
        /// so anything reading this output must match these exact spellings.
        /// </summary>
        [XmlElement("УчУчрЮЛРосСод")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип УчУчрЮЛРосСод;
        [XmlElement("УчУчрЮлРосВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип УчУчрЮлРосВн;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРосУчУчрЮЛРосСод { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРосУчУчрЮлРосВн { }
}
namespace Export13014_502 {
    /// <summary>
    /// In this namespace the codes run in order, so value n writes n + 1. In Export13014 the same
    /// enum writes "3" for the value 1.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ЗалЧастДолТипПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ЗалЧастДолТипСвЗалДерПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ЗалЧастДолТипСвУправЗалПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ЗалЧастДолТипСвУправЗалСвУпрЗалПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн {
        /// <summary>
        /// УпрЗалЮЛИнВн and УпрЗалЮЛИнСод follow the Export13014 shapes.
        /// </summary>
        [XmlElement("УпрЗалЮЛИнВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип УпрЗалЮЛИнВн;
        [XmlElement("УпрЗалЮЛИнСод")] public global::Export13014_502.ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИнУпрЗалЮЛИнСод УпрЗалЮЛИнСод;
    }
    [XmlType(AnonymousType = true)] public partial class ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИнУпрЗалЮЛИнВн { }
    [XmlType(AnonymousType = true)] public partial class ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИнУпрЗалЮЛИнСод {
        /// <summary>
        /// ИННЮЛ, НаимЮЛПолнРус and ОКСМ.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолнРус;
        [XmlAttribute] public string ОКСМ;
    }
    [XmlType(AnonymousType = true)] public partial class ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос {
        /// <summary>
        /// Both elements are typed СвЮЛТип, so the holding field decides which name is written.
        /// </summary>
        [XmlElement("УпрЗалЮЛРосВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип УпрЗалЮЛРосВн;
        [XmlElement("УпрЗалЮЛРосСод")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип УпрЗалЮЛРосСод;
    }
    [XmlType(AnonymousType = true)] public partial class ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРосУпрЗалЮЛРосВн { }
    [XmlType(AnonymousType = true)] public partial class ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРосУпрЗалЮЛРосСод { }
    /// <summary>
    /// This namespace writes 5.02.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.02")] Item502 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявитель {
        [XmlAttribute] public string Email;
        /// <summary>
        /// ВидВыдач is written only while ВидВыдачSpecified is true.
        /// </summary>
        [XmlAttribute] public global::Export13014_502.ФайлДокументЗаявительВидВыдач ВидВыдач;
        [XmlIgnore] public bool ВидВыдачSpecified;
        [XmlAttribute] public global::Export13014_502.ФайлДокументЗаявительВидЗаявит ВидЗаявит;
        [XmlElement("Подпис")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ПодписТип Подпис;
        [XmlElement("СведЗаяв")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СвФЛТип СведЗаяв;
        [XmlAttribute] public string Тлф;
    }
    /// <summary>
    /// ВидВыдач has two codes in this namespace, with Item2 writing "2". The 13014 and 13014_503
    /// enums have only Item1.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидВыдач { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// Seven codes here; Item7 sits at underlying value 6.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5, [XmlEnum("6")] Item6, [XmlEnum("7")] Item7 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительПодпис { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСведЗаяв { }
    /// <summary>
    /// The code text is the same as in the other two 13014 namespaces.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111514")] Item1111514 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р13014 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛАдрЭлПочт {
        [XmlAttribute] public string Email;
        /// <summary>
        /// ВидДейств is always written.
        /// </summary>
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛАдрЭлПочтВидДейств ВидДейств;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛАдрЭлПочтВидДейств { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДержРстрАО {
        /// <summary>
        /// ДосСв is controlled by its flag.
        /// </summary>
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛДержРстрАОДосСв ДосСв;
        [XmlIgnore] public bool ДосСвSpecified;
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string ОГРН;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДержРстрАОДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДогИнвТов {
        /// <summary>
        /// ДоляУстКап, ДосСв with its flag, the ЗалЧастДол array and ПричВнСв, which is always
        /// written.
        /// </summary>
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛДогИнвТовДосСв ДосСв;
        [XmlIgnore] public bool ДосСвSpecified;
        /// <summary>
        /// Each ЗалЧастДол entry becomes a sibling element.
        /// </summary>
        [XmlElement("ЗалЧастДол")] public global::Export13014_502.ЗалЧастДолТип[] ЗалЧастДол;
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛДогИнвТовПричВнСв ПричВнСв;
        [XmlElement("СвИнПрДогВн")] public global::Export13014_502.ФайлДокументСвЮЛДогИнвТовСвИнПрДогВн СвИнПрДогВн;
        [XmlElement("СвИнПрДогСод")] public global::Export13014_502.ФайлДокументСвЮЛДогИнвТовСвИнПрДогСод СвИнПрДогСод;
        /// <summary>
        /// СвОбъемПрав uses the shared Common_11 ОбъемПравТип.
        /// </summary>
        [XmlElement("СвОбъемПрав")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТип СвОбъемПрав;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДогИнвТовДоляУстКап { }
    /// <summary>
    /// ДосСв has two codes.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДогИнвТовДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДогИнвТовЗалЧастДол { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДогИнвТовПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнИнПрДогИнвТов {
        /// <summary>
        /// ДатаДог, НаимДог and РегНомерДог pass through as strings.
        /// </summary>
        [XmlAttribute] public string ДатаДог;
        [XmlAttribute] public string НаимДог;
        [XmlAttribute] public string РегНомерДог;
        [XmlElement("СвНотариус")] public global::Export13014_502.ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнИнПрДогИнвТовСвНотариус СвНотариус;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнИнПрДогИнвТовСвНотариус {
        /// <summary>
        /// ФИОНотариус uses ФИОТип.
        /// </summary>
        [XmlElement("ФИОНотариус")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип ФИОНотариус;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнИнПрДогИнвТовСвНотариусФИОНотариус { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнСвУпТовЮЛИн {
        /// <summary>
        /// ИННЮЛ and НомерРАФП.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НомерРАФП;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДогИнвТовСвОбъемПрав { }
    /// <summary>
    /// ДосСв and ДосСвПрав each have two codes.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДосСвПрав { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛИзмМНЮЛ {
        /// <summary>
        /// ВидРешИзмМН is always written.
        /// </summary>
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛИзмМНЮЛВидРешИзмМН ВидРешИзмМН;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛИзмМНЮЛВидРешИзмМН { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛИзмПолБезДов {
        /// <summary>
        /// ВидДейстЛиц is optional; ВидИзм is always written.
        /// </summary>
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛИзмПолБезДовВидДейстЛиц ВидДейстЛиц;
        [XmlIgnore] public bool ВидДейстЛицSpecified;
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛИзмПолБезДовВидИзм ВидИзм;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛИзмПолБезДовВидДейстЛиц { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛИзмПолБезДовВидИзм { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛИзмУчрДок {
        /// <summary>
        /// ИзмУчрДок carries the single string attribute ТекстИзмВн, which Export13014 does not
        /// declare.
        /// </summary>
        [XmlAttribute] public string ТекстИзмВн;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛКодОКВЭД {
        /// <summary>
        /// КодОКВЭДВнес and КодОКВЭДИскл use separate Common_RO_R types.
        /// </summary>
        [XmlElement("КодОКВЭДВнес")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СвОКВЭДВТип КодОКВЭДВнес;
        [XmlElement("КодОКВЭДИскл")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СвОКВЭДИТип КодОКВЭДИскл;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛКодОКВЭДКодОКВЭДВнес { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛКодОКВЭДКодОКВЭДИскл { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛОгрДосСвЮЛ {
        /// <summary>
        /// ОбОснОгрСв is free text.
        /// </summary>
        [XmlAttribute] public string ОбОснОгрСв;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛПрПредЗаяв {
        /// <summary>
        /// ВидИзмУчДок is optional; ВидПрич is always written.
        /// </summary>
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛПрПредЗаявВидИзмУчДок ВидИзмУчДок;
        [XmlIgnore] public bool ВидИзмУчДокSpecified;
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛПрПредЗаявВидПрич ВидПрич;
        [XmlAttribute] public string НомТипУстав;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛПрПредЗаявВидИзмУчДок { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛПрПредЗаявВидПрич { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛПрПредЗаявНомТипУстав { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвАдрМНЮЛ {
        /// <summary>
        /// АдрМНЮЛ and МНЮЛ come from Common_RO_R and Common_11.
        /// </summary>
        [XmlElement("АдрМНЮЛ")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСТип АдрМНЮЛ;
        [XmlElement("МНЮЛ")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.МестоФИАСТип МНЮЛ;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвАдрМНЮЛАдрМНЮЛ { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвАдрМНЮЛМНЮЛ { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвДоляУстКап {
        /// <summary>
        /// ДоляУстКап and a repeating ЗалЧастДол.
        /// </summary>
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlElement("ЗалЧастДол")] public global::Export13014_502.ЗалЧастДолТип[] ЗалЧастДол;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвДоляУстКапДоляУстКап { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвДоляУстКапЗалЧастДол { }
    /// <summary>
    /// СвКонвЗаймПричВнСв lists its codes in order here, while Export13014_503 orders them 1, 3, 2.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвКонвЗаймПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвКонвЗаймСвДогЗаймСвНотариус {
        /// <summary>
        /// ФИОНотариус uses ФИОТип.
        /// </summary>
        [XmlElement("ФИОНотариус")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип ФИОНотариус;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвКонвЗаймСвДогЗаймСвНотариусФИОНотариус { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ {
        /// <summary>
        /// ЗаймДавФЛВн uses the Common_11 СвФЛНИнТип, and ЗаймДавФЛСод a local class.
        /// </summary>
        [XmlElement("ЗаймДавФЛВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвФЛНИнТип ЗаймДавФЛВн;
        [XmlElement("ЗаймДавФЛСод")] public global::Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛЗаймДавФЛСод ЗаймДавФЛСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛЗаймДавФЛВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн {
        /// <summary>
        /// ЗаймДавЮЛИнВн uses the Common_11 СвЮЛНИнТип.
        /// </summary>
        [XmlElement("ЗаймДавЮЛИнВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип ЗаймДавЮЛИнВн;
        [XmlElement("ЗаймДавЮЛИнСод")] public global::Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИнЗаймДавЮЛИнСод ЗаймДавЮЛИнСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИнЗаймДавЮЛИнВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос {
        /// <summary>
        /// Both elements share СвЮЛТип; the holding field picks the element name.
        /// </summary>
        [XmlElement("ЗаймДавЮЛРосВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип ЗаймДавЮЛРосВн;
        [XmlElement("ЗаймДавЮЛРосСод")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип ЗаймДавЮЛРосСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРосЗаймДавЮЛРосВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРосЗаймДавЮЛРосСод { }
    /// <summary>
    /// ПризСв has three codes, in order.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавПризСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвКорпДог {
        /// <summary>
        /// ПрОгрОтчДол and ПрПравУчХО each have their own flag.
        /// </summary>
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол ПрОгрОтчДол;
        [XmlIgnore] public bool ПрОгрОтчДолSpecified;
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛСвКорпДогПрПравУчХО ПрПравУчХО;
        [XmlIgnore] public bool ПрПравУчХОSpecified;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвКорпДогПрПравУчХО { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвЛицБезДов {
        /// <summary>
        /// Item is a choice between СвФЛБезДов and СвЮЛБезДов by runtime type; any other type is
        /// rejected on serialization.
        /// </summary>
        [XmlElement("СвФЛБезДов", typeof(ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)), XmlElement("СвЮЛБезДов", typeof(ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов))] public object Item;
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛСвЛицБезДовДосСв ДосСв;
        [XmlIgnore] public bool ДосСвSpecified;
        /// <summary>
        /// ПричВнСв is always written.
        /// </summary>
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛСвЛицБезДовПричВнСв ПричВнСв;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвЛицБезДовДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвЛицБезДовПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов {
        [XmlElement("СвФЛБезДовВн")] public ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовВн СвФЛБезДовВн;
        [XmlElement("СвФЛБезДовСод")] public ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовСод СвФЛБезДовСод;
    }
    /// <summary>
    /// Пол has two codes.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовВнПол { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовСод {
        /// <summary>
        /// ИННФЛ and ФИО.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовСодФИО { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов {
        /// <summary>
        /// A choice of a Common_11 СвЮЛТип written as СвЮЛБезДовВн, or the local foreign class
        /// written as СвЮЛИнБезДовВн.
        /// </summary>
        [XmlElement("СвЮЛБезДовВн", typeof(global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип)), XmlElement("СвЮЛИнБезДовВн", typeof(ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн))] public object Item;
        [XmlElement("СвЮЛБезДовСод")] public ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛБезДовСод СвЮЛБезДовСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛБезДовСод {
        /// <summary>
        /// ИННЮЛ and ОГРН.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string ОГРН;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн {
        /// <summary>
        /// ИННЮЛ and НомерРАФП.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НомерРАФП;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвНаимЮЛ {
        /// <summary>
        /// НаимЮЛРус and НалНаимИн are optional children.
        /// </summary>
        [XmlElement("НаимЮЛРус")] public global::Export13014_502.ФайлДокументСвЮЛСвНаимЮЛНаимЮЛРус НаимЮЛРус;
        [XmlElement("НалНаимИн")] public global::Export13014_502.ФайлДокументСвЮЛСвНаимЮЛНалНаимИн НалНаимИн;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвНаимЮЛНаимЮЛРус {
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛСвНаимЮЛНаимЮЛРусВидДейств ВидДейств;
        [XmlIgnore] public bool ВидДействSpecified;
        [XmlAttribute] public string НаимЮЛПолнР;
        [XmlAttribute] public string НаимЮЛСокр;
        /// <summary>
        /// ОКОПФ is an extra string attribute of this namespace's НаимЮЛРус. Neither Export13014
        /// nor Export13014_503 declares it, so code shared across the three namespaces cannot set
        /// it there.
        /// </summary>
        [XmlAttribute] public string ОКОПФ;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвНаимЮЛНаимЮЛРусВидДейств { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвНаимЮЛНалНаимИн {
        /// <summary>
        /// Two independent Specified flags.
        /// </summary>
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействПолн ВидДействПолн;
        [XmlIgnore] public bool ВидДействПолнSpecified;
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействСокр ВидДействСокр;
        [XmlIgnore] public bool ВидДействСокрSpecified;
        /// <summary>
        /// НаимИнВн and НаимИнИскл are repeated text elements, one per array entry.
        /// </summary>
        [XmlElement("НаимИнВн")] public string[] НаимИнВн;
        [XmlElement("НаимИнИскл")] public string[] НаимИнИскл;
        [XmlAttribute] public string НаимЮЛАнПолн;
        [XmlAttribute] public string НаимЮЛАнСокр;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействПолн { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействСокр { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвНаимЮЛНалНаимИнНаимИнВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвНаимЮЛНалНаимИнНаимИнИскл { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвПИФ {
        /// <summary>
        /// The usual mix of single, flagged and repeated elements.
        /// </summary>
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛСвПИФДосСв ДосСв;
        [XmlIgnore] public bool ДосСвSpecified;
        [XmlElement("ЗалЧастДол")] public global::Export13014_502.ЗалЧастДолТип[] ЗалЧастДол;
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛСвПИФПричВнСв ПричВнСв;
        [XmlElement("СвОбъемПрав")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТип СвОбъемПрав;
        [XmlElement("СвПИФВн")] public global::Export13014_502.ФайлДокументСвЮЛСвПИФСвПИФВн СвПИФВн;
        [XmlElement("СвПИФСод")] public global::Export13014_502.ФайлДокументСвЮЛСвПИФСвПИФСод СвПИФСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвПИФДоляУстКап { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвПИФДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвПИФЗалЧастДол { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвПИФПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвПИФСвОбъемПрав { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвУстКап {
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛСвУстКапКодВидИзм КодВидИзм;
        [XmlAttribute] public string РазмерКоп;
        [XmlAttribute] public string РазмерРуб;
    }
    /// <summary>
    /// КодВидИзм has four codes here, against three in Export13014.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвУстКапКодВидИзм { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвФилПред {
        /// <summary>
        /// ДосСв is optional; ПрФилПред and ПричВнСв are always written.
        /// </summary>
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛСвФилПредДосСв ДосСв;
        [XmlIgnore] public bool ДосСвSpecified;
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛСвФилПредПрФилПред ПрФилПред;
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛСвФилПредПричВнСв ПричВнСв;
        [XmlElement("СвФилПредВн")] public global::Export13014_502.ФайлДокументСвЮЛСвФилПредСвФилПредВн СвФилПредВн;
        [XmlElement("СвФилПредСод")] public global::Export13014_502.ФайлДокументСвЮЛСвФилПредСвФилПредСод СвФилПредСод;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвФилПредДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвФилПредПрФилПред { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвФилПредПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвФилПредСвФилПредВн {
        /// <summary>
        /// An АдрФИАСТип is written as АдрМНРФ, and any string as ОКСМ.
        /// </summary>
        [XmlElement("АдрМНРФ", typeof(global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСТип)), XmlElement("ОКСМ", typeof(string))] public object Item;
        [XmlAttribute] public string Наим;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвФилПредСвФилПредСод {
        /// <summary>
        /// ФилПредИн or ФилПредРФ, chosen by runtime type.
        /// </summary>
        [XmlElement("ФилПредИн", typeof(ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн)), XmlElement("ФилПредРФ", typeof(ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредРФ))] public object Item;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн {
        /// <summary>
        /// Наим and ОКСМ.
        /// </summary>
        [XmlAttribute] public string Наим;
        [XmlAttribute] public string ОКСМ;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредРФ {
        /// <summary>
        /// КПП only.
        /// </summary>
        [XmlAttribute] public string КПП;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМО {
        /// <summary>
        /// ДоляУстКап, ДосСв with its flag, and the ЗалЧастДол array.
        /// </summary>
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛУчУчрРФСубМОДосСв ДосСв;
        [XmlIgnore] public bool ДосСвSpecified;
        [XmlElement("ЗалЧастДол")] public global::Export13014_502.ЗалЧастДолТип[] ЗалЧастДол;
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр КодВидУчУчр;
        [XmlAttribute] public string КодРегион;
        [XmlAttribute] public string НаимМОВн;
        [XmlAttribute] public string НаимМОСод;
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛУчУчрРФСубМОПричВнСв ПричВнСв;
        /// <summary>
        /// In this namespace УчУчрРФСубМО also has a СвДовУправ array, which the Export13014 class
        /// of the same name lacks.
        /// </summary>
        [XmlElement("СвДовУправ")] public global::Export13014_502.ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправ[] СвДовУправ;
        [XmlElement("СвОбъемПрав")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТип СвОбъемПрав;
        [XmlElement("СвОргОсущПр")] public global::Export13014_502.ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПр[] СвОргОсущПр;
        [XmlElement("СвФЛОсущПр")] public global::Export13014_502.ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПр[] СвФЛОсущПр;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОДоляУстКап { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрРФСубМОДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОЗалЧастДол { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрРФСубМОПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    /// <summary>
    /// The codes run in order here, so the value 1 writes "2".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпрДовУпрЮЛРос {
        /// <summary>
        /// Both elements share СвЮЛТип.
        /// </summary>
        [XmlElement("ДовУпрЮЛРосВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип ДовУпрЮЛРосВн;
        [XmlElement("ДовУпрЮЛРосСод")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип ДовУпрЮЛРосСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпрДовУпрЮЛРосДовУпрЮЛРосВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпрДовУпрЮЛРосДовУпрЮЛРосСод { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпрПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОСвОбъемПрав { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПр {
        /// <summary>
        /// ИННЮЛ, НаимПолнНеЮЛ and ОГРН, plus ПричВнСв, which is always written.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимПолнНеЮЛ;
        [XmlAttribute] public string ОГРН;
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПрПричВнСв ПричВнСв;
    }
    /// <summary>
    /// Three codes here, where Export13014 has two.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПрПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПр {
        /// <summary>
        /// ПричВнСв is always written; the Вн and Сод children are optional.
        /// </summary>
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрПричВнСв ПричВнСв;
        [XmlElement("СвФЛОсущПрВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СвФЛТип СвФЛОсущПрВн;
        [XmlElement("СвФЛОсущПрСод")] public global::Export13014_502.ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрСвФЛОсущПрСод СвФЛОсущПрСод;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрСвФЛОсущПрВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрСвФЛОсущПрСод {
        /// <summary>
        /// ИННФЛ and ФИО.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрСвФЛОсущПрСодФИО { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛ {
        /// <summary>
        /// ДоляУстКап, ДосСв, ЗалЧастДол and СвДовУправ.
        /// </summary>
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛУчУчрФЛДосСв ДосСв;
        [XmlIgnore] public bool ДосСвSpecified;
        [XmlElement("ЗалЧастДол")] public global::Export13014_502.ЗалЧастДолТип[] ЗалЧастДол;
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛУчУчрФЛПричВнСв ПричВнСв;
        [XmlElement("СвДовУправ")] public global::Export13014_502.ФайлДокументСвЮЛУчУчрФЛСвДовУправ[] СвДовУправ;
        [XmlElement("СвОбъемПрав")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТип СвОбъемПрав;
        [XmlElement("УчУчрФЛВн")] public global::Export13014_502.ФайлДокументСвЮЛУчУчрФЛУчУчрФЛВн УчУчрФЛВн;
        [XmlElement("УчУчрФЛСод")] public global::Export13014_502.ФайлДокументСвЮЛУчУчрФЛУчУчрФЛСод УчУчрФЛСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛДоляУстКап { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрФЛДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛЗалЧастДол { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрФЛПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    /// <summary>
    /// The codes run in order in this namespace.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрФЛСвДовУправПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп {
        /// <summary>
        /// ДовУпрИПВн and ДовУпрИПСод share the Common_11 СвИПТип, so the holding field decides the
        /// element name.
        /// </summary>
        [XmlElement("ДовУпрИПВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвИПТип ДовУпрИПВн;
        [XmlElement("ДовУпрИПСод")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвИПТип ДовУпрИПСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИпДовУпрИПВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИпДовУпрИПСод { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ {
        /// <summary>
        /// ДовУпрФЛВн uses СвФЛНИнТип.
        /// </summary>
        [XmlElement("ДовУпрФЛВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвФЛНИнТип ДовУпрФЛВн;
        [XmlElement("ДовУпрФЛСод")] public global::Export13014_502.ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛСод ДовУпрФЛСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛСод {
        /// <summary>
        /// ИННФЛ and ФИО.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛСодФИО { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн {
        /// <summary>
        /// ДовУпрЮЛИнВн uses СвЮЛНИнТип.
        /// </summary>
        [XmlElement("ДовУпрЮЛИнВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип ДовУпрЮЛИнВн;
        [XmlElement("ДовУпрЮЛИнСод")] public global::Export13014_502.ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИнДовУпрЮЛИнСод ДовУпрЮЛИнСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИнДовУпрЮЛИнВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИнДовУпрЮЛИнСод {
        /// <summary>
        /// ИННЮЛ, НаимЮЛПолнРус and ОКСМ.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолнРус;
        [XmlAttribute] public string ОКСМ;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос {
        /// <summary>
        /// Both elements share СвЮЛТип.
        /// </summary>
        [XmlElement("ДовУпрЮЛРосВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип ДовУпрЮЛРосВн;
        [XmlElement("ДовУпрЮЛРосСод")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип ДовУпрЮЛРосСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРосДовУпрЮЛРосВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРосДовУпрЮЛРосСод { }
    /// <summary>
    /// The codes run in order, so the value 1 writes "2".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвОбъемПрав { }
    /// <summary>
    /// Пол has two codes.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрФЛУчУчрФЛВнПол { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛ {
        /// <summary>
        /// A choice between УчУчрЮЛРос and УчУчрЮЛИн by runtime type.
        /// </summary>
        [XmlElement("УчУчрЮЛРос", typeof(ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос)), XmlElement("УчУчрЮЛИн", typeof(ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн))] public object Item;
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛУчУчрЮЛДосСв ДосСв;
        [XmlIgnore] public bool ДосСвSpecified;
        [XmlElement("ЗалЧастДол")] public global::Export13014_502.ЗалЧастДолТип[] ЗалЧастДол;
        [XmlAttribute] public global::Export13014_502.ФайлДокументСвЮЛУчУчрЮЛПричВнСв ПричВнСв;
        /// <summary>
        /// СвДовУправ repeats per entry; this array also exists for the ЮЛ participant in this
        /// namespace.
        /// </summary>
        [XmlElement("СвДовУправ")] public global::Export13014_502.ФайлДокументСвЮЛУчУчрЮЛСвДовУправ[] СвДовУправ;
        [XmlElement("СвОбъемПрав")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТип СвОбъемПрав;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛДоляУстКап { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрЮЛДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛЗалЧастДол { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрЮЛПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрЮЛСвДовУправПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп {
        /// <summary>
        /// Both elements share СвИПТип.
        /// </summary>
        [XmlElement("ДовУпрИПВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвИПТип ДовУпрИПВн;
        [XmlElement("ДовУпрИПСод")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвИПТип ДовУпрИПСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИпДовУпрИПВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИпДовУпрИПСод { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ {
        /// <summary>
        /// ДовУпрФЛВн uses СвФЛНИнТип.
        /// </summary>
        [XmlElement("ДовУпрФЛВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвФЛНИнТип ДовУпрФЛВн;
        [XmlElement("ДовУпрФЛСод")] public global::Export13014_502.ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛСод ДовУпрФЛСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛСод {
        /// <summary>
        /// ИННФЛ and ФИО.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛСодФИО { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн {
        /// <summary>
        /// ДовУпрЮЛИнВн uses СвЮЛНИнТип.
        /// </summary>
        [XmlElement("ДовУпрЮЛИнВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип ДовУпрЮЛИнВн;
        [XmlElement("ДовУпрЮЛИнСод")] public global::Export13014_502.ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИнДовУпрЮЛИнСод ДовУпрЮЛИнСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИнДовУпрЮЛИнВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИнДовУпрЮЛИнСод {
        /// <summary>
        /// ИННЮЛ, НаимЮЛПолнРус and ОКСМ.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолнРус;
        [XmlAttribute] public string ОКСМ;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос {
        /// <summary>
        /// Both elements share СвЮЛТип.
        /// </summary>
        [XmlElement("ДовУпрЮЛРосВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип ДовУпрЮЛРосВн;
        [XmlElement("ДовУпрЮЛРосСод")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип ДовУпрЮЛРосСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРосДовУпрЮЛРосВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРосДовУпрЮЛРосСод { }
    /// <summary>
    /// Most ПричВнСв enums in this namespace list their codes in order, but this one keeps Item1,
    /// Item3, Item2. The value 1 therefore writes "3" here and "2" in
    /// ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрПричВнСв.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("3")] Item3, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвОбъемПрав { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн {
        /// <summary>
        /// УчУчрЮЛИнВн uses СвЮЛНИнТип.
        /// </summary>
        [XmlElement("УчУчрЮЛИнВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип УчУчрЮЛИнВн;
        [XmlElement("УчУчрЮЛИнСод")] public global::Export13014_502.ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИнУчУчрЮЛИнСод УчУчрЮЛИнСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИнУчУчрЮЛИнВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИнУчУчрЮЛИнСод {
        /// <summary>
        /// ИННЮЛ, НаимЮЛПолнРус and ОКСМ.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолнРус;
        [XmlAttribute] public string ОКСМ;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос {
        /// <summary>
        /// As in Export13014, УчУчрЮлРосВн is spelled with a lower-case л, and the output keeps
        /// that spelling.
        /// </summary>
        [XmlElement("УчУчрЮЛРосСод")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип УчУчрЮЛРосСод;
        [XmlElement("УчУчрЮлРосВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип УчУчрЮлРосВн;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРосУчУчрЮЛРосСод { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРосУчУчрЮлРосВн { }
}
namespace Export13014_503 {
    /// <summary>
    /// The codes run in order here.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ЗалЧастДолТипПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ЗалЧастДолТипСвЗалДерПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ЗалЧастДолТипСвУправЗалПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    /// <summary>
    /// This enum alone among its three siblings orders its codes Item1, Item3, Item2, so the value
    /// 1 writes "3".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ЗалЧастДолТипСвУправЗалСвУпрЗалПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("3")] Item3, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИнУпрЗалЮЛИнСод {
        /// <summary>
        /// ИННЮЛ, НаимЮЛПолнРус and ОКСМ.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолнРус;
        [XmlAttribute] public string ОКСМ;
    }
    [XmlType(AnonymousType = true)] public partial class ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос {
        /// <summary>
        /// Both elements share СвЮЛТип.
        /// </summary>
        [XmlElement("УпрЗалЮЛРосВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип УпрЗалЮЛРосВн;
        [XmlElement("УпрЗалЮЛРосСод")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип УпрЗалЮЛРосСод;
    }
    [XmlType(AnonymousType = true)] public partial class ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРосУпрЗалЮЛРосВн { }
    [XmlType(AnonymousType = true)] public partial class ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРосУпрЗалЮЛРосСод { }
    /// <summary>
    /// This namespace writes 5.03.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.03")] Item503 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявитель {
        [XmlAttribute] public string Email;
        /// <summary>
        /// ВидВыдач appears only under ВидВыдачSpecified.
        /// </summary>
        [XmlAttribute] public global::Export13014_503.ФайлДокументЗаявительВидВыдач ВидВыдач;
        [XmlIgnore] public bool ВидВыдачSpecified;
        [XmlAttribute] public global::Export13014_503.ФайлДокументЗаявительВидЗаявит ВидЗаявит;
        [XmlElement("Подпис")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ПодписТип Подпис;
        [XmlElement("СведЗаяв")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СвФЛТип СведЗаяв;
        [XmlAttribute] public string Тлф;
    }
    /// <summary>
    /// Only Item1 here, where Export13014_502 also has Item2.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидВыдач { [XmlEnum("1")] Item1 }
    /// <summary>
    /// Seven codes, as in Export13014_502.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5, [XmlEnum("6")] Item6, [XmlEnum("7")] Item7 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительПодпис { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСведЗаяв { }
    /// <summary>
    /// The same 1111514 text as in the other 13014 namespaces.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111514")] Item1111514 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р13014 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛАдрЭлПочт {
        [XmlAttribute] public string Email;
        /// <summary>
        /// ВидДейств is always written.
        /// </summary>
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛАдрЭлПочтВидДейств ВидДейств;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛАдрЭлПочтВидДейств { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДержРстрАО {
        /// <summary>
        /// ДосСв is controlled by its flag.
        /// </summary>
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛДержРстрАОДосСв ДосСв;
        [XmlIgnore] public bool ДосСвSpecified;
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string ОГРН;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДержРстрАОДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДогИнвТов {
        /// <summary>
        /// ДоляУстКап, ДосСв with its flag, the ЗалЧастДол array and the always-written ПричВнСв.
        /// </summary>
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛДогИнвТовДосСв ДосСв;
        [XmlIgnore] public bool ДосСвSpecified;
        /// <summary>
        /// Each entry of ЗалЧастДол becomes a sibling element.
        /// </summary>
        [XmlElement("ЗалЧастДол")] public global::Export13014_503.ЗалЧастДолТип[] ЗалЧастДол;
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛДогИнвТовПричВнСв ПричВнСв;
        [XmlElement("СвИнПрДогВн")] public global::Export13014_503.ФайлДокументСвЮЛДогИнвТовСвИнПрДогВн СвИнПрДогВн;
        [XmlElement("СвИнПрДогСод")] public global::Export13014_503.ФайлДокументСвЮЛДогИнвТовСвИнПрДогСод СвИнПрДогСод;
        [XmlElement("СвОбъемПрав")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТип СвОбъемПрав;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДогИнвТовДоляУстКап { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДогИнвТовДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДогИнвТовЗалЧастДол { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДогИнвТовПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнИнПрДогИнвТов {
        /// <summary>
        /// ДатаДог, НаимДог and РегНомерДог are strings.
        /// </summary>
        [XmlAttribute] public string ДатаДог;
        [XmlAttribute] public string НаимДог;
        [XmlAttribute] public string РегНомерДог;
        [XmlElement("СвНотариус")] public global::Export13014_503.ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнИнПрДогИнвТовСвНотариус СвНотариус;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнИнПрДогИнвТовСвНотариус {
        /// <summary>
        /// ФИОНотариус uses ФИОТип.
        /// </summary>
        [XmlElement("ФИОНотариус")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип ФИОНотариус;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнИнПрДогИнвТовСвНотариусФИОНотариус { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнСвУпТовЮЛИн {
        /// <summary>
        /// ИННЮЛ and НомерРАФП.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НомерРАФП;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДогИнвТовСвОбъемПрав { }
    /// <summary>
    /// ДосСв and ДосСвПрав each have two codes.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДосСвПрав { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛИзмМНЮЛ {
        /// <summary>
        /// ВидРешИзмМН is always written.
        /// </summary>
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛИзмМНЮЛВидРешИзмМН ВидРешИзмМН;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛИзмМНЮЛВидРешИзмМН { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛИзмПолБезДов {
        /// <summary>
        /// ВидДейстЛиц is optional; ВидИзм is always written.
        /// </summary>
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛИзмПолБезДовВидДейстЛиц ВидДейстЛиц;
        [XmlIgnore] public bool ВидДейстЛицSpecified;
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛИзмПолБезДовВидИзм ВидИзм;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛИзмПолБезДовВидДейстЛиц { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛИзмПолБезДовВидИзм { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛИзмУчрДок {
        /// <summary>
        /// ТекстИзмВн is the only attribute.
        /// </summary>
        [XmlAttribute] public string ТекстИзмВн;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛОгрДосСвЮЛ {
        [XmlAttribute] public string ОбОснОгрСв;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛПрПредЗаяв {
        /// <summary>
        /// ВидИзмУчДок is optional; ВидПрич is always written.
        /// </summary>
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛПрПредЗаявВидИзмУчДок ВидИзмУчДок;
        [XmlIgnore] public bool ВидИзмУчДокSpecified;
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛПрПредЗаявВидПрич ВидПрич;
        /// <summary>
        /// ДатаПринРеш and НомерРеш are strings that only this namespace's ПрПредЗаяв declares.
        /// They go out as given and are omitted when null.
        /// </summary>
        [XmlAttribute] public string ДатаПринРеш;
        [XmlAttribute] public string НомТипУстав;
        [XmlAttribute] public string НомерРеш;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛПрПредЗаявВидИзмУчДок { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛПрПредЗаявВидПрич { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛПрПредЗаявНомТипУстав { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвАдрМНЮЛ {
        /// <summary>
        /// АдрМНЮЛ and МНЮЛ.
        /// </summary>
        [XmlElement("АдрМНЮЛ")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСТип АдрМНЮЛ;
        [XmlElement("МНЮЛ")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.МестоФИАСТип МНЮЛ;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвАдрМНЮЛАдрМНЮЛ { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвАдрМНЮЛМНЮЛ { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвДоляУстКап {
        /// <summary>
        /// ДоляУстКап and a repeating ЗалЧастДол.
        /// </summary>
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlElement("ЗалЧастДол")] public global::Export13014_503.ЗалЧастДолТип[] ЗалЧастДол;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвДоляУстКапДоляУстКап { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвДоляУстКапЗалЧастДол { }
    /// <summary>
    /// The order Item1, Item3, Item2 means the value 1 writes "3" here, while the Export13014_502
    /// enum of the same name writes "2" for it.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвКонвЗаймПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("3")] Item3, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвКонвЗаймСвДогЗаймСвНотариус {
        [XmlElement("ФИОНотариус")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип ФИОНотариус;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвКонвЗаймСвДогЗаймСвНотариусФИОНотариус { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ {
        /// <summary>
        /// ЗаймДавФЛВн uses СвФЛНИнТип.
        /// </summary>
        [XmlElement("ЗаймДавФЛВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвФЛНИнТип ЗаймДавФЛВн;
        [XmlElement("ЗаймДавФЛСод")] public global::Export13014_503.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛЗаймДавФЛСод ЗаймДавФЛСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛЗаймДавФЛВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн {
        /// <summary>
        /// ЗаймДавЮЛИнВн uses СвЮЛНИнТип.
        /// </summary>
        [XmlElement("ЗаймДавЮЛИнВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип ЗаймДавЮЛИнВн;
        [XmlElement("ЗаймДавЮЛИнСод")] public global::Export13014_503.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИнЗаймДавЮЛИнСод ЗаймДавЮЛИнСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИнЗаймДавЮЛИнВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос {
        /// <summary>
        /// Both elements share СвЮЛТип.
        /// </summary>
        [XmlElement("ЗаймДавЮЛРосВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип ЗаймДавЮЛРосВн;
        [XmlElement("ЗаймДавЮЛРосСод")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип ЗаймДавЮЛРосСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРосЗаймДавЮЛРосВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРосЗаймДавЮЛРосСод { }
    /// <summary>
    /// ПризСв is also ordered 1, 3, 2 here, unlike its in-order counterpart in Export13014_502.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавПризСв { [XmlEnum("1")] Item1, [XmlEnum("3")] Item3, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвКорпДог {
        /// <summary>
        /// Two independent flags.
        /// </summary>
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол ПрОгрОтчДол;
        [XmlIgnore] public bool ПрОгрОтчДолSpecified;
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛСвКорпДогПрПравУчХО ПрПравУчХО;
        [XmlIgnore] public bool ПрПравУчХОSpecified;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвКорпДогПрПравУчХО { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвЛицБезДов {
        /// <summary>
        /// A choice between СвФЛБезДов and СвЮЛБезДов by runtime type.
        /// </summary>
        [XmlElement("СвФЛБезДов", typeof(ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)), XmlElement("СвЮЛБезДов", typeof(ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов))] public object Item;
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛСвЛицБезДовДосСв ДосСв;
        [XmlIgnore] public bool ДосСвSpecified;
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛСвЛицБезДовПричВнСв ПричВнСв;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвЛицБезДовДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвЛицБезДовПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов {
        [XmlElement("СвФЛБезДовВн")] public ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовВн СвФЛБезДовВн;
        [XmlElement("СвФЛБезДовСод")] public ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовСод СвФЛБезДовСод;
    }
    /// <summary>
    /// Пол has two codes.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовВнПол { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовСод {
        [XmlAttribute] public string ИННФЛ;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовСодФИО { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов {
        /// <summary>
        /// A choice between СвЮЛБезДовВн and СвЮЛИнБезДовВн by runtime type.
        /// </summary>
        [XmlElement("СвЮЛБезДовВн", typeof(global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип)), XmlElement("СвЮЛИнБезДовВн", typeof(ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн))] public object Item;
        [XmlElement("СвЮЛБезДовСод")] public ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛБезДовСод СвЮЛБезДовСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛБезДовСод {
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string ОГРН;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн {
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НомерРАФП;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвНаимЮЛ {
        [XmlElement("НаимЮЛРус")] public global::Export13014_503.ФайлДокументСвЮЛСвНаимЮЛНаимЮЛРус НаимЮЛРус;
        [XmlElement("НалНаимИн")] public global::Export13014_503.ФайлДокументСвЮЛСвНаимЮЛНалНаимИн НалНаимИн;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвНаимЮЛНаимЮЛРус {
        /// <summary>
        /// This НаимЮЛРус has no ОКОПФ, unlike the Export13014_502 class of the same name.
        /// </summary>
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛСвНаимЮЛНаимЮЛРусВидДейств ВидДейств;
        [XmlIgnore] public bool ВидДействSpecified;
        [XmlAttribute] public string НаимЮЛПолнР;
        [XmlAttribute] public string НаимЮЛСокр;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвНаимЮЛНаимЮЛРусВидДейств { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвНаимЮЛНалНаимИн {
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействПолн ВидДействПолн;
        [XmlIgnore] public bool ВидДействПолнSpecified;
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействСокр ВидДействСокр;
        [XmlIgnore] public bool ВидДействСокрSpecified;
        /// <summary>
        /// НаимИнВн and НаимИнИскл write one element per entry.
        /// </summary>
        [XmlElement("НаимИнВн")] public string[] НаимИнВн;
        [XmlElement("НаимИнИскл")] public string[] НаимИнИскл;
        [XmlAttribute] public string НаимЮЛАнПолн;
        [XmlAttribute] public string НаимЮЛАнСокр;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействПолн { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействСокр { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвНаимЮЛНалНаимИнНаимИнВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвНаимЮЛНалНаимИнНаимИнИскл { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвПИФ {
        /// <summary>
        /// ДоляУстКап, ДосСв, ЗалЧастДол and the Вн and Сод children.
        /// </summary>
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛСвПИФДосСв ДосСв;
        [XmlIgnore] public bool ДосСвSpecified;
        [XmlElement("ЗалЧастДол")] public global::Export13014_503.ЗалЧастДолТип[] ЗалЧастДол;
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛСвПИФПричВнСв ПричВнСв;
        [XmlElement("СвОбъемПрав")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТип СвОбъемПрав;
        [XmlElement("СвПИФВн")] public global::Export13014_503.ФайлДокументСвЮЛСвПИФСвПИФВн СвПИФВн;
        [XmlElement("СвПИФСод")] public global::Export13014_503.ФайлДокументСвЮЛСвПИФСвПИФСод СвПИФСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвПИФДоляУстКап { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвПИФДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвПИФЗалЧастДол { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвПИФПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвПИФСвОбъемПрав { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвУстКап {
        /// <summary>
        /// КодВидИзм is always written.
        /// </summary>
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛСвУстКапКодВидИзм КодВидИзм;
        [XmlAttribute] public string РазмерКоп;
        [XmlAttribute] public string РазмерРуб;
    }
    /// <summary>
    /// Four codes.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвУстКапКодВидИзм { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвФилПред {
        /// <summary>
        /// ДосСв is optional; ПрФилПред and ПричВнСв are always written.
        /// </summary>
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛСвФилПредДосСв ДосСв;
        [XmlIgnore] public bool ДосСвSpecified;
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛСвФилПредПрФилПред ПрФилПред;
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛСвФилПредПричВнСв ПричВнСв;
        [XmlElement("СвФилПредВн")] public global::Export13014_503.ФайлДокументСвЮЛСвФилПредСвФилПредВн СвФилПредВн;
        [XmlElement("СвФилПредСод")] public global::Export13014_503.ФайлДокументСвЮЛСвФилПредСвФилПредСод СвФилПредСод;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвФилПредДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвФилПредПрФилПред { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвФилПредПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвФилПредСвФилПредВн {
        /// <summary>
        /// An АдрФИАСТип is written as АдрМНРФ, and a string as ОКСМ.
        /// </summary>
        [XmlElement("АдрМНРФ", typeof(global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСТип)), XmlElement("ОКСМ", typeof(string))] public object Item;
        [XmlAttribute] public string Наим;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвФилПредСвФилПредСод {
        /// <summary>
        /// ФилПредИн or ФилПредРФ, chosen by runtime type.
        /// </summary>
        [XmlElement("ФилПредИн", typeof(ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн)), XmlElement("ФилПредРФ", typeof(ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредРФ))] public object Item;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн {
        [XmlAttribute] public string Наим;
        [XmlAttribute] public string ОКСМ;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредРФ {
        [XmlAttribute] public string КПП;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМО {
        /// <summary>
        /// ДоляУстКап, ДосСв and the ЗалЧастДол array.
        /// </summary>
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛУчУчрРФСубМОДосСв ДосСв;
        [XmlIgnore] public bool ДосСвSpecified;
        [XmlElement("ЗалЧастДол")] public global::Export13014_503.ЗалЧастДолТип[] ЗалЧастДол;
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр КодВидУчУчр;
        [XmlAttribute] public string КодРегион;
        [XmlAttribute] public string НаимМОВн;
        [XmlAttribute] public string НаимМОСод;
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛУчУчрРФСубМОПричВнСв ПричВнСв;
        /// <summary>
        /// СвДовУправ repeats per entry.
        /// </summary>
        [XmlElement("СвДовУправ")] public global::Export13014_503.ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправ[] СвДовУправ;
        [XmlElement("СвОбъемПрав")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТип СвОбъемПрав;
        [XmlElement("СвОргОсущПр")] public global::Export13014_503.ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПр[] СвОргОсущПр;
        [XmlElement("СвФЛОсущПр")] public global::Export13014_503.ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПр[] СвФЛОсущПр;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОДоляУстКап { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрРФСубМОДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОЗалЧастДол { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрРФСубМОПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    /// <summary>
    /// The order Item1, Item3, Item2 again.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("3")] Item3, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпрДовУпрЮЛРос {
        [XmlElement("ДовУпрЮЛРосВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип ДовУпрЮЛРосВн;
        [XmlElement("ДовУпрЮЛРосСод")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип ДовУпрЮЛРосСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпрДовУпрЮЛРосДовУпрЮЛРосВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпрДовУпрЮЛРосДовУпрЮЛРосСод { }
    /// <summary>
    /// The same 1, 3, 2 order.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпрПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("3")] Item3, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОСвОбъемПрав { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПр {
        /// <summary>
        /// ИННЮЛ, НаимПолнНеЮЛ and ОГРН.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимПолнНеЮЛ;
        [XmlAttribute] public string ОГРН;
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПрПричВнСв ПричВнСв;
    }
    /// <summary>
    /// Three codes, in order.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПрПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПр {
        /// <summary>
        /// ПричВнСв is always written.
        /// </summary>
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрПричВнСв ПричВнСв;
        [XmlElement("СвФЛОсущПрВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СвФЛТип СвФЛОсущПрВн;
        [XmlElement("СвФЛОсущПрСод")] public global::Export13014_503.ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрСвФЛОсущПрСод СвФЛОсущПрСод;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрСвФЛОсущПрВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрСвФЛОсущПрСод {
        [XmlAttribute] public string ИННФЛ;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрСвФЛОсущПрСодФИО { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛ {
        /// <summary>
        /// ДоляУстКап, ДосСв, ЗалЧастДол and СвДовУправ.
        /// </summary>
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛУчУчрФЛДосСв ДосСв;
        [XmlIgnore] public bool ДосСвSpecified;
        [XmlElement("ЗалЧастДол")] public global::Export13014_503.ЗалЧастДолТип[] ЗалЧастДол;
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛУчУчрФЛПричВнСв ПричВнСв;
        [XmlElement("СвДовУправ")] public global::Export13014_503.ФайлДокументСвЮЛУчУчрФЛСвДовУправ[] СвДовУправ;
        [XmlElement("СвОбъемПрав")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТип СвОбъемПрав;
        [XmlElement("УчУчрФЛВн")] public global::Export13014_503.ФайлДокументСвЮЛУчУчрФЛУчУчрФЛВн УчУчрФЛВн;
        [XmlElement("УчУчрФЛСод")] public global::Export13014_503.ФайлДокументСвЮЛУчУчрФЛУчУчрФЛСод УчУчрФЛСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛДоляУстКап { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрФЛДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛЗалЧастДол { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрФЛПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    /// <summary>
    /// Ordered 1, 3, 2.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрФЛСвДовУправПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("3")] Item3, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп {
        /// <summary>
        /// Both elements share СвИПТип.
        /// </summary>
        [XmlElement("ДовУпрИПВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвИПТип ДовУпрИПВн;
        [XmlElement("ДовУпрИПСод")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвИПТип ДовУпрИПСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИпДовУпрИПВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИпДовУпрИПСод { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ {
        [XmlElement("ДовУпрФЛВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвФЛНИнТип ДовУпрФЛВн;
        [XmlElement("ДовУпрФЛСод")] public global::Export13014_503.ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛСод ДовУпрФЛСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛСод {
        /// <summary>
        /// ИННФЛ and ФИО.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛСодФИО { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн {
        [XmlElement("ДовУпрЮЛИнВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип ДовУпрЮЛИнВн;
        [XmlElement("ДовУпрЮЛИнСод")] public global::Export13014_503.ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИнДовУпрЮЛИнСод ДовУпрЮЛИнСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИнДовУпрЮЛИнВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИнДовУпрЮЛИнСод {
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолнРус;
        [XmlAttribute] public string ОКСМ;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос {
        [XmlElement("ДовУпрЮЛРосВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип ДовУпрЮЛРосВн;
        [XmlElement("ДовУпрЮЛРосСод")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип ДовУпрЮЛРосСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРосДовУпрЮЛРосВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРосДовУпрЮЛРосСод { }
    /// <summary>
    /// Ordered 1, 3, 2.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("3")] Item3, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрФЛСвОбъемПрав { }
    /// <summary>
    /// Пол has two codes.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрФЛУчУчрФЛВнПол { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛ {
        /// <summary>
        /// A choice between УчУчрЮЛРос and УчУчрЮЛИн.
        /// </summary>
        [XmlElement("УчУчрЮЛРос", typeof(ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос)), XmlElement("УчУчрЮЛИн", typeof(ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн))] public object Item;
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛУчУчрЮЛДосСв ДосСв;
        [XmlIgnore] public bool ДосСвSpecified;
        [XmlElement("ЗалЧастДол")] public global::Export13014_503.ЗалЧастДолТип[] ЗалЧастДол;
        [XmlAttribute] public global::Export13014_503.ФайлДокументСвЮЛУчУчрЮЛПричВнСв ПричВнСв;
        [XmlElement("СвДовУправ")] public global::Export13014_503.ФайлДокументСвЮЛУчУчрЮЛСвДовУправ[] СвДовУправ;
        [XmlElement("СвОбъемПрав")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТип СвОбъемПрав;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛДоляУстКап { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрЮЛДосСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛЗалЧастДол { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрЮЛПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    /// <summary>
    /// Ordered 1, 3, 2.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрЮЛСвДовУправПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("3")] Item3, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп {
        [XmlElement("ДовУпрИПВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвИПТип ДовУпрИПВн;
        [XmlElement("ДовУпрИПСод")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвИПТип ДовУпрИПСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИпДовУпрИПВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИпДовУпрИПСод { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ {
        /// <summary>
        /// ДовУпрФЛВн uses СвФЛНИнТип.
        /// </summary>
        [XmlElement("ДовУпрФЛВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвФЛНИнТип ДовУпрФЛВн;
        [XmlElement("ДовУпрФЛСод")] public global::Export13014_503.ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛСод ДовУпрФЛСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛСод {
        [XmlAttribute] public string ИННФЛ;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛСодФИО { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн {
        /// <summary>
        /// ДовУпрЮЛИнВн uses СвЮЛНИнТип.
        /// </summary>
        [XmlElement("ДовУпрЮЛИнВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип ДовУпрЮЛИнВн;
        [XmlElement("ДовУпрЮЛИнСод")] public global::Export13014_503.ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИнДовУпрЮЛИнСод ДовУпрЮЛИнСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИнДовУпрЮЛИнВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИнДовУпрЮЛИнСод {
        /// <summary>
        /// ИННЮЛ, НаимЮЛПолнРус and ОКСМ.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолнРус;
        [XmlAttribute] public string ОКСМ;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос {
        [XmlElement("ДовУпрЮЛРосВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип ДовУпрЮЛРосВн;
        [XmlElement("ДовУпрЮЛРосСод")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип ДовУпрЮЛРосСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРосДовУпрЮЛРосВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРосДовУпрЮЛРосСод { }
    /// <summary>
    /// Ordered 1, 3, 2, so the value 2 is Item2 and writes "2".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("3")] Item3, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛСвОбъемПрав { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн {
        /// <summary>
        /// УчУчрЮЛИнВн uses СвЮЛНИнТип.
        /// </summary>
        [XmlElement("УчУчрЮЛИнВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип УчУчрЮЛИнВн;
        [XmlElement("УчУчрЮЛИнСод")] public global::Export13014_503.ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИнУчУчрЮЛИнСод УчУчрЮЛИнСод;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИнУчУчрЮЛИнВн { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИнУчУчрЮЛИнСод {
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолнРус;
        [XmlAttribute] public string ОКСМ;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос {
        /// <summary>
        /// The lower-case Юл spelling recurs in this namespace's element name.
        /// </summary>
        [XmlElement("УчУчрЮЛРосСод")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип УчУчрЮЛРосСод;
        [XmlElement("УчУчрЮлРосВн")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип УчУчрЮлРосВн;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРосУчУчрЮЛРосСод { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРосУчУчрЮлРосВн { }
}
namespace Export14024 {
    /// <summary>
    /// This namespace writes 5.01.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    /// <summary>
    /// ПослПроч has no XmlEnum, so it has underlying value 1 and is written as its own identifier,
    /// ПослПроч, while Item1 writes "1".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидВыдач { [XmlEnum("1")] Item1, ПослПроч }
    /// <summary>
    /// 1111524 is the only code.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111524")] Item1111524 }
    /// <summary>
    /// Two codes.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодОКВЭДПровПрПредСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// The identifier Р14024 is written as is.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р14024 }
    /// <summary>
    /// Two codes.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвВнОтнош { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
}
namespace Export15016 {
    /// <summary>
    /// This namespace writes 5.01.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидВыдач { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// The same 1111516 text as Export12016 and Export15016_502.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111516")] Item1111516 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р15016 }
    /// <summary>
    /// Seven codes, with Item7 at value 6.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументПрПредЗаявВидПрПредЗаяв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5, [XmlEnum("6")] Item6, [XmlEnum("7")] Item7 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЛицБезДовСвФЛОгрДосСв { [XmlEnum("1")] Item1 }
    /// <summary>
    /// Пол has two codes.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЛицБезДовСвФЛПол { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЛицБезДовСвЮЛИнОгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЛицБезДовСвЮЛОгрДосСв { [XmlEnum("1")] Item1 }
}
namespace Export15016_502 {
    [XmlType(AnonymousType = true)] public partial class Файл {
        /// <summary>
        /// ВерсПрог and ИдФайл are strings omitted when null; ВерсФорм is always written as 5.02.
        /// </summary>
        [XmlAttribute] public string ВерсПрог;
        [XmlAttribute] public ФайлВерсФорм ВерсФорм;
        [XmlElement("Документ")] public ФайлДокумент Документ;
        [XmlAttribute] public string ИдФайл;
    }
    /// <summary>
    /// This namespace writes 5.02.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.02")] Item502 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидВыдач { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111516")] Item1111516 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р15016 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЛицБезДовСвФЛОгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЛицБезДовСвФЛПол { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЛицБезДовСвЮЛИнОгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЛицБезДовСвЮЛОгрДосСв { [XmlEnum("1")] Item1 }
    /// <summary>
    /// A single-code flag enum.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвПрПредЗаявОгрДосСв { [XmlEnum("1")] Item1 }
    /// <summary>
    /// Seven codes, in order.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвПрПредЗаявПрПредЗаяв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5, [XmlEnum("6")] Item6, [XmlEnum("7")] Item7 }
}
namespace Export16002 {
    /// <summary>
    /// This namespace writes 5.02.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.02")] Item502 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявитель {
        /// <summary>
        /// ВидЗаявит has no Specified flag and is always written. ИННФЛ is omitted when null, and
        /// the three Common_RO_R children appear only when set.
        /// </summary>
        [XmlAttribute] public global::Export16002.ФайлДокументЗаявительВидЗаявит ВидЗаявит;
        [XmlAttribute] public string ИННФЛ;
        [XmlElement("СвРожд")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СведРождТип СвРожд;
        [XmlElement("УдЛичнФЛ")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
    }
    /// <summary>
    /// Three codes.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    /// <summary>
    /// 1111511 is the only code.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111511")] Item1111511 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р16002 }
    /// <summary>
    /// ОснПрек has five codes, at values 0 to 4.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументОснПрек { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5 }
}
namespace Export18002 {
    /// <summary>
    /// This namespace writes 5.01.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1 }
    /// <summary>
    /// The same 1111528 text as Export18002_502.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111528")] Item1111528 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р18002 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДержРстрАООгрДосСв { [XmlEnum("1")] Item1 }
    /// <summary>
    /// Item2 is declared first, so the zero value writes "2" and Item1, at value 1, writes "1".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДокПолУчрЮЛВидДейстЛиц { [XmlEnum("2")] Item2, [XmlEnum("1")] Item1 }
    /// <summary>
    /// Five codes.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛПричПред { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвКорпДогПрПравУчХО { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвЛицБезДовСвФЛОгрДосСв { [XmlEnum("1")] Item1 }
    /// <summary>
    /// Neither М nor Ж has an XmlEnum, so each is written as its own letter. Unlike the numeric Пол
    /// enums elsewhere, the zero value here writes "М".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвЛицБезДовСвФЛПол { М, Ж }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвЛицБезДовСвЮЛИнОгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвЛицБезДовСвЮЛОгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвФилПредОгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвФилПредПрФилПред { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// A single code, "1".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвФилПредПричВнСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчФЛОгрДосСвУч { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчЮЛОгрДосСвУч { [XmlEnum("1")] Item1 }
}
namespace Export18002_502 {
    [XmlType(AnonymousType = true)] public partial class Файл {
        /// <summary>
        /// ВерсФорм is always written as 5.02.
        /// </summary>
        [XmlAttribute] public string ВерсПрог;
        [XmlAttribute] public ФайлВерсФорм ВерсФорм;
        [XmlElement("Документ")] public ФайлДокумент Документ;
        [XmlAttribute] public string ИдФайл;
    }
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.02")] Item502 }
    /// <summary>
    /// Five codes, at values 0 to 4.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5 }
    /// <summary>
    /// The same 1111528 text as Export18002.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111528")] Item1111528 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р18002 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДержРстрАООгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДокПолУчрЮЛВидДейстЛиц { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// Item0 writes "0" and Item1 writes "1"; here the underlying value equals the code.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛПрКомФонд { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛПричПред { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5, [XmlEnum("6")] Item6 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвКорпДогПрПравУчХО { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвЛицБезДовСвФЛОгрДосСв { [XmlEnum("1")] Item1 }
    /// <summary>
    /// Item0, at value 0, writes "0", so an unassigned Пол writes "0". М is value 1 and Ж is value
    /// 2, and both are written as their letters.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвЛицБезДовСвФЛПол { [XmlEnum("0")] Item0, М, Ж }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвЛицБезДовСвЮЛИнОгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвЛицБезДовСвЮЛОгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвФилПредОгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвФилПредПрФилПред { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// Item2 comes first, so the zero value writes "2".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвФилПредПричВнСв { [XmlEnum("2")] Item2, [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчФЛОгрДосСвУч { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчЮЛОгрДосСвУч { [XmlEnum("1")] Item1 }
}
namespace Export18003 {
    /// <summary>
    /// These three enums each have one member, Fill, with value 0 and no XmlEnum. The fields named
    /// СвРожд, УдЛичнФЛ and ФИО in this namespace are typed through global:: names. Inside a class,
    /// C# finds a member by a simple name before it finds a namespace type, so an assignment to ФИО
    /// there reaches the field, not this enum.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum СвРожд { Fill }
    [XmlType(AnonymousType = true)] public enum УдЛичнФЛ { Fill }
    [XmlType(AnonymousType = true)] public enum ФИО { Fill }
    [XmlType(AnonymousType = true)] public partial class Файл {
        /// <summary>
        /// This root class has the usual four members; ВерсФорм writes 5.01.
        /// </summary>
        [XmlAttribute] public string ВерсПрог;
        [XmlAttribute] public ФайлВерсФорм ВерсФорм;
        [XmlElement("Документ")] public ФайлДокумент Документ;
        [XmlAttribute] public string ИдФайл;
    }
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявитель {
        [XmlAttribute] public string Email;
        /// <summary>
        /// ВидВыдач is written only when ВидВыдачSpecified is true.
        /// </summary>
        [XmlAttribute] public global::Export18003.ФайлДокументЗаявительВидВыдач ВидВыдач;
        [XmlIgnore] public bool ВидВыдачSpecified;
        [XmlAttribute] public global::Export18003.ФайлДокументЗаявительВидЗаявит ВидЗаявит;
        [XmlElement("Подпис")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ПодписТип Подпис;
        [XmlElement("СвЗаяв")] public global::Export18003.ФайлДокументЗаявительСвЗаяв СвЗаяв;
        [XmlAttribute] public string Тлф;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидВыдач { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительПодпис { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвЗаяв {
        /// <summary>
        /// ИННФЛ is an attribute, and СвРожд, УдЛичнФЛ and ФИО are shared Common_RO_R elements
        /// written when set.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        [XmlElement("СвРожд")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СведРождТип СвРожд;
        [XmlElement("УдЛичнФЛ")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвЗаявСвРожд { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвЗаявУдЛичнФЛ { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвЗаявФИО { }
    /// <summary>
    /// 1111532 is the only code.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111532")] Item1111532 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р18003 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДержРстрАО {
        /// <summary>
        /// ИННЮЛ and ОГРН are text; ОгрДосСв is written only under its flag.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string ОГРН;
        [XmlAttribute] public global::Export18003.ФайлДокументСвЮЛДержРстрАООгрДосСв ОгрДосСв;
        [XmlIgnore] public bool ОгрДосСвSpecified;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДержРстрАООгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДокПолЮЛ {
        /// <summary>
        /// ВидДейстЛиц has no flag and is always written.
        /// </summary>
        [XmlAttribute] public global::Export18003.ФайлДокументСвЮЛДокПолЮЛВидДейстЛиц ВидДейстЛиц;
    }
    /// <summary>
    /// Item2 comes first, so an unassigned ВидДейстЛиц writes "2". Export18004 lists the same codes
    /// in order, so the value 0 writes "1" there.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДокПолЮЛВидДейстЛиц { [XmlEnum("2")] Item2, [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛОгрДосСвЮЛ {
        [XmlAttribute] public string ОбОснОгрСв;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвКорпДог {
        [XmlAttribute] public global::Export18003.ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол ПрОгрОтчДол;
        [XmlIgnore] public bool ПрОгрОтчДолSpecified;
        [XmlAttribute] public global::Export18003.ФайлДокументСвЮЛСвКорпДогПрПравУчХО ПрПравУчХО;
        [XmlIgnore] public bool ПрПравУчХОSpecified;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвКорпДогПрПравУчХО { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвЛицБезДов {
        /// <summary>
        /// Three separate optional children, each written when its reference is set.
        /// </summary>
        [XmlElement("СвФЛ")] public global::Export18003.ФайлДокументСвЮЛСвЛицБезДовСвФЛ СвФЛ;
        [XmlElement("СвЮЛ")] public global::Export18003.ФайлДокументСвЮЛСвЛицБезДовСвЮЛ СвЮЛ;
        [XmlElement("СвЮЛИн")] public global::Export18003.ФайлДокументСвЮЛСвЛицБезДовСвЮЛИн СвЮЛИн;
    }
    public partial class ФайлДокументСвЮЛСвЛицБезДовСвФЛ {
        /// <summary>
        /// Должн is a string. ИННФЛ and ОгрДосСв follow, with ОгрДосСв written only under its flag.
        /// </summary>
        [XmlAttribute] public string Должн;
        [XmlAttribute] public string ИННФЛ;
        [XmlAttribute] public global::Export18003.ФайлДокументСвЮЛСвЛицБезДовСвФЛОгрДосСв ОгрДосСв;
        [XmlIgnore] public bool ОгрДосСвSpecified;
        /// <summary>
        /// Here Пол is an int attribute, always written as its decimal digits, so an unassigned
        /// field writes "0". The Export18004 class of the same name types Пол with an enum whose
        /// texts are "1" and "2".
        /// </summary>
        [XmlAttribute] public int Пол;
        /// <summary>
        /// СвГражд, СвРожд, УдЛичнФЛ and ФИО are shared Common_RO_R elements, each written only
        /// when set.
        /// </summary>
        [XmlElement("СвГражд")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ГражданТип СвГражд;
        [XmlElement("СвРожд")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СведРождТип СвРожд;
        [XmlElement("УдЛичнФЛ")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвЛицБезДовСвФЛОгрДосСв { [XmlEnum("1")] Item1 }
    public partial class ФайлДокументСвЮЛСвЛицБезДовСвЮЛ {
        /// <summary>
        /// ИННЮЛ and ОГРН; ОгрДосСв appears only under its flag.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string ОГРН;
        [XmlAttribute] public global::Export18003.ФайлДокументСвЮЛСвЛицБезДовСвЮЛОгрДосСв ОгрДосСв;
        [XmlIgnore] public bool ОгрДосСвSpecified;
    }
    public partial class ФайлДокументСвЮЛСвЛицБезДовСвЮЛИн {
        /// <summary>
        /// ИННЮЛ and НомерРАФП; ОгрДосСв appears only under its flag.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НомерРАФП;
        [XmlAttribute] public global::Export18003.ФайлДокументСвЮЛСвЛицБезДовСвЮЛИнОгрДосСв ОгрДосСв;
        [XmlIgnore] public bool ОгрДосСвSpecified;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвЛицБезДовСвЮЛИнОгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвЛицБезДовСвЮЛОгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвНовСубРФ {
        /// <summary>
        /// НаимЮЛПолнРус and a nested СвПредРег.
        /// </summary>
        [XmlAttribute] public string НаимЮЛПолнРус;
        [XmlElement("СвПредРег")] public global::Export18003.ФайлДокументСвЮЛСвНовСубРФСвПредРег СвПредРег;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвНовСубРФСвПредРег {
        /// <summary>
        /// ДатаРег, ИдКодЮЛ, НаимРегОрг and РегНомер are all strings passed through unchanged.
        /// </summary>
        [XmlAttribute] public string ДатаРег;
        [XmlAttribute] public string ИдКодЮЛ;
        [XmlAttribute] public string НаимРегОрг;
        [XmlAttribute] public string РегНомер;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвУстКап {
        /// <summary>
        /// КодВидКап is always written; the sizes are strings.
        /// </summary>
        [XmlAttribute] public global::Export18003.ФайлДокументСвЮЛСвУстКапКодВидКап КодВидКап;
        [XmlAttribute] public string РазмерКоп;
        [XmlAttribute] public string РазмерРуб;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвУстКапКодВидКап { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвФилПред {
        /// <summary>
        /// A single untyped Item element, whose runtime type goes into xsi:type.
        /// </summary>
        [XmlElement("Item")] public object Item;
        [XmlAttribute] public string НаимФилПред;
        [XmlAttribute] public global::Export18003.ФайлДокументСвЮЛСвФилПредОгрДосСв ОгрДосСв;
        [XmlIgnore] public bool ОгрДосСвSpecified;
        [XmlAttribute] public global::Export18003.ФайлДокументСвЮЛСвФилПредПрФилПред ПрФилПред;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвФилПредОгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвФилПредПрФилПред { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчРФСубМО {
        /// <summary>
        /// ДоляУстКап and КодВидУч are written every time; ОгрДосСвУч only under its flag;
        /// СвОргОсущПр and СвФЛОсущПр repeat per entry.
        /// </summary>
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlAttribute] public global::Export18003.ФайлДокументСвЮЛУчРФСубМОКодВидУч КодВидУч;
        [XmlAttribute] public string КодРегион;
        [XmlAttribute] public string НаимМО;
        [XmlAttribute] public string ОбъемПрав;
        [XmlAttribute] public global::Export18003.ФайлДокументСвЮЛУчРФСубМООгрДосСвУч ОгрДосСвУч;
        [XmlIgnore] public bool ОгрДосСвУчSpecified;
        [XmlElement("СвОргОсущПр")] public global::Export18003.ФайлДокументСвЮЛУчРФСубМОСвОргОсущПр[] СвОргОсущПр;
        [XmlElement("СвФЛОсущПр")] public global::Export18003.ФайлДокументСвЮЛУчРФСубМОСвФЛОсущПр[] СвФЛОсущПр;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчРФСубМОДоляУстКап { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчРФСубМОКодВидУч { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчРФСубМООгрДосСвУч { [XmlEnum("1")] Item1 }
    public partial class ФайлДокументСвЮЛУчРФСубМОСвОргОсущПр {
        /// <summary>
        /// ИННЮЛ, НаимОргОсущПр and ОГРН, the same attributes that the Export18004 Fill sets for
        /// its class of the same name.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимОргОсущПр;
        [XmlAttribute] public string ОГРН;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчРФСубМОСвФЛОсущПр {
        /// <summary>
        /// ИННФЛ plus three shared child elements.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        [XmlElement("СвРожд")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СведРождТип СвРожд;
        [XmlElement("УдЛичнФЛ")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчРФСубМОСвФЛОсущПрСвРожд { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчРФСубМОСвФЛОсущПрУдЛичнФЛ { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчРФСубМОСвФЛОсущПрФИО { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчФЛ {
        /// <summary>
        /// ОгрДосСвУч is flagged; СвФЛ uses the Common_11 СвФЛИнБезТип.
        /// </summary>
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlAttribute] public string ОбъемПрав;
        [XmlAttribute] public global::Export18003.ФайлДокументСвЮЛУчФЛОгрДосСвУч ОгрДосСвУч;
        [XmlIgnore] public bool ОгрДосСвУчSpecified;
        [XmlElement("СвФЛ")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвФЛИнБезТип СвФЛ;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчФЛДоляУстКап { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчФЛОгрДосСвУч { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчФЛСвФЛ { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчЮЛ {
        /// <summary>
        /// A single untyped Item, where Export18004 offers a choice of СвЮЛИн or СвЮЛРос.
        /// </summary>
        [XmlElement("Item")] public object Item;
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlAttribute] public string ОбъемПрав;
        [XmlAttribute] public global::Export18003.ФайлДокументСвЮЛУчЮЛОгрДосСвУч ОгрДосСвУч;
        [XmlIgnore] public bool ОгрДосСвУчSpecified;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчЮЛДоляУстКап { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчЮЛОгрДосСвУч { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛФормУчДок {
        /// <summary>
        /// ВидУчДок is always written; НомТипУстав is a string.
        /// </summary>
        [XmlAttribute] public global::Export18003.ФайлДокументСвЮЛФормУчДокВидУчДок ВидУчДок;
        [XmlAttribute] public string НомТипУстав;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛФормУчДокВидУчДок { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛФормУчДокНомТипУстав { }
}
namespace Export18004 {
    /// <summary>
    /// As in Export18003, each of these enums holds only Fill. In the Fill methods of
    /// ФайлДокументСвЮЛСвЛицБезДовСвФЛ, the statements ФИО = new ФИОПрТип() and СвРожд.Fill(...)
    /// bind to that class's fields, because member lookup inside the class comes before this
    /// namespace's enum of the same name.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum СвРожд { Fill }
    [XmlType(AnonymousType = true)] public enum УдЛичнФЛ { Fill }
    [XmlType(AnonymousType = true)] public enum ФИО { Fill }
    /// <summary>
    /// This namespace writes 5.01.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявитель {
        [XmlAttribute] public string Email;
        /// <summary>
        /// ВидВыдач appears only when ВидВыдачSpecified is true.
        /// </summary>
        [XmlAttribute] public global::Export18004.ФайлДокументЗаявительВидВыдач ВидВыдач;
        [XmlIgnore] public bool ВидВыдачSpecified;
        [XmlAttribute] public global::Export18004.ФайлДокументЗаявительВидЗаявит ВидЗаявит;
        [XmlElement("Подпис")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ПодписТип Подпис;
        [XmlElement("СвЗаяв")] public global::Export18004.ФайлДокументЗаявительСвЗаяв СвЗаяв;
        [XmlAttribute] public string Тлф;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидВыдач { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительПодпис { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвЗаяв {
        /// <summary>
        /// ИННФЛ and three shared children.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        [XmlElement("СвРожд")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СведРождТип СвРожд;
        [XmlElement("УдЛичнФЛ")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвЗаявСвРожд { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвЗаявУдЛичнФЛ { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвЗаявФИО { }
    /// <summary>
    /// 1111533 is the only code.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111533")] Item1111533 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р18004 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДержРстрАО {
        /// <summary>
        /// ИННЮЛ and ОГРН; ОгрДосСв appears only under its flag.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string ОГРН;
        [XmlAttribute] public global::Export18004.ФайлДокументСвЮЛДержРстрАООгрДосСв ОгрДосСв;
        [XmlIgnore] public bool ОгрДосСвSpecified;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДержРстрАООгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛДокПолЮЛ {
        /// <summary>
        /// ВидДейстЛиц is always written, as "1" when unassigned.
        /// </summary>
        [XmlAttribute] public global::Export18004.ФайлДокументСвЮЛДокПолЮЛВидДейстЛиц ВидДейстЛиц;
    }
    /// <summary>
    /// The codes run in order here, unlike the Export18003 enum of the same name.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛДокПолЮЛВидДейстЛиц { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛОгрДосСвЮЛ {
        [XmlAttribute] public string ОбОснОгрСв;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвКорпДог {
        /// <summary>
        /// Two independent flags.
        /// </summary>
        [XmlAttribute] public global::Export18004.ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол ПрОгрОтчДол;
        [XmlIgnore] public bool ПрОгрОтчДолSpecified;
        [XmlAttribute] public global::Export18004.ФайлДокументСвЮЛСвКорпДогПрПравУчХО ПрПравУчХО;
        [XmlIgnore] public bool ПрПравУчХОSpecified;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвКорпДогПрПравУчХО { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвЛицБезДов {
        /// <summary>
        /// The three optional children that hold the persons acting without power of attorney. Each
        /// Fill in this namespace fills one of their classes, and each non-null child is written as
        /// its own element.
        /// </summary>
        [XmlElement("СвФЛ")] public global::Export18004.ФайлДокументСвЮЛСвЛицБезДовСвФЛ СвФЛ;
        [XmlElement("СвЮЛ")] public global::Export18004.ФайлДокументСвЮЛСвЛицБезДовСвЮЛ СвЮЛ;
        [XmlElement("СвЮЛИн")] public global::Export18004.ФайлДокументСвЮЛСвЛицБезДовСвЮЛИн СвЮЛИн;
    }
    public partial class ФайлДокументСвЮЛСвЛицБезДовСвФЛ {
        /// <summary>
        /// Должн is not set by the Fill for this class, so it stays null and is omitted unless
        /// other code assigns it.
        /// </summary>
        [XmlAttribute] public string Должн;
        /// <summary>
        /// ИННФЛ is set by Fill only when ChFL.ChINN passes; otherwise it stays null and the
        /// attribute is left out, with no message in err.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        /// <summary>
        /// Fill never sets ОгрДосСвSpecified, so ОгрДосСв is written only if other code sets the
        /// flag.
        /// </summary>
        [XmlAttribute] public global::Export18004.ФайлДокументСвЮЛСвЛицБезДовСвФЛОгрДосСв ОгрДосСв;
        [XmlIgnore] public bool ОгрДосСвSpecified;
        /// <summary>
        /// Пол has no Specified flag, so it is always written. When ChPol fails, Fill adds a
        /// message but leaves Пол at its zero value, Item1, which writes "1".
        /// </summary>
        [XmlAttribute] public global::Export18004.ФайлДокументСвЮЛСвЛицБезДовСвФЛПол Пол;
        /// <summary>
        /// Fill creates СвГражд, СвРожд, УдЛичнФЛ and ФИО only after their checks pass. Any it
        /// skips stays null, and its element is left out.
        /// </summary>
        [XmlElement("СвГражд")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ГражданТип СвГражд;
        [XmlElement("СвРожд")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СведРождТип СвРожд;
        [XmlElement("УдЛичнФЛ")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвЛицБезДовСвФЛОгрДосСв { [XmlEnum("1")] Item1 }
    /// <summary>
    /// Item1 (0) writes "1" and Item2 (1) writes "2", the two results of the IdSex mapping in Fill.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвЛицБезДовСвФЛПол { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    public partial class ФайлДокументСвЮЛСвЛицБезДовСвЮЛ {
        /// <summary>
        /// Fill sets ИННЮЛ and ОГРН only when their checks pass. On failure each stays null, drops
        /// out of the XML, and adds a line to err.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string ОГРН;
        [XmlAttribute] public global::Export18004.ФайлДокументСвЮЛСвЛицБезДовСвЮЛОгрДосСв ОгрДосСв;
        [XmlIgnore] public bool ОгрДосСвSpecified;
    }
    public partial class ФайлДокументСвЮЛСвЛицБезДовСвЮЛИн {
        /// <summary>
        /// Fill copies ИННЮЛ and НомерРАФП straight from the record's values, with no checks.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НомерРАФП;
        /// <summary>
        /// Fill leaves ОгрДосСвSpecified false, so this attribute is written only if other code
        /// sets it.
        /// </summary>
        [XmlAttribute] public global::Export18004.ФайлДокументСвЮЛСвЛицБезДовСвЮЛИнОгрДосСв ОгрДосСв;
        [XmlIgnore] public bool ОгрДосСвSpecified;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвЛицБезДовСвЮЛИнОгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвЛицБезДовСвЮЛОгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвНовСубРФ {
        /// <summary>
        /// НаимЮЛПолнРус and a nested СвПредРег.
        /// </summary>
        [XmlAttribute] public string НаимЮЛПолнРус;
        [XmlElement("СвПредРег")] public global::Export18004.ФайлДокументСвЮЛСвНовСубРФСвПредРег СвПредРег;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвНовСубРФСвПредРег {
        /// <summary>
        /// The registration details are strings passed through unchanged.
        /// </summary>
        [XmlAttribute] public string ДатаРег;
        [XmlAttribute] public string ИдКодЮЛ;
        [XmlAttribute] public string НаимРегОрг;
        [XmlAttribute] public string РегНомер;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвУстКап {
        /// <summary>
        /// КодВидКап is always written; РазмерКоп and РазмерРуб are strings.
        /// </summary>
        [XmlAttribute] public global::Export18004.ФайлДокументСвЮЛСвУстКапКодВидКап КодВидКап;
        [XmlAttribute] public string РазмерКоп;
        [XmlAttribute] public string РазмерРуб;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвУстКапКодВидКап { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСвФилПред {
        /// <summary>
        /// An АдрФИАСТип is written as АдрМНРФ, and a string as ОКСМ.
        /// </summary>
        [XmlElement("АдрМНРФ", typeof(global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСТип)), XmlElement("ОКСМ", typeof(string))] public object Item;
        [XmlAttribute] public string НаимФилПред;
        [XmlAttribute] public global::Export18004.ФайлДокументСвЮЛСвФилПредОгрДосСв ОгрДосСв;
        [XmlIgnore] public bool ОгрДосСвSpecified;
        [XmlAttribute] public global::Export18004.ФайлДокументСвЮЛСвФилПредПрФилПред ПрФилПред;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвФилПредОгрДосСв { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСвФилПредПрФилПред { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчРФСубМО {
        /// <summary>
        /// ДоляУстКап, КодВидУч and the flagged ОгрДосСвУч, plus two arrays that repeat per entry.
        /// </summary>
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlAttribute] public global::Export18004.ФайлДокументСвЮЛУчРФСубМОКодВидУч КодВидУч;
        [XmlAttribute] public string КодРегион;
        [XmlAttribute] public string НаимМО;
        [XmlAttribute] public string ОбъемПрав;
        [XmlAttribute] public global::Export18004.ФайлДокументСвЮЛУчРФСубМООгрДосСвУч ОгрДосСвУч;
        [XmlIgnore] public bool ОгрДосСвУчSpecified;
        /// <summary>
        /// Each array entry becomes its own СвОргОсущПр or СвФЛОсущПр element.
        /// </summary>
        [XmlElement("СвОргОсущПр")] public global::Export18004.ФайлДокументСвЮЛУчРФСубМОСвОргОсущПр[] СвОргОсущПр;
        [XmlElement("СвФЛОсущПр")] public global::Export18004.ФайлДокументСвЮЛУчРФСубМОСвФЛОсущПр[] СвФЛОсущПр;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчРФСубМОДоляУстКап { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчРФСубМОКодВидУч { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчРФСубМООгрДосСвУч { [XmlEnum("1")] Item1 }
    public partial class ФайлДокументСвЮЛУчРФСубМОСвОргОсущПр {
        /// <summary>
        /// Fill sets ИННЮЛ and ОГРН only when their checks pass, and never reports them missing.
        /// НаимОргОсущПр is the only value whose absence adds a line to err.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимОргОсущПр;
        [XmlAttribute] public string ОГРН;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчРФСубМОСвФЛОсущПр {
        /// <summary>
        /// ИННФЛ and three shared children.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        [XmlElement("СвРожд")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СведРождТип СвРожд;
        [XmlElement("УдЛичнФЛ")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчРФСубМОСвФЛОсущПрСвРожд { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчРФСубМОСвФЛОсущПрУдЛичнФЛ { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчРФСубМОСвФЛОсущПрФИО { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчФЛ {
        /// <summary>
        /// ОгрДосСвУч is flagged; СвФЛ uses СвФЛИнБезТип.
        /// </summary>
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlAttribute] public string ОбъемПрав;
        [XmlAttribute] public global::Export18004.ФайлДокументСвЮЛУчФЛОгрДосСвУч ОгрДосСвУч;
        [XmlIgnore] public bool ОгрДосСвУчSpecified;
        [XmlElement("СвФЛ")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвФЛИнБезТип СвФЛ;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчФЛДоляУстКап { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчФЛОгрДосСвУч { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчФЛСвФЛ { }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчЮЛ {
        /// <summary>
        /// Item is a choice: a Common_11 СвЮЛИнТип is written as СвЮЛИн, and a СвЮЛТип as СвЮЛРос.
        /// </summary>
        [XmlElement("СвЮЛИн", typeof(global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛИнТип)), XmlElement("СвЮЛРос", typeof(global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип))] public object Item;
        [XmlElement("ДоляУстКап")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        [XmlAttribute] public string ОбъемПрав;
        [XmlAttribute] public global::Export18004.ФайлДокументСвЮЛУчЮЛОгрДосСвУч ОгрДосСвУч;
        [XmlIgnore] public bool ОгрДосСвУчSpecified;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛУчЮЛДоляУстКап { }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛУчЮЛОгрДосСвУч { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛФормУчДок {
        /// <summary>
        /// ВидУчДок is always written.
        /// </summary>
        [XmlAttribute] public global::Export18004.ФайлДокументСвЮЛФормУчДокВидУчДок ВидУчДок;
        [XmlAttribute] public string НомТипУстав;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛФормУчДокВидУчДок { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛФормУчДокНомТипУстав { }
}
namespace Export19001_502 {
    /// <summary>
    /// This namespace writes 5.02.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.02")] Item502 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// 1111534 is the only code.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111534")] Item1111534 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р19001 }
}
namespace Export19001_old_neverworkinPPDGR {
    [XmlType(AnonymousType = true)] public partial class Файл {
        /// <summary>
        /// ВерсФорм writes 5.01.
        /// </summary>
        [XmlAttribute] public string ВерсПрог;
        [XmlAttribute] public ФайлВерсФорм ВерсФорм;
        [XmlElement("Документ")] public ФайлДокумент Документ;
        [XmlAttribute] public string ИдФайл;
    }
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокумент {
        /// <summary>
        /// ДатаДок and ДатаПринРеш are strings, and the enums КНД, КодСФРД and ПричПредЗв are
        /// always written. Заявитель repeats once per array entry.
        /// </summary>
        [XmlAttribute] public string ДатаДок;
        [XmlAttribute] public string ДатаПринРеш;
        /// <summary>
        /// Each Заявитель entry becomes its own sibling element.
        /// </summary>
        [XmlElement("Заявитель")] public ФайлДокументЗаявитель[] Заявитель;
        [XmlAttribute] public ФайлДокументКНД КНД;
        [XmlAttribute] public ФайлДокументКодСФРД КодСФРД;
        /// <summary>
        /// ПричПредЗв has no flag, so it is written every time.
        /// </summary>
        [XmlAttribute] public ФайлДокументПричПредЗв ПричПредЗв;
        [XmlElement("СвЮЛ")] public ФайлДокументСвЮЛ СвЮЛ;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявитель {
        /// <summary>
        /// ВидЗаявит is always written; СвЗаяв and СвЮЛ are optional children.
        /// </summary>
        [XmlAttribute] public string Email;
        [XmlAttribute] public ФайлДокументЗаявительВидЗаявит ВидЗаявит;
        [XmlElement("Подпис")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ПодписТип Подпис;
        [XmlElement("СвЗаяв")] public ФайлДокументЗаявительСвЗаяв СвЗаяв;
        [XmlElement("СвЮЛ")] public ФайлДокументЗаявительСвЮЛ СвЮЛ;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвЗаяв {
        /// <summary>
        /// ИННФЛ plus three shared children.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        [XmlElement("СвРожд")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СведРождТип СвРожд;
        [XmlElement("УдЛичнФЛ")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвЮЛ {
        /// <summary>
        /// ИННЮЛ, НаимЮЛПолн and ОГРН.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолн;
        [XmlAttribute] public string ОГРН;
    }
    /// <summary>
    /// The same 1111534 text as Export19001_502.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111534")] Item1111534 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р19001 }
    /// <summary>
    /// Two codes.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументПричПредЗв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛ {
        /// <summary>
        /// ИННЮЛ and ОГРН.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string ОГРН;
    }
}
namespace Export19002 {
    /// <summary>
    /// This namespace writes 5.01.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.01")] Item501 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// 1111540 is the only code.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111540")] Item1111540 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р19002 }
}
namespace Export21001 {
    /// <summary>
    /// This namespace writes 5.02.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.02")] Item502 }
    /// <summary>
    /// The same 1112501 text as Export21001_503.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1112501")] Item1112501 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р21001 }
}
namespace Export21001_503 {
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.03")] Item503 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1112501")] Item1112501 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р21001 }
    /// <summary>
    /// A single-code flag enum.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвИПГлКФХСт23 { [XmlEnum("1")] Item1 }
}
namespace Export24001 {
    /// <summary>
    /// This namespace writes 5.02.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.02")] Item502 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1112503")] Item1112503 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р24001 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументПричПред { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// Two codes.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвФЛПол { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЭлАдрВидДейств { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
}
namespace Export24001_503 {
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.03")] Item503 }
    /// <summary>
    /// Two codes.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументГлКФХСт23 { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1112503")] Item1112503 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р24001 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументПричПред { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвОхрОкрСр { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// Only Item1 in this namespace, against two codes in Export24001.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвФЛПол { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЭлАдрВидДейств { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
}
namespace Export24002 {
    /// <summary>
    /// This namespace writes 5.02.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.02")] Item502 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1112504")] Item1112504 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р24002 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументПричПред { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// Two codes.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвГлКФХПол { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// Two codes.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвГлКФХПричВнесСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЭлАдрВидДейств { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
}
namespace Export26001 {
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.02")] Item502 }
    /// <summary>
    /// 1112505 is the only code.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1112505")] Item1112505 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р26001 }
}
namespace Export26001_503 {
    /// <summary>
    /// This namespace writes 5.03.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.03")] Item503 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1112505")] Item1112505 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р26001 }
}
namespace Export26002 {
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.02")] Item502 }
    /// <summary>
    /// 1112506 is the only code.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1112506")] Item1112506 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р26002 }
}
namespace Export34001 {
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.02")] Item502 }
    /// <summary>
    /// 1111520 is the only code.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111520")] Item1111520 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р34001 }
    /// <summary>
    /// ПризнФЛ has three codes.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументПризнФЛ { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
}
namespace Export34002 {
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.02")] Item502 }
    /// <summary>
    /// Item1 comes before Item0, so Item1 is the zero value and writes "1", while Item0 is 1 and
    /// writes "0". Casting the number 0 therefore gives "1", and casting 1 gives "0".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявНеСведПризнАдрЮЛ { [XmlEnum("1")] Item1, [XmlEnum("0")] Item0 }
    /// <summary>
    /// The same inverted order: the zero value writes "1".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявНеСведПризнЛицБезДов { [XmlEnum("1")] Item1, [XmlEnum("0")] Item0 }
    /// <summary>
    /// The same inverted order again.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявНеСведПризнУчрЮЛ { [XmlEnum("1")] Item1, [XmlEnum("0")] Item0 }
    /// <summary>
    /// Three codes.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительПредЗаяв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительСпВыдДок { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// 1111521 is the only code.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111521")] Item1111521 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р34002 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвУчрРФСубМОНедПризнУчр { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвФЛНедВидУчФЛ { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// Three codes.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛНедВидУчЮЛ { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
}
namespace Export38001 {
    [XmlType(AnonymousType = true)] public partial class Файл {
        /// <summary>
        /// ВерсФорм writes 5.02.
        /// </summary>
        [XmlAttribute] public string ВерсПрог;
        [XmlAttribute] public ФайлВерсФорм ВерсФорм;
        [XmlElement("Документ")] public ФайлДокумент Документ;
        [XmlAttribute] public string ИдФайл;
    }
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("5.02")] Item502 }
    /// <summary>
    /// Three codes.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительПредВозр { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительСпВыдДок { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// 1111522 is the only code.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1111522")] Item1111522 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { Р38001 }
    /// <summary>
    /// Item has no XmlEnum, so it is value 2 and is written as the text Item.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументПрЛицВозр { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, Item }
    /// <summary>
    /// The same pattern: Item writes "Item".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументПрПричВозр { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, Item }
    [XmlType(AnonymousType = true)] public enum ФайлДокументПрСвФЛВозр { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументПрСведВозр { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    /// <summary>
    /// Item writes "Item".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументПредмВозр { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, Item }
}
namespace Export_CBBANKROTUL {
    [XmlType(AnonymousType = true)] public partial class Файл {
        /// <summary>
        /// ВерсФорм here writes "1".
        /// </summary>
        [XmlAttribute] public string ВерсПрог;
        [XmlAttribute] public ФайлВерсФорм ВерсФорм;
        [XmlElement("Документ")] public ФайлДокумент Документ;
        [XmlAttribute] public string ИдФайл;
    }
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокумент {
        /// <summary>
        /// ДатаДок, ДатаРешСуд, НаимСудОрг, НомерРешСуд and ОГРН are strings. КНД and КодСФРД each
        /// write "1".
        /// </summary>
        [XmlAttribute] public string ДатаДок;
        [XmlAttribute] public string ДатаРешСуд;
        /// <summary>
        /// КНД has one member and writes "1".
        /// </summary>
        [XmlAttribute] public ФайлДокументКНД КНД;
        [XmlAttribute] public ФайлДокументКодСФРД КодСФРД;
        [XmlAttribute] public string НаимСудОрг;
        [XmlAttribute] public string НомерРешСуд;
        [XmlAttribute] public string ОГРН;
    }
    /// <summary>
    /// КНД writes "1".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1")] Item1 }
    /// <summary>
    /// КодСФРД writes "1".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { [XmlEnum("1")] Item1 }
}
namespace Export_MULIKVUL {
    [XmlType(AnonymousType = true)] public partial class Файл {
        /// <summary>
        /// ВерсФорм writes "1".
        /// </summary>
        [XmlAttribute] public string ВерсПрог;
        [XmlAttribute] public ФайлВерсФорм ВерсФорм;
        [XmlElement("Документ")] public ФайлДокумент Документ;
        [XmlAttribute] public string ИдФайл;
    }
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокумент {
        /// <summary>
        /// All text members are strings; ОснНапрСвед is always written, and СвРешСуд only when set.
        /// </summary>
        [XmlAttribute] public string ДатаДок;
        [XmlAttribute] public string ДатаРешОрг;
        [XmlAttribute] public ФайлДокументКНД КНД;
        [XmlAttribute] public ФайлДокументКодСФРД КодСФРД;
        [XmlAttribute] public string НаимОрг;
        [XmlAttribute] public string НомерМЮ;
        [XmlAttribute] public string ОГРН;
        /// <summary>
        /// ОснНапрСвед has no flag, so an unassigned field writes "01".
        /// </summary>
        [XmlAttribute] public ФайлДокументОснНапрСвед ОснНапрСвед;
        [XmlElement("СвРешСуд")] public ФайлДокументСвРешСуд СвРешСуд;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { [XmlEnum("1")] Item1 }
    /// <summary>
    /// The codes are two-digit text, so Item01 writes "01", not "1". Item01 is value 0 and Item11
    /// is value 10.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументОснНапрСвед { [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03, [XmlEnum("04")] Item04, [XmlEnum("05")] Item05, [XmlEnum("06")] Item06, [XmlEnum("07")] Item07, [XmlEnum("08")] Item08, [XmlEnum("09")] Item09, [XmlEnum("10")] Item10, [XmlEnum("11")] Item11 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвРешСуд {
        /// <summary>
        /// ДатаРешСуд, НаимСуд and НомерРешСуд.
        /// </summary>
        [XmlAttribute] public string ДатаРешСуд;
        [XmlAttribute] public string НаимСуд;
        [XmlAttribute] public string НомерРешСуд;
    }
}
namespace ImportMiner {
    [XmlType(AnonymousType = true)] public partial class Файл {
        /// <summary>
        /// ВерсФорм writes "1".
        /// </summary>
        [XmlAttribute] public string ВерсПрог;
        [XmlAttribute] public ФайлВерсФорм ВерсФорм;
        [XmlElement("Документ")] public ФайлДокумент Документ;
        [XmlAttribute] public string ИдФайл;
    }
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокумент {
        /// <summary>
        /// Item is an untyped element; Заявитель and СведМайнинг repeat per array entry.
        /// </summary>
        [XmlElement("Item")] public object Item;
        [XmlAttribute] public string ДатаДок;
        /// <summary>
        /// Each Заявитель is a sibling element.
        /// </summary>
        [XmlElement("Заявитель")] public ФайлДокументЗаявитель[] Заявитель;
        [XmlAttribute] public ФайлДокументКНД КНД;
        [XmlAttribute] public ФайлДокументКодСФРД КодСФРД;
        /// <summary>
        /// Each СведМайнинг is a sibling element.
        /// </summary>
        [XmlElement("СведМайнинг")] public ФайлДокументСведМайнинг[] СведМайнинг;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявитель {
        /// <summary>
        /// ВидЗаявит is always written; СвЗаяв and СвЮЛ are optional.
        /// </summary>
        [XmlAttribute] public string Email;
        [XmlAttribute] public ФайлДокументЗаявительВидЗаявит ВидЗаявит;
        [XmlElement("СвЗаяв")] public ФайлДокументЗаявительСвЗаяв СвЗаяв;
        [XmlElement("СвЮЛ")] public ФайлДокументЗаявительСвЮЛ СвЮЛ;
        [XmlAttribute] public string Тлф;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвЗаяв {
        /// <summary>
        /// ИННФЛ, ОГРНИП and a ФИОТип element.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        [XmlAttribute] public string ОГРНИП;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвЮЛ {
        /// <summary>
        /// ИННЮЛ, НаимЮЛПолн and ОГРН.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолн;
        [XmlAttribute] public string ОГРН;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвИП {
        /// <summary>
        /// Email, ИННФЛ, ОГРНИП and ФИО.
        /// </summary>
        [XmlAttribute] public string Email;
        [XmlAttribute] public string ИННФЛ;
        [XmlAttribute] public string ОГРНИП;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛ {
        [XmlAttribute] public string Email;
        /// <summary>
        /// Бенефициар repeats per entry.
        /// </summary>
        [XmlElement("Бенефициар")] public ФайлДокументСвЮЛБенефициар[] Бенефициар;
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолн;
        [XmlAttribute] public string НаимЮЛСокр;
        [XmlAttribute] public string ОГРН;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛБенефициар {
        /// <summary>
        /// СвФЛ uses the Common_RMO СвФЛБенТип.
        /// </summary>
        [XmlElement("СвФЛ")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RMO.СвФЛБенТип СвФЛ;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнинг {
        /// <summary>
        /// A single untyped Item, whose runtime type goes into xsi:type.
        /// </summary>
        [XmlElement("Item")] public object Item;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингСведАдрМайнинг {
        [XmlElement("Адрес")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСМайнТип Адрес;
        /// <summary>
        /// МаксМощн is a nullable decimal with no Specified flag, so a null value is not dropped:
        /// the serializer writes the element marked xsi:nil.
        /// </summary>
        [XmlElement("МаксМощн")] public decimal? МаксМощн;
        [XmlElement("ТочкаПостав")] public ФайлДокументСведМайнингСведАдрМайнингТочкаПостав[] ТочкаПостав;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингСведАдрМайнингТочкаПостав {
        /// <summary>
        /// Here МаксМощнSpecified controls the element, so setting the flag false leaves it out
        /// entirely.
        /// </summary>
        [XmlElement("МаксМощн")] public decimal? МаксМощн;
        [XmlIgnore] public bool МаксМощнSpecified;
        [XmlAttribute] public string НаимТочк;
        /// <summary>
        /// СетевОрг is a nested element.
        /// </summary>
        [XmlElement("СетевОрг")] public ФайлДокументСведМайнингСведАдрМайнингТочкаПоставСетевОрг СетевОрг;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингСведАдрМайнингТочкаПоставСетевОрг {
        /// <summary>
        /// НаимЮЛПолн and ОГРН.
        /// </summary>
        [XmlAttribute] public string НаимЮЛПолн;
        [XmlAttribute] public string ОГРН;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингСведМайнингОпер {
        /// <summary>
        /// СведАдрМайнингОпер repeats; СведОператор is a single element.
        /// </summary>
        [XmlElement("СведАдрМайнингОпер")] public ФайлДокументСведМайнингСведМайнингОперСведАдрМайнингОпер[] СведАдрМайнингОпер;
        [XmlElement("СведОператор")] public ФайлДокументСведМайнингСведМайнингОперСведОператор СведОператор;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингСведМайнингОперСведАдрМайнингОпер {
        [XmlElement("Адрес")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСМайнТип Адрес;
        /// <summary>
        /// МаксМощность is written only under its flag.
        /// </summary>
        [XmlElement("МаксМощность")] public decimal? МаксМощность;
        [XmlIgnore] public bool МаксМощностьSpecified;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингСведМайнингОперСведОператор {
        /// <summary>
        /// A single untyped Item.
        /// </summary>
        [XmlElement("Item")] public object Item;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингСведМайнингОперСведОператорСвОператорИП {
        /// <summary>
        /// Email, ИННФЛ, ОГРНИП and ФИО.
        /// </summary>
        [XmlAttribute] public string Email;
        [XmlAttribute] public string ИННФЛ;
        [XmlAttribute] public string ОГРНИП;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингСведМайнингОперСведОператорСвОператорЮЛ {
        /// <summary>
        /// Email, ИННЮЛ, НаимЮЛПолн, НаимЮЛСокр and ОГРН.
        /// </summary>
        [XmlAttribute] public string Email;
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолн;
        [XmlAttribute] public string НаимЮЛСокр;
        [XmlAttribute] public string ОГРН;
    }
}
namespace ImportOperator {
    [XmlType(AnonymousType = true)] public partial class СвФЛКвалифТип {
        /// <summary>
        /// ИННФЛ is a string attribute.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        /// <summary>
        /// Пол is typed object and controlled by ПолSpecified. While the flag is false, nothing is
        /// written whatever the field holds; when it is true, the runtime type goes into xsi:type
        /// under the element name Пол.
        /// </summary>
        [XmlElement("Пол")] public object Пол;
        [XmlIgnore] public bool ПолSpecified;
        /// <summary>
        /// СвГражд, СвРожд and УдЛичнФЛ are shared elements; ФИО uses ФИОТип.
        /// </summary>
        [XmlElement("СвГражд")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ГражданТип СвГражд;
        [XmlElement("СвРожд")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СведРождТип СвРожд;
        [XmlElement("УдЛичнФЛ")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class Файл {
        /// <summary>
        /// ВерсФорм writes "1".
        /// </summary>
        [XmlAttribute] public string ВерсПрог;
        [XmlAttribute] public ФайлВерсФорм ВерсФорм;
        [XmlElement("Документ")] public ФайлДокумент Документ;
        [XmlAttribute] public string ИдФайл;
    }
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокумент {
        /// <summary>
        /// An untyped Item plus two arrays.
        /// </summary>
        [XmlElement("Item")] public object Item;
        [XmlAttribute] public string ДатаДок;
        [XmlElement("Заявитель")] public ФайлДокументЗаявитель[] Заявитель;
        [XmlAttribute] public ФайлДокументКНД КНД;
        [XmlAttribute] public ФайлДокументКодСФРД КодСФРД;
        [XmlElement("СведМайнинг")] public ФайлДокументСведМайнинг[] СведМайнинг;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявитель {
        /// <summary>
        /// This Заявитель has no ВидЗаявит.
        /// </summary>
        [XmlAttribute] public string Email;
        [XmlElement("СвЗаяв")] public ФайлДокументЗаявительСвЗаяв СвЗаяв;
        [XmlElement("СвЮЛ")] public ФайлДокументЗаявительСвЮЛ СвЮЛ;
        [XmlAttribute] public string Тлф;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвЗаяв {
        /// <summary>
        /// ИННФЛ, ОГРНИП and ФИО.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        [XmlAttribute] public string ОГРНИП;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвЮЛ {
        /// <summary>
        /// ИННЮЛ, НаимЮЛПолн and ОГРН.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолн;
        [XmlAttribute] public string ОГРН;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвИП {
        /// <summary>
        /// ДоменИмя and Сайт are strings passed through unchanged.
        /// </summary>
        [XmlAttribute] public string Email;
        [XmlAttribute] public string ДоменИмя;
        [XmlAttribute] public string ИННФЛ;
        [XmlAttribute] public string ОГРНИП;
        [XmlAttribute] public string Сайт;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛ {
        /// <summary>
        /// ДоменИмя and Сайт sit beside the usual identity attributes.
        /// </summary>
        [XmlAttribute] public string Email;
        [XmlAttribute] public string ДоменИмя;
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолн;
        [XmlAttribute] public string НаимЮЛСокр;
        [XmlAttribute] public string ОГРН;
        [XmlAttribute] public string Сайт;
        /// <summary>
        /// СведКвалиф repeats per entry.
        /// </summary>
        [XmlElement("СведКвалиф")] public ФайлДокументСвЮЛСведКвалиф[] СведКвалиф;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛСведКвалиф {
        /// <summary>
        /// Должность has no flag and is always written.
        /// </summary>
        [XmlAttribute] public ФайлДокументСвЮЛСведКвалифДолжность Должность;
        /// <summary>
        /// СвФЛ names its type through global::ImportOperator, which picks the СвФЛКвалифТип
        /// declared at the top of this namespace.
        /// </summary>
        [XmlElement("СвФЛ")] public global::ImportOperator.СвФЛКвалифТип СвФЛ;
    }
    /// <summary>
    /// Six codes, with Item6 at value 5.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвЮЛСведКвалифДолжность { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5, [XmlEnum("6")] Item6 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнинг {
        [XmlElement("Адрес")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСМайнТип Адрес;
        /// <summary>
        /// МаксМощн and МощнСобствГен are each controlled by their Specified flag.
        /// </summary>
        [XmlElement("МаксМощн")] public decimal? МаксМощн;
        [XmlIgnore] public bool МаксМощнSpecified;
        [XmlElement("МощнСобствГен")] public decimal? МощнСобствГен;
        [XmlIgnore] public bool МощнСобствГенSpecified;
        /// <summary>
        /// СведМайнер and ТочкаПостав repeat per entry.
        /// </summary>
        [XmlElement("СведМайнер")] public ФайлДокументСведМайнингСведМайнер[] СведМайнер;
        [XmlElement("ТочкаПостав")] public ФайлДокументСведМайнингТочкаПостав[] ТочкаПостав;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингСведМайнер {
        /// <summary>
        /// МаксМощность has no flag, so a null value is written as xsi:nil.
        /// </summary>
        [XmlElement("МаксМощность")] public decimal? МаксМощность;
        [XmlElement("СведЛицо")] public ФайлДокументСведМайнингСведМайнерСведЛицо СведЛицо;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингСведМайнерСведЛицо {
        /// <summary>
        /// A single untyped Item.
        /// </summary>
        [XmlElement("Item")] public object Item;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингСведМайнерСведЛицоСвЛицоИП {
        /// <summary>
        /// ИННФЛ, ОГРНИП and ФИО.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        [XmlAttribute] public string ОГРНИП;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингСведМайнерСведЛицоСвЛицоЮЛ {
        /// <summary>
        /// ИННЮЛ, НаимЮЛПолн, НаимЮЛСокр and ОГРН.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолн;
        [XmlAttribute] public string НаимЮЛСокр;
        [XmlAttribute] public string ОГРН;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингТочкаПостав {
        /// <summary>
        /// МаксМощн has no flag here, so a null value is written as xsi:nil.
        /// </summary>
        [XmlElement("МаксМощн")] public decimal? МаксМощн;
        [XmlAttribute] public string НаимТочк;
        [XmlElement("СетевОрг")] public ФайлДокументСведМайнингТочкаПоставСетевОрг СетевОрг;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингТочкаПоставСетевОрг {
        /// <summary>
        /// НаимЮЛПолн and ОГРН.
        /// </summary>
        [XmlAttribute] public string НаимЮЛПолн;
        [XmlAttribute] public string ОГРН;
    }
}
namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11 {
    /// <summary>
    /// Two codes.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ОбъемПравТипВидДейств { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// A single code.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum СвЗапЕГРЮЛТипОгрДосСв { [XmlEnum("1")] Item1 }
    /// <summary>
    /// М and Ж have no XmlEnum and are written as their letters.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum СвФЛИнБезТипПол { М, Ж }
    /// <summary>
    /// The same letters, М and Ж.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum СвФЛИнТипПол { М, Ж }
    /// <summary>
    /// М equals Item1, so both share value 0, and Item2 is value 1 with the text "2".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum СвФЛНИнТипПол { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, М = Item1 }
}
namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_21 {
    /// <summary>
    /// Two codes.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументСвИППол { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
}
namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RMO {
    /// <summary>
    /// A single code.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum СвФЛБенТипПол { [XmlEnum("1")] Item1 }
}
namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R {
    /// <summary>
    /// Three codes.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ГражданТипКодГражд { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    /// <summary>
    /// Three codes.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ПодписТипВидПодпис { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    /// <summary>
    /// The codes are 1, 2 and 5, but Item5 has underlying value 2. Casting the number 5 does not
    /// give Item5, and the value 2 writes "5".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ПравЖитРФТипКодВидДок { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("5")] Item5 }
    /// <summary>
    /// Two codes.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ПравЖитРФТипПрСрокДейств { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2 }
    /// <summary>
    /// A one-code enum.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФИОПрТипПрИмя { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФИОПрТипПрОтчество { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФИОПрТипПрФамилия { [XmlEnum("1")] Item1 }
    /// <summary>
    /// _1 is defined equal to Item1, so both share value 0.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументВидВыдач { [XmlEnum("1")] Item1, _1 = Item1 }
}
namespace MinerChange {
    [XmlType(AnonymousType = true)] public partial class Файл {
        /// <summary>
        /// ВерсФорм writes "1".
        /// </summary>
        [XmlAttribute] public string ВерсПрог;
        [XmlAttribute] public ФайлВерсФорм ВерсФорм;
        [XmlElement("Документ")] public ФайлДокумент Документ;
        [XmlAttribute] public string ИдФайл;
    }
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокумент {
        /// <summary>
        /// An untyped Item, two child arrays and the string РегНомМайнер.
        /// </summary>
        [XmlElement("Item")] public object Item;
        [XmlElement("Бенефициар")] public ФайлДокументБенефициар[] Бенефициар;
        [XmlAttribute] public string ДатаДок;
        [XmlElement("Заявитель")] public ФайлДокументЗаявитель[] Заявитель;
        [XmlAttribute] public ФайлДокументКНД КНД;
        [XmlAttribute] public ФайлДокументКодСФРД КодСФРД;
        /// <summary>
        /// РегНомМайнер is a string.
        /// </summary>
        [XmlAttribute] public string РегНомМайнер;
        [XmlElement("СведАдрМайнинг")] public ФайлДокументСведАдрМайнинг[] СведАдрМайнинг;
        [XmlElement("СведМайнингОпер")] public ФайлДокументСведМайнингОпер[] СведМайнингОпер;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументБенефициар {
        /// <summary>
        /// НомОбъекта and ОписОбъекта are strings; ПричВнСв has no flag and is always written.
        /// </summary>
        [XmlAttribute] public string НомОбъекта;
        [XmlAttribute] public string ОписОбъекта;
        [XmlAttribute] public ФайлДокументБенефициарПричВнСв ПричВнСв;
        /// <summary>
        /// СвФЛ uses СвФЛБенТип.
        /// </summary>
        [XmlElement("СвФЛ")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RMO.СвФЛБенТип СвФЛ;
    }
    /// <summary>
    /// Three codes.
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументБенефициарПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявитель {
        /// <summary>
        /// Email and Тлф are strings.
        /// </summary>
        [XmlAttribute] public string Email;
        [XmlElement("СвЗаяв")] public ФайлДокументЗаявительСвЗаяв СвЗаяв;
        [XmlElement("СвЮЛ")] public ФайлДокументЗаявительСвЮЛ СвЮЛ;
        [XmlAttribute] public string Тлф;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвЗаяв {
        /// <summary>
        /// ИННФЛ, ОГРНИП and ФИО.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        [XmlAttribute] public string ОГРНИП;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвЮЛ {
        /// <summary>
        /// ИННЮЛ, НаимЮЛПолн and ОГРН.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолн;
        [XmlAttribute] public string ОГРН;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвИП {
        /// <summary>
        /// Email and ОГРНИП only.
        /// </summary>
        [XmlAttribute] public string Email;
        [XmlAttribute] public string ОГРНИП;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛ {
        /// <summary>
        /// Email and ОГРН only.
        /// </summary>
        [XmlAttribute] public string Email;
        [XmlAttribute] public string ОГРН;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведАдрМайнинг {
        /// <summary>
        /// МаксМощн has no flag, so a null value is written as xsi:nil.
        /// </summary>
        [XmlElement("Адрес")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСМайнТип Адрес;
        [XmlElement("МаксМощн")] public decimal? МаксМощн;
        [XmlAttribute] public string НомОбъекта;
        [XmlAttribute] public string ОписОбъекта;
        /// <summary>
        /// ПричВнСв is written only under ПричВнСвSpecified.
        /// </summary>
        [XmlAttribute] public ФайлДокументСведАдрМайнингПричВнСв ПричВнСв;
        [XmlIgnore] public bool ПричВнСвSpecified;
        /// <summary>
        /// ТочкаПостав repeats per entry.
        /// </summary>
        [XmlElement("ТочкаПостав")] public ФайлДокументСведАдрМайнингТочкаПостав[] ТочкаПостав;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСведАдрМайнингПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведАдрМайнингТочкаПостав {
        /// <summary>
        /// ПричВнСв is always written here.
        /// </summary>
        [XmlAttribute] public string НаимТочк;
        [XmlAttribute] public string НомОбъекта;
        [XmlAttribute] public string ОписОбъекта;
        [XmlAttribute] public ФайлДокументСведАдрМайнингТочкаПоставПричВнСв ПричВнСв;
        [XmlElement("СетевОрг")] public ФайлДокументСведАдрМайнингТочкаПоставСетевОрг СетевОрг;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСведАдрМайнингТочкаПоставПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведАдрМайнингТочкаПоставСетевОрг {
        /// <summary>
        /// НаимЮЛПолн and ОГРН.
        /// </summary>
        [XmlAttribute] public string НаимЮЛПолн;
        [XmlAttribute] public string ОГРН;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингОпер {
        /// <summary>
        /// ПричВнСв is written only under its flag.
        /// </summary>
        [XmlAttribute] public string НомОбъекта;
        [XmlAttribute] public string ОписОбъекта;
        [XmlAttribute] public ФайлДокументСведМайнингОперПричВнСв ПричВнСв;
        [XmlIgnore] public bool ПричВнСвSpecified;
        /// <summary>
        /// СведАдрМайнингОпер repeats; СведОператор is single.
        /// </summary>
        [XmlElement("СведАдрМайнингОпер")] public ФайлДокументСведМайнингОперСведАдрМайнингОпер[] СведАдрМайнингОпер;
        [XmlElement("СведОператор")] public ФайлДокументСведМайнингОперСведОператор СведОператор;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСведМайнингОперПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингОперСведАдрМайнингОпер {
        [XmlElement("Адрес")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСМайнТип Адрес;
        /// <summary>
        /// МаксМощность is written only under its flag; ПричВнСв always.
        /// </summary>
        [XmlElement("МаксМощность")] public decimal? МаксМощность;
        [XmlIgnore] public bool МаксМощностьSpecified;
        [XmlAttribute] public string НомОбъекта;
        [XmlAttribute] public string ОписОбъекта;
        [XmlAttribute] public ФайлДокументСведМайнингОперСведАдрМайнингОперПричВнСв ПричВнСв;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСведМайнингОперСведАдрМайнингОперПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингОперСведОператор {
        /// <summary>
        /// A single untyped Item.
        /// </summary>
        [XmlElement("Item")] public object Item;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингОперСведОператорСвОператорИП {
        /// <summary>
        /// Email, ИННФЛ, ОГРНИП and ФИО.
        /// </summary>
        [XmlAttribute] public string Email;
        [XmlAttribute] public string ИННФЛ;
        [XmlAttribute] public string ОГРНИП;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингОперСведОператорСвОператорЮЛ {
        /// <summary>
        /// Email, ИННЮЛ, НаимЮЛПолн, НаимЮЛСокр and ОГРН.
        /// </summary>
        [XmlAttribute] public string Email;
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолн;
        [XmlAttribute] public string НаимЮЛСокр;
        [XmlAttribute] public string ОГРН;
    }
}
namespace MinerExclusion {
    [XmlType(AnonymousType = true)] public partial class Файл {
        /// <summary>
        /// ВерсФорм writes "1".
        /// </summary>
        [XmlAttribute] public string ВерсПрог;
        [XmlAttribute] public ФайлВерсФорм ВерсФорм;
        [XmlElement("Документ")] public ФайлДокумент Документ;
        [XmlAttribute] public string ИдФайл;
    }
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокумент {
        /// <summary>
        /// An untyped Item, the Заявитель array and РегНомМайнер.
        /// </summary>
        [XmlElement("Item")] public object Item;
        [XmlAttribute] public string ДатаДок;
        [XmlElement("Заявитель")] public ФайлДокументЗаявитель[] Заявитель;
        [XmlAttribute] public ФайлДокументКНД КНД;
        [XmlAttribute] public ФайлДокументКодСФРД КодСФРД;
        /// <summary>
        /// РегНомМайнер is a string.
        /// </summary>
        [XmlAttribute] public string РегНомМайнер;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявитель {
        /// <summary>
        /// Email and Тлф are strings.
        /// </summary>
        [XmlAttribute] public string Email;
        [XmlElement("СвЗаяв")] public ФайлДокументЗаявительСвЗаяв СвЗаяв;
        [XmlElement("СвЮЛ")] public ФайлДокументЗаявительСвЮЛ СвЮЛ;
        [XmlAttribute] public string Тлф;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвЗаяв {
        /// <summary>
        /// ИННФЛ, ОГРНИП and ФИО.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        [XmlAttribute] public string ОГРНИП;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвЮЛ {
        /// <summary>
        /// ИННЮЛ, НаимЮЛПолн and ОГРН.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолн;
        [XmlAttribute] public string ОГРН;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвИП {
        /// <summary>
        /// ИННФЛ, ОГРНИП and ФИО.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        [XmlAttribute] public string ОГРНИП;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛ {
        /// <summary>
        /// ИННЮЛ, НаимЮЛПолн, НаимЮЛСокр and ОГРН.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолн;
        [XmlAttribute] public string НаимЮЛСокр;
        [XmlAttribute] public string ОГРН;
    }
}
namespace MinerOperatorChange {
    [XmlType(AnonymousType = true)] public partial class Файл {
        /// <summary>
        /// ВерсФорм writes "1".
        /// </summary>
        [XmlAttribute] public string ВерсПрог;
        [XmlAttribute] public ФайлВерсФорм ВерсФорм;
        [XmlElement("Документ")] public ФайлДокумент Документ;
        [XmlAttribute] public string ИдФайл;
    }
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокумент {
        /// <summary>
        /// An untyped Item plus two arrays.
        /// </summary>
        [XmlElement("Item")] public object Item;
        [XmlAttribute] public string ДатаДок;
        [XmlElement("Заявитель")] public ФайлДокументЗаявитель[] Заявитель;
        [XmlAttribute] public ФайлДокументКНД КНД;
        [XmlAttribute] public ФайлДокументКодСФРД КодСФРД;
        /// <summary>
        /// РегНомМайнер is a string.
        /// </summary>
        [XmlAttribute] public string РегНомМайнер;
        [XmlElement("СведМайнинг")] public ФайлДокументСведМайнинг[] СведМайнинг;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявитель {
        [XmlAttribute] public string Email;
        /// <summary>
        /// ВидЗаявит has no flag and is always written.
        /// </summary>
        [XmlAttribute] public ФайлДокументЗаявительВидЗаявит ВидЗаявит;
        [XmlElement("СвЗаяв")] public ФайлДокументЗаявительСвЗаяв СвЗаяв;
        [XmlElement("СвЮЛ")] public ФайлДокументЗаявительСвЮЛ СвЮЛ;
        [XmlAttribute] public string Тлф;
    }
    /// <summary>
    /// The one code is two-digit text, so Item01 writes "01".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументЗаявительВидЗаявит { [XmlEnum("01")] Item01 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвЗаяв {
        /// <summary>
        /// ИННФЛ, ОГРНИП and ФИО.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        [XmlAttribute] public string ОГРНИП;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвЮЛ {
        /// <summary>
        /// ИННЮЛ, НаимЮЛПолн and ОГРН.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолн;
        [XmlAttribute] public string ОГРН;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвИП {
        /// <summary>
        /// Email, ИННФЛ, ОГРНИП and ФИО.
        /// </summary>
        [XmlAttribute] public string Email;
        [XmlAttribute] public string ИННФЛ;
        [XmlAttribute] public string ОГРНИП;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛ {
        [XmlAttribute] public string Email;
        /// <summary>
        /// Бенефициар repeats per entry.
        /// </summary>
        [XmlElement("Бенефициар")] public ФайлДокументСвЮЛБенефициар[] Бенефициар;
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолн;
        [XmlAttribute] public string НаимЮЛСокр;
        [XmlAttribute] public string ОГРН;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛБенефициар {
        /// <summary>
        /// СвФЛ uses СвФЛБенТип.
        /// </summary>
        [XmlElement("СвФЛ")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RMO.СвФЛБенТип СвФЛ;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнинг {
        /// <summary>
        /// A single untyped Item.
        /// </summary>
        [XmlElement("Item")] public object Item;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингСведАдрМайнинг {
        [XmlElement("Адрес")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСМайнТип Адрес;
        /// <summary>
        /// МаксМощн has no flag, so a null value is written as xsi:nil.
        /// </summary>
        [XmlElement("МаксМощн")] public decimal? МаксМощн;
        [XmlElement("ТочкаПостав")] public ФайлДокументСведМайнингСведАдрМайнингТочкаПостав[] ТочкаПостав;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингСведАдрМайнингТочкаПостав {
        /// <summary>
        /// Here МаксМощн is controlled by its flag.
        /// </summary>
        [XmlElement("МаксМощн")] public decimal? МаксМощн;
        [XmlIgnore] public bool МаксМощнSpecified;
        [XmlAttribute] public string НаимТочк;
        [XmlElement("СетевОрг")] public ФайлДокументСведМайнингСведАдрМайнингТочкаПоставСетевОрг СетевОрг;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингСведАдрМайнингТочкаПоставСетевОрг {
        /// <summary>
        /// НаимЮЛПолн and ОГРН.
        /// </summary>
        [XmlAttribute] public string НаимЮЛПолн;
        [XmlAttribute] public string ОГРН;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингСведМайнингОпер {
        /// <summary>
        /// СведАдрМайнингОпер repeats; СведОператор is single.
        /// </summary>
        [XmlElement("СведАдрМайнингОпер")] public ФайлДокументСведМайнингСведМайнингОперСведАдрМайнингОпер[] СведАдрМайнингОпер;
        [XmlElement("СведОператор")] public ФайлДокументСведМайнингСведМайнингОперСведОператор СведОператор;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингСведМайнингОперСведАдрМайнингОпер {
        [XmlElement("Адрес")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСМайнТип Адрес;
        /// <summary>
        /// МаксМощность is written only under its flag.
        /// </summary>
        [XmlElement("МаксМощность")] public decimal? МаксМощность;
        [XmlIgnore] public bool МаксМощностьSpecified;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингСведМайнингОперСведОператор {
        /// <summary>
        /// A single untyped Item.
        /// </summary>
        [XmlElement("Item")] public object Item;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингСведМайнингОперСведОператорСвОператорИП {
        /// <summary>
        /// Email, ИННФЛ, ОГРНИП and ФИО.
        /// </summary>
        [XmlAttribute] public string Email;
        [XmlAttribute] public string ИННФЛ;
        [XmlAttribute] public string ОГРНИП;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингСведМайнингОперСведОператорСвОператорЮЛ {
        /// <summary>
        /// Email, ИННЮЛ, НаимЮЛПолн, НаимЮЛСокр and ОГРН.
        /// </summary>
        [XmlAttribute] public string Email;
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолн;
        [XmlAttribute] public string НаимЮЛСокр;
        [XmlAttribute] public string ОГРН;
    }
}
namespace OperatorChange {
    [XmlType(AnonymousType = true)] public partial class Файл {
        /// <summary>
        /// ВерсФорм writes "1".
        /// </summary>
        [XmlAttribute] public string ВерсПрог;
        [XmlAttribute] public ФайлВерсФорм ВерсФорм;
        [XmlElement("Документ")] public ФайлДокумент Документ;
        [XmlAttribute] public string ИдФайл;
    }
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокумент {
        /// <summary>
        /// An untyped Item, the arrays and РегНомОператор.
        /// </summary>
        [XmlElement("Item")] public object Item;
        [XmlAttribute] public string ДатаДок;
        [XmlElement("Заявитель")] public ФайлДокументЗаявитель[] Заявитель;
        [XmlAttribute] public ФайлДокументКНД КНД;
        [XmlAttribute] public ФайлДокументКодСФРД КодСФРД;
        /// <summary>
        /// РегНомОператор is a string.
        /// </summary>
        [XmlAttribute] public string РегНомОператор;
        [XmlElement("СведМайнинг")] public ФайлДокументСведМайнинг[] СведМайнинг;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявитель {
        /// <summary>
        /// Email and Тлф are strings.
        /// </summary>
        [XmlAttribute] public string Email;
        [XmlElement("СвЗаяв")] public ФайлДокументЗаявительСвЗаяв СвЗаяв;
        [XmlElement("СвЮЛ")] public ФайлДокументЗаявительСвЮЛ СвЮЛ;
        [XmlAttribute] public string Тлф;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвЗаяв {
        /// <summary>
        /// ИННФЛ, ОГРНИП and ФИО.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        [XmlAttribute] public string ОГРНИП;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвЮЛ {
        /// <summary>
        /// ИННЮЛ, НаимЮЛПолн and ОГРН.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолн;
        [XmlAttribute] public string ОГРН;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвИП {
        /// <summary>
        /// Email, ДоменИмя, ОГРНИП and Сайт.
        /// </summary>
        [XmlAttribute] public string Email;
        [XmlAttribute] public string ДоменИмя;
        [XmlAttribute] public string ОГРНИП;
        [XmlAttribute] public string Сайт;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛ {
        /// <summary>
        /// Email, ДоменИмя, ОГРН and Сайт.
        /// </summary>
        [XmlAttribute] public string Email;
        [XmlAttribute] public string ДоменИмя;
        [XmlAttribute] public string ОГРН;
        [XmlAttribute] public string Сайт;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнинг {
        [XmlElement("Адрес")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСМайнТип Адрес;
        /// <summary>
        /// МаксМощн has no flag, so a null value is written as xsi:nil, while МощнСобствГен is left
        /// out whenever its Specified flag is false.
        /// </summary>
        [XmlElement("МаксМощн")] public decimal? МаксМощн;
        [XmlElement("МощнСобствГен")] public decimal? МощнСобствГен;
        [XmlIgnore] public bool МощнСобствГенSpecified;
        /// <summary>
        /// НомОбъекта and ОписОбъекта are strings; ПричВнСв is written only under its flag.
        /// </summary>
        [XmlAttribute] public string НомОбъекта;
        [XmlAttribute] public string ОписОбъекта;
        [XmlAttribute] public ФайлДокументСведМайнингПричВнСв ПричВнСв;
        [XmlIgnore] public bool ПричВнСвSpecified;
        /// <summary>
        /// СведМайнер and ТочкаПостав repeat per entry.
        /// </summary>
        [XmlElement("СведМайнер")] public ФайлДокументСведМайнингСведМайнер[] СведМайнер;
        [XmlElement("ТочкаПостав")] public ФайлДокументСведМайнингТочкаПостав[] ТочкаПостав;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСведМайнингПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингСведМайнер {
        /// <summary>
        /// МаксМощность is written as xsi:nil when null; ПричВнСв is always written.
        /// </summary>
        [XmlElement("МаксМощность")] public decimal? МаксМощность;
        [XmlAttribute] public string НомОбъекта;
        [XmlAttribute] public string ОписОбъекта;
        [XmlAttribute] public ФайлДокументСведМайнингСведМайнерПричВнСв ПричВнСв;
        [XmlElement("СведЛицо")] public ФайлДокументСведМайнингСведМайнерСведЛицо СведЛицо;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСведМайнингСведМайнерПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингСведМайнерСведЛицо {
        /// <summary>
        /// A single untyped Item.
        /// </summary>
        [XmlElement("Item")] public object Item;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингСведМайнерСведЛицоСвЛицоИП {
        /// <summary>
        /// ИННФЛ, ОГРНИП and ФИО.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        [XmlAttribute] public string ОГРНИП;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингСведМайнерСведЛицоСвЛицоЮЛ {
        /// <summary>
        /// ИННЮЛ, НаимЮЛПолн, НаимЮЛСокр and ОГРН.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолн;
        [XmlAttribute] public string НаимЮЛСокр;
        [XmlAttribute] public string ОГРН;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингТочкаПостав {
        /// <summary>
        /// МаксМощн is written as xsi:nil when null; ПричВнСв is always written.
        /// </summary>
        [XmlElement("МаксМощн")] public decimal? МаксМощн;
        [XmlAttribute] public string НаимТочк;
        [XmlAttribute] public string НомОбъекта;
        [XmlAttribute] public string ОписОбъекта;
        [XmlAttribute] public ФайлДокументСведМайнингТочкаПоставПричВнСв ПричВнСв;
        [XmlElement("СетевОрг")] public ФайлДокументСведМайнингТочкаПоставСетевОрг СетевОрг;
    }
    [XmlType(AnonymousType = true)] public enum ФайлДокументСведМайнингТочкаПоставПричВнСв { [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСведМайнингТочкаПоставСетевОрг {
        /// <summary>
        /// НаимЮЛПолн and ОГРН.
        /// </summary>
        [XmlAttribute] public string НаимЮЛПолн;
        [XmlAttribute] public string ОГРН;
    }
}
namespace OperatorExclusion {
    [XmlType(AnonymousType = true)] public partial class Файл {
        /// <summary>
        /// ВерсФорм writes "1".
        /// </summary>
        [XmlAttribute] public string ВерсПрог;
        [XmlAttribute] public ФайлВерсФорм ВерсФорм;
        [XmlElement("Документ")] public ФайлДокумент Документ;
        [XmlAttribute] public string ИдФайл;
    }
    [XmlType(AnonymousType = true)] public enum ФайлВерсФорм { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокумент {
        /// <summary>
        /// An untyped Item, the Заявитель array and РегНомОператор.
        /// </summary>
        [XmlElement("Item")] public object Item;
        [XmlAttribute] public string ДатаДок;
        [XmlElement("Заявитель")] public ФайлДокументЗаявитель[] Заявитель;
        [XmlAttribute] public ФайлДокументКНД КНД;
        [XmlAttribute] public ФайлДокументКодСФРД КодСФРД;
        /// <summary>
        /// РегНомОператор is a string.
        /// </summary>
        [XmlAttribute] public string РегНомОператор;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявитель {
        /// <summary>
        /// Email and Тлф are strings.
        /// </summary>
        [XmlAttribute] public string Email;
        [XmlElement("СвЗаяв")] public ФайлДокументЗаявительСвЗаяв СвЗаяв;
        [XmlElement("СвЮЛ")] public ФайлДокументЗаявительСвЮЛ СвЮЛ;
        [XmlAttribute] public string Тлф;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвЗаяв {
        /// <summary>
        /// ИННФЛ, ОГРНИП and ФИО.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        [XmlAttribute] public string ОГРНИП;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументЗаявительСвЮЛ {
        /// <summary>
        /// ИННЮЛ, НаимЮЛПолн and ОГРН.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолн;
        [XmlAttribute] public string ОГРН;
    }
    /// <summary>
    /// КНД writes "1".
    /// </summary>
    [XmlType(AnonymousType = true)] public enum ФайлДокументКНД { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public enum ФайлДокументКодСФРД { [XmlEnum("1")] Item1 }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвИП {
        /// <summary>
        /// ИННФЛ, ОГРНИП and ФИО.
        /// </summary>
        [XmlAttribute] public string ИННФЛ;
        [XmlAttribute] public string ОГРНИП;
        [XmlElement("ФИО")] public global::Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип ФИО;
    }
    [XmlType(AnonymousType = true)] public partial class ФайлДокументСвЮЛ {
        /// <summary>
        /// ИННЮЛ, НаимЮЛПолн, НаимЮЛСокр and ОГРН are strings, each omitted when null.
        /// </summary>
        [XmlAttribute] public string ИННЮЛ;
        [XmlAttribute] public string НаимЮЛПолн;
        [XmlAttribute] public string НаимЮЛСокр;
        [XmlAttribute] public string ОГРН;
    }
}
