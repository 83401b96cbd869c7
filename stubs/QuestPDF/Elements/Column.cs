// Stands in for QuestPDF (not served here): items stacked top to bottom; the page may break between items.
using System;
using System.Collections.Generic;
using QuestPDF.Drawing;

namespace QuestPDF.Elements
{
    internal class ColumnElement : Element
    {
        internal List<Container> Items { get; } = new List<Container>();

        /// <summary>
        /// First item not yet drawn completely.
        /// </summary>
        private int _current;

        internal override SpacePlan Measure(LayoutContext context, float width, float height)
        {
            return Layout(context, width, height, 0, 0, false);
        }

        internal override void Draw(LayoutContext context, float x, float y, float width, float height)
        {
            Layout(context, width, height, x, y, true);
        }

        /// <summary>
        /// Walks the items that fit; when draw is set it draws them and moves past the finished ones.
        /// On a page where nothing fits even when empty (context.Force), the first item is placed anyway.
        /// </summary>
        private SpacePlan Layout(LayoutContext context, float width, float height, float x, float y, bool draw)
        {
            float used = 0;
            float maxWidth = 0;
            int index = _current;
            while (index < Items.Count)
            {
                Container item = Items[index];
                SpacePlan plan = item.Measure(context, width, height - used);
                if (plan.Type == SpacePlanType.Wrap)
                {
                    if (index == _current && context.Force)
                        plan = item.Measure(context, width, float.PositiveInfinity);
                    if (plan.Type == SpacePlanType.Wrap)
                    {
                        if (index == _current)
                            return SpacePlan.Wrap();
                        return SpacePlan.Partial(maxWidth, used);
                    }
                }

                if (draw)
                    item.Draw(context, x, y + used, width, plan.Height);
                used += plan.Height;
                maxWidth = Math.Max(maxWidth, plan.Width);

                if (plan.Type == SpacePlanType.PartialRender)
                    return SpacePlan.Partial(maxWidth, used);
                index++;
                if (draw)
                    _current = index;
            }
            return SpacePlan.Full(maxWidth, used);
        }

        internal override void ResetState()
        {
            _current = 0;
            foreach (Container item in Items)
                item.ResetState();
        }
    }
}
