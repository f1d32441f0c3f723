using System;
using System.IO;
using System.Linq;
using Xunit;

namespace LorreNor.PygmyDatabase.Tests
{
    public class DatabaseTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "pgmdb-" + Guid.NewGuid().ToString("N"));

        public DatabaseTests() { Directory.CreateDirectory(dir); }
        public void Dispose() { Directory.Delete(dir, true); }

        private static PersonTable Fill(IDatabaseManagement dbm)
        {
            var table = dbm.Database.AddNewTable<PersonTable>();
            var bob = table.AddRow(2, "bob", "B1", 10, "note bob");
            table.AddRow(1, "ann", "A1", 20, "note ann", bob);
            table.AddRow(2, "Bob", "B2", 30, "", bob);
            table.AddRow(1, "cid", "C1", 40, null);
            return table;
        }

        private IDatabaseManagement NewDatabase(out PersonTable table)
        {
            var dbm = DatabaseFactory.CreateNewDatabase("Test");
            dbm.CreateNewPart("StaticPart", dir, "Index.pgmdb");
            table = Fill(dbm);
            return dbm;
        }

        [Fact]
        public void AddRowsAndQueryWithConditions()
        {
            NewDatabase(out var table);
            Assert.Equal(4, table.Count);
            Assert.Equal("People", table.Description);
            // The combined string map compares ignoring case: "BOB" finds both "bob" and "Bob".
            var ids = table.GetIndicesWhere(table.GroupColumn.CreateInCondition(2), table.NameColumn.CreateInCondition("BOB")).ToArray();
            Assert.Equal(new[] { "B1", "B2" }, ids.Select(i => table.GetValue<string>(PersonTable.CodeInfo, i)));
            var cursorCodes = table.GetRowCursorWhere(table.CodeColumn.CreateInCondition("A1", "C1"))
                .Select(c => table.GetValue<long>(PersonTable.AmountInfo, RowId.CreateTableRowId(c.TableRowPartId, c.TableRowInPartIndex))).ToArray();
            Assert.Equal(new long[] { 20, 40 }, cursorCodes);
            Assert.Empty(table.GetIndicesWhere(table.GroupColumn, 7));
            var bob = table.GetIndicesWhere(table.CodeColumn, "B1").Single();
            var managed = table.GetIndicesWhere(table.ManagerColumn.CreateInCondition(table.GetValue<int>(PersonTable.IdInfo, bob)));
            Assert.Equal(new[] { "A1", "B2" }, managed.Select(i => table.GetValue<string>(PersonTable.CodeInfo, i)));
        }

        [Fact]
        public void FindsDuplicatesByKey()
        {
            NewDatabase(out var table);
            // Each group lists all its rows (the standard row too) under the standard row's index.
            var group = table.FindDuplicates(0, "PKey").ToArray();
            Assert.All(group, d => Assert.Equal("bob", table.Name(d.PartId, d.StandardRowIndex)));
            Assert.Equal(new[] { 0, 2 }, group.Select(d => d.DuplicateRowIndex).OrderBy(i => i));
            Assert.Empty(table.FindDuplicates(0, PersonTable.CodeInfo));
        }

        [Fact]
        public void SortsActivePartByKeyAndKeepsRowIds()
        {
            var dbm = DatabaseFactory.CreateNewDatabase("Test");
            dbm.CreateNewPart("StaticPart", dir, "Index.pgmdb");
            var table = dbm.Database.AddNewTable<PersonTable>();
            var cid = table.AddRow(3, "cid", "C1", 1, "c");
            var ann = table.AddRow(1, "ann", "A1", 2, "a");
            var bob = table.AddRow(1, "bob", "B1", 3, "b");
            table.SortActivePartByKey("PKey");
            Assert.Equal(new[] { "ann", "bob", "cid" }, Enumerable.Range(0, 3).Select(i => table.Name(0, i)));
            Assert.Equal(new[] { 1, 1, 3 }, Enumerable.Range(0, 3).Select(i => table.Group(0, i)));
            // Row ids handed out by AddRow still lead to the same rows after the sort.
            Assert.Equal("C1", table.GetValue<string>(PersonTable.CodeInfo, cid));
            Assert.Equal(2L, table.GetValue<long>(PersonTable.AmountInfo, ann));
            Assert.Equal("b", table.GetValue<TextBlob>(PersonTable.NoteInfo, bob).GetText());
            Assert.Throws<PigmyDatabaseReadOnlyException>(() => table.SortActivePartByKey("NoSuchKey"));
        }

        [Fact]
        public void AsDataTableCopiesAllRows()
        {
            NewDatabase(out var table);
            var data = table.AsDataTable();
            Assert.Equal(4, data.Rows.Count);
            Assert.Equal(PersonTable.NameInfo.Name, data.Columns[2 + PersonTable.NameInfo.Id].ColumnName);
            Assert.Equal(new object[] { "bob", "ann", "Bob", "cid" }, data.Rows.Cast<System.Data.DataRow>().Select(r => r["Name"]));
            Assert.Equal(typeof(long), data.Columns["Amount"].DataType);
        }

        [Fact]
        public void SavesAndLoadsTheSameRows()
        {
            var dbm = NewDatabase(out var table);
            var before = table.GetIndices().Select(i => Row(table, i)).ToArray();
            dbm.SaveActivePart();
            Assert.Throws<PigmyDatabaseReadOnlyException>(() => table.AddRow(9, "x", "X", 0, "x"));

            var loaded = DatabaseFactory.CreateDatabaseForLoad("Test");
            Assert.True(loaded.TryLoadPart(dir, "Index.pgmdb", out var error), error?.ToString());
            var copy = loaded.Database.GetTable<PersonTable>();
            Assert.Equal(before, copy.GetIndices().Select(i => Row(copy, i)).ToArray());
            Assert.Equal(2, copy.GetIndicesWhere(copy.NameColumn.CreateInCondition("bob")).Count());

            loaded.Export(Path.Combine(dir, "Index.xml"));
            Assert.Contains("note ann", File.ReadAllText(Path.Combine(dir, "Index.xml")));
        }

        [Fact]
        public void LoadsAStaticAndADynamicPart()
        {
            var dbm = NewDatabase(out _);
            dbm.SaveActivePart();

            var dynamic = DatabaseFactory.CreateDatabaseForLoad("Test");
            Assert.True(dynamic.TryLoadPart(dir, "Index.pgmdb", out var error), error?.ToString());
            var dynDir = Directory.CreateDirectory(Path.Combine(dir, "Dynamic")).FullName;
            dynamic.CreateNewPart("Dynamic", dynDir, "Index.pgmdb");
            var table = dynamic.Database.GetTable<PersonTable>();
            table.AddRow(5, "dan", "D1", 50, "new");
            table.AddRow(5, "Ann", "D2", 60, "new");
            dynamic.SaveActivePart();
            dynamic.SealDatabase();
            Assert.Throws<PigmyDatabaseReadOnlyException>(() => dynamic.CreateNewPart("More", dynDir, "More.pgmdb"));

            var runtime = DatabaseFactory.CreateDatabaseForLoad("Test");
            Assert.True(runtime.TryLoadPart(dir, "Index.pgmdb", out error), error?.ToString());
            Assert.True(runtime.TryLoadPart(dynDir, "Index.pgmdb", out error), error?.ToString());
            var all = runtime.Database.GetTable<PersonTable>();
            Assert.Equal(6, all.Count);
            Assert.Equal(new[] { "A1", "D2" }, all.GetIndicesWhere(all.NameColumn.CreateInCondition("ann")).Select(i => all.GetValue<string>(PersonTable.CodeInfo, i)));
        }

        [Fact]
        public void LoadRejectsPartsOfAnotherDatabaseOrBadFiles()
        {
            NewDatabase(out _).SaveActivePart();
            var other = DatabaseFactory.CreateNewDatabase("Other");
            Assert.False(other.TryLoadPart(dir, "Index.pgmdb", out var error));
            Assert.IsType<PigmyDatabaseBadImageException>(error);

            File.WriteAllText(Path.Combine(dir, "Bad.pgmdb"), "not a database");
            Assert.False(DatabaseFactory.CreateDatabaseForLoad("Test").TryLoadPart(dir, "Bad.pgmdb", out error));
            Assert.NotNull(error);
        }

        private static string Row(PersonTable t, int rowId) =>
            string.Join("|", t.GetValue<int>(PersonTable.GroupInfo, rowId), t.GetValue<string>(PersonTable.NameInfo, rowId), t.GetValue<string>(PersonTable.CodeInfo, rowId),
                t.GetValue<long>(PersonTable.AmountInfo, rowId), t.GetValue<int>(PersonTable.ManagerInfo, rowId), t.GetValue<TextBlob>(PersonTable.NoteInfo, rowId).GetText() ?? "<null>");

        [Fact]
        public void DuplicateGroupOfThreeKeepsRowZeroAsStandard()
        {
            NewDatabase(out var table);
            table.AddRow(2, "BOB", "B3", 50, "");
            var group = table.FindDuplicates(0, "PKey").ToArray();
            Assert.Equal(new[] { 0, 2, 4 }, group.Select(d => d.DuplicateRowIndex).OrderBy(i => i));
            Assert.All(group, d => Assert.Equal(0, d.StandardRowIndex));
        }
    }
}
