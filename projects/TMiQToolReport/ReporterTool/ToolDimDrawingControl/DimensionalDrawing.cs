/*
 * An empty user control: the constructor only sets font-based scaling, the control name and a 210
 * by 243 size while layout is suspended. It adds no child controls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ReporterTool.ToolDimDrawingControl
{
    public class DimensionalDrawing : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public DimensionalDrawing()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UserControl1";
            this.Size = new System.Drawing.Size(210, 243);
            this.ResumeLayout(false);
        }
    }
}
