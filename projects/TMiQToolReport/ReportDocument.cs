/*
 * Builds a QuestPDF report for one job: a header with logo and job details, a stock information
 * block, one bordered table per tool with its parameters, inventory and two pictures, and a footer
 * with page numbering and a powered-by image. Compose sets one page template whose header, content
 * and footer are filled by ComposeHeader, ComposeContent and ComposeFooter. ComposeContent walks
 * Model.Tools and stores each tool in ThisTool before calling ComposeTable, which in turn calls
 * ComposeInventory; both read the current tool from that shared field rather than from a
 * parameter. Fixed labels in the header and stock block come from ReportFileManager.LanguageValue
 * lookups against the Language document.
 */
using NLog;

using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Image = QuestPDF.Infrastructure.Image;

namespace TMiQToolReport;

/// <summary>
/// Implements QuestPDF's IDocument, so QuestPDF reads GetMetadata and GetSettings and calls Compose
/// when the PDF is generated from an instance.
/// </summary>
public class ReportDocument : IDocument
{

    /// <summary>
    /// Static NLog logger, used only to record exceptions raised while placing a tool's TMiQ image.
    /// </summary>
    private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Tool currently being drawn. ComposeContent assigns it inside each per-tool row, and
    /// ComposeTable and ComposeInventory read it; because QuestPDF runs these builder callbacks
    /// while the row is being described, the field holds the right tool only during that tool's
    /// row.
    /// </summary>
    private Tool ThisTool;

    /// <summary>
    /// Default metadata and settings; the page margin is set in Compose instead.
    /// </summary>
    public DocumentMetadata GetMetadata() => DocumentMetadata.Default;

    public DocumentSettings GetSettings() => DocumentSettings.Default;
    /// <summary>
    /// Job data supplying the header fields, stock details and the list of tools; assigned once in
    /// the constructor.
    /// </summary>
    public JobInfo Model { get; }


    /// <summary>
    /// Language file queried by ReportFileManager.LanguageValue for each translated label. The
    /// constructor leaves it unassigned, so it has to be set before the document is composed.
    /// </summary>
    public XmlDocument Language { get; set; }

    /// <summary>
    /// Default logo loaded from Logo.png in the startup folder when the object is created; the
    /// constructor may replace it with the configured logo.
    /// </summary>
    public Image LogoImage { get; } = Image.FromFile(Path.Combine(Application.StartupPath, "Logo.png"));

    /// <summary>
    /// Image shown at the right of the footer on every page, loaded from PoweredBy.png in the
    /// startup folder.
    /// </summary>
    public Image PoweredByImage = Image.FromFile(Path.Combine(Application.StartupPath, "PoweredBy.png"));

    public ReportDocument(JobInfo model)

    {
        Model = model;

        // Tries the logo path from the report settings; if the lookup or the load throws for any
        // reason, the exception is discarded and the default Logo.png image stays in place.
        try
        {
            LogoImage = Image.FromFile(ReportSettings.Settings()["LogoPath"].ToString());
        }
        catch
        {

        }
    }
    /// <summary>
    /// QuestPDF repeats the header and footer on every page and flows the content across as many
    /// pages as it needs.
    /// </summary>
    public void Compose(IDocumentContainer container)
    {
        container.Page(page =>
        {
            // 10-point margin on all four sides.
            page.Margin(10);

            page.Header().Element(ComposeHeader);
            page.Content().Element(ComposeContent);
            page.Footer().Element(ComposeFooter);
        });
    }

