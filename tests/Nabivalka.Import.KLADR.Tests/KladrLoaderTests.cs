/*
 * Tests for the KLADR importer. WriteDbf builds small dBase files in temp folders, so the loaders
 * read real files. NoEngineLoader lets LoadKLADRN run without an Access database, and its Bad and
 * Good counts show how many records reached insertion. Other tests read the version header of a
 * spro text file, load that file to watch progress events, check SocrDict's matching rules, and
 * compare the parent ids from GetParentCode with the ids of the parent codes.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Text;
using Nabivalka.Import.KLADR;
using Xunit;

public class KladrLoaderTests
{
    static readonly Encoding Cp866 = Encoding.GetEncoding(866);

    // Writes a dBase III file of character columns (name, width), cp866 text (language driver 0x65).
    static void WriteDbf(string path, (string name, int len)[] cols, params string[][] rows)
    {
        // The record length counts the one-byte deletion flag before each row. The header is 32
        // bytes, then 32 per column, then a terminator byte. For the 13 KladrCols the widths sum
        // to 110, so recLen is 111 and hdrLen is 32 + 416 + 1 = 449.
        int recLen = 1 + cols.Sum(c => c.len), hdrLen = 32 + 32 * cols.Length + 1;
        var b = new List<byte> { 3, 120, 1, 1 };
        // The record count, header length and record length follow the first four bytes, written
        // by BitConverter in the machine's byte order. Then 20 zero bytes pad the header out to
        // 32, and b[29] falls inside them.
        b.AddRange(BitConverter.GetBytes(rows.Length)); b.AddRange(BitConverter.GetBytes((short)hdrLen));
        b.AddRange(BitConverter.GetBytes((short)recLen)); b.AddRange(new byte[20]); b[29] = 0x65;
        foreach (var c in cols)
        {
            // Each 32-byte field descriptor has the ASCII name at the start, type C at offset 11
            // and the column width at offset 16.
            var d = new byte[32]; Encoding.ASCII.GetBytes(c.name).CopyTo(d, 0); d[11] = (byte)'C'; d[16] = (byte)c.len;
            b.AddRange(d);
        }
        // 0x0D ends the field descriptors, and the 0x1A written after the last row marks the end
        // of the file.
        b.Add(0x0D);
        foreach (var r in rows)
        {
            // A space as the deletion flag marks the record as live; each value is padded to its
            // column width before being encoded in cp866.
            b.Add((byte)' ');
            for (int i = 0; i < cols.Length; i++) b.AddRange(Cp866.GetBytes(r[i].PadRight(cols[i].len)));
        }
        b.Add(0x1A);
        File.WriteAllBytes(path, b.ToArray());
    }

    static string NewDir() { var d = Path.Combine(Path.GetTempPath(), "kladr" + Guid.NewGuid().ToString("N")); Directory.CreateDirectory(d); return d; }

    static readonly (string, int)[] KladrCols =
        { ("NAME", 40), ("SOCR", 10), ("CODE", 13), ("INDEX", 6), ("GNINMB", 4), ("UNO", 4), ("OCATD", 11), ("STATUS", 1),
          ("OKTMO", 11), ("IFNSFL", 4), ("UNOFL", 4), ("PLAN1", 1), ("DIVTYPE", 1) };

    // No Access engine here: the probe skips the table clearing, so the loader's read loop runs and
    // each insert fails on the missing connection (counted as a bad record, as the loader does).
    class NoEngineLoader : LoadKLADRN
    {
        protected override void ClearTable(OleDbConnection con, OleDbTransaction trans, string tablename) { }
        public int Bad => _kladrres.Badcount;
        public int Good => _kladrres.Goodcount;
    }

    [Fact]
    public void KladrReaderReadsDbfAndFiltersByActualityAndRegion()
    {
        string dir = NewDir();
        // Gives every row the 13 values that KladrCols expects; only name, abbreviation and code
        // vary.
        string[] Row(string name, string socr, string code) => new[] { name, socr, code, "101000", "7700", "", "45000000000", "0", "", "", "", "", "" };
        WriteDbf(Path.Combine(dir, "kladr.dbf"), KladrCols,
            Row("Москва", "г", "7700000000000"),            // region 77, actual
            Row("Зеленоградский", "р-н", "7700100000000"),  // district of 77, actual
            Row("Старое", "г", "7700000000051"),            // not actual: skipped
            Row("Московская", "обл", "5000000000000"));     // region 50: not in the list
        // Header only, with no rows, so only kladr.dbf contributes records to the load.
        WriteDbf(Path.Combine(dir, "plan.dbf"), KladrCols);
        WriteDbf(Path.Combine(dir, "street.dbf"), KladrCols);

        var loader = new NoEngineLoader();
        var events = new List<LoadEventArgs>();
        loader.OnLoad += (s, e) => events.Add(e);
        // Load is expected to succeed even though every insert fails; those failures are counted,
        // not returned as an error.
        Assert.True(loader.Load(dir, out string error, reglist: "77"), error);
        Assert.Equal(2, loader.Bad);    // the two actual objects of region 77 reached the (absent) database
        Assert.Equal(0, loader.Good);
        var ev = events.Single(e => e.Processname == "Загрузка kladr.dbf");
        // The progress event for kladr.dbf counts all four rows read, before the actuality and
        // region filters drop two of them.
        Assert.Equal(4, ev.Reccount);
    }

    [Fact]
    public void LoadReportsMissingFileAsFatal()
    {
        string dir = NewDir();
        // An empty folder: the plain LoadKLADR fails, and its error names the missing
        // socrbase.dbf.
        Assert.False(new LoadKLADR().Load(dir, out string error));
        Assert.Contains("socrbase.dbf", error);
    }

    [Fact]
    public void GetSproVerReadsVersionHeader()
    {
        string path = Path.Combine(NewDir(), "spro.txt");
        // The version sits on the second line, after a first line of 24 filler fields; the date
        // field 20201231 is expected back as 31.12.2020.
        File.WriteAllText(path, string.Join("|", Enumerable.Repeat("x", 24)) + "\r\n4.12|20201231|Справочник|x\r\n", Cp866);
        Assert.True(new LoadKladrBase().GetSproVer(path, out string ver, out string date, out string err), err);
        Assert.Equal("4.12", ver);
        Assert.Equal("31.12.2020", date);
        Assert.False(new LoadKladrBase().GetSproVer(path + ".none", out ver, out date, out err));
        Assert.NotEqual("", err);
    }

    [Fact]
    public void LoadSproSecondPassStartsAtTheFileStart()
    {
        // Only version headers (never inserted), and a blank line that ends the rows before the file does.
        string path = Path.Combine(NewDir(), "spro.txt");
        File.WriteAllText(path, "4.12|20201231|Справочник|x\r\n\r\n4.13|20211231|Справочник|x\r\n", Cp866);
        var loader = new LoadKladrBase();
        var events = new List<LoadEventArgs>();
        loader.OnLoad += (s, e) => events.Add(e);
        Assert.True(loader.LoadSpro(path, out string err), err);
        // A single 1/1 event means the counting pass found one row before the blank line, and the
        // second pass, read again from the top, reported that same row.
        Assert.Equal(new[] { "1/1" }, events.Select(e => e.Currec + "/" + e.Reccount));
    }

    [Fact]
    public void SocrDictSearchRules()
    {
        // Both entries share the abbreviation г at levels 1 and 3, so each call shows whether the
        // level, the actuality flag or the list order decides the match; the Kodtst text comes
        // back as a number.
        var d = new SocrDict();
        d.Items.Add(new SocrType { SName = "г", Lvl = 1, Kodtst = "101" });
        d.Items.Add(new SocrType { SName = "г", Lvl = 3, Kodtst = "301" });
        Assert.Equal(301, d.Search("г", 1));                                  // ignorelevel: last name match
        Assert.Equal(101, d.Search("г", 1, false));                           // first match at the level
        Assert.Equal(-1, d.Search("г", 4, false, true));                      // actual object, no level match
        Assert.Equal(301, d.Search("г", 4, false, false));                    // non-actual: last name match
        Assert.Equal(-1, d.Search("ул", 5));
    }

    class Codes : LoadKladrBase
    {
        /// <summary>
        /// Opens the protected code helpers of LoadKladrBase to the test.
        /// </summary>
        public string Parent(string code, TAddrObjectType t) => GetParentCode(code, t);
        public string Id(string code) => GetCode(code);
    }

    [Fact]
    public void ParentIdsAreTheParentsOwnIds()
    {
        var c = new Codes();
        // 7700100000000 splits into region 77, raion 001, city 000, place 000 and actuality 00.
        // Clearing everything after the region gives 7700000000000, whose id has to equal the
        // region parent id.
        Assert.Equal(c.Id("7700000000000"), c.Parent("7700100000000", TAddrObjectType.Region));
        Assert.Equal(c.Id("7700100000000"), c.Parent("7700100200000", TAddrObjectType.Raion));
        Assert.Equal(c.Id("7700100200000"), c.Parent("7700100200300", TAddrObjectType.City));
        Assert.Equal(c.Id("7700100200300"), c.Parent("770010020030001", TAddrObjectType.NasPunkt));
        // The raion part of 7700000200000 is 000, so asking for a raion parent yields an empty
        // string.
        Assert.Equal("", c.Parent("7700000200000", TAddrObjectType.Raion));   // city right under the region
    }
}
