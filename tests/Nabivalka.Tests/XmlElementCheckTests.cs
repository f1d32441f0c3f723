/*
 * Exercises element checkers directly on XElement input. Each checker is built with the element
 * name, true and an empty string. Check returns an empty string when the element passes, or one
 * message naming the failing attributes or children. Checkers for repeated content expose what
 * they read: the second Check below leaves ДопОКВЭД empty, so values from an earlier call do not
 * carry over.
 */
using System.Xml.Linq;
using Nabivalka;
using Xunit;

public class XmlElementCheckTests
{
    [Fact]
    public void IdentityDocumentCheckAcceptsGoodAndReportsBad()
    {
        // Built this way, Check(null) reports the missing УдЛичнФЛ by name, as the last assertion
        // shows.
        var check = new УдЛичнТипР("УдЛичнФЛ", true, "");
        Assert.Equal("", check.Check(XElement.Parse(
            "<УдЛичнФЛ КодВидДок=\"21\" СерНомДок=\"45 01 123456\" ДатаДок=\"29.02.2021\" ВыдДок=\"ОВД\" КодВыдДок=\"770-001\"/>")));
        // One element breaks several rules at once: КодВидДок 1, the impossible date 31.04, no
        // ВыдДок, and a КодВыдДок with two digits after the dash where the good sample has three.
        // All of them appear in the one message.
        string err = check.Check(XElement.Parse("<УдЛичнФЛ КодВидДок=\"1\" СерНомДок=\"1\" ДатаДок=\"31.04.2020\" КодВыдДок=\"770-01\"/>"));
        Assert.Contains("КодВидДок", err);
        Assert.Contains("ДатаДок", err);
        Assert.Contains("ВыдДок", err);       // required, absent
        Assert.Contains("КодВыдДок", err);
        Assert.DoesNotContain("НаимДок", err); // optional, absent
        Assert.Contains("УдЛичнФЛ", check.Check(null));
    }

    [Fact]
    public void StayRightNeedsExactlyOneOfTermAndDate()
    {
        var check = new ПравЖитРФДок("ПравЖитРФ", true, "");
        const string attrs = "КодВидДок=\"15\" СерНомДок=\"1\" ДатаДок=\"01.02.2020\" ВыдДок=\"УФМС\"";
        // Exactly one of СрокРазр and ДатаДейств must be present. A lone СрокРазр passes, while
        // none or both give the same "либо СрокРазр" message.
        Assert.Equal("", check.Check(XElement.Parse($"<ПравЖитРФ {attrs}><СрокРазр>01.02.2025</СрокРазр></ПравЖитРФ>")));
        Assert.Contains("либо СрокРазр", check.Check(XElement.Parse($"<ПравЖитРФ {attrs}/>")));
        Assert.Contains("либо СрокРазр", check.Check(XElement.Parse(
            $"<ПравЖитРФ {attrs}><СрокРазр>01.02.2025</СрокРазр><ДатаДейств>01.02.2025</ДатаДейств></ПравЖитРФ>")));
    }

    [Fact]
    public void ActivityCodesRepeatAndMainCodeFollowsPattern()
    {
        var check = new СвОКВЭДТип("СвОКВЭД", true, "");
        // Repeated ДопОКВЭД children are collected into Values in document order.
        Assert.Equal("", check.Check(XElement.Parse("<СвОКВЭД ОснОКВЭД=\"01.11.1\"><ДопОКВЭД>a</ДопОКВЭД><ДопОКВЭД>b</ДопОКВЭД></СвОКВЭД>")));
        Assert.Equal(new[] { "a", "b" }, check.ДопОКВЭД.Values);
        // "01.1." fails the ОснОКВЭД pattern, and the element has no ДопОКВЭД, so Values ends up
        // empty.
        Assert.Contains("ОснОКВЭД", check.Check(XElement.Parse("<СвОКВЭД ОснОКВЭД=\"01.1.\"/>")));
        Assert.Empty(check.ДопОКВЭД.Values);
    }

    [Fact]
    public void EntrepreneurNeedsIdentityDocumentOrForeignDocument()
    {
        var check = new СвИПТип("СвИП", true, "");
        // Empty child elements are enough for this checker to pass; their contents are not checked
        // here.
        const string body = "<ФИОРус/><СвРожд/><СвГражд/><АдрМЖРФ/>";
        Assert.Equal("", check.Check(XElement.Parse(
            "<СвИП ИННФЛ=\"101234567890\">" + body + "<УдЛичнФЛ КодВидДок=\"21\" СерНомДок=\"1\" ДатаДок=\"01.01.2001\" ВыдДок=\"ОВД\"/></СвИП>")));
        // An ИННФЛ starting with 00 and the lack of any identity document give two separate
        // messages in one result.
        string err = check.Check(XElement.Parse("<СвИП ИННФЛ=\"001234567890\">" + body + "</СвИП>"));
        Assert.Contains("ИННФЛ", err);
        Assert.Contains("либо УдЛичнФЛ, либо ДокИнФЛ", err);
    }
}