    /// <summary>
    /// Header layout: logo in a 175-point column, an 80-point gap, the job fields stacked in the
    /// remaining width, another 80-point gap, then a blue rule under the whole row.
    /// </summary>
    void ComposeHeader(IContainer container)
    {
        int jobNumFontSize = 15;
        int fontSize = 10;
        container.Column(column =>
        {


            column.Item().Row(row =>
            {
                row.ConstantItem(175).Image(LogoImage);
                row.ConstantItem(80);



                row.RelativeItem().Column(innerColumn =>
                {
                    // The job number line is larger, semi-bold and blue; the other fields use a
                    // semi-bold 10-point label followed by the value at the default size.
                    innerColumn.Item().Text($"{ReportFileManager.LanguageValue(Language, "JobNumber").ToString()}: {Model.JobNumber}").FontSize(jobNumFontSize).SemiBold().FontColor(Colors.Blue.Medium);

                    innerColumn.Item().Text(text =>
                   {
                       text.Span($"{ReportFileManager.LanguageValue(Language, "PartTitle")}: ").FontSize(fontSize).SemiBold();
                       text.Span($"{Model.PartTitle}");
                   });

                    innerColumn.Item().Text(text => {
                        text.Span($"{ReportFileManager.LanguageValue(Language, "Machine")}: ").FontSize(fontSize).SemiBold();
                        text.Span($"{Model.MachineName}");
                    });



                    innerColumn.Item().Text(text => {
                        text.Span($"{ReportFileManager.LanguageValue(Language, "Programmer")}: ").FontSize(fontSize).SemiBold();
                        text.Span($"{Model.Programmer}");
                    });

                    innerColumn.Item().Text(text => {
                        text.Span($"{ReportFileManager.LanguageValue(Language, "IssueDate")}: ").FontSize(fontSize).SemiBold();
                        // TodayDate is interpolated directly, so its text depends on the value's
                        // own ToString.
                        text.Span($"{Model.TodayDate}");
                    });
                });

                row.ConstantItem(80);
            });

            // The rule spans the full header width because it is its own column item below the
            // row.
            column.Item().PaddingVertical(8).AlignBottom().LineHorizontal(3).LineColor(Colors.Blue.Medium);

        });
    }

