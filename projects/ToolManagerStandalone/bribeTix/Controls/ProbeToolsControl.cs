/*
 * A WinForms user control lays out five probe-type buttons in a single-row table and turns each
 * click into a ButtonClick event carrying that button's Tag string. InitializeComponent builds the
 * table and gives each button its resource image, Tag and Text. It also attaches one handler per
 * button, and each handler reads the Tag set there. Listeners subscribe to ButtonClick and read
 * the key from ProbeButtonClickEventArgs.ButtonTag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TMiQLicenseVerifier;
using Newtonsoft.Json;
using System.Net.Http;
using LORLEVEX.Controls.Library;
using tmSQL;
using System.Net.NetworkInformation;
using NLog;


namespace bribeTix.Controls
{
    /// <summary>
    /// Row of five fixed-width buttons, one per probe type; a click raises ButtonClick carrying the
    /// clicked button's Tag string as the probe type key.
    /// </summary>
    public class ProbeToolsControl : UserControl
    {
        /// <summary>
        /// InitializeComponent never assigns this, so Dispose skips it and only calls the base
        /// class.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Six absolute 80-pixel columns (480 px total) and one 81-pixel row; buttons fill columns
        /// 0 to 4, leaving column 5 empty.
        /// </summary>
        private TableLayoutPanel tableProbingTools;

        /// <summary>
        /// Public, so a host form can reach each button directly, for example to disable or restyle
        /// one tool.
        /// </summary>
        public Button btnBall_ProbeTool;

        public Button btnDisk_ProbeTool;

        public Button btnCylindrical_ProbeTool;

        public Button btn2DForm_ProbeTool;

        public Button btn3DForm_ProbeTool;

        // Declare an event so other parts of your app can listen for tool changes.
        public event EventHandler<ProbeButtonClickEventArgs> ButtonClick;

        #region constructor
        public ProbeToolsControl()
        {
            // Must run before any click can arrive, since the handlers dereference the button
            // fields and their Tags.
            InitializeComponent();
        }
        #endregion

        #region methods

        /// <summary>
        /// Each handler reads its own button's Tag rather than the sender, so every button needs
        /// its own handler wired in InitializeComponent.
        /// </summary>
        private void btnBall_ProbeTool_Click(object sender, EventArgs e)
        {
            // The key comes from the Tag set in InitializeComponent, so renaming a Tag changes
            // what listeners receive; a null Tag would throw here.
            ButtonClick?.Invoke(this, new ProbeButtonClickEventArgs(btnBall_ProbeTool.Tag.ToString()));
        }

        private void btnDisk_ProbeTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new ProbeButtonClickEventArgs(btnDisk_ProbeTool.Tag.ToString()));
        }

        private void btnCylindrical_ProbeTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new ProbeButtonClickEventArgs(btnCylindrical_ProbeTool.Tag.ToString()));
        }
        /// <summary>
        /// Public, unlike the first three handlers, so outside code can call it to raise
        /// ButtonClick as if 2D Form were clicked.
        /// </summary>
        public void btn2DForm_ProbeTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new ProbeButtonClickEventArgs(btn2DForm_ProbeTool.Tag.ToString()));
        }
        public void btn3DForm_ProbeTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new ProbeButtonClickEventArgs(btn3DForm_ProbeTool.Tag.ToString()));
        }
        #endregion
        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProbeToolsControl));
            tableProbingTools = new TableLayoutPanel();
            btnBall_ProbeTool = new Button();
            btnDisk_ProbeTool = new Button();
            btnCylindrical_ProbeTool = new Button();
            btn2DForm_ProbeTool = new Button();
            btn3DForm_ProbeTool = new Button();
            tableProbingTools.SuspendLayout();
            SuspendLayout();
            // 
            // tableProbingTools
            // 
            tableProbingTools.ColumnCount = 6;
            tableProbingTools.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tableProbingTools.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tableProbingTools.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tableProbingTools.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tableProbingTools.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tableProbingTools.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tableProbingTools.Controls.Add(btnBall_ProbeTool, 0, 0);
            tableProbingTools.Controls.Add(btnDisk_ProbeTool, 1, 0);
            tableProbingTools.Controls.Add(btnCylindrical_ProbeTool, 2, 0);
            tableProbingTools.Controls.Add(btn2DForm_ProbeTool, 3, 0);
            tableProbingTools.Controls.Add(btn3DForm_ProbeTool, 4, 0);
            tableProbingTools.Location = new Point(0, 0);
            tableProbingTools.Name = "tableProbingTools";
            tableProbingTools.RowCount = 1;
            tableProbingTools.RowStyles.Add(new RowStyle(SizeType.Absolute, 81F));
            tableProbingTools.Size = new Size(480, 88);
            tableProbingTools.TabIndex = 8;
            // 
            // btnBall_ProbeTool
            // 
            btnBall_ProbeTool.Dock = DockStyle.Fill;
            btnBall_ProbeTool.FlatStyle = FlatStyle.Flat;
            btnBall_ProbeTool.Font = new Font("Microsoft Sans Serif", 8.25F);
            btnBall_ProbeTool.Image = (Image)resources.GetObject("btnBall_ProbeTool.Image");
            btnBall_ProbeTool.Location = new Point(0, 0);
            btnBall_ProbeTool.Margin = new Padding(0);
            btnBall_ProbeTool.Name = "btnBall_ProbeTool";
            btnBall_ProbeTool.Size = new Size(80, 88);
            btnBall_ProbeTool.TabIndex = 1;
            btnBall_ProbeTool.Tag = "BallProbeTool";
            btnBall_ProbeTool.Text = "Ball";
            btnBall_ProbeTool.TextAlign = ContentAlignment.BottomCenter;
            btnBall_ProbeTool.TextImageRelation = TextImageRelation.ImageAboveText;
            btnBall_ProbeTool.UseVisualStyleBackColor = true;
            btnBall_ProbeTool.Click += btnBall_ProbeTool_Click;
            // 
            // btnDisk_ProbeTool
            // 
            btnDisk_ProbeTool.Dock = DockStyle.Fill;
            btnDisk_ProbeTool.FlatStyle = FlatStyle.Flat;
            btnDisk_ProbeTool.Image = (Image)resources.GetObject("btnDisk_ProbeTool.Image");
            btnDisk_ProbeTool.Location = new Point(80, 0);
            btnDisk_ProbeTool.Margin = new Padding(0);
            btnDisk_ProbeTool.Name = "btnDisk_ProbeTool";
            btnDisk_ProbeTool.Size = new Size(80, 88);
            btnDisk_ProbeTool.TabIndex = 2;
            btnDisk_ProbeTool.Tag = "DiskProbeTool";
            btnDisk_ProbeTool.Text = "Disk";
            btnDisk_ProbeTool.TextImageRelation = TextImageRelation.ImageAboveText;
            btnDisk_ProbeTool.UseVisualStyleBackColor = true;
            btnDisk_ProbeTool.Click += btnDisk_ProbeTool_Click;
            // 
            // btnCylindrical_ProbeTool
            // 
            btnCylindrical_ProbeTool.Dock = DockStyle.Fill;
            btnCylindrical_ProbeTool.FlatStyle = FlatStyle.Flat;
            btnCylindrical_ProbeTool.Image = (Image)resources.GetObject("btnCylindrical_ProbeTool.Image");
            btnCylindrical_ProbeTool.Location = new Point(160, 0);
            btnCylindrical_ProbeTool.Margin = new Padding(0);
            btnCylindrical_ProbeTool.Name = "btnCylindrical_ProbeTool";
            btnCylindrical_ProbeTool.Size = new Size(80, 88);
            btnCylindrical_ProbeTool.TabIndex = 3;
            btnCylindrical_ProbeTool.Tag = "CylinderProbeTool";
            btnCylindrical_ProbeTool.Text = "Cylindrical";
            btnCylindrical_ProbeTool.TextImageRelation = TextImageRelation.ImageAboveText;
            btnCylindrical_ProbeTool.UseVisualStyleBackColor = true;
            btnCylindrical_ProbeTool.Click += btnCylindrical_ProbeTool_Click;
            // 
            // btn2DForm_ProbeTool
            // 
            btn2DForm_ProbeTool.Dock = DockStyle.Fill;
            btn2DForm_ProbeTool.FlatStyle = FlatStyle.Flat;
            btn2DForm_ProbeTool.Image = (Image)resources.GetObject("btn2DForm_ProbeTool.Image");
            btn2DForm_ProbeTool.Location = new Point(240, 0);
            btn2DForm_ProbeTool.Margin = new Padding(0);
            btn2DForm_ProbeTool.Name = "btn2DForm_ProbeTool";
            btn2DForm_ProbeTool.Size = new Size(80, 88);
            btn2DForm_ProbeTool.TabIndex = 4;
            btn2DForm_ProbeTool.Tag = "2DFormProbeTool";
            btn2DForm_ProbeTool.Text = "2D Form";
            btn2DForm_ProbeTool.TextImageRelation = TextImageRelation.ImageAboveText;
            btn2DForm_ProbeTool.UseVisualStyleBackColor = true;
            btn2DForm_ProbeTool.Click += btn2DForm_ProbeTool_Click;
            // 
            // btn3DForm_ProbeTool
            // 
            btn3DForm_ProbeTool.Dock = DockStyle.Fill;
            btn3DForm_ProbeTool.FlatStyle = FlatStyle.Flat;
            btn3DForm_ProbeTool.Image = (Image)resources.GetObject("btn3DForm_ProbeTool.Image");
            btn3DForm_ProbeTool.Location = new Point(320, 0);
            btn3DForm_ProbeTool.Margin = new Padding(0);
            btn3DForm_ProbeTool.Name = "btn3DForm_ProbeTool";
            btn3DForm_ProbeTool.Size = new Size(80, 88);
            btn3DForm_ProbeTool.TabIndex = 5;
            btn3DForm_ProbeTool.Tag = "3DFormProbeTool";
            btn3DForm_ProbeTool.Text = "3D Form";
            btn3DForm_ProbeTool.TextImageRelation = TextImageRelation.ImageAboveText;
            btn3DForm_ProbeTool.UseVisualStyleBackColor = true;
            btn3DForm_ProbeTool.Click += btn3DForm_ProbeTool_Click;
            // 
            // ProbeToolsControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableProbingTools);
            Name = "ProbeToolsControl";
            Size = new Size(480, 480);
            tableProbingTools.ResumeLayout(false);
            ResumeLayout(false);

        }
        #endregion

    }
    /// <summary>
    /// Carries the Tag string of the clicked probe button, such as "BallProbeTool" or
    /// "2DFormProbeTool".
    /// </summary>
    public class ProbeButtonClickEventArgs : EventArgs
    {
        /// <summary>
        /// Holds keys such as "CylinderProbeTool" for the button whose Text is "Cylindrical", so
        /// listeners must match Tag values, not captions.
        /// </summary>
        public string ButtonTag { get; }
        /// <summary>
        /// The argument is stored as ButtonTag; callers pass the button's Tag, not its Name.
        /// </summary>
        public ProbeButtonClickEventArgs(string buttonName)
        {
            ButtonTag = buttonName;
        }
    }
}
