// Stands in for QuestPDF (not served here): items side by side, of constant or relative widths. A row is kept
// whole on one page.
using System;
using System.Collections.Generic;
using System.Linq;
using QuestPDF.Drawing;

namespace QuestPDF.Elements
{
    internal class RowItem
    {
        public Container Content = new Container();
        public float ConstantWidth;
        public float RelativeWidth;
    }

    internal class RowElement : Element
    {
        internal List<RowItem> Items { get; } = new List<RowItem>();

        /// <summary>
        /// Constant items get their width; the relative items share what is left by their weights.
        /// </summary>
        private float[] Widths(float width)
        {
            float constant = Items.Sum(i => i.ConstantWidth);
            float relative = Items.Sum(i => i.RelativeWidth);
            float perUnit = relative > 0 ? Math.Max(0, width - constant) / relative : 0;
            return Items.Select(i => i.ConstantWidth + i.RelativeWidth * perUnit).ToArray();
        }

        internal override SpacePlan Measure(LayoutContext context, float width, float height)
        {
            float[] widths = Widths(width);
            float rowHeight = 0;
            for (int i = 0; i < Items.Count; i++)
            {
                SpacePlan plan = Items[i].Content.Measure(context, widths[i], float.PositiveInfinity);
                if (plan.Type == SpacePlanType.Wrap)
                    return plan;
                rowHeight = Math.Max(rowHeight, plan.Height);
            }
            if (rowHeight > height)
                return SpacePlan.Wrap();
            return SpacePlan.Full(widths.Sum(), rowHeight);
        }

        internal override void Draw(LayoutContext context, float x, float y, float width, float height)
        {
            float[] widths = Widths(width);
            float left = x;
            for (int i = 0; i < Items.Count; i++)
            {
                Items[i].Content.Draw(context, left, y, widths[i], height);
                left += widths[i];
            }
        }

        internal override void ResetState()
        {
            foreach (RowItem item in Items)
                item.Content.ResetState();
        }
    }
}
