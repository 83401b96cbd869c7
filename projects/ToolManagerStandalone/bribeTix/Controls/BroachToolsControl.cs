/*
 * Shows a fixed grid of broach tool buttons and turns each click into one ButtonClick event that
 * carries that button's Tag string, so a parent form can react without handling the buttons
 * itself. InitializeComponent builds all fourteen buttons, gives each a resource image, a label
 * and a Tag, places them in a six-column table of 80-pixel cells and wires each Click to its own
 * handler. Each handler reads only its own button's Tag and wraps it in a new
 * BroachButtonClickEventArgs. Nothing is raised when no one has subscribed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace bribeTix.Controls
{
    public class BroachToolsControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableBroachTool;
        /// <summary>
        /// The buttons are public fields, so an owner can change their text, image or Tag after
        /// construction, and a changed Tag is what later clicks report.
        /// </summary>
        public System.Windows.Forms.Button btnLinHex_BroachTool;
        public System.Windows.Forms.Button btnLinKeyway_BroachTool;
        public System.Windows.Forms.Button btnLinChamfer_BroachTool;
        public System.Windows.Forms.Button btnLinCorner_BroachTool;
        public System.Windows.Forms.Button btnLin6Lobe_BroachTool;
        public System.Windows.Forms.Button btnLin2DForm_BroachTool;
        public System.Windows.Forms.Button btnLin3DForm_BroachTool;
        public System.Windows.Forms.Button btnRotHex_BroachTool;
        public System.Windows.Forms.Button btnRotDHex_BroachTool;
        public System.Windows.Forms.Button btnRotRectangle_BroachTool;
        public System.Windows.Forms.Button btnRot6Lobe_BroachTool;
        public System.Windows.Forms.Button btnRot2DForm_BroachTool;
        public System.Windows.Forms.Button btnRot3DForm_BroachTool;
        public System.Windows.Forms.Button btnRotExternHex_BroachTool;

        public BroachToolsControl()
        {
            InitializeComponent();
        }

        // Raised with the tag of the clicked tool button
        public event EventHandler<BroachButtonClickEventArgs> ButtonClick;

        private void btnLinHex_BroachTool_Click(object sender, EventArgs e)
        {
            // Tag is read at click time and converted with ToString, so it must be non-null;
            // InitializeComponent gives every button a string Tag, and this one reports
            // "LinearHexagonBroachTool".
            ButtonClick?.Invoke(this, new BroachButtonClickEventArgs(btnLinHex_BroachTool.Tag.ToString()));
        }

        private void btnLinKeyway_BroachTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new BroachButtonClickEventArgs(btnLinKeyway_BroachTool.Tag.ToString()));
        }

        private void btnLinChamfer_BroachTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new BroachButtonClickEventArgs(btnLinChamfer_BroachTool.Tag.ToString()));
        }

        private void btnLinCorner_BroachTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new BroachButtonClickEventArgs(btnLinCorner_BroachTool.Tag.ToString()));
        }

        private void btnLin6Lobe_BroachTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new BroachButtonClickEventArgs(btnLin6Lobe_BroachTool.Tag.ToString()));
        }

        /// <summary>
        /// This handler is public, unlike most of the others, so outside code can call it directly
        /// to raise the same event as a click on this button.
        /// </summary>
        public void btnLin2DForm_BroachTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new BroachButtonClickEventArgs(btnLin2DForm_BroachTool.Tag.ToString()));
        }

        public void btnLin3DForm_BroachTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new BroachButtonClickEventArgs(btnLin3DForm_BroachTool.Tag.ToString()));
        }

        private void btnRotHex_BroachTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new BroachButtonClickEventArgs(btnRotHex_BroachTool.Tag.ToString()));
        }

        private void btnRotDHex_BroachTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new BroachButtonClickEventArgs(btnRotDHex_BroachTool.Tag.ToString()));
        }

        private void btnRotRectangle_BroachTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new BroachButtonClickEventArgs(btnRotRectangle_BroachTool.Tag.ToString()));
        }

        private void btnRot6Lobe_BroachTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new BroachButtonClickEventArgs(btnRot6Lobe_BroachTool.Tag.ToString()));
        }

        private void btnRot2DForm_BroachTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new BroachButtonClickEventArgs(btnRot2DForm_BroachTool.Tag.ToString()));
        }

        private void btnRot3DForm_BroachTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new BroachButtonClickEventArgs(btnRot3DForm_BroachTool.Tag.ToString()));
        }

        private void btnRotExternHex_BroachTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new BroachButtonClickEventArgs(btnRotExternHex_BroachTool.Tag.ToString()));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid fills row by row with six buttons per row in columns 0 to 5, so the fourteenth
        /// button lands at column 1, row 2. Docked buttons take their cell's size, giving a
        /// 480-pixel-wide table. The table is 241 pixels tall against three 80-pixel rows, and the
        /// two bottom-row buttons are sized 80 by 81.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BroachToolsControl));
            this.tableBroachTool = new System.Windows.Forms.TableLayoutPanel();
            this.btnLinHex_BroachTool = new System.Windows.Forms.Button();
            this.btnLinKeyway_BroachTool = new System.Windows.Forms.Button();
            this.btnLinChamfer_BroachTool = new System.Windows.Forms.Button();
            this.btnLinCorner_BroachTool = new System.Windows.Forms.Button();
            this.btnLin6Lobe_BroachTool = new System.Windows.Forms.Button();
            this.btnLin2DForm_BroachTool = new System.Windows.Forms.Button();
            this.btnLin3DForm_BroachTool = new System.Windows.Forms.Button();
            this.btnRotHex_BroachTool = new System.Windows.Forms.Button();
            this.btnRotDHex_BroachTool = new System.Windows.Forms.Button();
            this.btnRotRectangle_BroachTool = new System.Windows.Forms.Button();
            this.btnRot6Lobe_BroachTool = new System.Windows.Forms.Button();
            this.btnRot2DForm_BroachTool = new System.Windows.Forms.Button();
            this.btnRot3DForm_BroachTool = new System.Windows.Forms.Button();
            this.btnRotExternHex_BroachTool = new System.Windows.Forms.Button();
            this.tableBroachTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableBroachTool
            // 

            this.tableBroachTool.ColumnCount = 6;
            this.tableBroachTool.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableBroachTool.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableBroachTool.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableBroachTool.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableBroachTool.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableBroachTool.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableBroachTool.Controls.Add(this.btnLinHex_BroachTool, 0, 0);
            this.tableBroachTool.Controls.Add(this.btnLinKeyway_BroachTool, 1, 0);
            this.tableBroachTool.Controls.Add(this.btnLinChamfer_BroachTool, 2, 0);
            this.tableBroachTool.Controls.Add(this.btnLinCorner_BroachTool, 3, 0);
            this.tableBroachTool.Controls.Add(this.btnLin6Lobe_BroachTool, 4, 0);
            this.tableBroachTool.Controls.Add(this.btnLin2DForm_BroachTool, 5, 0);
            this.tableBroachTool.Controls.Add(this.btnLin3DForm_BroachTool, 0, 1);
            this.tableBroachTool.Controls.Add(this.btnRotHex_BroachTool, 1, 1);
            this.tableBroachTool.Controls.Add(this.btnRotDHex_BroachTool, 2, 1);
            this.tableBroachTool.Controls.Add(this.btnRotRectangle_BroachTool, 3, 1);
            this.tableBroachTool.Controls.Add(this.btnRot6Lobe_BroachTool, 4, 1);
            this.tableBroachTool.Controls.Add(this.btnRot2DForm_BroachTool, 5, 1);
            this.tableBroachTool.Controls.Add(this.btnRot3DForm_BroachTool, 0, 2);
            this.tableBroachTool.Controls.Add(this.btnRotExternHex_BroachTool, 1, 2);
            this.tableBroachTool.Location = new System.Drawing.Point(0, 0);
            this.tableBroachTool.Margin = new System.Windows.Forms.Padding(0);
            this.tableBroachTool.Name = "tableBroachTool";
            this.tableBroachTool.RowCount = 3;
            this.tableBroachTool.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableBroachTool.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableBroachTool.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableBroachTool.Size = new System.Drawing.Size(480, 241);
            this.tableBroachTool.TabIndex = 8;
            // 
            // btnLinHex_BroachTool
            // 
            this.btnLinHex_BroachTool.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLinHex_BroachTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLinHex_BroachTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnLinHex_BroachTool.Image = ((System.Drawing.Image)(resources.GetObject("btnLinHex_BroachTool.Image")));
            this.btnLinHex_BroachTool.Location = new System.Drawing.Point(0, 0);
            this.btnLinHex_BroachTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnLinHex_BroachTool.Name = "btnLinHex_BroachTool";
            this.btnLinHex_BroachTool.Size = new System.Drawing.Size(80, 80);
            this.btnLinHex_BroachTool.TabIndex = 1;
            this.btnLinHex_BroachTool.Tag = "LinearHexagonBroachTool";
            this.btnLinHex_BroachTool.Text = "Lin Hex";
            this.btnLinHex_BroachTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnLinHex_BroachTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLinHex_BroachTool.UseVisualStyleBackColor = true;
            this.btnLinHex_BroachTool.Click += new System.EventHandler(this.btnLinHex_BroachTool_Click);
            // 
            // btnLinKeyway_BroachTool
            // 
            this.btnLinKeyway_BroachTool.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLinKeyway_BroachTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLinKeyway_BroachTool.Image = ((System.Drawing.Image)(resources.GetObject("btnLinKeyway_BroachTool.Image")));
            this.btnLinKeyway_BroachTool.Location = new System.Drawing.Point(80, 0);
            this.btnLinKeyway_BroachTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnLinKeyway_BroachTool.Name = "btnLinKeyway_BroachTool";
            this.btnLinKeyway_BroachTool.Size = new System.Drawing.Size(80, 80);
            this.btnLinKeyway_BroachTool.TabIndex = 2;
            this.btnLinKeyway_BroachTool.Tag = "LinearKeywayBroachTool";
            this.btnLinKeyway_BroachTool.Text = "Lin Keyway";
            this.btnLinKeyway_BroachTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLinKeyway_BroachTool.UseVisualStyleBackColor = true;
            this.btnLinKeyway_BroachTool.Click += new System.EventHandler(this.btnLinKeyway_BroachTool_Click);
            // 
            // btnLinChamfer_BroachTool
            // 
            this.btnLinChamfer_BroachTool.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLinChamfer_BroachTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLinChamfer_BroachTool.Image = ((System.Drawing.Image)(resources.GetObject("btnLinChamfer_BroachTool.Image")));
            this.btnLinChamfer_BroachTool.Location = new System.Drawing.Point(160, 0);
            this.btnLinChamfer_BroachTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnLinChamfer_BroachTool.Name = "btnLinChamfer_BroachTool";
            this.btnLinChamfer_BroachTool.Size = new System.Drawing.Size(80, 80);
            this.btnLinChamfer_BroachTool.TabIndex = 3;
            this.btnLinChamfer_BroachTool.Tag = "ChamferBroachTool";
            this.btnLinChamfer_BroachTool.Text = "Lin Chamfer";
            this.btnLinChamfer_BroachTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLinChamfer_BroachTool.UseVisualStyleBackColor = true;
            this.btnLinChamfer_BroachTool.Click += new System.EventHandler(this.btnLinChamfer_BroachTool_Click);
            // 
            // btnLinCorner_BroachTool
            // 
            this.btnLinCorner_BroachTool.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLinCorner_BroachTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLinCorner_BroachTool.Image = ((System.Drawing.Image)(resources.GetObject("btnLinCorner_BroachTool.Image")));
            this.btnLinCorner_BroachTool.Location = new System.Drawing.Point(240, 0);
            this.btnLinCorner_BroachTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnLinCorner_BroachTool.Name = "btnLinCorner_BroachTool";
            this.btnLinCorner_BroachTool.Size = new System.Drawing.Size(80, 80);
            this.btnLinCorner_BroachTool.TabIndex = 4;
            this.btnLinCorner_BroachTool.Tag = "LinearCornerBroachTool";
            this.btnLinCorner_BroachTool.Text = "Lin Corner";
            this.btnLinCorner_BroachTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLinCorner_BroachTool.UseVisualStyleBackColor = true;
            this.btnLinCorner_BroachTool.Click += new System.EventHandler(this.btnLinCorner_BroachTool_Click);
            // 
            // btnLin6Lobe_BroachTool
            // 
            this.btnLin6Lobe_BroachTool.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLin6Lobe_BroachTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLin6Lobe_BroachTool.Image = ((System.Drawing.Image)(resources.GetObject("btnLin6Lobe_BroachTool.Image")));
            this.btnLin6Lobe_BroachTool.Location = new System.Drawing.Point(320, 0);
            this.btnLin6Lobe_BroachTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnLin6Lobe_BroachTool.Name = "btnLin6Lobe_BroachTool";
            this.btnLin6Lobe_BroachTool.Size = new System.Drawing.Size(80, 80);
            this.btnLin6Lobe_BroachTool.TabIndex = 5;
            this.btnLin6Lobe_BroachTool.Tag = "LinearHexalobularBroachTool";
            this.btnLin6Lobe_BroachTool.Text = "Lin 6 Lobe";
            this.btnLin6Lobe_BroachTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLin6Lobe_BroachTool.UseVisualStyleBackColor = true;
            this.btnLin6Lobe_BroachTool.Click += new System.EventHandler(this.btnLin6Lobe_BroachTool_Click);
            // 
            // btnLin2DForm_BroachTool
            // 
            this.btnLin2DForm_BroachTool.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLin2DForm_BroachTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLin2DForm_BroachTool.Image = ((System.Drawing.Image)(resources.GetObject("btnLin2DForm_BroachTool.Image")));
            this.btnLin2DForm_BroachTool.Location = new System.Drawing.Point(400, 0);
            this.btnLin2DForm_BroachTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnLin2DForm_BroachTool.Name = "btnLin2DForm_BroachTool";
            this.btnLin2DForm_BroachTool.Size = new System.Drawing.Size(80, 80);
            this.btnLin2DForm_BroachTool.TabIndex = 6;
            this.btnLin2DForm_BroachTool.Tag = "Linear2DFormBroachTool";
            this.btnLin2DForm_BroachTool.Text = "Lin 2D Form";
            this.btnLin2DForm_BroachTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLin2DForm_BroachTool.UseVisualStyleBackColor = true;
            this.btnLin2DForm_BroachTool.Click += new System.EventHandler(this.btnLin2DForm_BroachTool_Click);
            // 
            // btnLin3DForm_BroachTool
            // 
            this.btnLin3DForm_BroachTool.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLin3DForm_BroachTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLin3DForm_BroachTool.Image = ((System.Drawing.Image)(resources.GetObject("btnLin3DForm_BroachTool.Image")));
            this.btnLin3DForm_BroachTool.Location = new System.Drawing.Point(0, 80);
            this.btnLin3DForm_BroachTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnLin3DForm_BroachTool.Name = "btnLin3DForm_BroachTool";
            this.btnLin3DForm_BroachTool.Size = new System.Drawing.Size(80, 80);
            this.btnLin3DForm_BroachTool.TabIndex = 7;
            this.btnLin3DForm_BroachTool.Tag = "Linear3DFormBroachTool";
            this.btnLin3DForm_BroachTool.Text = "Lin 3D Form";
            this.btnLin3DForm_BroachTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLin3DForm_BroachTool.UseVisualStyleBackColor = true;
            this.btnLin3DForm_BroachTool.Click += new System.EventHandler(this.btnLin3DForm_BroachTool_Click);
            // 
            // btnRotHex_BroachTool
            // 
            this.btnRotHex_BroachTool.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRotHex_BroachTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRotHex_BroachTool.Image = ((System.Drawing.Image)(resources.GetObject("btnRotHex_BroachTool.Image")));
            this.btnRotHex_BroachTool.Location = new System.Drawing.Point(80, 80);
            this.btnRotHex_BroachTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnRotHex_BroachTool.Name = "btnRotHex_BroachTool";
            this.btnRotHex_BroachTool.Size = new System.Drawing.Size(80, 80);
            this.btnRotHex_BroachTool.TabIndex = 8;
            this.btnRotHex_BroachTool.Tag = "RotaryHexagonBroachTool";
            this.btnRotHex_BroachTool.Text = "Rot Hex";
            this.btnRotHex_BroachTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRotHex_BroachTool.UseVisualStyleBackColor = true;
            this.btnRotHex_BroachTool.Click += new System.EventHandler(this.btnRotHex_BroachTool_Click);
            // 
            // btnRotDHex_BroachTool
            // 
            this.btnRotDHex_BroachTool.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRotDHex_BroachTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRotDHex_BroachTool.Image = ((System.Drawing.Image)(resources.GetObject("btnRotDHex_BroachTool.Image")));
            this.btnRotDHex_BroachTool.Location = new System.Drawing.Point(160, 80);
            this.btnRotDHex_BroachTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnRotDHex_BroachTool.Name = "btnRotDHex_BroachTool";
            this.btnRotDHex_BroachTool.Size = new System.Drawing.Size(80, 80);
            this.btnRotDHex_BroachTool.TabIndex = 9;
            this.btnRotDHex_BroachTool.Tag = "RotaryDoubleHexagonBroachTool";
            this.btnRotDHex_BroachTool.Text = "Rot D Hex";
            this.btnRotDHex_BroachTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRotDHex_BroachTool.UseVisualStyleBackColor = true;
            this.btnRotDHex_BroachTool.Click += new System.EventHandler(this.btnRotDHex_BroachTool_Click);
            // 
            // btnRotRectangle_BroachTool
            // 
            this.btnRotRectangle_BroachTool.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRotRectangle_BroachTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRotRectangle_BroachTool.Image = ((System.Drawing.Image)(resources.GetObject("btnRotRectangle_BroachTool.Image")));
            this.btnRotRectangle_BroachTool.Location = new System.Drawing.Point(240, 80);
            this.btnRotRectangle_BroachTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnRotRectangle_BroachTool.Name = "btnRotRectangle_BroachTool";
            this.btnRotRectangle_BroachTool.Size = new System.Drawing.Size(80, 80);
            this.btnRotRectangle_BroachTool.TabIndex = 10;
            this.btnRotRectangle_BroachTool.Tag = "RotaryRectangleBroachTool";
            this.btnRotRectangle_BroachTool.Text = "Rot Rect";
            this.btnRotRectangle_BroachTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRotRectangle_BroachTool.UseVisualStyleBackColor = true;
            this.btnRotRectangle_BroachTool.Click += new System.EventHandler(this.btnRotRectangle_BroachTool_Click);
            // 
            // btnRot6Lobe_BroachTool
            // 
            this.btnRot6Lobe_BroachTool.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRot6Lobe_BroachTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRot6Lobe_BroachTool.Image = ((System.Drawing.Image)(resources.GetObject("btnRot6Lobe_BroachTool.Image")));
            this.btnRot6Lobe_BroachTool.Location = new System.Drawing.Point(320, 80);
            this.btnRot6Lobe_BroachTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnRot6Lobe_BroachTool.Name = "btnRot6Lobe_BroachTool";
            this.btnRot6Lobe_BroachTool.Size = new System.Drawing.Size(80, 80);
            this.btnRot6Lobe_BroachTool.TabIndex = 11;
            this.btnRot6Lobe_BroachTool.Tag = "RotaryHexalobularBroachTool";
            this.btnRot6Lobe_BroachTool.Text = "Rot 6 Lobe";
            this.btnRot6Lobe_BroachTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRot6Lobe_BroachTool.UseVisualStyleBackColor = true;
            this.btnRot6Lobe_BroachTool.Click += new System.EventHandler(this.btnRot6Lobe_BroachTool_Click);
            // 
            // btnRot2DForm_BroachTool
            // 
            this.btnRot2DForm_BroachTool.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRot2DForm_BroachTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRot2DForm_BroachTool.Image = ((System.Drawing.Image)(resources.GetObject("btnRot2DForm_BroachTool.Image")));
            this.btnRot2DForm_BroachTool.Location = new System.Drawing.Point(400, 80);
            this.btnRot2DForm_BroachTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnRot2DForm_BroachTool.Name = "btnRot2DForm_BroachTool";
            this.btnRot2DForm_BroachTool.Size = new System.Drawing.Size(80, 80);
            this.btnRot2DForm_BroachTool.TabIndex = 12;
            this.btnRot2DForm_BroachTool.Tag = "Rotary2DFormBroachTool";
            this.btnRot2DForm_BroachTool.Text = "Rot 2D Form";
            this.btnRot2DForm_BroachTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRot2DForm_BroachTool.UseVisualStyleBackColor = true;
            this.btnRot2DForm_BroachTool.Click += new System.EventHandler(this.btnRot2DForm_BroachTool_Click);
            // 
            // btnRot3DForm_BroachTool
            // 
            this.btnRot3DForm_BroachTool.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRot3DForm_BroachTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRot3DForm_BroachTool.Image = ((System.Drawing.Image)(resources.GetObject("btnRot3DForm_BroachTool.Image")));
            this.btnRot3DForm_BroachTool.Location = new System.Drawing.Point(0, 160);
            this.btnRot3DForm_BroachTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnRot3DForm_BroachTool.Name = "btnRot3DForm_BroachTool";
            this.btnRot3DForm_BroachTool.Size = new System.Drawing.Size(80, 81);
            this.btnRot3DForm_BroachTool.TabIndex = 13;
            this.btnRot3DForm_BroachTool.Tag = "Rotary3DFormBroachTool";
            this.btnRot3DForm_BroachTool.Text = "Rot 3D Form";
            this.btnRot3DForm_BroachTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRot3DForm_BroachTool.UseVisualStyleBackColor = true;
            this.btnRot3DForm_BroachTool.Click += new System.EventHandler(this.btnRot3DForm_BroachTool_Click);
            // 
            // btnRotExternHex_BroachTool
            // 
            this.btnRotExternHex_BroachTool.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRotExternHex_BroachTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRotExternHex_BroachTool.Image = ((System.Drawing.Image)(resources.GetObject("btnRotExternHex_BroachTool.Image")));
            this.btnRotExternHex_BroachTool.Location = new System.Drawing.Point(80, 160);
            this.btnRotExternHex_BroachTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnRotExternHex_BroachTool.Name = "btnRotExternHex_BroachTool";
            this.btnRotExternHex_BroachTool.Size = new System.Drawing.Size(80, 81);
            this.btnRotExternHex_BroachTool.TabIndex = 14;
            this.btnRotExternHex_BroachTool.Tag = "RotaryExternalHexagonBroachTool";
            this.btnRotExternHex_BroachTool.Text = "Rot Ext Hex";
            this.btnRotExternHex_BroachTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRotExternHex_BroachTool.UseVisualStyleBackColor = true;
            this.btnRotExternHex_BroachTool.Click += new System.EventHandler(this.btnRotExternHex_BroachTool_Click);
            // 
            // BroachToolsControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableBroachTool);
            this.Name = "BroachToolsControl";
            this.Size = new System.Drawing.Size(480, 480);
            this.tableBroachTool.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }

    /// <summary>
    /// Carries the Tag string of the clicked button; the constructor parameter receives that tag,
    /// not the button's Name.
    /// </summary>
    public class BroachButtonClickEventArgs : EventArgs
    {
        public string ButtonTag { get; }

        public BroachButtonClickEventArgs(string buttonName)
        {
            ButtonTag = buttonName;
        }
    }
}
