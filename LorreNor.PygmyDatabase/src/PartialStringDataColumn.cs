/*
 * Plugs the generic partial column storage in for string values. The factory creates empty or
 * stream-loaded parts, refuses runtime columns, and compiles IN lists into single-value or
 * multi-value conditions.
 */
using System;
using System.Diagnostics;

namespace LorreNor.PygmyDatabase
{
    [DebuggerTypeProxy(typeof(ColumnDebugView<string>))]
    [Serializable]
    internal class PartialStringDataColumn : PartialDataColumn<string>
    {
        public PartialStringDataColumn(PartitioningColumn<string> owner, int capacity)
            : base(owner, capacity)
        {
        }

        /// <summary>
        /// The reader comes first in this constructor's parameter list but is passed second to the
        /// base constructor.
        /// </summary>
        public PartialStringDataColumn(DatabaseBinaryReader reader, PartitioningColumn<string> owner)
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

            public IPartialDataColumn<string> CreatePart(ITablePart tablePart, int capacity)
            {
                return new PartialStringDataColumn(DataColumn, capacity);
            }

            public IPartialDataColumn Load(DatabaseStorage storage, DatabaseBinaryReader reader)
            {
                return new PartialStringDataColumn(reader, DataColumn);
            }

            public IPartialDataColumn<string> CreatePatialColumnForRuntime(int count)
            {
                // Always throws NotSupportedException.
                throw new NotSupportedException("Данная колонка не может быть колонкой времени исполнения.");
            }

            /// <summary>
            /// All values must pass TryPrepareToSearch, or the result is NotApplicableCondition.
            /// One value gives a single-value condition directly. Otherwise duplicates are removed
            /// after sorting, which can leave one value, more than one, or, as with an empty list,
            /// neither; the last case gives NotApplicableCondition.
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
