// Stands in for QuestPDF (not served here): a block of text spans, each with its own style, wrapped at word
// boundaries to the width of the box. Page number spans take their text when drawn.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using PdfSharp.Drawing;
using QuestPDF.Drawing;

namespace QuestPDF.Elements
{
    internal class TextStyle
    {
        public float Size = 12;
        public bool Bold;
        public string Color = Helpers.Colors.Black;
    }

    internal class TextSpan
    {
        public TextStyle Style = new TextStyle();
        public string Text = string.Empty;

        /// <summary>
        /// For page numbers: gives the text at the time of layout.
        /// </summary>
        public Func<LayoutContext, string> Dynamic;

        public string GetText(LayoutContext context) => Dynamic != null ? Dynamic(context) : Text ?? string.Empty;
    }

    internal class TextElement : Element
    {
        internal List<TextSpan> Spans { get; } = new List<TextSpan>();
        public HorizontalAlignment Alignment = HorizontalAlignment.Left;

        private class Piece
        {
            public string Text;
            public TextSpan Span;
            public XFont Font;
            public float X;
            public float Width;
        }

        private class Line
        {
            public List<Piece> Pieces = new List<Piece>();
            public float Width;
            public float Ascent;
            public float Height;
        }

        private static readonly Regex Tokens = new Regex(@"\n|[^\S\n]+|[^\s]+");

        /// <summary>
        /// Greedy line breaking: words go on the line while they fit; a word wider than the box is cut.
        /// </summary>
        private List<Line> Layout(LayoutContext context, float width)
        {
            var lines = new List<Line>();
            var line = new Line();
            lines.Add(line);
            TextStyle lastStyle = Spans.Count > 0 ? Spans[0].Style : new TextStyle();

            void NewLine()
            {
                while (line.Pieces.Count > 0 && string.IsNullOrWhiteSpace(line.Pieces[line.Pieces.Count - 1].Text))
                {
                    line.Width -= line.Pieces[line.Pieces.Count - 1].Width;
                    line.Pieces.RemoveAt(line.Pieces.Count - 1);
                }
                line = new Line();
                lines.Add(line);
            }

            void Add(string text, TextSpan span, XFont font, float pieceWidth)
            {
                line.Pieces.Add(new Piece { Text = text, Span = span, Font = font, X = line.Width, Width = pieceWidth });
                line.Width += pieceWidth;
            }

            foreach (TextSpan span in Spans)
            {
                XFont font = context.Font(span.Style);
                lastStyle = span.Style;
                foreach (Match match in Tokens.Matches(span.GetText(context)))
                {
                    string token = match.Value;
                    if (token == "\n")
                    {
                        NewLine();
                        continue;
                    }
                    float tokenWidth = context.MeasureText(token, font);
                    if (char.IsWhiteSpace(token[0]))
                    {
                        if (line.Pieces.Count > 0)
                            Add(token, span, font, tokenWidth);
                        continue;
                    }
                    if (line.Width + tokenWidth > width && line.Pieces.Count > 0)
                        NewLine();
                    while (tokenWidth > width && token.Length > 1)
                    {
                        int count = token.Length - 1;
                        while (count > 1 && context.MeasureText(token.Substring(0, count), font) > width)
                            count--;
                        string head = token.Substring(0, count);
                        Add(head, span, font, context.MeasureText(head, font));
                        NewLine();
                        token = token.Substring(count);
                        tokenWidth = context.MeasureText(token, font);
                    }
                    Add(token, span, font, tokenWidth);
                }
            }
            NewLine();
            lines.RemoveAt(lines.Count - 1);

            // Line height from the tallest font on the line; an empty line keeps the height of the last style.
            XFont emptyFont = context.Font(lastStyle);
            foreach (Line l in lines)
            {
                if (l.Pieces.Count == 0)
                {
                    l.Ascent = context.Ascent(emptyFont);
                    l.Height = context.LineHeight(emptyFont);
                }
                foreach (Piece piece in l.Pieces)
                {
                    l.Ascent = Math.Max(l.Ascent, context.Ascent(piece.Font));
                    l.Height = Math.Max(l.Height, context.LineHeight(piece.Font));
                }
            }
            return lines;
        }

        internal override SpacePlan Measure(LayoutContext context, float width, float height)
        {
            List<Line> lines = Layout(context, width);
            float textWidth = 0;
            float textHeight = 0;
            foreach (Line line in lines)
            {
                textWidth = Math.Max(textWidth, line.Width);
                textHeight += line.Height;
            }
            // If the text is taller than the space, this stub returns Wrap for the whole block and
            // never renders part of it. QuestPDF instead places the lines that fit and moves the
            // rest to the next page.
            if (textHeight > height)
                return SpacePlan.Wrap();
            return SpacePlan.Full(Math.Min(width, textWidth), textHeight);
        }

        internal override void Draw(LayoutContext context, float x, float y, float width, float height)
        {
            float top = y;
            foreach (Line line in Layout(context, width))
            {
                float left = x + (width - line.Width) * (Alignment == HorizontalAlignment.Center ? 0.5f : Alignment == HorizontalAlignment.Right ? 1f : 0f);
                foreach (Piece piece in line.Pieces)
                {
                    if (!string.IsNullOrWhiteSpace(piece.Text))
                        context.DrawText(piece.Text, piece.Font, piece.Span.Style.Color, left + piece.X, top + line.Ascent);
                }
                top += line.Height;
            }
        }
    }
}