    /// <summary>
    /// Draws the stock block, then one table per tool separated by blue rules. Column widths in the
    /// stock rows are estimated from string lengths rather than measured from rendered text.
    /// </summary>
    void ComposeContent(IContainer container)
    {
        container.PaddingVertical(2).Column(column =>
        {
            int stockInfoFontSize = 8;

            string stockUnits = ReportFileManager.LanguageValue(Language, "PartUnits");
            // Width estimate: characters of value plus label plus four for the separator, times
            // six points per character. For PartUnits "mm" and a five-letter label this gives (2 +
            // 5 + 4) * 6 = 66.
            int stockUnitslen = (Model.PartUnits.Length + stockUnits.Length + 4) * 6;
            string stockTypeName = string.Empty;

            // Only "Cuboid" and "Cylindrical" get a translated name. Any other stock type leaves
            // stockTypeName empty, and the dimension row below stays blank.
            if (Model.StockType == "Cuboid")
                stockTypeName = ReportFileManager.LanguageValue(Language, "Cuboid");
            else if (Model.StockType == "Cylindrical")
                stockTypeName = ReportFileManager.LanguageValue(Language, "Cylindrical");
            // Uses five points per character and adds the translated type name's length, while the
            // cell prints the raw StockType. For "Cuboid" with a six-letter translation: (6 + 6 +
            // 4) * 5 = 80; for any other type the name adds nothing.
            int stockTypelLen = (Model.StockType.Length + stockTypeName.Length + 4) * 5;

            int stockMatlLen = 0;
            string material = ReportFileManager.LanguageValue(Language, "Material");
            string matl = Model.StockMaterial;
            // A material value is sized at five points per character; with no material the cell
            // prints the NotAssigned text, and the width comes from the label alone at six points
            // per character, e.g. an eight-letter label gives (0 + 8 + 4) * 6 = 72.
            if (matl.Length > 0)
                stockMatlLen = (Model.StockMaterial.Length + material.Length + 4) * 5;
            else
                stockMatlLen = (Model.StockMaterial.Length + material.Length + 4) * 6;

            string dia = ReportFileManager.LanguageValue(Language, "Diameter");
            // The diameter, length and stick-out widths follow the same six-points-per-character
            // rule; the cuboid row below reuses the diameter and stick-out widths for its width
            // and height cells.
            int stockDiaLen = (Model.StockDiameter.Length + dia.Length + 4) * 6;
            string len = ReportFileManager.LanguageValue(Language, "Length");
            int stockLengthLen = (Model.StockLength.Length + len.Length + 4) * 6;
            string stickout = ReportFileManager.LanguageValue(Language, "StickOut");
            int stockStickoutLen = (Model.StockStickOut.Length + stickout.Length + 4) * 6;

            column.Item().Row(row =>
            {
                row.RelativeItem(1).Text(ReportFileManager.LanguageValue(Language, "StockInformation") + ":").FontSize(12);
            });

            column.Item().Row(row =>
            {




                // Part units get a fixed 50-point cell. These values are strings (their Length is
                // used above), and strings ignore the :d format in interpolation, so each value
                // prints unchanged.
                row.ConstantItem(50).Text(ReportFileManager.LanguageValue(Language, "PartUnits") + ": " + $"{Model.PartUnits:d}").FontSize(stockInfoFontSize).AlignLeft();
                row.ConstantItem(stockTypelLen).Text(ReportFileManager.LanguageValue(Language, "StockType") + ": " + $"{Model.StockType:d}").FontSize(stockInfoFontSize).AlignLeft();

                if (matl.Length > 0)
                    row.ConstantItem(stockMatlLen).Text(ReportFileManager.LanguageValue(Language, "Material") + ": " + $"{Model.StockMaterial:d}").FontSize(stockInfoFontSize).AlignLeft();
                else
                    row.ConstantItem(stockMatlLen).Text(ReportFileManager.LanguageValue(Language, "Material") + ": " + ReportFileManager.LanguageValue(Language, "NotAssigned")).FontSize(stockInfoFontSize).AlignLeft();
            });

            // Dimension row: cylindrical stock shows diameter, length and stick-out; cuboid stock
            // shows length, width and height.
            column.Item().PaddingVertical(6).Row(row =>
            {

                if (Model.StockType == "Cylindrical")
                {
                    row.ConstantItem(stockDiaLen).Text(ReportFileManager.LanguageValue(Language, "Diameter") + ": " + $"{Model.StockDiameter:d}").FontSize(stockInfoFontSize).AlignLeft();
                    row.ConstantItem(stockLengthLen).Text(ReportFileManager.LanguageValue(Language, "Length") + ": " + $"{Model.StockLength:d}").FontSize(stockInfoFontSize).AlignLeft();
                    row.ConstantItem(stockStickoutLen).Text(ReportFileManager.LanguageValue(Language, "StickOut") + ": " + $"{Model.StockStickOut:d}").FontSize(stockInfoFontSize).AlignLeft();
                }
                else if (Model.StockType == "Cuboid")
                {
                    row.ConstantItem(stockLengthLen).Text(ReportFileManager.LanguageValue(Language, "Length") + ": " + $"{Model.StockLength:d}").FontSize(stockInfoFontSize).AlignLeft();
                    row.ConstantItem(stockDiaLen).Text(ReportFileManager.LanguageValue(Language, "Width") + ": " + $"{Model.StockWidth:d}").FontSize(stockInfoFontSize).AlignLeft();
                    row.ConstantItem(stockStickoutLen).Text(ReportFileManager.LanguageValue(Language, "Height") + ": " + $"{Model.StockHeight:d}").FontSize(stockInfoFontSize).AlignLeft();
                }
            });

            column.Item().PaddingVertical(8).AlignBottom().LineHorizontal(3).LineColor(Colors.Blue.Medium);
            // Each tool gets its own row followed by a blue rule; with no tools the content ends
            // after the stock block's rule.
            foreach (var item in Model.Tools)
            {
                // EnsureSpace(150) moves the tool's table to the next page when less than 150
                // points remain, so a table does not start in the last sliver of a page.
                column.Item().EnsureSpace(150).Row(row =>
                {
                    // Must be assigned before ComposeTable runs, because ComposeTable and
                    // ComposeInventory take the tool from this field, not from a parameter.
                    ThisTool = item;
                    row.RelativeItem(1).Element(ComposeTable);
                });

                column.Item().PaddingVertical(6).AlignTop().LineHorizontal(3).LineColor(Colors.Blue.Medium);

            }
        });
    }

