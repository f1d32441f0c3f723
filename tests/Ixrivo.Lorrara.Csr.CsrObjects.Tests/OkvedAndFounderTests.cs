/*
 * Covers table rules on a legal-entity record: the OKVED share checks in BasicChecks, changing a
 * founder's kind, the IdTYPE values InbringTableKorr assigns, and the numbers given to holder
 * records made from trust and pledge rows.
 */
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Xunit;

namespace Ixrivo.Lorrara.Csr.CsrObjects.Tests
{
    public class OkvedAndFounderTests
    {
        /// <summary>
        /// Every row gets IdStatus 10, the same value the checks are later given.
        /// </summary>
        static void Add(TableDolyaOKVED t, string code, int type, decimal? share)
        {
            var r = t.AppendTyped();
            r.OKVED2.Value = code;
            r.IdTYPE.Value = type;
            r.IdStatus.Value = 10;
            r.DoliaProc.Value = share;
        }

        [Fact]
        public void OkvedSharesAreCheckedForDoublesGroupingsSumsAndMainActivity()
        {
            var t = new CSRObjectUL().DOLYA_OKVED;
            Add(t, "62.01", 1, 50);
            Add(t, "62.02", 0, 30);
            string msg;
            // The starting rows are 62.01 typed 1 with 50 and 62.02 typed 0 with 30, a total of
            // 80, and they pass all five checks.
            Assert.True(BasicChecks.CheckDolyaOkvedDoubles(t, 10, out msg) && BasicChecks.CheckDolyaOkvedTree(t, 10, out msg)
                        && BasicChecks.CheckDolyaOkvedSum100(t, 10, out msg) && BasicChecks.CheckDolyaOkvedSum80(t, 10, out msg)
                        && BasicChecks.CheckOkvedOsn(t, out msg));
            // Repeating 62.01, adding 62.02.1 under 62.02 and raising the total to 110 trip the
            // duplicate, tree and 100-sum checks, and each message names the offending code.
            Add(t, "62.01", 0, 10);
            Add(t, "62.02.1", 0, 20);
            Assert.False(BasicChecks.CheckDolyaOkvedDoubles(t, 10, out msg));
            Assert.Contains("\"62.01\"", msg);
            Assert.False(BasicChecks.CheckDolyaOkvedTree(t, 10, out msg));
            Assert.Contains("\"62.02.1\"", msg);
            Assert.False(BasicChecks.CheckDolyaOkvedSum100(t, 10, out msg));
            // Adding 63.11 with 60, more than the 50 on the row typed 1, makes CheckOkvedOsn fail
            // and name 63.11.
            Add(t, "63.11", 0, 60);
            Assert.False(BasicChecks.CheckOkvedOsn(t, out msg));
            Assert.Contains("\"63.11\"", msg);
        }

        [Fact]
        public void ChangingFounderKindKeepsItsLinkedRecords()
        {
            var ul = new CSRObjectUL();
            var uchr = ul.Uchr.AppendTyped();
            uchr.Num.Value = 1;
            uchr.IdVidObj.Value = 1;
            uchr.RULObj.AppendTyped();
            // ChangeIdVidObj carries the new kind onto the linked RULObj row instead of dropping
            // that row.
            uchr.ChangeIdVidObj(2);
            Assert.Equal(2, uchr.IdVidObj.Value);
            Assert.Equal(1, uchr.RULObj.Count);
            Assert.Equal(2, uchr.RULObj.First().IdVidObj.Value);
        }

        [Fact]
        public void OlderMainActivityIsDemotedAfterCorrection()
        {
            var ul = new CSRObjectUL();
            foreach (var year in new[] { 2020, 2021 })
            {
                var o = ul.OKVED.AppendTyped();
                // Years 2020 and 2021 give codes 62.01 and 62.02, with matching start dates, in
                // both tables.
                o.OKVED2.Value = "62.0" + (year - 2019);
                o.DtStart.Value = new System.DateTime(year, 1, 1);
                var d = ul.DOLYA_OKVED.AppendTyped();
                d.OKVED2.Value = "62.0" + (year - 2019);
                d.DtStart.Value = new System.DateTime(year, 1, 1);
            }
            // IdTYPE is never set before these calls. Correcting against empty tables leaves 1 on
            // the 2020 row and 0 on the 2021 row, in both tables.
            ul.OKVED.InbringTableKorr(99, 99, new CSRObjectUL().OKVED);
            ul.DOLYA_OKVED.InbringTableKorr(99, 99, new CSRObjectUL().DOLYA_OKVED);
            Assert.Equal(new[] { 1, 0 }, ul.OKVED.Select(r => r.IdTYPE.Value));
            Assert.Equal(new[] { 1, 0 }, ul.DOLYA_OKVED.Select(r => r.IdTYPE.Value));
        }

        [Fact]
        public void NewHolderRowGetsNumberBelowZero()
        {
            var ul = new CSRObjectUL();
            ul.Uchr.AppendTyped().Num.Value = 1;
            // Both CreateRecord calls yield -1, even with a founder numbered 1 already present, so
            // the second holder does not continue the count from the first.
            var upr = (RecordUchr)ul.UchrUpr.AppendTyped().Derjatel.CreateRecord();
            var zalog = (RecordUchr)ul.UchrZalogDolya.AppendTyped().ZalogoDerjatel.CreateRecord();
            Assert.Equal(new[] { -1, -1 }, new[] { upr.Num.Value, zalog.Num.Value });
        }
    }
}
