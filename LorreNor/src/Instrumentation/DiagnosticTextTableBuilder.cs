/*
 * Collects cell values row by row into named columns and renders them as a padded, pipe-separated
 * text table, or row by row as one-line "Name: value" summaries. Callers set cells through the
 * indexers or Column(...).SetCell, and each cell takes the row number current at that moment.
 * SubmitRow then moves to the next row. Each column keeps its cells in ascending row order and
 * tracks its widest value for padding. BuildTo reads cells through a per-column cursor that only
 * Clear rewinds, so it fills once per set of rows; Clear resets cells, widths, the row counter and
 * the buffer before reuse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace LorreNor.Instrumentation
{
    /// <summary>
    ///   Построение диагностической текстовой таблицы
    /// </summary>
    internal sealed class DiagnosticTextTableBuilder
    {
        private readonly StringBuilder buffer;
        /// <summary>
        /// The index of the row being filled, which also equals the number of submitted rows:
        /// SubmitRow only increases it, and Clear sets it back to 0.
        /// </summary>
        private int currentRowId;
        private readonly Dictionary<string, ColumnImpl> columns = new Dictionary<string, ColumnImpl>();

        /// <summary>
        /// capacity only sets the initial size of the internal buffer that Build renders into.
        /// </summary>
        public DiagnosticTextTableBuilder(int capacity = 10240)
        {
            this.buffer = new StringBuilder(capacity);
        }

        /// <summary>
        /// The total item count.
        /// </summary>
        public int Count => this.currentRowId;

        /// <summary>
        /// Sets the current row cell of the column with the given key.
        /// </summary>
        /// <exception cref="NotSupportedException"></exception>
        public object this[string columnKey]
        {
            // Cells are write-only through the indexers; reading one throws.
            get => throw new NotSupportedException();
            // Creates the column on first use, with the key as its display name.
            set => Column(columnKey).SetCell(value);
        }
        
        /// <summary>
        /// Sets the current row cell of the given column.
        /// </summary>
        /// <exception cref="NotSupportedException"></exception>
        public object this[IColumn column]
        {
            get => throw new NotSupportedException();
            set => column.SetCell(value);
        }

        private static void WriteValue(StringBuilder sb, string value, int width, Alignment alignment)
        {
            // A value longer than width keeps width - 1 characters and ends with '~', e.g.
            // "abcdef" at width 4 becomes "abc~". BuildTo passes a width of at least 1 here,
            // because it skips columns whose data width is not positive.
            if (value.Length > width)
            {
                sb.Append(value, 0, width - 1);
                // Помечаем отсутствующие данные
                sb.Append('~');
            }
            else if (value.Length == 0)
            {
                // An empty value fills the whole width with spaces, whatever the alignment.
                sb.Append(' ', width);
            }
            else
            {
                if (alignment == Alignment.Left)
                {
                    sb.Append(value);
                    sb.Append(' ', width - value.Length);
                }
                else if (alignment == Alignment.Right)
                {
                    sb.Append(' ', width - value.Length);
                    sb.Append(value);
                }
                else
                {
                    // Centering puts the odd extra space on the right: "abc" at width 6 gets 1
                    // space on the left and 2 on the right.
                    var oddity = (width - value.Length);
                    var left = oddity / 2;
                    var right = oddity - left;

                    sb.Append(' ', left);
                    sb.Append(value);
                    sb.Append(' ', right);
                }
            }
        }

        /// <summary>
        /// A known key returns its existing column unchanged, so displayName, alignment and
        /// maxWidth take effect only when the column is first created. A null key is treated as the
        /// empty key.
        /// </summary>
        public IColumn Column(string key, string displayName = null, Alignment alignment = Alignment.Left, int maxWidth = -1)
        {
            key = key ?? string.Empty;
            if (!columns.TryGetValue(key, out var column))
			{
                column = new ColumnImpl(this, displayName ?? key, alignment, maxWidth);
                this.columns.Add(key, column);
            }

            return column;
        }

        public void SubmitRow()
        {
            this.currentRowId++;
        }

        /// <summary>
        /// Writes the current row as a one-line summary before advancing. After advancing, the
        /// row's cells would no longer match the current row id that MakeDiagnosticRow checks.
        /// </summary>
        public void SubmitRow(StringBuilder sb)
        {
            MakeDiagnosticRow(sb);
            SubmitRow();
        }

        /// <summary>
        /// Looks only at each column's newest cell, so a column contributes only if that cell
        /// belongs to the current row. Blank values are skipped.
        /// </summary>
        void MakeDiagnosticRow(StringBuilder sb)
        {
            if (sb == null) return;

            var prevLength = sb.Length;
            foreach (var column in columns.Values)
            {
                string value;
                if (!column.TryGetLastCellValue(currentRowId, out value) || string.IsNullOrWhiteSpace(value))
                {
                    continue;
                }

                if (!string.IsNullOrWhiteSpace(column.DisplayName))
                {
                    sb.Append(column.DisplayName);
                    sb.Append(": ");
                }

                sb.Append(value);
                sb.Append(", ");

            }

            // Every entry ends with ", ", so dropping two characters removes the trailing
            // separator: "A: 1, B: 2, " becomes "A: 1, B: 2". Nothing is trimmed when no entry was
            // written.
            if (sb.Length > prevLength) sb.Length -= 2;
        }

        /// <summary>
        /// The columns stay, with their names, alignment and width caps; only their cells, cursors
        /// and measured widths are reset.
        /// </summary>
        public void Clear()
        {
            foreach (var item in this.columns.Values)
            {
                item.Clear();
            }

            this.buffer.Clear();
            this.currentRowId = 0;
        }

        /// <summary>
        /// Renders into the builder's own buffer and prefixes a newline. Repeated calls without
        /// Clear append to the same buffer.
        /// </summary>
        public string Build()
        {
            this.BuildTo(buffer);
            return Environment.NewLine + buffer?.ToString();
        }

        public void BuildTo(StringBuilder sb)
        {
            // Nothing, not even a header, is written until at least one row has been submitted.
            if (currentRowId == 0) return;
            if (sb == null) return;

            var prevLength = sb.Length;
            foreach (var columnItem in columns.Values)
            {
                var columnWidth = columnItem.DataWidth;
                // A column is hidden when its data width is not positive: it was never filled, it
                // held only empty strings, or it has a width cap of 0.
                if (columnWidth <= 0) continue;

                sb.Append(" | ");
                WriteValue(sb, columnItem.DisplayName, columnItem.ActualWidth, Alignment.Left);
            }

            sb.Append(" |");

            // The dashed rules match the header line's length, pipes included.
            var stampLength = sb.Length - prevLength;
            sb.AppendLine();
            sb.Append('-', stampLength);
            sb.AppendLine();

            // Only submitted rows are drawn. Cells set for the current, unsubmitted row are not
            // read.
            for (var i = 0; i < this.currentRowId; ++i)
            {
                var anyColumnDrawn = false;
                foreach (var columnItem in columns.Values)
                {
                    var columnWidth = columnItem.DataWidth;
                    if (columnWidth <= 0) continue;

                    sb.Append(" | ");
                    // TryGetCellValue advances the column's cursor only when its next cell belongs
                    // to row i. A row with no value in this column prints blank, and the cursor
                    // waits for a later row.
                    if (!columnItem.TryGetCellValue(i, out string value))
                        value = string.Empty;

                    WriteValue(sb, value, columnItem.ActualWidth, columnItem.Alignment);
                    anyColumnDrawn = true;
                }

                // A row line is closed and kept only when at least one column is visible.
                if (anyColumnDrawn) sb.AppendLine(" |");
            }

            sb.Append('-', stampLength);
            sb.AppendLine();
            sb.AppendLine("Row Count: " + this.currentRowId);
        }

        private sealed class Cell
        {
            public Cell(int rowId, string value)
            {
                this.RowId = rowId;
                this.Value = value;
            }

            public int RowId { get; }
            public string Value { get; set; }
        }

        private sealed class ColumnImpl : IColumn
        {
            private readonly DiagnosticTextTableBuilder tableBuilder;
            private readonly List<Cell> cells;
            
            /// <summary>
            /// A maxWidth below 0 means no cap.
            /// </summary>
            private int maxWidth;
            /// <summary>
            /// The data width measured from cell values, before any cap is applied.
            /// </summary>
            private int width;

            /// <summary>
            /// The row of the most recent SetCell, paired with prevRowWidth, the width as it stood
            /// before that row's first value. Together they let a rewritten cell adjust the width
            /// without going below what earlier rows need.
            /// </summary>
            private int prevRowId;
            private int prevRowWidth;
            
            /// <summary>
            /// The read cursor into cells for TryGetCellValue; only Clear moves it back to the
            /// start.
            /// </summary>
            private int nextCellIndex;

            public ColumnImpl(DiagnosticTextTableBuilder tableBuilder, string displayName, Alignment alignment,
                int maxWidth)
            {
                this.tableBuilder = tableBuilder;
                this.DisplayName = displayName ?? string.Empty;
                this.Alignment = alignment;
                this.maxWidth = maxWidth;
                
                this.cells = new List<Cell>();
                Clear();
            }

            /// <summary>
            /// Example: a width of 12 with maxWidth 5 gives 5; with maxWidth -1 it gives 12.
            /// </summary>
            public int DataWidth => this.maxWidth < 0 ? this.width : Math.Min(this.width, this.maxWidth);

            /// <summary>
            /// The display width grows to fit the display name, so headers are never cut with '~'.
            /// </summary>
            public int ActualWidth => Math.Max(this.DataWidth, this.DisplayName.Length);

            public string DisplayName { get; private set; }

            public Alignment Alignment { get; private set; }

            public void Clear()
            {
                this.prevRowId = -1;
                this.prevRowWidth = 0;

                this.width = 0;
                this.nextCellIndex = 0;

                this.cells.Clear();
            }

            public IColumn SetCell(object objectValue)
            {
                // A null value is ignored and leaves no cell, so that row prints blank in this
                // column.
                if(objectValue == null) return this;
                
                var value = objectValue.ToString();
                var rowId = tableBuilder.currentRowId;
                // On the first value in a new row, remember the width reached by the earlier rows.
                if (rowId > this.prevRowId)
                {
                    this.prevRowWidth = this.width;
                    this.prevRowId = rowId;
                }

                if (this.cells.Count > 0)
                {
                    var last = this.cells[this.cells.Count - 1];
                    // A value for a row older than the column's newest cell is dropped, which
                    // keeps cells in ascending row order for the cursor.
                    if (last.RowId > rowId) return this;
                    if (last.RowId == rowId)
                    {
                        last.Value = value;
                        // Setting the same row again overwrites the cell. Example: with
                        // prevRowWidth 3, "abcdef" makes the width 6; rewriting it as "abcd"
                        // lowers the width to 4, while "ab" leaves it at 6.
                        if (value.Length >= this.prevRowWidth) this.width = value.Length;

                        return this;
                    }
                }

                this.cells.Add(new Cell(rowId, value));
                // Across rows the width keeps the longest value: lengths 3 then 5 give 5, and 3
                // then 2 keep 3.
                if (value.Length >= this.prevRowWidth)
                    this.width = value.Length;

                return this;
            }

            public IColumn SetDisplayName(string displayName)
            {
                this.DisplayName = displayName ?? string.Empty;
                return this;
            }

            public IColumn SetMaxWidth(int newMaxWidth)
            {
                this.maxWidth = newMaxWidth;
                return this;
            }

            public IColumn SetAlignment(Alignment alignment)
            {
                this.Alignment = alignment;
                return this;
            }

            /// <summary>
            /// Must be called with ascending row ids, as BuildTo does. A null cell value reads as
            /// empty.
            /// </summary>
            public bool TryGetCellValue(int rowId, out string value)
            {
                if (this.nextCellIndex >= this.cells.Count)
                {
                    value = null;
                    return false;
                }

                var cell = this.cells[nextCellIndex];
                if (cell.RowId != rowId)
                {
                    value = null;
                    return false;
                }

                ++this.nextCellIndex;
                value = cell.Value ?? string.Empty;
                return true;
            }

            /// <summary>
            /// Checks only the newest cell, so it answers only for the row most recently set.
            /// </summary>
            public bool TryGetLastCellValue(int rowId, out string value)
            {
                if (this.cells.Count == 0)
                {
                    value = null;
                    return false;
                }

                var cell = this.cells[this.cells.Count - 1];
                if (cell.RowId != rowId)
                {
                    value = null;
                    return false;
                }

                value = cell.Value;
                return true;
            }
        }

        public enum Alignment
        {
            Left,
            Right,
            Center,
        }

        public interface IColumn
        {
            IColumn SetCell(object value);
            IColumn SetDisplayName(string displayName);
            IColumn SetMaxWidth(int maxWidth);
            IColumn SetAlignment(Alignment alignment);
        }
    }
}
