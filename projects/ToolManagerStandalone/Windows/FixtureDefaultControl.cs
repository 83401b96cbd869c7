/*
 * A fixture screen built on DefaultControl. The designer colours the top panel and sets a "Fixture
 * Management" title, but the constructor then clears both header texts, so the panel shows no
 * text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ToolManager.Windows
{
    public class FixtureDefaultControl : DefaultControl
    {
        private IContainer components;

        public FixtureDefaultControl()
        {
            InitializeComponent();
            TopPanel.Text1 = "";
            TopPanel.Text2 = "";
        }

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            this.TopPanel.BackColor = Color.MediumAquamarine;
            this.TopPanel.Text1 = "Fixture Management";
            // 
            // FixtureDefaultControl
            // 
            this.AutoScaleDimensions = new SizeF( 6F, 13F );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "FixtureDefaultControl";
            this.ResumeLayout( false );
        }
    }
}
