using System.CodeDom.Compiler;
using System.Data;

namespace LorreNor.PygmyDatabase
{
    internal class DatabaseTableView
    {
        private readonly DataTable table;

        public DatabaseTableView(TableBase table)
        {
            this.table = table.AsDataTable();
        }

        public DataTable Data => table;
    }
}
