using System.Xml.Linq;
using Nabivalka;
using Xunit;

public class GenderPatternTests
{
    [Fact]
    public void GenderIsOneOrTwoOnly()
    {
        var check = new СвИПТип("СвИП", true, "");
        const string body = "<ФИОРус/><СвРожд/><СвГражд/><АдрМЖРФ/><УдЛичнФЛ КодВидДок=\"21\" СерНомДок=\"1\" ДатаДок=\"01.01.2001\" ВыдДок=\"ОВД\"/></СвИП>";
        Assert.Equal("", check.Check(XElement.Parse("<СвИП ИННФЛ=\"101234567890\" Пол=\"2\">" + body)));
        // "15" begins with a valid digit, so the pattern has to cover the whole value.
        Assert.Contains("Пол", check.Check(XElement.Parse("<СвИП ИННФЛ=\"101234567890\" Пол=\"15\">" + body)));
    }
}
