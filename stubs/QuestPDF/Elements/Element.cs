// Stands in for QuestPDF (not served here): the layout elements behind the fluent calls. Each element is measured
// in the space left on the page and then drawn; Column and Table remember how far they got, so the rest flows on
// to the next page.
using QuestPDF.Drawing;
using QuestPDF.Infrastructure;

namespace QuestPDF.Elements
{
    internal enum SpacePlanType
    {
        Wrap,
        PartialRender,
        FullRender
    }

    /// <summary>
    /// The answer of Measure: nothing fits (Wrap), a part fits, or all of it fits, and the size used.
    /// </summary>
    internal struct SpacePlan
    {
        public SpacePlanType Type;
        public float Width;
        public float Height;

        public static SpacePlan Wrap() => new SpacePlan { Type = SpacePlanType.Wrap };
        public static SpacePlan Partial(float width, float height) => new SpacePlan { Type = SpacePlanType.PartialRender, Width = width, Height = height };
        public static SpacePlan Full(float width, float height) => new SpacePlan { Type = SpacePlanType.FullRender, Width = width, Height = height };
    }

    internal abstract class Element
    {
        /// <summary>
        /// How much of the element fits in width x height (height may be infinite). Does not change state.
        /// </summary>
        internal abstract SpacePlan Measure(LayoutContext context, float width, float height);

        /// <summary>
        /// Draws what Measure said fits into the box and remembers what has been drawn.
        /// </summary>
        internal abstract void Draw(LayoutContext context, float x, float y, float width, float height);

        /// <summary>
        /// Forgets what has been drawn, so the element can be drawn again (headers and footers on every page).
        /// </summary>
        internal virtual void ResetState()
        {
        }
    }

    /// <summary>
    /// A slot holding one child; an empty slot takes no space.
    /// </summary>
    internal class Container : Element, IContainer
    {
        internal Element Child { get; set; }

        internal override SpacePlan Measure(LayoutContext context, float width, float height)
        {
            if (Child == null)
                return SpacePlan.Full(0, 0);
            return Child.Measure(context, width, height);
        }

        internal override void Draw(LayoutContext context, float x, float y, float width, float height)
        {
            Child?.Draw(context, x, y, width, height);
        }

        internal override void ResetState()
        {
            Child?.ResetState();
        }

        /// <summary>
        /// Puts element into the slot container and returns it.
        /// </summary>
        internal static T Set<T>(IContainer container, T element) where T : Element
        {
            ((Container)container).Child = element;
            return element;
        }
    }

    internal class PaddingElement : Container
    {
        public float Left;
        public float Top;
        public float Right;
        public float Bottom;

        internal override SpacePlan Measure(LayoutContext context, float width, float height)
        {
            float innerWidth = width - Left - Right;
            float innerHeight = height - Top - Bottom;
            if (innerWidth < 0 || innerHeight < 0)
                return SpacePlan.Wrap();

            SpacePlan inner = base.Measure(context, innerWidth, innerHeight);
            if (inner.Type == SpacePlanType.Wrap)
                return inner;
            inner.Width += Left + Right;
            inner.Height += Top + Bottom;
            return inner;
        }

        internal override void Draw(LayoutContext context, float x, float y, float width, float height)
        {
            base.Draw(context, x + Left, y + Top, width - Left - Right, height - Top - Bottom);
        }
    }

    internal enum HorizontalAlignment { Left, Center, Right }
    internal enum VerticalAlignment { Top, Middle, Bottom }

    /// <summary>
    /// Places the child at its measured size inside the box; an axis with no alignment gives the child the whole box.
    /// </summary>
    internal class AlignmentElement : Container
    {
        public HorizontalAlignment? Horizontal;
        public VerticalAlignment? Vertical;

