namespace Nabivalka
{
    // Element checks the checks of УдЛичнТипР.cs use as children and no file holds (the XSD types
    // of the same names in VxConvertorXMLFormat/VxConvXMLFormat16 are serializer classes of another namespace). No file states
    // their attribute rules, so they check the element's presence only.
    public class ФИОТип : rprXMLElement { public ФИОТип(string myName, bool inRequired, string InPattern) : base(myName, inRequired, InPattern) { } }
    public class СведРождТип : rprXMLElement { public СведРождТип(string myName, bool inRequired, string InPattern) : base(myName, inRequired, InPattern) { } }
    public class ГражданТип : rprXMLElement { public ГражданТип(string myName, bool inRequired, string InPattern) : base(myName, inRequired, InPattern) { } }
    public class АдрРФТипР : rprXMLElement { public АдрРФТипР(string myName, bool inRequired, string InPattern) : base(myName, inRequired, InPattern) { } }
    public class КонтактТип : rprXMLElement { public КонтактТип(string myName, bool inRequired, string InPattern) : base(myName, inRequired, InPattern) { } }
    public class УдЛичнИнТипР : rprXMLElement { public УдЛичнИнТипР(string myName, bool inRequired, string InPattern) : base(myName, inRequired, InPattern) { } }
}
