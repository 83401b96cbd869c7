/*
 * Plain data for one tool's drawing layout, filled from XML by ConfigurationsLoader: which image
 * to show and where, plus the labels placed over it.
 */
using System.Collections.Generic;
using System.Drawing;

namespace ReporterTool.ToolDimDrawingControl
{
    public class DrawingImageConfig
    {
        public string ToolName { get; set; }
        public int ToolTypeID { get; set; }
        public List<LabelConfig> Labels { get; set; }
        public ImageConfig Image { get; set; }
    }

    public class LabelConfig
    {
        public string Name { get; set; }
        public string Data { get; set; }
        public Point Location { get; set; }
        /// <summary>
        /// Left, Center or Right; any other text centers.
        /// </summary>
        public string Alignment { get; set; }
    }
    public class ImageConfig
    {
        public string ImageName { get; set; }
        public Point ImageLocation { get; set; }
    }
}
