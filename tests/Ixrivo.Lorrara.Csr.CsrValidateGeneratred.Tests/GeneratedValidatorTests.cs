using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Xunit;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred.Tests
{
    public class GeneratedValidatorTests
    {
        const string PassportRule = "Для граждан РФ идентифицирующим документом является паспорт";

        /// <summary> Form Р21001 (an entrepreneur) bound to a new application, with a Russian citizen's document. </summary>
        static FormErrorList Validate21001(int docKind, DateTime issued)
        {
            var g = new CSRObjectGVxod();
            var f = new R21001_(null, null);
            f.SetGVxod(g, null, null);
            f.vxEditCitizen1.vxEditCase1.Field.AsInt = 1;
            f.vxEditBirtday1.vxEditDate1.Field.AsDate = new DateTime(1980, 5, 1);
            f.vxEditFLDoc1.eVidDok.Field.AsInt = docKind;
            f.vxEditFLDoc1.vxEditDate1.Field.AsDate = issued;
            f.Validate();
            return ValidatorHelper.CreateValidateList("", "", f);
        }

        static bool Has(FormErrorList l, string text) => l.Any(e => e.Text == text);

        [Fact]
        public void R21001ReportsWrongDocumentKindAndNotARightOne()
        {
            Assert.Contains(Validate21001(10, new DateTime(2000, 6, 1)), e => e.Text == PassportRule && e.Result == ValidateRes.Error);
            Assert.False(Has(Validate21001(21, new DateTime(2000, 6, 1)), PassportRule));
        }

        [Fact]
        public void R21001ChecksIssueDateAgainstBirthDate()
        {
            Assert.True(Has(Validate21001(21, new DateTime(1979, 1, 1)), "Дата выдачи документа, удостоверяющего личность, не может быть меньше даты рождения"));
            Assert.True(Has(Validate21001(21, new DateTime(1990, 1, 1)), "Разница между датой рождения и датой выдачи документа не может быть меньше 14 лет"));
        }
            [Fact]
        public void R11001FounderSheetsEachKeepTheirOwnRow()
        {
            var g = new CSRObjectGVxod();
            var ul = (CSRObjectUL)g.UL.Append();
            for (int i = 1; i <= 2; i++) { var u = (RecordUchr)ul.Uchr.Append(); u.IdVidObj.Value = 3; u.Num.Value = i; }
            var f = new R11001_(null, null);
            f.SetGVxod(g, null, null);
            var sheets = f.vxListUchrFL110011M.Controls.Values.ToList();
            Assert.Equal(new long[] { 1, 2 }, sheets.Select(s => (long)((RecordUchr)s.Record).Num.Value));
            Assert.Equal(new[] { "(1)", "(2)" }, sheets.Select(s => ((VxListUchrFL11001_)s).VxList));
        }

        [Fact]
        public void ErrorListGradesAndLabelsResults()
        {
            var l = new FormErrorList();
            Assert.Equal(ValidateRes.Ok, l.ValidateResult);
            l.Add(ValidateRes.Warning, "w", FList.А);
            l.Add(ValidateRes.Error, "e", FList.Форма, 2);
            Assert.Equal(ValidateRes.Error, l.ValidateResult);
            Assert.StartsWith("Предупреждение: w.", l[0].ToString());
            Assert.Contains("Ошибка: e.", l[1].ToString());
            Assert.Contains("Титульный лист.(2).", l[1].ToString());
        }
    }
}
