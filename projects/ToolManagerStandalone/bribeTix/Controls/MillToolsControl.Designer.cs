namespace bribeTix.Controls
{
    using System.ComponentModel;
    using System.Windows.Forms;

    partial class MillToolsControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MillToolsControl));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnReamer_MillTool = new System.Windows.Forms.Button();
            this.btnSpotDrill_MillTool = new System.Windows.Forms.Button();
            this.btnFlyCutter_MillTool = new System.Windows.Forms.Button();
            this.btnTangentEmill_MillTool = new System.Windows.Forms.Button();
            this.btnLollipopEmill_MillTool = new System.Windows.Forms.Button();
            this.btnConvexTipEmill_MillTool = new System.Windows.Forms.Button();
            this.btnBallEmill_MillTool = new System.Windows.Forms.Button();
            this.btnFinEmill_MillTool = new System.Windows.Forms.Button();
            this.btnRoughEmill_MillTool = new System.Windows.Forms.Button();
            this.btnBarrelEmill_MillTool = new System.Windows.Forms.Button();
            this.btnTaperBarrelEmill_MillTool = new System.Windows.Forms.Button();
            this.btnDoveTailEmill_MillTool = new System.Windows.Forms.Button();
            this.btnShellMill_MillTool = new System.Windows.Forms.Button();
            this.btnFaceMill_MillTool = new System.Windows.Forms.Button();
            this.btnKeyCutter_MillTool = new System.Windows.Forms.Button();
            this.btnThdMill_MillTool = new System.Windows.Forms.Button();
            this.btnFullThdMill_MillTool = new System.Windows.Forms.Button();
            this.btnDrill_MillTool = new System.Windows.Forms.Button();
            this.btnCenterDrill_MillTool = new System.Windows.Forms.Button();
            this.btnBore_MillTool = new System.Windows.Forms.Button();
            this.btnBackBore_MillTool = new System.Windows.Forms.Button();
            this.btnTap_MillTool = new System.Windows.Forms.Button();
            this.btnRigidTap_MillTool = new System.Windows.Forms.Button();
            this.btnSpotFace_MillTool = new System.Windows.Forms.Button();
            this.btnCounterSink_MillTool = new System.Windows.Forms.Button();
            this.btnRoundOver_MillTool = new System.Windows.Forms.Button();
            this.btn2DForm_MillTool = new System.Windows.Forms.Button();
            this.btn3DForm_MillTool = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.Controls.Add(this.btnLollipopEmill_MillTool, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnConvexTipEmill_MillTool, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnBallEmill_MillTool, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnFinEmill_MillTool, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnRoughEmill_MillTool, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnBarrelEmill_MillTool, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnTaperBarrelEmill_MillTool, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnDoveTailEmill_MillTool, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnShellMill_MillTool, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnTangentEmill_MillTool, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnFlyCutter_MillTool, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnFaceMill_MillTool, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnKeyCutter_MillTool, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnThdMill_MillTool, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnFullThdMill_MillTool, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnDrill_MillTool, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnSpotDrill_MillTool, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnCenterDrill_MillTool, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnBore_MillTool, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnBackBore_MillTool, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnTap_MillTool, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnRigidTap_MillTool, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnReamer_MillTool, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnSpotFace_MillTool, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnCounterSink_MillTool, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnRoundOver_MillTool, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.btn2DForm_MillTool, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.btn3DForm_MillTool, 3, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(480, 403);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // btnReamer_MillTool
            // 
            this.btnReamer_MillTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReamer_MillTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnReamer_MillTool.Image = ((System.Drawing.Image)(resources.GetObject("btnReamer_MillTool.Image")));
            this.btnReamer_MillTool.Location = new System.Drawing.Point(320, 240);
            this.btnReamer_MillTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnReamer_MillTool.Name = "btnReamer_MillTool";
            this.btnReamer_MillTool.Size = new System.Drawing.Size(80, 80);
            this.btnReamer_MillTool.TabIndex = 23;
            this.btnReamer_MillTool.Tag = "ReamerMill";
            this.btnReamer_MillTool.Text = "Reamer";
            this.btnReamer_MillTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnReamer_MillTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnReamer_MillTool.UseVisualStyleBackColor = true;
            this.btnReamer_MillTool.Click += new System.EventHandler(this.btnReamer_MillTool_Click);
            // 
            // btnSpotDrill_MillTool
            // 
            this.btnSpotDrill_MillTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSpotDrill_MillTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnSpotDrill_MillTool.Image = ((System.Drawing.Image)(resources.GetObject("btnSpotDrill_MillTool.Image")));
            this.btnSpotDrill_MillTool.Location = new System.Drawing.Point(320, 160);
            this.btnSpotDrill_MillTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnSpotDrill_MillTool.Name = "btnSpotDrill_MillTool";
            this.btnSpotDrill_MillTool.Size = new System.Drawing.Size(80, 80);
            this.btnSpotDrill_MillTool.TabIndex = 17;
            this.btnSpotDrill_MillTool.Tag = "SpotDrillMill";
            this.btnSpotDrill_MillTool.Text = "Spot Drill";
            this.btnSpotDrill_MillTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSpotDrill_MillTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSpotDrill_MillTool.UseVisualStyleBackColor = true;
            this.btnSpotDrill_MillTool.Click += new System.EventHandler(this.btnSpotDrill_MillTool_Click);
            // 
            // btnFlyCutter_MillTool
            // 
            this.btnFlyCutter_MillTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFlyCutter_MillTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnFlyCutter_MillTool.Image = ((System.Drawing.Image)(resources.GetObject("btnFlyCutter_MillTool.Image")));
            this.btnFlyCutter_MillTool.Location = new System.Drawing.Point(320, 80);
            this.btnFlyCutter_MillTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnFlyCutter_MillTool.Name = "btnFlyCutter_MillTool";
            this.btnFlyCutter_MillTool.Size = new System.Drawing.Size(80, 80);
            this.btnFlyCutter_MillTool.TabIndex = 11;
            this.btnFlyCutter_MillTool.Tag = "FlyCutterMill";
            this.btnFlyCutter_MillTool.Text = "Fly Cutter";
            this.btnFlyCutter_MillTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFlyCutter_MillTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFlyCutter_MillTool.UseVisualStyleBackColor = true;
            this.btnFlyCutter_MillTool.Click += new System.EventHandler(this.btnFlyCutter_MillTool_Click);
            // 
            // btnTangentEmill_MillTool
            // 
            this.btnTangentEmill_MillTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTangentEmill_MillTool.Image = ((System.Drawing.Image)(resources.GetObject("btnTangentEmill_MillTool.Image")));
            this.btnTangentEmill_MillTool.Location = new System.Drawing.Point(400, 0);
            this.btnTangentEmill_MillTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnTangentEmill_MillTool.Name = "btnTangentEmill_MillTool";
            this.btnTangentEmill_MillTool.Size = new System.Drawing.Size(80, 80);
            this.btnTangentEmill_MillTool.TabIndex = 5;
            this.btnTangentEmill_MillTool.Tag = "TangentEmill";
            this.btnTangentEmill_MillTool.Text = "Tangent";
            this.btnTangentEmill_MillTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTangentEmill_MillTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnTangentEmill_MillTool.UseVisualStyleBackColor = true;
            this.btnTangentEmill_MillTool.Click += new System.EventHandler(this.btnTangentEmill_MillTool_Click);
            // 
            // btnLollipopEmill_MillTool
            // 
            this.btnLollipopEmill_MillTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLollipopEmill_MillTool.Image = ((System.Drawing.Image)(resources.GetObject("btnLollipopEmill_MillTool.Image")));
            this.btnLollipopEmill_MillTool.Location = new System.Drawing.Point(320, 0);
            this.btnLollipopEmill_MillTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnLollipopEmill_MillTool.Name = "btnLollipopEmill_MillTool";
            this.btnLollipopEmill_MillTool.Size = new System.Drawing.Size(80, 80);
            this.btnLollipopEmill_MillTool.TabIndex = 4;
            this.btnLollipopEmill_MillTool.Tag = "LollipopEmill";
            this.btnLollipopEmill_MillTool.Text = "Lollipop";
            this.btnLollipopEmill_MillTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnLollipopEmill_MillTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLollipopEmill_MillTool.UseVisualStyleBackColor = true;
            this.btnLollipopEmill_MillTool.Click += new System.EventHandler(this.btnLollipopEmill_MillTool_Click);
            // 
            // btnConvexTipEmill_MillTool
            // 
            this.btnConvexTipEmill_MillTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConvexTipEmill_MillTool.Image = ((System.Drawing.Image)(resources.GetObject("btnConvexTipEmill_MillTool.Image")));
            this.btnConvexTipEmill_MillTool.Location = new System.Drawing.Point(240, 0);
            this.btnConvexTipEmill_MillTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnConvexTipEmill_MillTool.Name = "btnConvexTipEmill_MillTool";
            this.btnConvexTipEmill_MillTool.Size = new System.Drawing.Size(80, 80);
            this.btnConvexTipEmill_MillTool.TabIndex = 3;
            this.btnConvexTipEmill_MillTool.Tag = "ConvexTipEmill";
            this.btnConvexTipEmill_MillTool.Text = "Convex Tip";
            this.btnConvexTipEmill_MillTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnConvexTipEmill_MillTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnConvexTipEmill_MillTool.UseVisualStyleBackColor = true;
            this.btnConvexTipEmill_MillTool.Click += new System.EventHandler(this.btnConvexTipEmill_MillTool_Click);
            // 
            // btnBallEmill_MillTool
            // 
            this.btnBallEmill_MillTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBallEmill_MillTool.Image = ((System.Drawing.Image)(resources.GetObject("btnBallEmill_MillTool.Image")));
            this.btnBallEmill_MillTool.Location = new System.Drawing.Point(160, 0);
            this.btnBallEmill_MillTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnBallEmill_MillTool.Name = "btnBallEmill_MillTool";
            this.btnBallEmill_MillTool.Size = new System.Drawing.Size(80, 80);
            this.btnBallEmill_MillTool.TabIndex = 2;
            this.btnBallEmill_MillTool.Tag = "BallEmill";
            this.btnBallEmill_MillTool.Text = "Ball EMILL";
            this.btnBallEmill_MillTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnBallEmill_MillTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBallEmill_MillTool.UseVisualStyleBackColor = true;
            this.btnBallEmill_MillTool.Click += new System.EventHandler(this.btnBallEmill_MillTool_Click);
            // 
            // btnFinEmill_MillTool
            // 
            this.btnFinEmill_MillTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFinEmill_MillTool.Image = ((System.Drawing.Image)(resources.GetObject("btnFinEmill_MillTool.Image")));
            this.btnFinEmill_MillTool.Location = new System.Drawing.Point(80, 0);
            this.btnFinEmill_MillTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnFinEmill_MillTool.Name = "btnFinEmill_MillTool";
            this.btnFinEmill_MillTool.Size = new System.Drawing.Size(80, 80);
            this.btnFinEmill_MillTool.TabIndex = 1;
            this.btnFinEmill_MillTool.Tag = "FinEmill";
            this.btnFinEmill_MillTool.Text = "Fin EMILL";
            this.btnFinEmill_MillTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFinEmill_MillTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFinEmill_MillTool.UseVisualStyleBackColor = true;
            this.btnFinEmill_MillTool.Click += new System.EventHandler(this.btnFinEmill_MillTool_Click);
            // 
            // btnRoughEmill_MillTool
            // 
            this.btnRoughEmill_MillTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRoughEmill_MillTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnRoughEmill_MillTool.Image = ((System.Drawing.Image)(resources.GetObject("btnRoughEmill_MillTool.Image")));
            this.btnRoughEmill_MillTool.Location = new System.Drawing.Point(0, 0);
            this.btnRoughEmill_MillTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnRoughEmill_MillTool.Name = "btnRoughEmill_MillTool";
            this.btnRoughEmill_MillTool.Size = new System.Drawing.Size(80, 80);
            this.btnRoughEmill_MillTool.TabIndex = 0;
            this.btnRoughEmill_MillTool.Tag = "RoughEmill";
            this.btnRoughEmill_MillTool.Text = "Rgh EMILL";
            this.btnRoughEmill_MillTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRoughEmill_MillTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRoughEmill_MillTool.UseVisualStyleBackColor = true;
            this.btnRoughEmill_MillTool.Click += new System.EventHandler(this.btnRoughEmill_MillTool_Click);
            // 
            // btnBarrelEmill_MillTool
            // 
            this.btnBarrelEmill_MillTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBarrelEmill_MillTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnBarrelEmill_MillTool.Image = ((System.Drawing.Image)(resources.GetObject("btnBarrelEmill_MillTool.Image")));
            this.btnBarrelEmill_MillTool.Location = new System.Drawing.Point(0, 80);
            this.btnBarrelEmill_MillTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnBarrelEmill_MillTool.Name = "btnBarrelEmill_MillTool";
            this.btnBarrelEmill_MillTool.Size = new System.Drawing.Size(80, 80);
            this.btnBarrelEmill_MillTool.TabIndex = 6;
            this.btnBarrelEmill_MillTool.Tag = "BarrelEmill";
            this.btnBarrelEmill_MillTool.Text = "Barrel";
            this.btnBarrelEmill_MillTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnBarrelEmill_MillTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBarrelEmill_MillTool.UseVisualStyleBackColor = true;
            this.btnBarrelEmill_MillTool.Click += new System.EventHandler(this.btnBarrelEmill_MillTool_Click);
            // 
            // btnTaperBarrelEmill_MillTool
            // 
            this.btnTaperBarrelEmill_MillTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTaperBarrelEmill_MillTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnTaperBarrelEmill_MillTool.Image = ((System.Drawing.Image)(resources.GetObject("btnTaperBarrelEmill_MillTool.Image")));
            this.btnTaperBarrelEmill_MillTool.Location = new System.Drawing.Point(80, 80);
            this.btnTaperBarrelEmill_MillTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnTaperBarrelEmill_MillTool.Name = "btnTaperBarrelEmill_MillTool";
            this.btnTaperBarrelEmill_MillTool.Size = new System.Drawing.Size(80, 80);
            this.btnTaperBarrelEmill_MillTool.TabIndex = 7;
            this.btnTaperBarrelEmill_MillTool.Tag = "TaperBarrelEmill";
            this.btnTaperBarrelEmill_MillTool.Text = "Taper Barrel";
            this.btnTaperBarrelEmill_MillTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTaperBarrelEmill_MillTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnTaperBarrelEmill_MillTool.UseVisualStyleBackColor = true;
            this.btnTaperBarrelEmill_MillTool.Click += new System.EventHandler(this.btnTaperBarrelEmill_MillTool_Click);
            // 
            // btnDoveTailEmill_MillTool
            // 
            this.btnDoveTailEmill_MillTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDoveTailEmill_MillTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnDoveTailEmill_MillTool.Image = ((System.Drawing.Image)(resources.GetObject("btnDoveTailEmill_MillTool.Image")));
            this.btnDoveTailEmill_MillTool.Location = new System.Drawing.Point(160, 80);
            this.btnDoveTailEmill_MillTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnDoveTailEmill_MillTool.Name = "btnDoveTailEmill_MillTool";
            this.btnDoveTailEmill_MillTool.Size = new System.Drawing.Size(80, 80);
            this.btnDoveTailEmill_MillTool.TabIndex = 8;
            this.btnDoveTailEmill_MillTool.Tag = "DoveTailEmill";
            this.btnDoveTailEmill_MillTool.Text = "Dove Tail";
            this.btnDoveTailEmill_MillTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDoveTailEmill_MillTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDoveTailEmill_MillTool.UseVisualStyleBackColor = true;
            this.btnDoveTailEmill_MillTool.Click += new System.EventHandler(this.btnDoveTailEmill_MillTool_Click);
            // 
            // btnShellMill_MillTool
            // 
            this.btnShellMill_MillTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShellMill_MillTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnShellMill_MillTool.Image = ((System.Drawing.Image)(resources.GetObject("btnShellMill_MillTool.Image")));
            this.btnShellMill_MillTool.Location = new System.Drawing.Point(240, 80);
            this.btnShellMill_MillTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnShellMill_MillTool.Name = "btnShellMill_MillTool";
            this.btnShellMill_MillTool.Size = new System.Drawing.Size(80, 80);
            this.btnShellMill_MillTool.TabIndex = 9;
            this.btnShellMill_MillTool.Tag = "ShellMill";
            this.btnShellMill_MillTool.Text = "Shell Mill";
            this.btnShellMill_MillTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnShellMill_MillTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShellMill_MillTool.UseVisualStyleBackColor = true;
            this.btnShellMill_MillTool.Click += new System.EventHandler(this.btnShellMill_MillTool_Click);
            // 
            // btnFaceMill_MillTool
            // 
            this.btnFaceMill_MillTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFaceMill_MillTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnFaceMill_MillTool.Image = ((System.Drawing.Image)(resources.GetObject("btnFaceMill_MillTool.Image")));
            this.btnFaceMill_MillTool.Location = new System.Drawing.Point(400, 80);
            this.btnFaceMill_MillTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnFaceMill_MillTool.Name = "btnFaceMill_MillTool";
            this.btnFaceMill_MillTool.Size = new System.Drawing.Size(80, 80);
            this.btnFaceMill_MillTool.TabIndex = 10;
            this.btnFaceMill_MillTool.Tag = "FaceMill";
            this.btnFaceMill_MillTool.Text = "Face Mill";
            this.btnFaceMill_MillTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFaceMill_MillTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFaceMill_MillTool.UseVisualStyleBackColor = true;
            this.btnFaceMill_MillTool.Click += new System.EventHandler(this.btnFaceMill_MillTool_Click);
            // 
            // btnKeyCutter_MillTool
            // 
            this.btnKeyCutter_MillTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKeyCutter_MillTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnKeyCutter_MillTool.Image = ((System.Drawing.Image)(resources.GetObject("btnKeyCutter_MillTool.Image")));
            this.btnKeyCutter_MillTool.Location = new System.Drawing.Point(0, 160);
            this.btnKeyCutter_MillTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnKeyCutter_MillTool.Name = "btnKeyCutter_MillTool";
            this.btnKeyCutter_MillTool.Size = new System.Drawing.Size(80, 80);
            this.btnKeyCutter_MillTool.TabIndex = 12;
            this.btnKeyCutter_MillTool.Tag = "KeyCutterMill";
            this.btnKeyCutter_MillTool.Text = "Key Cutter";
            this.btnKeyCutter_MillTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnKeyCutter_MillTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnKeyCutter_MillTool.UseVisualStyleBackColor = true;
            this.btnKeyCutter_MillTool.Click += new System.EventHandler(this.btnKeyCutter_MillTool_Click);
            // 
            // btnThdMill_MillTool
            // 
            this.btnThdMill_MillTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnThdMill_MillTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnThdMill_MillTool.Image = ((System.Drawing.Image)(resources.GetObject("btnThdMill_MillTool.Image")));
            this.btnThdMill_MillTool.Location = new System.Drawing.Point(80, 160);
            this.btnThdMill_MillTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnThdMill_MillTool.Name = "btnThdMill_MillTool";
            this.btnThdMill_MillTool.Size = new System.Drawing.Size(80, 80);
            this.btnThdMill_MillTool.TabIndex = 13;
            this.btnThdMill_MillTool.Tag = "ThreadMill";
            this.btnThdMill_MillTool.Text = "Thread Mill";
            this.btnThdMill_MillTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnThdMill_MillTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnThdMill_MillTool.UseVisualStyleBackColor = true;
            this.btnThdMill_MillTool.Click += new System.EventHandler(this.btnThdMill_MillTool_Click);
            // 
            // btnFullThdMill_MillTool
            // 
            this.btnFullThdMill_MillTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFullThdMill_MillTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnFullThdMill_MillTool.Image = ((System.Drawing.Image)(resources.GetObject("btnFullThdMill_MillTool.Image")));
            this.btnFullThdMill_MillTool.Location = new System.Drawing.Point(160, 160);
            this.btnFullThdMill_MillTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnFullThdMill_MillTool.Name = "btnFullThdMill_MillTool";
            this.btnFullThdMill_MillTool.Size = new System.Drawing.Size(80, 80);
            this.btnFullThdMill_MillTool.TabIndex = 14;
            this.btnFullThdMill_MillTool.Tag = "FullThreadMill";
            this.btnFullThdMill_MillTool.Text = "Full Thd Mill";
            this.btnFullThdMill_MillTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFullThdMill_MillTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFullThdMill_MillTool.UseVisualStyleBackColor = true;
            this.btnFullThdMill_MillTool.Click += new System.EventHandler(this.btnFullThdMill_MillTool_Click);
            // 
            // btnDrill_MillTool
            // 
            this.btnDrill_MillTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDrill_MillTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnDrill_MillTool.Image = ((System.Drawing.Image)(resources.GetObject("btnDrill_MillTool.Image")));
            this.btnDrill_MillTool.Location = new System.Drawing.Point(240, 160);
            this.btnDrill_MillTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnDrill_MillTool.Name = "btnDrill_MillTool";
            this.btnDrill_MillTool.Size = new System.Drawing.Size(80, 80);
            this.btnDrill_MillTool.TabIndex = 15;
            this.btnDrill_MillTool.Tag = "DrillMill";
            this.btnDrill_MillTool.Text = "Drill";
            this.btnDrill_MillTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDrill_MillTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDrill_MillTool.UseVisualStyleBackColor = true;
            this.btnDrill_MillTool.Click += new System.EventHandler(this.btnDrill_MillTool_Click);
            // 
            // btnCenterDrill_MillTool
            // 
            this.btnCenterDrill_MillTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCenterDrill_MillTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCenterDrill_MillTool.Image = ((System.Drawing.Image)(resources.GetObject("btnCenterDrill_MillTool.Image")));
            this.btnCenterDrill_MillTool.Location = new System.Drawing.Point(400, 160);
            this.btnCenterDrill_MillTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnCenterDrill_MillTool.Name = "btnCenterDrill_MillTool";
            this.btnCenterDrill_MillTool.Size = new System.Drawing.Size(80, 80);
            this.btnCenterDrill_MillTool.TabIndex = 16;
            this.btnCenterDrill_MillTool.Tag = "CenterDrillMill";
            this.btnCenterDrill_MillTool.Text = "Center Drill";
            this.btnCenterDrill_MillTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCenterDrill_MillTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCenterDrill_MillTool.UseVisualStyleBackColor = true;
            this.btnCenterDrill_MillTool.Click += new System.EventHandler(this.btnCenterDrill_MillTool_Click);
            // 
            // btnBore_MillTool
            // 
            this.btnBore_MillTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBore_MillTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnBore_MillTool.Image = ((System.Drawing.Image)(resources.GetObject("btnBore_MillTool.Image")));
            this.btnBore_MillTool.Location = new System.Drawing.Point(0, 240);
            this.btnBore_MillTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnBore_MillTool.Name = "btnBore_MillTool";
            this.btnBore_MillTool.Size = new System.Drawing.Size(80, 80);
            this.btnBore_MillTool.TabIndex = 18;
            this.btnBore_MillTool.Tag = "BoreMill";
            this.btnBore_MillTool.Text = "Bore";
            this.btnBore_MillTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnBore_MillTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBore_MillTool.UseVisualStyleBackColor = true;
            this.btnBore_MillTool.Click += new System.EventHandler(this.btnBore_MillTool_Click);
            // 
            // btnBackBore_MillTool
            // 
            this.btnBackBore_MillTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackBore_MillTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnBackBore_MillTool.Image = ((System.Drawing.Image)(resources.GetObject("btnBackBore_MillTool.Image")));
            this.btnBackBore_MillTool.Location = new System.Drawing.Point(80, 240);
            this.btnBackBore_MillTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnBackBore_MillTool.Name = "btnBackBore_MillTool";
            this.btnBackBore_MillTool.Size = new System.Drawing.Size(80, 80);
            this.btnBackBore_MillTool.TabIndex = 19;
            this.btnBackBore_MillTool.Tag = "BackBoreMill";
            this.btnBackBore_MillTool.Text = "Back Bore";
            this.btnBackBore_MillTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnBackBore_MillTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBackBore_MillTool.UseVisualStyleBackColor = true;
            this.btnBackBore_MillTool.Click += new System.EventHandler(this.btnBackBore_MillTool_Click);
            // 
            // btnTap_MillTool
            // 
            this.btnTap_MillTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTap_MillTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnTap_MillTool.Image = ((System.Drawing.Image)(resources.GetObject("btnTap_MillTool.Image")));
            this.btnTap_MillTool.Location = new System.Drawing.Point(160, 240);
            this.btnTap_MillTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnTap_MillTool.Name = "btnTap_MillTool";
            this.btnTap_MillTool.Size = new System.Drawing.Size(80, 80);
            this.btnTap_MillTool.TabIndex = 20;
            this.btnTap_MillTool.Tag = "TapMill";
            this.btnTap_MillTool.Text = "Tap";
            this.btnTap_MillTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTap_MillTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnTap_MillTool.UseVisualStyleBackColor = true;
            this.btnTap_MillTool.Click += new System.EventHandler(this.btnTap_MillTool_Click);
            // 
            // btnRigidTap_MillTool
            // 
            this.btnRigidTap_MillTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRigidTap_MillTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnRigidTap_MillTool.Image = ((System.Drawing.Image)(resources.GetObject("btnRigidTap_MillTool.Image")));
            this.btnRigidTap_MillTool.Location = new System.Drawing.Point(240, 240);
            this.btnRigidTap_MillTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnRigidTap_MillTool.Name = "btnRigidTap_MillTool";
            this.btnRigidTap_MillTool.Size = new System.Drawing.Size(80, 80);
            this.btnRigidTap_MillTool.TabIndex = 21;
            this.btnRigidTap_MillTool.Tag = "RigidTapMill";
            this.btnRigidTap_MillTool.Text = "Rigid Tap";
            this.btnRigidTap_MillTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRigidTap_MillTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRigidTap_MillTool.UseVisualStyleBackColor = true;
            this.btnRigidTap_MillTool.Click += new System.EventHandler(this.btnRigidTap_MillTool_Click);
            // 
            // btnSpotFace_MillTool
            // 
            this.btnSpotFace_MillTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSpotFace_MillTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnSpotFace_MillTool.Image = ((System.Drawing.Image)(resources.GetObject("btnSpotFace_MillTool.Image")));
            this.btnSpotFace_MillTool.Location = new System.Drawing.Point(400, 240);
            this.btnSpotFace_MillTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnSpotFace_MillTool.Name = "btnSpotFace_MillTool";
            this.btnSpotFace_MillTool.Size = new System.Drawing.Size(80, 80);
            this.btnSpotFace_MillTool.TabIndex = 22;
            this.btnSpotFace_MillTool.Tag = "SpotFaceMill";
            this.btnSpotFace_MillTool.Text = "Spot Face";
            this.btnSpotFace_MillTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSpotFace_MillTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSpotFace_MillTool.UseVisualStyleBackColor = true;
            this.btnSpotFace_MillTool.Click += new System.EventHandler(this.btnSpotFace_MillTool_Click);
            // 
            // btnCounterSink_MillTool
            // 
            this.btnCounterSink_MillTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCounterSink_MillTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCounterSink_MillTool.Image = ((System.Drawing.Image)(resources.GetObject("btnCounterSink_MillTool.Image")));
            this.btnCounterSink_MillTool.Location = new System.Drawing.Point(0, 320);
            this.btnCounterSink_MillTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnCounterSink_MillTool.Name = "btnCounterSink_MillTool";
            this.btnCounterSink_MillTool.Size = new System.Drawing.Size(80, 83);
            this.btnCounterSink_MillTool.TabIndex = 24;
            this.btnCounterSink_MillTool.Tag = "CounterSinkMill";
            this.btnCounterSink_MillTool.Text = "Counter Sink";
            this.btnCounterSink_MillTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCounterSink_MillTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCounterSink_MillTool.UseVisualStyleBackColor = true;
            this.btnCounterSink_MillTool.Click += new System.EventHandler(this.btnCounterSink_MillTool_Click);
            // 
            // btnRoundOver_MillTool
            // 
            this.btnRoundOver_MillTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRoundOver_MillTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnRoundOver_MillTool.Image = ((System.Drawing.Image)(resources.GetObject("btnRoundOver_MillTool.Image")));
            this.btnRoundOver_MillTool.Location = new System.Drawing.Point(80, 320);
            this.btnRoundOver_MillTool.Margin = new System.Windows.Forms.Padding(0);
            this.btnRoundOver_MillTool.Name = "btnRoundOver_MillTool";
            this.btnRoundOver_MillTool.Size = new System.Drawing.Size(80, 83);
            this.btnRoundOver_MillTool.TabIndex = 25;
            this.btnRoundOver_MillTool.Tag = "RoundOverMill";
            this.btnRoundOver_MillTool.Text = "Round Over";
            this.btnRoundOver_MillTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRoundOver_MillTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRoundOver_MillTool.UseVisualStyleBackColor = true;
            this.btnRoundOver_MillTool.Click += new System.EventHandler(this.btnRoundOver_MillTool_Click);
            // 
            // btn2DForm_MillTool
            // 
            this.btn2DForm_MillTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2DForm_MillTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btn2DForm_MillTool.Image = ((System.Drawing.Image)(resources.GetObject("btn2DForm_MillTool.Image")));
            this.btn2DForm_MillTool.Location = new System.Drawing.Point(160, 320);
            this.btn2DForm_MillTool.Margin = new System.Windows.Forms.Padding(0);
            this.btn2DForm_MillTool.Name = "btn2DForm_MillTool";
            this.btn2DForm_MillTool.Size = new System.Drawing.Size(80, 83);
            this.btn2DForm_MillTool.TabIndex = 26;
            this.btn2DForm_MillTool.Tag = "2DFormMill";
            this.btn2DForm_MillTool.Text = "2D Form";
            this.btn2DForm_MillTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn2DForm_MillTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn2DForm_MillTool.UseVisualStyleBackColor = true;
            this.btn2DForm_MillTool.Click += new System.EventHandler(this.btn2DForm_MillTool_Click);
            // 
            // btn3DForm_MillTool
            // 
            this.btn3DForm_MillTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn3DForm_MillTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btn3DForm_MillTool.Image = ((System.Drawing.Image)(resources.GetObject("btn3DForm_MillTool.Image")));
            this.btn3DForm_MillTool.Location = new System.Drawing.Point(240, 320);
            this.btn3DForm_MillTool.Margin = new System.Windows.Forms.Padding(0);
            this.btn3DForm_MillTool.Name = "btn3DForm_MillTool";
            this.btn3DForm_MillTool.Size = new System.Drawing.Size(80, 83);
            this.btn3DForm_MillTool.TabIndex = 27;
            this.btn3DForm_MillTool.Tag = "3DFormMill";
            this.btn3DForm_MillTool.Text = "3D Form";
            this.btn3DForm_MillTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn3DForm_MillTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn3DForm_MillTool.UseVisualStyleBackColor = true;
            this.btn3DForm_MillTool.Click += new System.EventHandler(this.btn3DForm_MillTool_Click);
            // 
            // MillToolsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "MillToolsControl";
            this.Size = new System.Drawing.Size(480, 480);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private TableLayoutPanel tableLayoutPanel1;
        private Button btnReamer_MillTool;
        private Button btnSpotDrill_MillTool;
        private Button btnFlyCutter_MillTool;
        private Button btnTangentEmill_MillTool;
        public Button btn3DForm_MillTool;
        public Button btn2DForm_MillTool;
        public Button btnRoundOver_MillTool;
        public Button btnCounterSink_MillTool;
        public Button btnSpotFace_MillTool;
        public Button btnRigidTap_MillTool;
        public Button btnTap_MillTool;
        public Button btnBackBore_MillTool;
        public Button btnBore_MillTool;
        public Button btnCenterDrill_MillTool;
        public Button btnDrill_MillTool;
        public Button btnFullThdMill_MillTool;
        public Button btnThdMill_MillTool;
        public Button btnKeyCutter_MillTool;
        public Button btnFaceMill_MillTool;
        public Button btnShellMill_MillTool;
        public Button btnDoveTailEmill_MillTool;
        public Button btnTaperBarrelEmill_MillTool;
        public Button btnBarrelEmill_MillTool;
        public Button btnLollipopEmill_MillTool;
        public Button btnConvexTipEmill_MillTool;
        public Button btnBallEmill_MillTool;
        public Button btnFinEmill_MillTool;
        public Button btnRoughEmill_MillTool;
    }
}