        internal override void Draw(LayoutContext context, float x, float y, float width, float height)
        {
            if (Child == null)
                return;
            SpacePlan plan = Child.Measure(context, width, height);
            if (plan.Type == SpacePlanType.Wrap)
                return;

            float childWidth = Horizontal == null ? width : plan.Width;
            float childHeight = Vertical == null ? height : plan.Height;
            float left = x + (width - childWidth) * (Horizontal == HorizontalAlignment.Center ? 0.5f : Horizontal == HorizontalAlignment.Right ? 1f : 0f);
            float top = y + (height - childHeight) * (Vertical == VerticalAlignment.Middle ? 0.5f : Vertical == VerticalAlignment.Bottom ? 1f : 0f);
            Child.Draw(context, left, top, childWidth, childHeight);
        }
    }

    /// <summary>
    /// Lines on the edges of the box, drawn over the child; they take no space.
    /// </summary>
    internal class BorderElement : Container
    {
        public float Left;
        public float Top;
        public float Right;
        public float Bottom;
        public string Color = Helpers.Colors.Black;

        internal override void Draw(LayoutContext context, float x, float y, float width, float height)
        {
            if (base.Measure(context, width, height).Type == SpacePlanType.Wrap)
                return;
            base.Draw(context, x, y, width, height);

            context.FillRectangle(Color, x, y, width, Top);
            context.FillRectangle(Color, x, y + height - Bottom, width, Bottom);
            context.FillRectangle(Color, x, y, Left, height);
            context.FillRectangle(Color, x + width - Right, y, Right, height);
        }
    }

    /// <summary>
    /// Fills the box with a colour under the child.
    /// </summary>
    internal class BackgroundElement : Container
    {
        public string Color;

        internal override void Draw(LayoutContext context, float x, float y, float width, float height)
        {
            if (base.Measure(context, width, height).Type == SpacePlanType.Wrap)
                return;
            context.FillRectangle(Color, x, y, width, height);
            base.Draw(context, x, y, width, height);
        }
    }

    /// <summary>
    /// Shows the child until it has been drawn completely once; after that it takes no space.
    /// </summary>
    internal class ShowOnceElement : Container
    {
        private bool _shown;

        internal override SpacePlan Measure(LayoutContext context, float width, float height)
        {
            if (_shown)
                return SpacePlan.Full(0, 0);
            return base.Measure(context, width, height);
        }

        internal override void Draw(LayoutContext context, float x, float y, float width, float height)
        {
            if (_shown)
                return;
            SpacePlan plan = base.Measure(context, width, height);
            base.Draw(context, x, y, width, height);
            if (plan.Type == SpacePlanType.FullRender)
                _shown = true;
        }
    }

    /// <summary>
    /// When only a part of the child would fit and less than MinHeight is left, the child moves to the next page.
    /// </summary>
    internal class EnsureSpaceElement : Container
    {
        public float MinHeight;

        internal override SpacePlan Measure(LayoutContext context, float width, float height)
        {
            SpacePlan plan = base.Measure(context, width, height);
            if (plan.Type == SpacePlanType.PartialRender && height < MinHeight)
                return SpacePlan.Wrap();
            return plan;
        }
    }

    /// <summary>
    /// A horizontal line as wide as the box.
    /// </summary>
    internal class LineElement : Element
    {
        public float Thickness;
        public string Color = Helpers.Colors.Black;

        internal override SpacePlan Measure(LayoutContext context, float width, float height)
        {
            if (Thickness > height)
                return SpacePlan.Wrap();
            return SpacePlan.Full(width, Thickness);
        }

        internal override void Draw(LayoutContext context, float x, float y, float width, float height)
        {
            context.FillRectangle(Color, x, y, width, Thickness);
        }
    }

    /// <summary>
    /// An image scaled to the width of the box, keeping its aspect ratio.
    /// </summary>
    internal class ImageElement : Element
    {
        public Image Image;

        internal override SpacePlan Measure(LayoutContext context, float width, float height)
        {
            float imageHeight = width * context.AspectRatio(Image);
            if (imageHeight > height)
                return SpacePlan.Wrap();
            return SpacePlan.Full(width, imageHeight);
        }

        internal override void Draw(LayoutContext context, float x, float y, float width, float height)
        {
            context.DrawImage(Image, x, y, width, width * context.AspectRatio(Image));
        }
    }
}
