/*
 * Drives the generated registration forms the way the editor would. Each form is created with null
 * arguments, bound to a CSRObjectGVxod through SetGVxod, filled through its controls' Field, then
 * checked through Validate, AfterValidate or a single control's Validate. Assertions look either
 * at the ValidateRes grade or at message texts gathered into a FormErrorList by
 * ValidatorHelper.CreateValidateList. Some tests bind the same form twice to check that rebinding
 * follows changes made to the object in between.
 */
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Xunit;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred.Tests
{
    public class GeneratedValidatorTests
    {
        /// <summary>
        /// Matched against the Text of list entries. Document kind 10 is expected to produce this
        /// message and kind 21 not.
        /// </summary>
        const string PassportRule = "Для граждан РФ идентифицирующим документом является паспорт";

        /// <summary> Form Р21001 (an entrepreneur) bound to a new application, with a Russian citizen's document. </summary>
        static FormErrorList Validate21001(int docKind, DateTime issued)
        {
            var g = new CSRObjectGVxod();
            var f = new R21001_(null, null);
            // The form is bound to the empty application before any of its controls is filled.
            f.SetGVxod(g, null, null);
            f.vxEditCitizen1.vxEditCase1.Field.AsInt = 1;
            // The birth date 1980-05-01 is the fixed reference for the issue-date checks in
            // R21001ChecksIssueDateAgainstBirthDate.
            f.vxEditBirtday1.vxEditDate1.Field.AsDate = new DateTime(1980, 5, 1);
            f.vxEditFLDoc1.eVidDok.Field.AsInt = docKind;
            f.vxEditFLDoc1.vxEditDate1.Field.AsDate = issued;
            f.Validate();
            // Validate runs the checks first; CreateValidateList then gathers their messages into
            // the list the tests search.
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
            // An issue date of 1979-01-01 falls before the 1980-05-01 birth date. An issue date of
            // 1990-01-01 is only about nine years and eight months after it, under the 14-year
            // minimum named in the second message.
            Assert.True(Has(Validate21001(21, new DateTime(1979, 1, 1)), "Дата выдачи документа, удостоверяющего личность, не может быть меньше даты рождения"));
            Assert.True(Has(Validate21001(21, new DateTime(1990, 1, 1)), "Разница между датой рождения и датой выдачи документа не может быть меньше 14 лет"));
        }
            [Fact]
        public void R11001FounderSheetsEachKeepTheirOwnRow()
        {
            var g = new CSRObjectGVxod();
            var ul = (CSRObjectUL)g.UL.Append();
            // Two founder rows of kind 3, numbered 1 and 2, should each get a sheet of their own.
            for (int i = 1; i <= 2; i++) { var u = (RecordUchr)ul.Uchr.Append(); u.IdVidObj.Value = 3; u.Num.Value = i; }
            var f = new R11001_(null, null);
            f.SetGVxod(g, null, null);
            var sheets = f.vxListUchrFL110011M.Controls.Values.ToList();
            Assert.Equal(new long[] { 1, 2 }, sheets.Select(s => (long)((RecordUchr)s.Record).Num.Value));
            // Each sheet is expected to show its row's number in parentheses as its VxList label.
            Assert.Equal(new[] { "(1)", "(2)" }, sheets.Select(s => ((VxListUchrFL11001_)s).VxList));
        }

        [Fact]
        public void R11001SheetsFollowTheRowsLeftWhenBoundAgain()
        {
            var g = new CSRObjectGVxod();
            var ul = (CSRObjectUL)g.UL.Append();
            for (int i = 1; i <= 2; i++)
            {
                var u = (RecordUchr)ul.Uchr.Append(); u.IdVidObj.Value = 3; u.Num.Value = i;
                var d = (RecordDolgn)ul.Dolgn.Append(); d.IdVidObj.Value = 103; d.Num.Value = i;
            }
            var f = new R11001_(null, null);
            f.SetGVxod(g, null, null);
            // the first founder and the first officer are removed, and the form is bound again, as after a save
            ul.Uchr.RemoveAt(0);
            // ToList copies the matches first, so Dolgn is not changed while it is still being
            // enumerated.
            foreach (var d in ul.Dolgn.Where(d => d.Num.Value == 1).ToList()) ul.Dolgn.Remove(d);
            // Rebinding must follow the rows that are left. The first founder sheet and the first
            // officer sheet must hold the rows numbered 2, and officer 1 must stay removed from
            // the object.
            f.SetGVxod(g, null, null);
            Assert.Equal(2L, (long)((RecordUchr)f.vxListUchrFL110011M.Controls.Values.First().Record).Num.Value);
            var officer = (vxListDolgn11001_)f.vxEditMultiListDolgnFL110011M.Controls.Values.First();
            Assert.Equal(2L, (long)((RecordDolgn)officer.vxEditRecord1.Record).Num.Value);
            Assert.DoesNotContain(ul.Dolgn, d => d.Num.Value == 1);
        }

        [Fact]
        public void R13001CapitalSizeIsOptionalAgainAfterLeavingKindFour()
        {
            var g = new CSRObjectGVxod();
            var f = new R13001_(null, null);
            // A false result fails the test with f.Error as its message.
            Assert.True(f.SetGVxod(g, null, null), f.Error);
            f.vxEditCase4.Field.AsInt = 4;
            // The case is switched to 4 and then to 2, each change followed by OnValueChanged. The
            // capital record must pass validation again once kind 4 is left.
            f.vxEditCase4.OnValueChanged(EventArgs.Empty);
            f.vxEditCase4.Field.AsInt = 2;
            f.vxEditCase4.OnValueChanged(EventArgs.Empty);
            Assert.Equal(ValidateRes.Ok, f.vxEditRecord4.Validate());
        }

        [Fact]
        public void R18002CapitalIsOptionalForACommercialFormUnderReason112021()
        {
            var g = new CSRObjectGVxod();
            g.IdVidReg.Value = 112021;
            var f = new R18002_(null, null);
            Assert.True(f.SetGVxod(g, null, null), f.Error);
            f.vxEditNameULRus2.vxEditOPFField1.Field.AsInt = 12300;
            // After OPF 12300 is set and announced through OnValueChanged, the capital record must
            // validate with no value entered, given reason 112021.
            f.vxEditNameULRus2.vxEditOPFField1.OnValueChanged(EventArgs.Empty);
            Assert.Equal(ValidateRes.Ok, f.vxEditRecord7.Validate());
        }

        [Fact]
        public void R12003CombinedReorganizationNeedsTwoSheetsA()
        {
            var g = new CSRObjectGVxod();
            g.IdVidReg.Value = 123102;
            ((RecordPreem)((CSRObjectUL)g.UL.Append()).Preem.Append()).Num.Value = 1;
            var f = new R12003_(null, null);
            Assert.True(f.SetGVxod(g, null, null), f.Error);
            // Under reason 123102 a single successor row is expected to be too few, so
            // AfterValidate reports Error.
            Assert.Equal(ValidateRes.Error, f.AfterValidate());
        }

        [Fact]
        public void FormsBuiltWithoutControlsBind()
        {
            foreach (var f in new Validator[] { new R38001_(null, null), new R34002_(null, null) })
                Assert.True(f.SetGVxod(new CSRObjectGVxod(), null, null), f.Error);
            // reason 125011 with PrzPPDGR clears the activity codes while binding
            foreach (var f in new Validator[] { new R18002_(null, null), new R18002_22_(null, null) })
            {
                var g = new CSRObjectGVxod { PrzPPDGR = true };
                g.IdVidReg.Value = 125011;
                Assert.True(f.SetGVxod(g, null, null), f.Error);
            }
        }

        [Fact]
        public void R21001KeepsTheSeriesOfAnOlderDocumentRecord()
        {
            var g = new CSRObjectGVxod();
            var f = new R21001_(null, null);
            f.SetGVxod(g, null, null);
            var doc = f.vxEditFLDoc1.Record;
            doc.FieldByName("SerDok", true).AsString = "45 06";
            doc.FieldByName("NumDok", true).AsString = "123456";
            // The series and number are put into the document record the form bound. After binding
            // again, the test expects them merged into NumDok as "45 06 123456", with SerDok left
            // empty.
            f.SetGVxod(g, null, null);
            Assert.Equal("45 06 123456", doc.FieldByName("NumDok", true).AsString);
            Assert.Equal("", doc.FieldByName("SerDok", true).AsString);
        }

        [Fact]
        public void ErrorListGradesAndLabelsResults()
        {
            var l = new FormErrorList();
            Assert.Equal(ValidateRes.Ok, l.ValidateResult);
            l.Add(ValidateRes.Warning, "w", FList.А);
            l.Add(ValidateRes.Error, "e", FList.Форма, 2);
            // An empty list grades Ok, and adding a warning and then an error lifts the grade to
            // Error, the worst entry.
            Assert.Equal(ValidateRes.Error, l.ValidateResult);
            Assert.StartsWith("Предупреждение: w.", l[0].ToString());
            Assert.Contains("Ошибка: e.", l[1].ToString());
            // Each entry's text starts with its grade label, and the error given page 2 names the
            // title sheet followed by "(2)".
            Assert.Contains("Титульный лист.(2).", l[1].ToString());
        }

        [Fact]
        public void R15001LiquidationDateUnderPrzPPDGRPassesWhenLeftEmptyForANonOOO()
        {
            var g = new CSRObjectGVxod { PrzPPDGR = true };
            g.UL.Append();
            var f = new R15001_(null, null);
            Assert.True(f.SetGVxod(g, null, null), f.Error);
            // PrzPPDGR is set and a company exists, but no legal form is chosen; the empty
            // liquidation date control must still pass.
            Assert.Equal(ValidateRes.Ok, f.vxEditDate2.Validate());
        }

        [Fact]
        public void R18004SheetGWarningKeepsTheMixedSharesError()
        {
            var g = new CSRObjectGVxod();
            var ul = (CSRObjectUL)g.UL.Append();
            for (int i = 1; i <= 2; i++) { var u = (RecordUchr)ul.Uchr.Append(); u.IdVidObj.Value = 3; u.Num.Value = i; }
            var d = (RecordDolgn)ul.Dolgn.Append(); d.IdVidObj.Value = 103; d.Num.Value = 1;
            var f = new R18004_(null, null);
            Assert.True(f.SetGVxod(g, null, null), f.Error);
            ((RecordUchrDolya)ul.Uchr[0].UchrDolya.Append()).DoliaProc.Value = 50;
            ((RecordUchrDolya)ul.Uchr[1].UchrDolya.Append()).DoliaChisl.Value = 1;
            f.vxEditNameULRus2.vxEditOPFField1.Field.AsInt = 12300;
            f.vxEditTypedCharter1.Field.AsInt = 7;
            // Founder 1's share is given as a percent and founder 2's as a numerator. With OPF
            // 12300 and charter kind 7 set, the overall result must stay Error.
            Assert.Equal(ValidateRes.Error, f.AfterValidate());
        }

        [Fact]
        public void CapitalSizeWithoutNumeratorFieldIsAnError()
        {
            // The control is given only the Summa field of a bare RecordCapital and no numerator
            // field, so an entered amount must grade Error.
            var c = new VxEditCapitalSize_(null, null) { Field = new RecordCapital(null).Summa };
            c.Field.AsString = "100";
            Assert.Equal(ValidateRes.Error, c.AfterValidate());
        }

        [Fact]
        public void R13014FundSheetReportsAShareForbiddenByTheLegalForm()
        {
            var g = new CSRObjectGVxod();
            var ul = (CSRObjectUL)g.UL.Append();
            ul.NameUL.AppendTyped().OKOPF12.Value = 20100; // a non-commercial form: no share
            var rf = ul.UchrRF.AppendTyped(); rf.IdVidObj.Value = 7; rf.Num.Value = 1;
            var f = new R13014_(null, null);
            Assert.True(f.SetGVxod(g, null, null), f.Error);
            var pif = (vxListPIF14001_)f.vxListPIF140011M.Controls.Values.First();
            pif.vxEditCase1.Field.AsInt = 2;
            pif.vxCapitalPartUL4.vxEditStringMask2.Field.AsString = "50";
            pif.Validate();
            // Case 2 with a share of 50 on the fund sheet must produce the message that this item
            // is not filled for the given legal form.
            Assert.Equal("Для данной ОПФ пункт не заполняется;", pif.vxCapitalPartUL4.ValidateMessage);
        }

        [Fact]
        public void R18003AddressInAnotherCityOfTheLocationRegionIsAnError()
        {
            var g = new CSRObjectGVxod();
            g.UL.Append();
            var f = new R18003_(null, null);
            Assert.True(f.SetGVxod(g, null, null), f.Error);
            var mn = ((RecordULAdrMN)f.vxEditAdrFiasMN4.Record).Adr; // a city with no district
            mn.IdObject.Value = 1; mn.Region.Value = "СВЕРДЛОВСКАЯ"; mn.MGorod.Value = "ЕКАТЕРИНБУРГ";
            var adr = ((RecordULAdr)f.vxEditAdrFias5.Record).Adr;
            adr.IdObject.Value = 2; adr.ObjectLvl.Value = 10; adr.Region.Value = "СВЕРДЛОВСКАЯ"; adr.MGorod.Value = "НИЖНИЙ ТАГИЛ";
            // Both addresses lie in the same region but in different cities, so validating the
            // second address control must give Error.
            Assert.Equal(ValidateRes.Error, f.vxEditAdrFias5.Validate());
        }

        [Fact]
        public void R13014CompanyFounderLeavingNeedsNoNewData()
        {
            var g = new CSRObjectGVxod();
            var ul = (CSRObjectUL)g.UL.Append();
            var u = (RecordUchr)ul.Uchr.Append(); u.IdVidObj.Value = 1; u.Num.Value = 1;
            u.IdStatus.Value = 3; // "2 – прекращение прав участника/учредителя"
            var f = new R13014_(null, null);
            Assert.True(f.SetGVxod(g, null, null), f.Error);
            var sheet = (VxListUchrUL14001_)f.vxListUchrUL140011M.Controls.Values.First();
            // With a founder of kind 1 in status 3, the founder sheet's vxEditRecord3 must
            // validate Ok with nothing else entered.
            Assert.Equal(ValidateRes.Ok, sheet.vxEditRecord3.Validate());
        }
    }
}
