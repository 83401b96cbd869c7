using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace ToolManager.ExtraComponents
{
    /// <summary>
    /// Prints the visible columns of a grid, page by page, for a PrintDocument's PrintPage
    /// handler: a title on each page, the column headers, the rows (all or only the selected
    /// ones), the company and the page number at the foot. Columns are scaled down together when
    /// they are wider than the page. A trial licence prints a watermark across every page.
    /// </summary>
    public class DataGridViewPrinter
    {
        private readonly DataGridView grid;
        private readonly PrintDocument printDocument;
        private readonly bool centerOnPage;
        private readonly bool withTitle;
        private readonly string titleText;
        private readonly Font titleFont;
        private readonly Color titleColor;
        private readonly string company;
        private readonly bool withPaging;
        private readonly bool watermark;

        private readonly List<DataGridViewColumn> columns;
        private readonly List<DataGridViewRow> rows;

        private int currentRow;
        private int pageNumber;

        /// <param name="dataGridView">The grid to print.</param>
        /// <param name="document">The document whose PrintPage calls <see cref="DrawDataGridView"/>.</param>
        /// <param name="centerOnPage">Center the table between the margins.</param>
        /// <param name="withTitle">Print the title at the top of each page.</param>
        /// <param name="title">The title text (also the document name).</param>
        /// <param name="font">The title font.</param>
        /// <param name="color">The title color.</param>
        /// <param name="companyName">The licensee printed at the foot of each page.</param>
        /// <param name="withPaging">Print "n" page numbers at the foot of each page.</param>
        /// <param name="trial">True for a trial licence: each page gets a watermark.</param>
        /// <param name="selectionOnly">True prints only the selected rows, false all rows.</param>
        public DataGridViewPrinter(DataGridView dataGridView, PrintDocument document, bool centerOnPage, bool withTitle, string title, Font font, Color color, string companyName, bool withPaging, bool trial, bool selectionOnly)
        {
            grid = dataGridView;
            printDocument = document;
            this.centerOnPage = centerOnPage;
            this.withTitle = withTitle;
            titleText = title ?? "";
            titleFont = font ?? new Font("Tahoma", 18, FontStyle.Bold, GraphicsUnit.Point);
            titleColor = color;
            company = companyName ?? "";
            this.withPaging = withPaging;
            watermark = trial;

            columns = grid.Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible)
                .OrderBy(c => c.DisplayIndex)
                .ToList();

            // Rows keep the order they have in the grid, also when only the selection is printed.
            rows = grid.Rows.Cast<DataGridViewRow>()
                .Where(r => !r.IsNewRow && (!selectionOnly || r.Selected))
                .ToList();

            if (printDocument != null && string.IsNullOrEmpty(printDocument.DocumentName))
                printDocument.DocumentName = titleText;

            printDocument.BeginPrint += (s, e) => { currentRow = 0; pageNumber = 0; };
        }

        /// <summary>
        /// Draws the next page. Returns true while more pages follow, so it can be assigned to
        /// PrintPageEventArgs.HasMorePages.
        /// </summary>
        public bool DrawDataGridView(Graphics g)
        {
            Rectangle bounds;
            Margins margins;
            ReadPage(out bounds, out margins);
            float left = bounds.Left + margins.Left;
            float top = bounds.Top + margins.Top;
            float pageWidth = bounds.Width - margins.Left - margins.Right;
            float bottom = bounds.Bottom - margins.Bottom;

            pageNumber++;

            Font cellFont = grid.DefaultCellStyle.Font ?? grid.Font;
            Font headerFont = grid.ColumnHeadersDefaultCellStyle.Font ?? cellFont;
            Font footFont = new Font(cellFont.FontFamily, 8f);

            // Column widths scaled to the page when the grid is wider than the printable width.
            float totalWidth = columns.Sum(c => (float)c.Width);
            float scale = totalWidth > pageWidth && totalWidth > 0 ? pageWidth / totalWidth : 1f;
            float tableWidth = totalWidth * scale;
            float x0 = centerOnPage ? left + (pageWidth - tableWidth) / 2 : left;

            float y = top;

            if (withTitle && titleText.Length > 0)
            {
                using (Brush titleBrush = new SolidBrush(titleColor))
                {
                    SizeF titleSize = g.MeasureString(titleText, titleFont, (int)pageWidth);
                    g.DrawString(titleText, titleFont, titleBrush, new RectangleF(left, y, pageWidth, titleSize.Height));
                    y += titleSize.Height + 10;
                }
            }

            if (watermark)
            {
                DrawWatermark(g, bounds);
            }

            // Header row
            float headerHeight = columns.Count == 0 ? 0 : columns.Max(c => g.MeasureString(c.HeaderText, headerFont, (int)Math.Max(1, c.Width * scale)).Height) + 4;
            float x = x0;
            foreach (DataGridViewColumn column in columns)
            {
                float w = column.Width * scale;
                RectangleF cell = new RectangleF(x, y, w, headerHeight);
                g.FillRectangle(Brushes.LightGray, cell);
                g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                g.DrawString(column.HeaderText, headerFont, Brushes.Black, new RectangleF(cell.X + 2, cell.Y + 2, cell.Width - 4, cell.Height - 4));
                x += w;
            }
            y += headerHeight;

            float footHeight = footFont.GetHeight(g) + 6;

            // Rows until the page is full; a row taller than a whole page is still printed alone.
            while (currentRow < rows.Count)
            {
                DataGridViewRow row = rows[currentRow];
                float rowHeight = 0;
                foreach (DataGridViewColumn column in columns)
                {
                    string text = CellText(row, column);
                    rowHeight = Math.Max(rowHeight, g.MeasureString(text, cellFont, (int)Math.Max(1, column.Width * scale)).Height + 4);
                }
                rowHeight = Math.Max(rowHeight, cellFont.GetHeight(g) + 4);

                if (y + rowHeight > bottom - footHeight && y > top + headerHeight + 1)
                    break;

                x = x0;
                foreach (DataGridViewColumn column in columns)
                {
                    float w = column.Width * scale;
                    RectangleF cell = new RectangleF(x, y, w, rowHeight);
                    g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                    g.DrawString(CellText(row, column), cellFont, Brushes.Black, new RectangleF(cell.X + 2, cell.Y + 2, cell.Width - 4, cell.Height - 4));
                    x += w;
                }
                y += rowHeight;
                currentRow++;
            }

            // Foot: company on the left, page number on the right.
            float footY = bottom - footFont.GetHeight(g);
            if (company.Length > 0)
                g.DrawString(company, footFont, Brushes.Black, left, footY);
            if (withPaging)
            {
                string page = pageNumber.ToString();
                SizeF size = g.MeasureString(page, footFont);
                g.DrawString(page, footFont, Brushes.Black, left + pageWidth - size.Width, footY);
            }
            footFont.Dispose();

            bool morePages = currentRow < rows.Count;
            if (!morePages)
            {
                // A second print run (print after preview) starts from the first row again.
                currentRow = 0;
                pageNumber = 0;
            }
            return morePages;
        }

        /// <summary>
        /// The page size and margins of the document. Without any installed printer they cannot be
        /// read (Mono throws InvalidPrinterException); the page is then a portrait Letter page with
        /// the margins the table screens set (0.6" sides, 0.2" top, 0.5" bottom), so the table can
        /// still be drawn, e.g. onto a bitmap.
        /// </summary>
        private void ReadPage(out Rectangle bounds, out Margins margins)
        {
            try
            {
                bounds = printDocument.DefaultPageSettings.Bounds;
                margins = printDocument.DefaultPageSettings.Margins;
            }
            catch (InvalidPrinterException)
            {
                bounds = new Rectangle(0, 0, 850, 1100);
                margins = new Margins(60, 60, 20, 50);
            }
        }

        private static string CellText(DataGridViewRow row, DataGridViewColumn column)
        {
            object value = row.Cells[column.Index].FormattedValue;
            return value == null ? "" : value.ToString();
        }

        private static void DrawWatermark(Graphics g, Rectangle bounds)
        {
            const string text = "TRIAL VERSION";
            using (Font font = new Font("Tahoma", 60, FontStyle.Bold, GraphicsUnit.Point))
            using (Brush brush = new SolidBrush(Color.FromArgb(60, Color.Gray)))
            {
                var state = g.Save();
                g.TranslateTransform(bounds.Left + bounds.Width / 2f, bounds.Top + bounds.Height / 2f);
                g.RotateTransform(-45);
                SizeF size = g.MeasureString(text, font);
                g.DrawString(text, font, brush, -size.Width / 2, -size.Height / 2);
                g.Restore(state);
            }
        }
    }
}