    /// <summary>
    /// Three-column table of the first nine label and value pairs. Cells get no explicit row or
    /// column, so QuestPDF places them in order and starts a new row after every third cell; the 18
    /// cells fill six rows.
    /// </summary>
    void FirstTable(TableDescriptor table)
    {
        table.ColumnsDefinition(columns =>
        {
            columns.ConstantColumn(80);
            columns.ConstantColumn(100);
            columns.ConstantColumn(200);
        });

        table.Cell().Element(CellStyle).Text(ThisTool.Row1Label);
        table.Cell().Element(CellStyle).Text(ThisTool.Row1Value);

        table.Cell().Element(CellStyle).Text(ThisTool.Row2Label);
        table.Cell().Element(CellStyle).Text(ThisTool.Row2Value);


        table.Cell().Element(CellStyle).Text(ThisTool.Row3Label);
        table.Cell().Element(CellStyle).Text(ThisTool.Row3Value);


        table.Cell().Element(CellStyle).Text(ThisTool.Row4Label);
        table.Cell().Element(CellStyle).Text(ThisTool.Row4Value);

        table.Cell().Element(CellStyle).Text(ThisTool.Row5Label);
        table.Cell().Element(CellStyle).Text(ThisTool.Row5Value);

        table.Cell().Element(CellStyle).Text(ThisTool.Row6Label);
        table.Cell().Element(CellStyle).Text(ThisTool.Row6Value);

        table.Cell().Element(CellStyle).Text(ThisTool.Row7Label);
        table.Cell().Element(CellStyle).Text(ThisTool.Row7Value);

        table.Cell().Element(CellStyle).Text(ThisTool.Row8Label);
        table.Cell().Element(CellStyle).Text(ThisTool.Row8Value);

        table.Cell().Element(CellStyle).Text(ThisTool.Row9Label);
        table.Cell().Element(CellStyle).Text(ThisTool.Row9Value);

        // Grey bottom border with 2 points of vertical padding.
        static IContainer CellStyle(IContainer container)
        {
            return container
                .BorderBottom(1)
                .BorderColor(Colors.Grey.Lighten2)
                .PaddingVertical(2);
        }
    }
    /// <summary>
    /// Tool table on a four-column grid (80 + 170 + 162 + 162 = 574 points): rows 1 to 13 pair each
    /// label with its value, row 14 holds the inventory caption and supplier, rows 15 to 19 hold
    /// the inventory sub-table across the first two columns, and columns 3 and 4 each carry one
    /// picture spanning rows 1 to 15.
    /// </summary>
    private void ComposeTable(IContainer container)
    {



        container.Table(table =>
        {
            table.ColumnsDefinition(columns =>
            {
                columns.ConstantColumn(80);
                columns.ConstantColumn(170);
                columns.ConstantColumn(162);
                columns.ConstantColumn(162);
            });
            int tableFontSize = 6;
            // Cells are placed by explicit row and column, so the image cells added later can span
            // these rows without pushing the text cells aside.
            table.Cell().Row(1).Column(1).Element(CellStyle).Text(ThisTool.Row1Label).FontSize(tableFontSize);
            table.Cell().Row(1).Column(2).Element(CellStyle).Text(ThisTool.Row1Value).FontSize(tableFontSize);

            table.Cell().Row(2).Column(1).Element(CellStyle).Text(ThisTool.Row2Label).FontSize(tableFontSize);
            table.Cell().Row(2).Column(2).Element(CellStyle).Text(ThisTool.Row2Value).FontSize(tableFontSize);


            table.Cell().Row(3).Column(1).Element(CellStyle).Text(ThisTool.Row3Label).FontSize(tableFontSize);
            table.Cell().Row(3).Column(2).Element(CellStyle).Text(ThisTool.Row3Value).FontSize(tableFontSize);


            table.Cell().Row(4).Column(1).Element(CellStyle).Text(ThisTool.Row4Label).FontSize(tableFontSize);
            table.Cell().Row(4).Column(2).Element(CellStyle).Text(ThisTool.Row4Value).FontSize(tableFontSize);

            table.Cell().Row(5).Column(1).Element(CellStyle).Text(ThisTool.Row5Label).FontSize(tableFontSize);
            table.Cell().Row(5).Column(2).Element(CellStyle).Text(ThisTool.Row5Value).FontSize(tableFontSize);

            table.Cell().Row(6).Column(1).Element(CellStyle).Text(ThisTool.Row6Label).FontSize(tableFontSize);
            table.Cell().Row(6).Column(2).Element(CellStyle).Text(ThisTool.Row6Value).FontSize(tableFontSize);


            table.Cell().Row(7).Column(1).Element(CellStyle).Text(ThisTool.Row7Label).FontSize(tableFontSize);
            table.Cell().Row(7).Column(2).Element(CellStyle).Text(ThisTool.Row7Value).FontSize(tableFontSize);

            table.Cell().Row(8).Column(1).Element(CellStyle).Text(ThisTool.Row8Label).FontSize(tableFontSize);
            table.Cell().Row(8).Column(2).Element(CellStyle).Text(ThisTool.Row8Value).FontSize(tableFontSize);

            table.Cell().Row(9).Column(1).Element(CellStyle).Text(ThisTool.Row9Label).FontSize(tableFontSize);
            table.Cell().Row(9).Column(2).Element(CellStyle).Text(ThisTool.Row9Value).FontSize(tableFontSize);

            table.Cell().Row(10).Column(1).Element(CellStyle).Text(ThisTool.Row10Label).FontSize(tableFontSize);
            table.Cell().Row(10).Column(2).Element(CellStyle).Text(ThisTool.Row10Value).FontSize(tableFontSize);


            table.Cell().Row(11).Column(1).Element(CellStyle).Text(ThisTool.Row11Label).FontSize(tableFontSize);
            table.Cell().Row(11).Column(2).Element(CellStyle).Text(ThisTool.Row11Value).FontSize(tableFontSize);

            table.Cell().Row(12).Column(1).Element(CellStyle).Text(ThisTool.Row12Label).FontSize(tableFontSize);
            table.Cell().Row(12).Column(2).Element(CellStyle).Text(ThisTool.Row12Value).FontSize(tableFontSize);

            table.Cell().Row(13).Column(1).Element(CellStyle).Text(ThisTool.Row13Label).FontSize(tableFontSize);
            table.Cell().Row(13).Column(2).Element(CellStyle).Text(ThisTool.Row13Value).FontSize(tableFontSize);

            // The caption has only a left border and the supplier text has none, so row 14 reads
            // as a heading for the inventory block below.
            table.Cell().Row(14).Column(1).Element(CellStyle3).Text(ReportFileManager.LanguageValue(Language, "Inventory") + ":").FontSize(tableFontSize);


            table.Cell().Row(14).Column(2).Element(CellStyle5).Text(ReportFileManager.LanguageValue(Language, "ToolSupplier") + ": " + ThisTool.Supplier).FontSize(tableFontSize);


            // The sub-table spans both text columns and five grid rows; its own rows come from
            // ComposeInventory.
            table.Cell().Row(15).Column(1).ColumnSpan(2).RowSpan(5).Element(CellStyle4).Element(ComposeInventory);

            string imgFile = ThisTool.TMiQImageFile;
            // The TMiQ image is added only if its file exists; any exception while checking or
            // placing it is logged and the cell is left out, leaving column 3 empty.
            try
            {
                if (File.Exists(imgFile))
                {
                    table.Cell().Row(1).Column(3).RowSpan(15).Element(CellStyle2).Image(ThisTool.TMiQImageFile);
                }
            }
            catch(Exception ex)
            {
                _logger.Error(ex.ToString());
            }

            // Joins PicturePath from the ini parameters with ToolImageFile; when the key is
            // missing, the empty prefix leaves ToolImageFile as given. A missing file leaves
            // column 4 empty, and unlike the TMiQ image no exception is caught here.
            string toolImgFile = Path.Combine(ReportFileManager.TMiQIniParams().TryGetValue("PicturePath", out string picturePath) ? picturePath : "", ThisTool.ToolImageFile);
            if (File.Exists(toolImgFile))
            {
                table.Cell().Row(1).Column(4).RowSpan(15).Element(CellStyle2).Image(toolImgFile);
            }



        });

        // Text cell style: top, bottom and left borders only; the next cell's left border closes
        // the right side.
        static IContainer CellStyle(IContainer container)
        {
            return container
                .BorderBottom(1)
                .BorderTop(1)
                .BorderLeft(1)
                .BorderColor(Colors.Grey.Lighten2)
                .PaddingVertical(1)
                .PaddingHorizontal(2);
        }

        // Image cell style: full border with the picture centred both ways.
        static IContainer CellStyle2(IContainer container)
        {
            return container
                .BorderBottom(1)
                .BorderLeft(1)
                .BorderRight(1)
                .BorderTop(1)
                .BorderColor(Colors.Grey.Lighten2)
                .AlignCenter()
                .AlignMiddle()
                .PaddingVertical(1)
                .PaddingHorizontal(2);
        }

        // Caption style: left border only, content at the top left.
        static IContainer CellStyle3(IContainer container)
        {
            return container
                .BorderBottom(0)
                .BorderLeft(1)
                .BorderRight(0)
                .BorderTop(0)
                .BorderColor(Colors.Grey.Lighten2)
                .AlignTop()
                .AlignLeft()
                .PaddingVertical(1)
                .PaddingHorizontal(2);
        }

        // Inventory block style: left and bottom borders close the block.
        static IContainer CellStyle4(IContainer container)
        {
            return container
                .BorderBottom(1)
                .BorderLeft(1)
                .BorderRight(0)
                .BorderTop(0)
                .BorderColor(Colors.Grey.Lighten2)
                .AlignTop()
                .AlignLeft()
                .PaddingVertical(1)
                .PaddingHorizontal(2);
        }

        // Supplier style: no borders, right-aligned with 12 points of horizontal padding.
        static IContainer CellStyle5(IContainer container)
        {
            return container
                .BorderBottom(0)
                .BorderLeft(0)
                .BorderRight(0)
                .BorderTop(0)
                .BorderColor(Colors.Grey.Lighten2)
                .AlignTop()
                .AlignRight()
                .PaddingVertical(1)
                .PaddingHorizontal(12);
        }
    }

