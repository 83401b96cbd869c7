// Stands in for QuestPDF (not served here): the descriptors handed to the Column, Row, Table and Text handlers,
// and the style calls on text and lines.
using System;
using QuestPDF.Drawing;
using QuestPDF.Elements;
using QuestPDF.Infrastructure;

namespace QuestPDF.Fluent
{
    public class ColumnDescriptor
    {
        internal ColumnElement Column { get; } = new ColumnElement();

        public IContainer Item()
        {
            var item = new Container();
            Column.Items.Add(item);
            return item;
        }
    }

    public class RowDescriptor
    {
        internal RowElement Row { get; } = new RowElement();

        public IContainer ConstantItem(float size)
        {
            var item = new RowItem { ConstantWidth = size };
            Row.Items.Add(item);
            return item.Content;
        }

        public IContainer RelativeItem(float size = 1)
        {
            var item = new RowItem { RelativeWidth = size };
            Row.Items.Add(item);
            return item.Content;
        }
    }

    public class TableColumnsDefinitionDescriptor
    {
        internal TableElement Table;

        public void ConstantColumn(float width)
        {
            Table.Columns.Add(new TableColumn { ConstantWidth = width });
        }

        public void RelativeColumn(float width = 1)
        {
            Table.Columns.Add(new TableColumn { RelativeWidth = width });
        }
    }

    /// <summary>
    /// A table cell: Row, Column, RowSpan and ColumnSpan place it (1-based); unplaced cells take the next free place.
    /// </summary>
    public interface ITableCellContainer : IContainer
    {
    }

    public class TableDescriptor
    {
        internal TableElement Table { get; } = new TableElement();

        public void ColumnsDefinition(Action<TableColumnsDefinitionDescriptor> handler)
        {
            handler(new TableColumnsDefinitionDescriptor { Table = Table });
        }

        public ITableCellContainer Cell()
        {
            var cell = new TableCell();
            Table.Cells.Add(cell);
            return cell;
        }
    }

    public static class TableCellExtensions
    {
        public static ITableCellContainer Row(this ITableCellContainer cell, uint value)
        {
            ((TableCell)cell).Row = value;
            return cell;
        }

        public static ITableCellContainer Column(this ITableCellContainer cell, uint value)
        {
            ((TableCell)cell).Column = value;
            return cell;
        }

        public static ITableCellContainer RowSpan(this ITableCellContainer cell, uint value)
        {
            ((TableCell)cell).RowSpan = value;
            return cell;
        }

        public static ITableCellContainer ColumnSpan(this ITableCellContainer cell, uint value)
        {
            ((TableCell)cell).ColumnSpan = value;
            return cell;
        }
    }

    /// <summary>
    /// Styles one span of text.
    /// </summary>
    public class TextSpanDescriptor
    {
        internal TextSpan Span { get; }

        internal TextSpanDescriptor(TextSpan span)
        {
            Span = span;
        }
    }

    /// <summary>
    /// A text made of one span: its style and its alignment in the box.
    /// </summary>
    public class TextBlockDescriptor : TextSpanDescriptor
    {
        internal TextElement Text { get; }

        internal TextBlockDescriptor(TextElement text, TextSpan span) : base(span)
        {
            Text = text;
        }

        public TextBlockDescriptor AlignLeft()
        {
            Text.Alignment = HorizontalAlignment.Left;
            return this;
        }

        public TextBlockDescriptor AlignCenter()
        {
            Text.Alignment = HorizontalAlignment.Center;
            return this;
        }

        public TextBlockDescriptor AlignRight()
        {
            Text.Alignment = HorizontalAlignment.Right;
            return this;
        }
    }

    public static class TextSpanDescriptorExtensions
    {
        public static T FontSize<T>(this T descriptor, float value) where T : TextSpanDescriptor
        {
            descriptor.Span.Style.Size = value;
            return descriptor;
        }

        public static T FontColor<T>(this T descriptor, string color) where T : TextSpanDescriptor
        {
            descriptor.Span.Style.Color = color;
            return descriptor;
        }

        public static T Bold<T>(this T descriptor) where T : TextSpanDescriptor
        {
            descriptor.Span.Style.Bold = true;
            return descriptor;
        }

        /// <summary>
        /// DejaVu Sans has no semi-bold face, so this is drawn bold.
        /// </summary>
        public static T SemiBold<T>(this T descriptor) where T : TextSpanDescriptor
        {
            // QuestPDF's SemiBold asks for font weight 600 rather than bold (700); this stub only
            // marks the span bold.
            descriptor.Span.Style.Bold = true;
            return descriptor;
        }
    }

    /// <summary>
    /// Builds a text of several spans.
    /// </summary>
    public class TextDescriptor
    {
        internal TextElement Text { get; } = new TextElement();

        private TextSpanDescriptor Add(TextSpan span)
        {
            Text.Spans.Add(span);
            return new TextSpanDescriptor(span);
        }

        public TextSpanDescriptor Span(string text)
        {
            return Add(new TextSpan { Text = text });
        }

        public TextSpanDescriptor CurrentPageNumber()
        {
            return Add(new TextSpan { Dynamic = context => context.PageNumber.ToString() });
        }

        /// <summary>
        /// The page count is known only when the headers and footers are drawn; until then a two-digit stand-in
        /// is measured.
        /// </summary>
        public TextSpanDescriptor TotalPages()
        {
            return Add(new TextSpan { Dynamic = context => context.TotalPages > 0 ? context.TotalPages.ToString() : "00" });
        }
    }

    public class LineDescriptor
    {
        internal LineElement Line { get; }

        internal LineDescriptor(LineElement line)
        {
            Line = line;
        }

        public LineDescriptor LineColor(string color)
        {
            Line.Color = color;
            return this;
        }
    }
}
