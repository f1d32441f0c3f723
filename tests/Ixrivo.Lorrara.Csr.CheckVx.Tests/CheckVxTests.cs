/*
 * Drives CheckVx.Run with requests built from a registration kind alone. The verdict comes from
 * the return value and the findings from the request's ValidateErrorList. Kind 100018 passes once
 * a UL row is appended and fails without one, and kind 1 yields exactly one unrecognized-kind
 * finding.
 */
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Xunit;

namespace Ixrivo.Lorrara.Csr.CheckVx.Tests
{
    public class CheckVxTests
    {
        /// <summary>
        /// Only IdVidReg is filled, and every other part of the request keeps its default.
        /// </summary>
        static CSRObjectGVxod Request(int idVidReg)
        {
            var g = new CSRObjectGVxod();
            g.IdVidReg.Value = idVidReg;
            return g;
        }

        [Fact]
        public void DeregistrationWithLegalEntityPasses()
        {
            var g = Request(100018);
            g.UL.Append();
            string mes = "";
            Assert.Equal(ValidateRes.Ok, CheckVx.Run(g, ref mes));
            Assert.Empty(g.ValidateErrorList);
        }

        [Fact]
        public void DeregistrationWithoutLegalEntityFails()
        {
            var g = Request(100018);
            string mes = "";
            Assert.Equal(ValidateRes.Error, CheckVx.Run(g, ref mes));
            Assert.Contains(g.ValidateErrorList, e => e.Value == "Нет данных о ЮЛ");
        }

        [Fact]
        public void UnknownKindIsRecordedAsError()
        {
            var g = Request(1);
            string mes = "";
            Assert.Equal(ValidateRes.Error, CheckVx.Run(g, ref mes));
            Assert.Equal("Вид регистрации не распознан", g.ValidateErrorList.Single().Value);
        }

        [Fact]
        public void NullRequestIsNotValidated()
        {
            // mes starts as "x" so the test can show that a null request returns Error without
            // touching the message.
            string mes = "x";
            Assert.Equal(ValidateRes.Error, CheckVx.Run(null, ref mes));
            Assert.Equal("x", mes);
        }
    }
}
