/*
 * A sealed table type that adds nothing to its base class.
 */
using System.Collections.Generic;

namespace LorreNor.PygmyDatabase
{
    public sealed class SyntheticTable : TableBase
    {
        /// <summary>
        /// Both arguments go straight to the base constructor, unchecked here.
        /// </summary>
        public SyntheticTable( string tableName, IList<ColumnInfo> columns )
            : base( tableName, columns )
        {
        }
    }
}
