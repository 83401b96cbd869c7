// Stands in for QuestPDF (not served here): documents, pages and writing the PDF with PDFsharp.
using System;
using System.Collections.Generic;
using System.IO;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using QuestPDF.Drawing;
using QuestPDF.Elements;
using QuestPDF.Infrastructure;

namespace QuestPDF.Fluent
{
    /// <summary>
    /// A document made from a compose handler.
    /// </summary>
    public class Document : IDocument
    {
        private readonly Action<IDocumentContainer> _handler;

        private Document(Action<IDocumentContainer> handler)
        {
            _handler = handler;
        }

        public static Document Create(Action<IDocumentContainer> handler)
        {
            return new Document(handler);
        }

        /// <summary>
        /// This always gives the default metadata in this stub. QuestPDF documents can carry their
        /// own through WithMetadata.
        /// </summary>
        public DocumentMetadata GetMetadata() => DocumentMetadata.Default;

        public DocumentSettings GetSettings() => DocumentSettings.Default;

        public void Compose(IDocumentContainer container)
        {
            _handler(container);
        }
    }

    internal class DocumentContainer : IDocumentContainer
    {
        internal List<PageDescriptor> Pages { get; } = new List<PageDescriptor>();
    }

    /// <summary>
    /// One page layout (A4): margin, header and footer on every page, the content flowing over as many pages as it needs.
    /// </summary>
    public class PageDescriptor
    {
        internal float MarginSize;
        internal Container HeaderSlot { get; } = new Container();
        internal Container ContentSlot { get; } = new Container();
        internal Container FooterSlot { get; } = new Container();

        /// <summary>
        /// This takes points only. QuestPDF's Margin also accepts a unit argument.
        /// </summary>
        public void Margin(float value)
        {
            MarginSize = value;
        }

        public IContainer Header() => HeaderSlot;

        public IContainer Content() => ContentSlot;

        public IContainer Footer() => FooterSlot;
    }

    public static class PageExtensions
    {
        public static void Page(this IDocumentContainer document, Action<PageDescriptor> handler)
        {
            var page = new PageDescriptor();
            handler(page);
            ((DocumentContainer)document).Pages.Add(page);
        }
    }

    public static class GenerateExtensions
    {
        public static void GeneratePdf(this IDocument document, string filePath)
        {
            using (PdfDocument pdf = Render(document))
            {
                pdf.Save(filePath);
            }
        }

        public static byte[] GeneratePdf(this IDocument document)
        {
            using (PdfDocument pdf = Render(document))
            using (var stream = new MemoryStream())
            {
                pdf.Save(stream, false);
                return stream.ToArray();
            }
        }

        private class RenderedPage
        {
            public PdfPage Page;
            public PageDescriptor Descriptor;
            public float HeaderHeight;
            public float FooterHeight;
        }

        /// <summary>
        /// Lays the content out page by page; headers and footers are drawn last, when the page count is known.
        /// </summary>
        private static PdfDocument Render(IDocument document)
        {
            if (Settings.License == null)
                throw new InvalidOperationException("QuestPDF.Settings.License must be set before a document is generated.");

            var container = new DocumentContainer();
            document.Compose(container);

            var pdf = new PdfDocument();
            var pages = new List<RenderedPage>();
            using (var context = new LayoutContext())
            {
                foreach (PageDescriptor descriptor in container.Pages)
                {
                    while (true)
                    {
                        PdfPage page = pdf.AddPage();
                        // Every page is A4 here. QuestPDF's page descriptor also has Size() to
                        // pick another page size, which this stub lacks.
                        page.Size = PageSize.A4;
                        float pageWidth = (float)page.Width.Point;
                        float pageHeight = (float)page.Height.Point;
                        float margin = descriptor.MarginSize;
                        float width = pageWidth - 2 * margin;

                        context.PageNumber = pages.Count + 1;
                        descriptor.HeaderSlot.ResetState();
                        descriptor.FooterSlot.ResetState();
                        var rendered = new RenderedPage
                        {
                            Page = page,
                            Descriptor = descriptor,
                            HeaderHeight = descriptor.HeaderSlot.Measure(context, width, float.PositiveInfinity).Height,
                            FooterHeight = descriptor.FooterSlot.Measure(context, width, float.PositiveInfinity).Height
                        };
                        pages.Add(rendered);
                        float contentHeight = pageHeight - 2 * margin - rendered.HeaderHeight - rendered.FooterHeight;

                        SpacePlan plan = descriptor.ContentSlot.Measure(context, width, contentHeight);
                        if (plan.Type == SpacePlanType.Wrap)
                        {
                            // Nothing fits on an empty page: place the first piece anyway rather than loop.
                            context.Force = true;
                            plan = descriptor.ContentSlot.Measure(context, width, contentHeight);
                        }
                        using (XGraphics graphics = XGraphics.FromPdfPage(page))
                        {
                            context.Graphics = graphics;
                            descriptor.ContentSlot.Draw(context, margin, margin + rendered.HeaderHeight, width, contentHeight);
                            context.Graphics = null;
                        }
                        context.Force = false;

                        if (plan.Type == SpacePlanType.FullRender)
                            break;
                        if (pages.Count > 10000)
                            throw new InvalidOperationException("The document content does not fit on the pages.");
                    }
                }

                context.TotalPages = pages.Count;
                for (int i = 0; i < pages.Count; i++)
                {
                    RenderedPage rendered = pages[i];
                    float margin = rendered.Descriptor.MarginSize;
                    float width = (float)rendered.Page.Width.Point - 2 * margin;
                    float pageHeight = (float)rendered.Page.Height.Point;
                    context.PageNumber = i + 1;
                    using (XGraphics graphics = XGraphics.FromPdfPage(rendered.Page, XGraphicsPdfPageOptions.Append))
                    {
                        context.Graphics = graphics;
                        rendered.Descriptor.HeaderSlot.ResetState();
                        rendered.Descriptor.HeaderSlot.Draw(context, margin, margin, width, rendered.HeaderHeight);
                        rendered.Descriptor.FooterSlot.ResetState();
                        rendered.Descriptor.FooterSlot.Draw(context, margin, pageHeight - margin - rendered.FooterHeight, width, rendered.FooterHeight);
                        context.Graphics = null;
                    }
                }
            }
            return pdf;
        }
    }
}
