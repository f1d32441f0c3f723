/*
 * Tables of inputs for BasicChecks: INN checksums returning numeric codes, OGRN and OGRNIP checks
 * returning an empty string when valid, OKOPF-code group predicates, and how ValidateErrorList
 * grades a mix of error codes.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Xunit;

namespace Ixrivo.Lorrara.Csr.CsrObjects.Tests
{
    public class BasicChecksTests
    {
        [Theory]
        [InlineData("7707083893", CheckInnTypeEnum.UInn, 0)]
        [InlineData("7707083894", CheckInnTypeEnum.UInn, 8)]
        [InlineData("500100732259", CheckInnTypeEnum.FInn, 0)]
        [InlineData("500100732250", CheckInnTypeEnum.FInn, 4)]
        [InlineData("77070838", CheckInnTypeEnum.UInn, 3)]
        [InlineData("7707083893", CheckInnTypeEnum.FInn, 7)]
        [InlineData("77070838A3", CheckInnTypeEnum.UInn, 3)]
        [InlineData("7707083893", CheckInnTypeEnum.IUInn, 5)]
        public void InnChecksum(string inn, CheckInnTypeEnum type, int code)
        {
            // Zero means valid. The data expect 8 and 4 for a bad check digit in a 10-digit and a
            // 12-digit INN, 3 for a wrong length or a letter, 7 for a 10-digit INN checked as
            // FInn, and 5 for one checked as IUInn.
            Assert.Equal(code, BasicChecks.CheckINN(inn, type));
        }

        [Fact]
        public void OgrnAndOgrnipChecksums()
        {
            Assert.Equal("", BasicChecks.CheckOGRN("1027700132195"));
            Assert.NotEqual("", BasicChecks.CheckOGRN("1027700132196"));
            // Changing only the leading digit, with the last digit kept, must also be refused.
            Assert.NotEqual("", BasicChecks.CheckOGRN("3027700132195"));
            Assert.Equal("", BasicChecks.CheckOGRNIP("304500116000157"));
            Assert.NotEqual("", BasicChecks.CheckOGRNIP("304500116000158"));
        }

        [Fact]
        public void OpfGroupsByOkopfCode()
        {
            Assert.True(BasicChecks.IsOOO(12300) && BasicChecks.IsNeedDolya(12300) && !BasicChecks.IsAO(12300));
            Assert.True(BasicChecks.IsAO(12247) && BasicChecks.IsPublicAO(12247) && !BasicChecks.IsGeneralOrNonPublicAO(12247));
            Assert.True(BasicChecks.IsNeCom(70401) && BasicChecks.IsGeneralFond(70401) && !BasicChecks.IsNeCom(12300));
            Assert.True(BasicChecks.Is12Or15Or19(12300) && BasicChecks.Is14Or11(11051) && !BasicChecks.Is13Or11(12300));
        }

        [Fact]
        public void ValidateResultGradesBySeverity()
        {
            // Code 601 alone grades as a warning, and 401 stays a warning unless ValidateResult is
            // passed true. Once 100 is present the result is an error even with false.
            var list = new ValidateErrorList { new ValidateError("x", 601) };
            Assert.Equal(ValidateRes.Warning, list.ValidateResult(false));
            list.Add(new ValidateError("y", 401));
            Assert.Equal(ValidateRes.Warning, list.ValidateResult(false));
            Assert.Equal(ValidateRes.Error, list.ValidateResult(true));
            list.Add(new ValidateError("z", 100));
            Assert.Equal(ValidateRes.Error, list.ValidateResult(false));
        }
    }
}