    /// <summary>
    /// Draws the inventory grid for ThisTool: a shaded header row, then one row per record of
    /// ToolStockInfo. Column 1 is fixed at 200 points and column 2 takes what remains of the
    /// 250-point cell it is placed in, roughly 50 points less padding and border.
    /// </summary>
    void ComposeInventory(IContainer container)
    {
        container.Table(table =>
        {
            table.ColumnsDefinition(columns =>
            {
                columns.ConstantColumn(200);
                columns.RelativeColumn();
            });
            int tableFontSize = 6;
            // The header texts are fixed English strings, not language lookups.
            table.Cell().Row(1).Column(1).Element(CellStyle3).Text("Location").FontSize(tableFontSize);
            table.Cell().Row(1).Column(2).Element(CellStyle3).Text("Quantity").FontSize(tableFontSize);

            // Starts at the header row, so the first record lands in row 2 and n records fill rows
            // 2 to n + 1; an empty DataTable leaves only the header.
            int rowCount = 1;

            foreach (DataRow datarow in ThisTool.ToolStockInfo.Rows)
            {
                rowCount++;
                // Values are read by column name, so ToolStockInfo needs LocationName and Quantity
                // columns, and a missing column throws; DBNull values print as empty text.
                string locationName = datarow["LocationName"].ToString();
                string quantity = datarow["Quantity"].ToString();

                // Row takes a uint, hence the cast of the counter.
                table.Cell().Row((uint)rowCount).Column(1).Element(CellStyle1).Text(locationName).FontSize(tableFontSize);
                table.Cell().Row((uint)rowCount).Column(2).Element(CellStyle2).Text(quantity).FontSize(tableFontSize);
            }



        });

        // Location cells: full border, left-aligned.
        static IContainer CellStyle1(IContainer container)
        {
            return container
                .BorderBottom(1)
                .BorderLeft(1)
                .BorderRight(1)
                .BorderTop(1)
                .BorderColor(Colors.Grey.Lighten2)
                .AlignLeft()
                .AlignMiddle()
                .PaddingVertical(1)
                .PaddingHorizontal(2);
        }

        // Quantity cells: full border, centred.
        static IContainer CellStyle2(IContainer container)
        {
            return container
                .BorderBottom(1)
                .BorderLeft(1)
                .BorderRight(1)
                .BorderTop(1)
                .BorderColor(Colors.Grey.Lighten2)
                .AlignCenter()
                .AlignMiddle()
                .PaddingVertical(1);
        }

        // Header cells: full border on a light grey background.
        static IContainer CellStyle3(IContainer container)
        {
            return container
                .BorderBottom(1)
                .BorderLeft(1)
                .BorderRight(1)
                .BorderTop(1)
                .BorderColor(Colors.Grey.Lighten2)
                .Background(Colors.Grey.Lighten3)
                .AlignCenter()
                .AlignMiddle()
                .PaddingVertical(1);
        }
    }

