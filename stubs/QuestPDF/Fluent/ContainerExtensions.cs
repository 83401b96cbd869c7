// Stands in for QuestPDF (not served here): the calls that fill a container slot. Wrapping calls (padding,
// alignment, border, background, ...) return the slot inside them; consecutive border, padding and alignment calls
// add to the same wrapper.
using System;
using QuestPDF.Elements;
using QuestPDF.Infrastructure;

namespace QuestPDF.Fluent
{
    public static class ContainerExtensions
    {
        public static void Element(this IContainer container, Action<IContainer> handler)
        {
            handler(container);
        }

        public static IContainer Element(this IContainer container, Func<IContainer, IContainer> handler)
        {
            return handler(container);
        }

        public static void Column(this IContainer container, Action<ColumnDescriptor> handler)
        {
            var descriptor = new ColumnDescriptor();
            handler(descriptor);
            Container.Set(container, descriptor.Column);
        }

        public static void Row(this IContainer container, Action<RowDescriptor> handler)
        {
            var descriptor = new RowDescriptor();
            handler(descriptor);
            Container.Set(container, descriptor.Row);
        }

        public static void Table(this IContainer container, Action<TableDescriptor> handler)
        {
            var descriptor = new TableDescriptor();
            handler(descriptor);
            Container.Set(container, descriptor.Table);
        }

        public static TextBlockDescriptor Text(this IContainer container, string text)
        {
            var element = Container.Set(container, new TextElement());
            var span = new TextSpan { Text = text };
            element.Spans.Add(span);
            return new TextBlockDescriptor(element, span);
        }

        public static void Text(this IContainer container, Action<TextDescriptor> handler)
        {
            var descriptor = new TextDescriptor();
            handler(descriptor);
            Container.Set(container, descriptor.Text);
        }

        public static void Image(this IContainer container, Image image)
        {
            Container.Set(container, new ImageElement { Image = image });
        }

        public static void Image(this IContainer container, string filePath)
        {
            container.Image(Infrastructure.Image.FromFile(filePath));
        }

        public static LineDescriptor LineHorizontal(this IContainer container, float thickness)
        {
            return new LineDescriptor(Container.Set(container, new LineElement { Thickness = thickness }));
        }

        private static PaddingElement Padding(IContainer container)
        {
            return container as PaddingElement ?? Container.Set(container, new PaddingElement());
        }

        public static IContainer Padding(this IContainer container, float value)
        {
            PaddingElement padding = Padding(container);
            padding.Left += value;
            padding.Right += value;
            padding.Top += value;
            padding.Bottom += value;
            return padding;
        }

        public static IContainer PaddingVertical(this IContainer container, float value)
        {
            PaddingElement padding = Padding(container);
            padding.Top += value;
            padding.Bottom += value;
            return padding;
        }

        public static IContainer PaddingHorizontal(this IContainer container, float value)
        {
            PaddingElement padding = Padding(container);
            padding.Left += value;
            padding.Right += value;
            return padding;
        }

        private static AlignmentElement Alignment(IContainer container)
        {
            return container as AlignmentElement ?? Container.Set(container, new AlignmentElement());
        }

        public static IContainer AlignLeft(this IContainer container)
        {
            AlignmentElement alignment = Alignment(container);
            alignment.Horizontal = HorizontalAlignment.Left;
            return alignment;
        }

        public static IContainer AlignCenter(this IContainer container)
        {
            AlignmentElement alignment = Alignment(container);
            alignment.Horizontal = HorizontalAlignment.Center;
            return alignment;
        }

        public static IContainer AlignRight(this IContainer container)
        {
            AlignmentElement alignment = Alignment(container);
            alignment.Horizontal = HorizontalAlignment.Right;
            return alignment;
        }

        public static IContainer AlignTop(this IContainer container)
        {
            AlignmentElement alignment = Alignment(container);
            alignment.Vertical = VerticalAlignment.Top;
            return alignment;
        }

        public static IContainer AlignMiddle(this IContainer container)
        {
            AlignmentElement alignment = Alignment(container);
            alignment.Vertical = VerticalAlignment.Middle;
            return alignment;
        }

        public static IContainer AlignBottom(this IContainer container)
        {
            AlignmentElement alignment = Alignment(container);
            alignment.Vertical = VerticalAlignment.Bottom;
            return alignment;
        }

        private static BorderElement Border(IContainer container)
        {
            return container as BorderElement ?? Container.Set(container, new BorderElement());
        }

        public static IContainer Border(this IContainer container, float value)
        {
            BorderElement border = Border(container);
            border.Left = border.Top = border.Right = border.Bottom = value;
            return border;
        }

        public static IContainer BorderLeft(this IContainer container, float value)
        {
            BorderElement border = Border(container);
            border.Left = value;
            return border;
        }

        public static IContainer BorderTop(this IContainer container, float value)
        {
            BorderElement border = Border(container);
            border.Top = value;
            return border;
        }

        public static IContainer BorderRight(this IContainer container, float value)
        {
            BorderElement border = Border(container);
            border.Right = value;
            return border;
        }

        public static IContainer BorderBottom(this IContainer container, float value)
        {
            BorderElement border = Border(container);
            border.Bottom = value;
            return border;
        }

        public static IContainer BorderColor(this IContainer container, string color)
        {
            BorderElement border = Border(container);
            border.Color = color;
            return border;
        }

        public static IContainer Background(this IContainer container, string color)
        {
            return Container.Set(container, new BackgroundElement { Color = color });
        }

        public static IContainer ShowOnce(this IContainer container)
        {
            return Container.Set(container, new ShowOnceElement());
        }

        public static IContainer EnsureSpace(this IContainer container, float minHeight)
        {
            return Container.Set(container, new EnsureSpaceElement { MinHeight = minHeight });
        }
    }
}
