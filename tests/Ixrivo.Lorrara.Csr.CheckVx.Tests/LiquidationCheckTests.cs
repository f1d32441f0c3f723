/*
 * Runs the kind 100008 check twice on one request, first with a filled full name and then with the
 * name emptied.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Xunit;

namespace Ixrivo.Lorrara.Csr.CheckVx.Tests
{
    // Kind 100008: the request needs a legal entity, and each one its full name.
    public class LiquidationCheckTests
    {
        [Fact]
        public void LiquidationChecksTheLegalEntitysName()
        {
            var g = new CSRObjectGVxod();
            g.IdVidReg.Value = 100008;
            var ul = g.UL.AppendTyped();
            ul.NameP.Value = "ООО \"Ромашка\"";
            string mes = "";
            Assert.Equal(ValidateRes.Ok, CheckVx.Run(g, ref mes));
            Assert.Equal("", mes);

            ul.NameP.Value = "";
            // Findings from the first run are cleared, so the second run's list holds only its
            // own.
            g.ValidateErrorList.Clear();
            Assert.Equal(ValidateRes.Error, CheckVx.Run(g, ref mes));
            Assert.Contains("Отсутствует Полное наименование на русском языке", mes);
            // The empty name must come out as an ordinary finding in mes, not as the
            // internal-error entry.
            Assert.DoesNotContain(g.ValidateErrorList, e => e.Value == "Проверка не завешена из-за внутренней ошибки");
        }
    }
}
