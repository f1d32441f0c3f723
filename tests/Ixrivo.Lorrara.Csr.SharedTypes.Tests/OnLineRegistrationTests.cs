/*
 * Feeds hand-written inventory and duty XML to the online-registration readers. Each reader gets
 * Validate, which checks the text against a schema and, as the UL case shows, throws a plain
 * Exception on failure, and then Load, which fills typed properties. A last test reflects over
 * three authorization policy classes and checks their constant values.
 */
using System;
using System.Linq;
using System.Reflection;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.SharedTypes.BLL.OnLineRegistration;
using Xunit;

public class OnLineRegistrationTests
{
    /// <summary>
    /// One UL application with one PDF document whose applicant signature carries a notary
    /// attestation; the next test builds a variant of it by string replacement.
    /// </summary>
    const string UlXml =
        "<Файл ИдФайл='OP_1' ВерсФорм='09.02' ВерсПрог='1.0' ИдЗаяв='Z-7' КодСФРД='Р11001' КодНО='7700'>" +
        "<СвЮЛ НаимЮЛПолн='ООО Ромашка' ОГРН='1027700132195'/>" +
        "<СвЗаявит ИННФЛ='500100732259' E-mail='a@b.ru'><ФИО Фамилия='Иванов' Имя='Иван'/></СвЗаявит>" +
        "<Документ ИдДок='1' КодСВДРЕГ='010001' типСодержимого='pdf' ИсхИмяФайла='z.pdf' ИмяФайла='1.pdf'>" +
        "<Подпись ИмяФайла='1.sig' Роль='заявитель'><ФИО Фамилия='Иванов' Имя='Иван' Отчество='Иванович'/>" +
        "<ПодпУдостЭЦП Фамилия='Петров' Имя='Пётр'><ИмяФайлаУдостЭЦП>n.sig</ИмяФайлаУдостЭЦП></ПодпУдостЭЦП></Подпись></Документ></Файл>";

    [Fact]
    public void UlInventoryIsReadAndPassesItsSchema()
    {
        var inventory = new InventoryUl();
        inventory.Validate(UlXml);
        inventory.Load(UlXml);

        Assert.Equal("Z-7", inventory.ApplicationId);
        Assert.Equal("7700", inventory.IdSoun);
        Assert.Equal("1027700132195", inventory.UlInfo.Ogrn);
        Assert.Equal("a@b.ru", inventory.ApplicantsInfo.Single().Email);
        var signature = inventory.DocumentsInfo.Single().SignatureUlInfo;
        Assert.Equal("Иванович", signature.Fio.MiddleName);
        Assert.Equal("n.sig", signature.SignatureNotaryInfo.FileName);
    }

    [Fact]
    public void UlInventoryWithoutSignatureFailsSchema()
    {
        // Renaming the signature element keeps the XML well-formed, so the failure reported is the
        // schema's and not a parse error.
        var xml = UlXml.Replace("<Подпись", "<X").Replace("</Подпись>", "</X>");
        var ex = Assert.Throws<Exception>(() => new InventoryUl().Validate(xml));
        Assert.Contains("не прошел валидацию", ex.Message);
    }

    [Fact]
    public void IpInventorySkipsTheApplicationXmlItself()
    {
        const string xml =
            "<Файл ИдФайл='OP_2' ВерсФорм='09.03' КодСФРД='Р21001' КодНО='7701'>" +
            "<СвИП ОГРНИП='304500116000157' E-mail='ip@b.ru'><ФИО Фамилия='Сидоров' Имя='Сидор'/></СвИП>" +
            "<Документ ИдДок='1' КодСВДРЕГ='011011' типСодержимого='XML' ИсхИмяФайла='a.xml' ИмяФайла='1.xml'/>" +
            "<Документ ИдДок='2' КодСВДРЕГ='020001' типСодержимого='pdf' ИсхИмяФайла='p.pdf' ИмяФайла='2.pdf'/></Файл>";
        var inventory = new InventoryIp();
        inventory.Validate(xml);
        inventory.Load(xml);

        Assert.Equal("Сидоров", inventory.SoleProprietor.Fio.LastName);
        // The XML-typed document with Id 1 is left out of DocumentsInfo, leaving only the PDF, and
        // because it has no signature element its SignatureIpInfo is null.
        Assert.Equal("2", inventory.DocumentsInfo.Single().Id);
        Assert.Null(inventory.DocumentsInfo.Single().SignatureIpInfo);
    }

    [Fact]
    public void NationalDutyReceiptIsReadAndChecked()
    {
        const string xml =
            "<Файл ИдФайл='MI_1' ВерсФорм='04.02'><Документ ИдДок='7' КБК='18210807010011000110' ОКАТО='45000000000' ИННЮЛ='7707329152' " +
            "КПП='770701001' ВидДейст='1' ДатаОплат='1700-01-01' ВремяОплат='10:00' БИКБанкУпл='044525225' СуммаУпл='4000'/></Файл>";
        var duty = new NationalDuty();
        duty.Validate(xml);
        // Load takes the file name separately and stamps it on the document it reads.
        duty.Load(xml, "duty.xml");

        var document = duty.Documents.Single();
        Assert.Equal(4000, document.Amount);
        Assert.Equal("duty.xml", document.FileName);
        Assert.Null(document.DateOfPayment); // before the database's minimum date

        string error;
        // The static overload validates against a given schema resource and reports through an out
        // string instead of throwing, and a non-numeric amount fails it.
        Assert.False(NationalDuty.Validate(xml.Replace("СуммаУпл='4000'", "СуммаУпл='много'"), Ixrivo.Lorrara.Csr.SharedTypes.Properties.Resources.MI_UPGOSPSH_2_256_01_04_02_01, out error));
        Assert.NotEmpty(error);
    }

    [Fact]
    public void AuthorizationPoliciesNameOperations()
    {
        foreach (var type in new[] { typeof(AuthorizationPolicyCSR), typeof(AuthorizationPolicyRMO), typeof(AuthorizationPolicyAKN) })
        {
            // Only literal public static fields, that is constants, are collected, and each class
            // must have at least one.
            var values = type.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.IsLiteral).Select(f => (string)f.GetValue(null)).ToList();
            Assert.NotEmpty(values);
            // Every value except AuthorizationPolicyCSR.Unavailable must start with "o:", and that
            // single exclusion is applied to all three classes.
            Assert.All(values.Where(v => v != AuthorizationPolicyCSR.Unavailable), v => Assert.StartsWith("o:", v));
        }
    }
}
