// Stands in for QuestPDF (not served here): a grid of constant and relative columns whose cells may span rows and
// columns. Cells without a position take the next free place. The page may break between rows that no cell spans.
using System;
using System.Collections.Generic;
using System.Linq;
using QuestPDF.Drawing;
using QuestPDF.Fluent;

namespace QuestPDF.Elements
{
    /// <summary>
    /// Each cell is measured with unbounded height and drawn whole in this stub, so no cell's
    /// content continues on a later page. Unplaced cells also do not skip places held by earlier
    /// row spans. QuestPDF itself can carry a cell's content over to the next page and tracks
    /// occupied places when it places cells.
    /// </summary>
    internal class TableColumn
    {
        public float ConstantWidth;
        public float RelativeWidth;
    }

    internal class TableCell : Container, ITableCellContainer
    {
        public uint Row;
        public uint Column;
        public uint RowSpan = 1;
        public uint ColumnSpan = 1;
    }

    internal class TableElement : Element
    {
        internal List<TableColumn> Columns { get; } = new List<TableColumn>();
        internal List<TableCell> Cells { get; } = new List<TableCell>();

        private bool _placed;

        /// <summary>
        /// First row not yet drawn (1-based).
        /// </summary>
        private int _currentRow = 1;

        private void PlaceCells()
        {
            if (_placed)
                return;
            _placed = true;
            uint row = 1;
            uint column = 1;
            uint columnCount = (uint)Math.Max(1, Columns.Count);
            foreach (TableCell cell in Cells)
            {
                if (cell.Row == 0 && cell.Column == 0)
                {
                    // For example, with two columns and three unplaced cells, the first with
                    // RowSpan 2: the first takes row 1, column 1 and the second takes row 1,
                    // column 2. The third finds column 3 past the edge and lands at row 2, column
                    // 1, inside the first cell's span. QuestPDF would put it at row 2, column 2.
                    if (column + cell.ColumnSpan - 1 > columnCount)
                    {
                        row++;
                        column = 1;
                    }
                    cell.Row = row;
                    cell.Column = column;
                }
                else if (cell.Row == 0)
                {
                    cell.Row = row;
                }
                else if (cell.Column == 0)
                {
                    cell.Column = 1;
                }
                row = cell.Row;
                column = cell.Column + cell.ColumnSpan;
            }
        }

        private int RowCount => Cells.Count == 0 ? 0 : Cells.Max(c => (int)(c.Row + c.RowSpan - 1));

        private float[] ColumnWidths(float width)
        {
            float constant = Columns.Sum(c => c.ConstantWidth);
            float relative = Columns.Sum(c => c.RelativeWidth);
            float perUnit = relative > 0 ? Math.Max(0, width - constant) / relative : 0;
            return Columns.Select(c => c.ConstantWidth + c.RelativeWidth * perUnit).ToArray();
        }

        private float CellWidth(float[] columnWidths, TableCell cell)
        {
            float sum = 0;
            for (uint c = cell.Column; c < cell.Column + cell.ColumnSpan && c <= columnWidths.Length; c++)
                sum += columnWidths[c - 1];
            return sum;
        }

        private float CellLeft(float[] columnWidths, TableCell cell)
        {
            float sum = 0;
            for (uint c = 1; c < cell.Column && c <= columnWidths.Length; c++)
                sum += columnWidths[c - 1];
            return sum;
        }

        /// <summary>
        /// Height of each row (index 1..RowCount): single-row cells first, then a spanning cell taller than its
        /// rows adds the difference to its last row.
        /// </summary>
        private float[] RowHeights(LayoutContext context, float[] columnWidths)
        {
            float[] heights = new float[RowCount + 1];
            foreach (TableCell cell in Cells.OrderBy(c => c.RowSpan).ThenBy(c => c.Row))
            {
                SpacePlan plan = cell.Measure(context, CellWidth(columnWidths, cell), float.PositiveInfinity);
                float cellHeight = plan.Type == SpacePlanType.Wrap ? 0 : plan.Height;
                int last = (int)(cell.Row + cell.RowSpan - 1);
                float spanned = 0;
                for (int r = (int)cell.Row; r <= last; r++)
                    spanned += heights[r];
                if (cellHeight > spanned)
                    heights[last] += cellHeight - spanned;
            }
            return heights;
        }

        /// <summary>
        /// Last row of the group of rows starting at first that spanning cells tie together.
        /// </summary>
        private int GroupEnd(int first)
        {
            int end = first;
            bool grown = true;
            while (grown)
            {
                grown = false;
                foreach (TableCell cell in Cells)
                {
                    int top = (int)cell.Row;
                    int bottom = (int)(cell.Row + cell.RowSpan - 1);
                    if (top <= end && bottom > end && bottom >= first)
                    {
                        end = bottom;
                        grown = true;
                    }
                }
            }
            return end;
        }

        /// <summary>
        /// The rows from _currentRow on that fit in height, as whole groups.
        /// </summary>
        private int LastFittingRow(LayoutContext context, float[] heights, float height, out float used)
        {
            used = 0;
            int last = _currentRow - 1;
            while (last < RowCount)
            {
                int end = GroupEnd(last + 1);
                float groupHeight = 0;
                for (int r = last + 1; r <= end; r++)
                    groupHeight += heights[r];
                if (used + groupHeight > height && !(last == _currentRow - 1 && context.Force))
                    break;
                used += groupHeight;
                last = end;
            }
            return last;
        }

        internal override SpacePlan Measure(LayoutContext context, float width, float height)
        {
            PlaceCells();
            if (_currentRow > RowCount)
                return SpacePlan.Full(width, 0);

            float[] heights = RowHeights(context, ColumnWidths(width));
            int last = LastFittingRow(context, heights, height, out float used);
            if (last < _currentRow)
                return SpacePlan.Wrap();
            if (last < RowCount)
                return SpacePlan.Partial(width, used);
            return SpacePlan.Full(width, used);
        }

        internal override void Draw(LayoutContext context, float x, float y, float width, float height)
        {
            PlaceCells();
            float[] columnWidths = ColumnWidths(width);
            float[] heights = RowHeights(context, columnWidths);
            int last = LastFittingRow(context, heights, height, out float used);
            if (last < _currentRow)
                return;

            foreach (TableCell cell in Cells.Where(c => c.Row >= _currentRow && c.Row <= last))
            {
                float top = y;
                for (int r = _currentRow; r < cell.Row; r++)
                    top += heights[r];
                float cellHeight = 0;
                for (int r = (int)cell.Row; r < cell.Row + cell.RowSpan; r++)
                    cellHeight += heights[r];
                cell.Draw(context, x + CellLeft(columnWidths, cell), top, CellWidth(columnWidths, cell), cellHeight);
            }
            _currentRow = last + 1;
        }

        internal override void ResetState()
        {
            _currentRow = 1;
            foreach (TableCell cell in Cells)
                cell.ResetState();
        }
    }
}