    /// <summary>
    /// Footer on a 250 + 70 + 250 point grid: the first column stays empty, the middle shows the
    /// page counter and the right holds the powered-by image.
    /// </summary>
    void ComposeFooter(IContainer container)
    {



        container.Table(table =>
        {
            table.ColumnsDefinition(columns =>
            {
                columns.ConstantColumn(250);
                columns.ConstantColumn(70);
                columns.ConstantColumn(250);
            });

            table.Cell().Row(1).Column(2).Element(CellStyle1).Text(text =>
            {
                // Renders, for example, "3 / 7" on the third of seven pages.
                text.CurrentPageNumber();
                text.Span(" / ");
                text.TotalPages();
            });

            // The nested one-column table fixes the image at 140 points wide; CellStyle2 aligns it
            // to the right of the 250-point column.
            table.Cell().Row(1).Column(3).Element(CellStyle2).Element(e => {
                e.Table(table2 => {
                    table2.ColumnsDefinition(columns => {
                        columns.ConstantColumn(140);
                    });
                    table2.Cell().Row(1).Column(1).Element(CellStyle2).Image(PoweredByImage);
                });
            });

        });

        // Borderless, centred cell for the page counter.
        static IContainer CellStyle1(IContainer container)
        {
            return container
                .BorderBottom(0)
                .BorderLeft(0)
                .BorderRight(0)
                .BorderTop(0)
                .BorderColor(Colors.Grey.Lighten2)
                .AlignCenter()
                .AlignMiddle()
                .PaddingVertical(1);
        }

        // Borderless, right-aligned style used both around and inside the nested image table.
        static IContainer CellStyle2(IContainer container)
        {
            return container
                .BorderBottom(0)
                .BorderLeft(0)
                .BorderRight(0)
                .BorderTop(0)
                .BorderColor(Colors.Grey.Lighten2)
                .AlignRight()
                .AlignMiddle()
                .PaddingVertical(1);
        }
    }

    /// <summary>
    /// Style for a borderless light-blue block; ShowOnce shows its content only once instead of
    /// repeating it when the container runs across pages.
    /// </summary>
    static IContainer FirstBlock(IContainer container)
    {
        return container
            .Border(0)
            .Background(Colors.Blue.Lighten3)
            .ShowOnce()
            .Padding(1)
            .AlignCenter()
            .AlignMiddle();
    }
}
