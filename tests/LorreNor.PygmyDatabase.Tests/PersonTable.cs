using System.Collections.Generic;
using LorreNor.PygmyDatabase;

namespace LorreNor.PygmyDatabase.Tests
{
    /// <summary> A table written the way the catalog's generated tables are (part's own TableBase API). </summary>
    public sealed class PersonTable : TableBase
    {
        public static readonly ColumnInfo IdInfo = new ColumnInfo(0, "PersonId", typeof(int), "RowId", "", "");
        public static readonly ColumnInfo GroupInfo = new ColumnInfo(1, "GroupId", typeof(int), "Clustered", "", "");
        public static readonly ColumnInfo NameInfo = new ColumnInfo(2, "Name", typeof(string), "InternString", "NameMap:CombinedMap", "");
        public static readonly ColumnInfo CodeInfo = new ColumnInfo(3, "Code", typeof(string), "", "", "");
        public static readonly ColumnInfo AmountInfo = new ColumnInfo(4, "Amount", typeof(long), "", "", "");
        public static readonly ColumnInfo NoteInfo = new ColumnInfo(5, "Note", typeof(TextBlob), "", "", "");
        public static readonly ColumnInfo ManagerInfo = new ColumnInfo(6, "ManagerId", typeof(int), "RowRef, Clustered", "", "Person.PersonId");

        private IDataColumn<int> id, group, manager;
        private IDataColumn<string> name, code;
        private IDataColumn<long> amount;
        private IDataColumn<TextBlob> note;

        public PersonTable() : base("Person", new List<ColumnInfo> { IdInfo, GroupInfo, NameInfo, CodeInfo, AmountInfo, NoteInfo, ManagerInfo })
        {
            AddProperty(0, "Description", "People", "");
            AddKey("PKey", "", new KeyColumnInfo(0, "GroupId", ""), new KeyColumnInfo(1, "Name", ""));
        }

        protected override void Initialize()
        {
            id = (IDataColumn<int>)DataColumns[0];
            group = (IDataColumn<int>)DataColumns[1];
            name = (IDataColumn<string>)DataColumns[2];
            code = (IDataColumn<string>)DataColumns[3];
            amount = (IDataColumn<long>)DataColumns[4];
            note = (IDataColumn<TextBlob>)DataColumns[5];
            manager = (IDataColumn<int>)DataColumns[6];
        }

        public IColumn<int> GroupColumn => group;
        public IColumn<string> NameColumn => name;
        public IColumn<string> CodeColumn => code;
        public IColumn<int> ManagerColumn => manager;

        public int AddRow(int groupId, string personName, string personCode, long sum, string text, int managerId = 0)
        {
            using (var row = BeginAddRow())
            {
                var rowId = id.Add(row, 0);
                group.Add(row, groupId);
                name.Add(row, personName);
                code.Add(row, personCode);
                amount.Add(row, sum);
                note.Add(row, new BuildUpTextBlob(text));
                manager.Add(row, managerId);
                return rowId;
            }
        }

        public string Description => GetProperty<string>(0).Value;
        public string Name(byte partId, int index) => name.GetValue(partId, index);
        public int Group(byte partId, int index) => group.GetValue(partId, index);
    }
}
