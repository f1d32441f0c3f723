/*
 * Plugs the generic clustered column storage in for string values. The factory creates empty or
 * stream-loaded parts, refuses runtime columns, and compiles IN lists into single-value or
 * multi-value conditions.
 */
using System;
using System.Diagnostics;

namespace LorreNor.PygmyDatabase
{
    [DebuggerTypeProxy(typeof(ColumnDebugView<string>))]
    [Serializable]
    internal class PartialStringClusteredDataColumn : PartialClusteredDataColumn<string>
    {
        public PartialStringClusteredDataColumn(PartitioningColumn<string> owner, int capacity)
            : base(owner, capacity)
        {
        }

        public PartialStringClusteredDataColumn(PartitioningColumn<string> owner, DatabaseBinaryReader reader)
            : base(owner, reader)
        {
        }

        public class Factory : IPartialColumnFactory<string>, IPartialColumnFactory, ILoader<IPartialDataColumn>
        {
            public Factory(TableBase table, ColumnInfo columnInfo)
            {
                DataColumn = new PartitioningColumn<string>(table, columnInfo, this);
            }

            public PartitioningColumn<string> DataColumn { get; private set; }

            public IDataColumnInternal GetDataColumn()
            {
                return DataColumn;
            }

            /// <summary>
            /// The capacity only sizes the new part's initial storage.
            /// </summary>
            public IPartialDataColumn<string> CreatePart(ITablePart tablePart, int capacity)
            {
                return new PartialStringClusteredDataColumn(DataColumn, capacity);
            }

            public IPartialDataColumn Load(DatabaseStorage storage, DatabaseBinaryReader reader)
            {
                return new PartialStringClusteredDataColumn(DataColumn, reader);
            }

            /// <summary>
            /// Always throws NotSupportedException.
            /// </summary>
            public IPartialDataColumn<string> CreatePatialColumnForRuntime(int count)
            {
                throw new NotSupportedException("Кластерная колонка не может быть колонкой времени исполнения.");
            }

            /// <summary>
            /// If any value fails TryPrepareToSearch, the result is NotApplicableCondition. A
            /// single value skips sorting. Otherwise the values are sorted and deduplicated: more
            /// than one value left gives a multi-value condition, exactly one a single-value
            /// condition, and anything else NotApplicableCondition.
            /// </summary>
            public CompiledCondition CompileInCondition(string[] values)
            {
                bool isOk = true;
                var svalues = new string[values.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    string svalue;
                    isOk &= DataColumn.Processor.TryPrepareToSearch(values[i], out svalue);
                    svalues[i] = svalue;
                }
                if (isOk)
                {
                    if (svalues.Length == 1)
                        return new CompiledValueCondition(DataColumn, svalues[0]);
                    CompiledCondition.SortAndDistinct(ref svalues, svalues.Length);
                    if (svalues.Length > 1) 
                        return new CompiledValuesCondition(DataColumn, svalues);
                    if (svalues.Length == 1)
                        return new CompiledValueCondition(DataColumn, svalues[0]);
                }
                return new NotApplicableCondition<string>(DataColumn);
            }
        }        
    }
}
