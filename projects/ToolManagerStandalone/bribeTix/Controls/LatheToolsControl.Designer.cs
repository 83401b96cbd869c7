namespace bribeTix.Controls
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class LatheToolsControl : UserControl
    {
        private IContainer components;
        private TableLayoutPanel tableTurnTools;
        public Button btn80DegDmd_TurnTool;
        public Button btn75DegDmd_TurnTool;
        public Button btn55DegDmd_TurnTool;
        public Button btn35DegDmd_TurnTool;
        public Button btnRound_TurnTool;
        public Button btnSquare_TurnTool;
        public Button btnTriangle_TurnTool;
        public Button btnTrigon_TurnTool;
        public Button btnPentagon_TurnTool;
        public Button btn55DegParallelogram_TurnTool;
        public Button btnRectangle_TurnTool;
        public Button btnGroove_TurnTool;
        public Button btnCutOff_TurnTool;
        public Button btnSinglePointThread_TurnTool;
        public Button btnFullFormThread_TurnTool;
        public Button btn35DegVForm_TurnTool;
        public Button btn2DForm_TurnTool;
        public Button btn3DForm_TurnTool;
        public Button btnUtility_TurnTool;
        public Button btnPrimeA_TurnTool;
        public Button btnPrimeB_TurnTool;

        public event EventHandler<LatheButtonClickEventArgs> ButtonClick;

        public LatheToolsControl()
        {
            InitializeComponent();
        }

        private void btn80DegDmd_TurnTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new LatheButtonClickEventArgs(btn80DegDmd_TurnTool.Tag.ToString()));
        }

        private void btn75DegDmd_TurnTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new LatheButtonClickEventArgs(btn75DegDmd_TurnTool.Tag.ToString()));
        }

        private void btn55DegDmd_TurnTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new LatheButtonClickEventArgs(btn55DegDmd_TurnTool.Tag.ToString()));
        }

        private void btn35DegDmd_TurnTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new LatheButtonClickEventArgs(btn35DegDmd_TurnTool.Tag.ToString()));
        }

        private void btnRound_TurnTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new LatheButtonClickEventArgs(btnRound_TurnTool.Tag.ToString()));
        }

        private void btnSquare_TurnTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new LatheButtonClickEventArgs(btnSquare_TurnTool.Tag.ToString()));
        }

        private void btnTriangle_TurnTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new LatheButtonClickEventArgs(btnTriangle_TurnTool.Tag.ToString()));
        }

        private void btnTrigon_TurnTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new LatheButtonClickEventArgs(btnTrigon_TurnTool.Tag.ToString()));
        }

        private void btnPentagon_TurnTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new LatheButtonClickEventArgs(btnPentagon_TurnTool.Tag.ToString()));
        }

        private void btn55DegParallelogram_TurnTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new LatheButtonClickEventArgs(btn55DegParallelogram_TurnTool.Tag.ToString()));
        }

        private void btnRectangle_TurnTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new LatheButtonClickEventArgs(btnRectangle_TurnTool.Tag.ToString()));
        }

        private void btnGroove_TurnTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new LatheButtonClickEventArgs(btnGroove_TurnTool.Tag.ToString()));
        }

        private void btnCutOff_TurnTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new LatheButtonClickEventArgs(btnCutOff_TurnTool.Tag.ToString()));
        }

        private void btnSinglePointThread_TurnTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new LatheButtonClickEventArgs(btnSinglePointThread_TurnTool.Tag.ToString()));
        }

        private void btnFullFormThread_TurnTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new LatheButtonClickEventArgs(btnFullFormThread_TurnTool.Tag.ToString()));
        }

        private void btn35DegVForm_TurnTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new LatheButtonClickEventArgs(btn35DegVForm_TurnTool.Tag.ToString()));
        }

        public void btn2DForm_TurnTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new LatheButtonClickEventArgs(btn2DForm_TurnTool.Tag.ToString()));
        }

        public void btn3DForm_TurnTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new LatheButtonClickEventArgs(btn3DForm_TurnTool.Tag.ToString()));
        }

        private void btnUtility_TurnTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new LatheButtonClickEventArgs(btnUtility_TurnTool.Tag.ToString()));
        }

        private void btnPrimeA_TurnTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new LatheButtonClickEventArgs(btnPrimeA_TurnTool.Tag.ToString()));
        }

        private void btnPrimeB_TurnTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new LatheButtonClickEventArgs(btnPrimeB_TurnTool.Tag.ToString()));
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LatheToolsControl));
            this.tableTurnTools = new TableLayoutPanel();
            this.btn80DegDmd_TurnTool = new Button();
            this.btn75DegDmd_TurnTool = new Button();
            this.btn55DegDmd_TurnTool = new Button();
            this.btn35DegDmd_TurnTool = new Button();
            this.btnRound_TurnTool = new Button();
            this.btnSquare_TurnTool = new Button();
            this.btnTriangle_TurnTool = new Button();
            this.btnTrigon_TurnTool = new Button();
            this.btnPentagon_TurnTool = new Button();
            this.btn55DegParallelogram_TurnTool = new Button();
            this.btnRectangle_TurnTool = new Button();
            this.btnGroove_TurnTool = new Button();
            this.btnCutOff_TurnTool = new Button();
            this.btnSinglePointThread_TurnTool = new Button();
            this.btnFullFormThread_TurnTool = new Button();
            this.btn35DegVForm_TurnTool = new Button();
            this.btn2DForm_TurnTool = new Button();
            this.btn3DForm_TurnTool = new Button();
            this.btnUtility_TurnTool = new Button();
            this.btnPrimeA_TurnTool = new Button();
            this.btnPrimeB_TurnTool = new Button();
            this.tableTurnTools.SuspendLayout();
            this.SuspendLayout();
            this.tableTurnTools.ColumnCount = 6;
            this.tableTurnTools.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableTurnTools.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableTurnTools.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableTurnTools.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableTurnTools.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableTurnTools.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableTurnTools.Controls.Add(this.btn80DegDmd_TurnTool, 0, 0);
            this.tableTurnTools.Controls.Add(this.btn75DegDmd_TurnTool, 1, 0);
            this.tableTurnTools.Controls.Add(this.btn55DegDmd_TurnTool, 2, 0);
            this.tableTurnTools.Controls.Add(this.btn35DegDmd_TurnTool, 3, 0);
            this.tableTurnTools.Controls.Add(this.btnRound_TurnTool, 4, 0);
            this.tableTurnTools.Controls.Add(this.btnSquare_TurnTool, 5, 0);
            this.tableTurnTools.Controls.Add(this.btnTriangle_TurnTool, 0, 1);
            this.tableTurnTools.Controls.Add(this.btnTrigon_TurnTool, 1, 1);
            this.tableTurnTools.Controls.Add(this.btnPentagon_TurnTool, 2, 1);
            this.tableTurnTools.Controls.Add(this.btn55DegParallelogram_TurnTool, 3, 1);
            this.tableTurnTools.Controls.Add(this.btnRectangle_TurnTool, 4, 1);
            this.tableTurnTools.Controls.Add(this.btnGroove_TurnTool, 5, 1);
            this.tableTurnTools.Controls.Add(this.btnCutOff_TurnTool, 0, 2);
            this.tableTurnTools.Controls.Add(this.btnSinglePointThread_TurnTool, 1, 2);
            this.tableTurnTools.Controls.Add(this.btnFullFormThread_TurnTool, 2, 2);
            this.tableTurnTools.Controls.Add(this.btn35DegVForm_TurnTool, 3, 2);
            this.tableTurnTools.Controls.Add(this.btn2DForm_TurnTool, 4, 2);
            this.tableTurnTools.Controls.Add(this.btn3DForm_TurnTool, 5, 2);
            this.tableTurnTools.Controls.Add(this.btnUtility_TurnTool, 0, 3);
            this.tableTurnTools.Controls.Add(this.btnPrimeA_TurnTool, 1, 3);
            this.tableTurnTools.Controls.Add(this.btnPrimeB_TurnTool, 2, 3);
            this.tableTurnTools.Location = new System.Drawing.Point(0, 0);
            this.tableTurnTools.Name = "tableTurnTools";
            this.tableTurnTools.RowCount = 4;
            this.tableTurnTools.RowStyles.Add(new RowStyle(SizeType.Absolute, 80F));
            this.tableTurnTools.RowStyles.Add(new RowStyle(SizeType.Absolute, 80F));
            this.tableTurnTools.RowStyles.Add(new RowStyle(SizeType.Absolute, 80F));
            this.tableTurnTools.RowStyles.Add(new RowStyle(SizeType.Absolute, 80F));
            this.tableTurnTools.Size = new System.Drawing.Size(480, 321);
            this.tableTurnTools.TabIndex = 7;
            this.btn80DegDmd_TurnTool.Dock = DockStyle.Fill;
            this.btn80DegDmd_TurnTool.FlatStyle = FlatStyle.Flat;
            this.btn80DegDmd_TurnTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btn80DegDmd_TurnTool.Image = (System.Drawing.Image)resources.GetObject("btn80DegDmd_TurnTool.Image");
            this.btn80DegDmd_TurnTool.Location = new System.Drawing.Point(0, 0);
            this.btn80DegDmd_TurnTool.Margin = new Padding(0);
            this.btn80DegDmd_TurnTool.Name = "btn80DegDmd_TurnTool";
            this.btn80DegDmd_TurnTool.Size = new System.Drawing.Size(80, 80);
            this.btn80DegDmd_TurnTool.TabIndex = 1;
            this.btn80DegDmd_TurnTool.Tag = "80DiamondTurnTool";
            this.btn80DegDmd_TurnTool.Text = "80° C";
            this.btn80DegDmd_TurnTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn80DegDmd_TurnTool.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn80DegDmd_TurnTool.UseVisualStyleBackColor = true;
            this.btn80DegDmd_TurnTool.Click += new EventHandler(this.btn80DegDmd_TurnTool_Click);
            this.btn75DegDmd_TurnTool.Dock = DockStyle.Fill;
            this.btn75DegDmd_TurnTool.FlatStyle = FlatStyle.Flat;
            this.btn75DegDmd_TurnTool.Image = (System.Drawing.Image)resources.GetObject("btn75DegDmd_TurnTool.Image");
            this.btn75DegDmd_TurnTool.Location = new System.Drawing.Point(80, 0);
            this.btn75DegDmd_TurnTool.Margin = new Padding(0);
            this.btn75DegDmd_TurnTool.Name = "btn75DegDmd_TurnTool";
            this.btn75DegDmd_TurnTool.Size = new System.Drawing.Size(80, 80);
            this.btn75DegDmd_TurnTool.TabIndex = 2;
            this.btn75DegDmd_TurnTool.Tag = "75DiamondTurnTool";
            this.btn75DegDmd_TurnTool.Text = "75° E";
            this.btn75DegDmd_TurnTool.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn75DegDmd_TurnTool.UseVisualStyleBackColor = true;
            this.btn75DegDmd_TurnTool.Click += new EventHandler(this.btn75DegDmd_TurnTool_Click);
            this.btn55DegDmd_TurnTool.Dock = DockStyle.Fill;
            this.btn55DegDmd_TurnTool.FlatStyle = FlatStyle.Flat;
            this.btn55DegDmd_TurnTool.Image = (System.Drawing.Image)resources.GetObject("btn55DegDmd_TurnTool.Image");
            this.btn55DegDmd_TurnTool.Location = new System.Drawing.Point(160, 0);
            this.btn55DegDmd_TurnTool.Margin = new Padding(0);
            this.btn55DegDmd_TurnTool.Name = "btn55DegDmd_TurnTool";
            this.btn55DegDmd_TurnTool.Size = new System.Drawing.Size(80, 80);
            this.btn55DegDmd_TurnTool.TabIndex = 3;
            this.btn55DegDmd_TurnTool.Tag = "55DiamondTurnTool";
            this.btn55DegDmd_TurnTool.Text = "55° D";
            this.btn55DegDmd_TurnTool.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn55DegDmd_TurnTool.UseVisualStyleBackColor = true;
            this.btn55DegDmd_TurnTool.Click += new EventHandler(this.btn55DegDmd_TurnTool_Click);
            this.btn35DegDmd_TurnTool.Dock = DockStyle.Fill;
            this.btn35DegDmd_TurnTool.FlatStyle = FlatStyle.Flat;
            this.btn35DegDmd_TurnTool.Image = (System.Drawing.Image)resources.GetObject("btn35DegDmd_TurnTool.Image");
            this.btn35DegDmd_TurnTool.Location = new System.Drawing.Point(240, 0);
            this.btn35DegDmd_TurnTool.Margin = new Padding(0);
            this.btn35DegDmd_TurnTool.Name = "btn35DegDmd_TurnTool";
            this.btn35DegDmd_TurnTool.Size = new System.Drawing.Size(80, 80);
            this.btn35DegDmd_TurnTool.TabIndex = 4;
            this.btn35DegDmd_TurnTool.Tag = "35DiamondTurnTool";
            this.btn35DegDmd_TurnTool.Text = "35° V";
            this.btn35DegDmd_TurnTool.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn35DegDmd_TurnTool.UseVisualStyleBackColor = true;
            this.btn35DegDmd_TurnTool.Click += new EventHandler(this.btn35DegDmd_TurnTool_Click);
            this.btnRound_TurnTool.Dock = DockStyle.Fill;
            this.btnRound_TurnTool.FlatStyle = FlatStyle.Flat;
            this.btnRound_TurnTool.Image = (System.Drawing.Image)resources.GetObject("btnRound_TurnTool.Image");
            this.btnRound_TurnTool.Location = new System.Drawing.Point(320, 0);
            this.btnRound_TurnTool.Margin = new Padding(0);
            this.btnRound_TurnTool.Name = "btnRound_TurnTool";
            this.btnRound_TurnTool.Size = new System.Drawing.Size(80, 80);
            this.btnRound_TurnTool.TabIndex = 5;
            this.btnRound_TurnTool.Tag = "RoundTurnTool";
            this.btnRound_TurnTool.Text = "Round";
            this.btnRound_TurnTool.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnRound_TurnTool.UseVisualStyleBackColor = true;
            this.btnRound_TurnTool.Click += new EventHandler(this.btnRound_TurnTool_Click);
            this.btnSquare_TurnTool.Dock = DockStyle.Fill;
            this.btnSquare_TurnTool.FlatStyle = FlatStyle.Flat;
            this.btnSquare_TurnTool.Image = (System.Drawing.Image)resources.GetObject("btnSquare_TurnTool.Image");
            this.btnSquare_TurnTool.Location = new System.Drawing.Point(400, 0);
            this.btnSquare_TurnTool.Margin = new Padding(0);
            this.btnSquare_TurnTool.Name = "btnSquare_TurnTool";
            this.btnSquare_TurnTool.Size = new System.Drawing.Size(80, 80);
            this.btnSquare_TurnTool.TabIndex = 6;
            this.btnSquare_TurnTool.Tag = "SquareTurnTool";
            this.btnSquare_TurnTool.Text = "Square";
            this.btnSquare_TurnTool.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnSquare_TurnTool.UseVisualStyleBackColor = true;
            this.btnSquare_TurnTool.Click += new EventHandler(this.btnSquare_TurnTool_Click);
            this.btnTriangle_TurnTool.Dock = DockStyle.Fill;
            this.btnTriangle_TurnTool.FlatStyle = FlatStyle.Flat;
            this.btnTriangle_TurnTool.Image = (System.Drawing.Image)resources.GetObject("btnTriangle_TurnTool.Image");
            this.btnTriangle_TurnTool.Location = new System.Drawing.Point(0, 80);
            this.btnTriangle_TurnTool.Margin = new Padding(0);
            this.btnTriangle_TurnTool.Name = "btnTriangle_TurnTool";
            this.btnTriangle_TurnTool.Size = new System.Drawing.Size(80, 80);
            this.btnTriangle_TurnTool.TabIndex = 7;
            this.btnTriangle_TurnTool.Tag = "TriangleTurnTool";
            this.btnTriangle_TurnTool.Text = "Triangle T";
            this.btnTriangle_TurnTool.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnTriangle_TurnTool.UseVisualStyleBackColor = true;
            this.btnTriangle_TurnTool.Click += new EventHandler(this.btnTriangle_TurnTool_Click);
            this.btnTrigon_TurnTool.Dock = DockStyle.Fill;
            this.btnTrigon_TurnTool.FlatStyle = FlatStyle.Flat;
            this.btnTrigon_TurnTool.Image = (System.Drawing.Image)resources.GetObject("btnTrigon_TurnTool.Image");
            this.btnTrigon_TurnTool.Location = new System.Drawing.Point(80, 80);
            this.btnTrigon_TurnTool.Margin = new Padding(0);
            this.btnTrigon_TurnTool.Name = "btnTrigon_TurnTool";
            this.btnTrigon_TurnTool.Size = new System.Drawing.Size(80, 80);
            this.btnTrigon_TurnTool.TabIndex = 8;
            this.btnTrigon_TurnTool.Tag = "TrigonTurnTool";
            this.btnTrigon_TurnTool.Text = "Trigon W";
            this.btnTrigon_TurnTool.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnTrigon_TurnTool.UseVisualStyleBackColor = true;
            this.btnTrigon_TurnTool.Click += new EventHandler(this.btnTrigon_TurnTool_Click);
            this.btnPentagon_TurnTool.Dock = DockStyle.Fill;
            this.btnPentagon_TurnTool.FlatStyle = FlatStyle.Flat;
            this.btnPentagon_TurnTool.Image = (System.Drawing.Image)resources.GetObject("btnPentagon_TurnTool.Image");
            this.btnPentagon_TurnTool.Location = new System.Drawing.Point(160, 80);
            this.btnPentagon_TurnTool.Margin = new Padding(0);
            this.btnPentagon_TurnTool.Name = "btnPentagon_TurnTool";
            this.btnPentagon_TurnTool.Size = new System.Drawing.Size(80, 80);
            this.btnPentagon_TurnTool.TabIndex = 9;
            this.btnPentagon_TurnTool.Tag = "PentagonTurnTool";
            this.btnPentagon_TurnTool.Text = "Pentagon P";
            this.btnPentagon_TurnTool.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnPentagon_TurnTool.UseVisualStyleBackColor = true;
            this.btnPentagon_TurnTool.Click += new EventHandler(this.btnPentagon_TurnTool_Click);
            this.btn55DegParallelogram_TurnTool.Dock = DockStyle.Fill;
            this.btn55DegParallelogram_TurnTool.FlatStyle = FlatStyle.Flat;
            this.btn55DegParallelogram_TurnTool.Image = (System.Drawing.Image)resources.GetObject("btn55DegParallelogram_TurnTool.Image");
            this.btn55DegParallelogram_TurnTool.Location = new System.Drawing.Point(240, 80);
            this.btn55DegParallelogram_TurnTool.Margin = new Padding(0);
            this.btn55DegParallelogram_TurnTool.Name = "btn55DegParallelogram_TurnTool";
            this.btn55DegParallelogram_TurnTool.Size = new System.Drawing.Size(80, 80);
            this.btn55DegParallelogram_TurnTool.TabIndex = 10;
            this.btn55DegParallelogram_TurnTool.Tag = "55ParallelTurnTool";
            this.btn55DegParallelogram_TurnTool.Text = "55° K";
            this.btn55DegParallelogram_TurnTool.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn55DegParallelogram_TurnTool.UseVisualStyleBackColor = true;
            this.btn55DegParallelogram_TurnTool.Click += new EventHandler(this.btn55DegParallelogram_TurnTool_Click);
            this.btnRectangle_TurnTool.Dock = DockStyle.Fill;
            this.btnRectangle_TurnTool.FlatStyle = FlatStyle.Flat;
            this.btnRectangle_TurnTool.Image = (System.Drawing.Image)resources.GetObject("btnRectangle_TurnTool.Image");
            this.btnRectangle_TurnTool.Location = new System.Drawing.Point(320, 80);
            this.btnRectangle_TurnTool.Margin = new Padding(0);
            this.btnRectangle_TurnTool.Name = "btnRectangle_TurnTool";
            this.btnRectangle_TurnTool.Size = new System.Drawing.Size(80, 80);
            this.btnRectangle_TurnTool.TabIndex = 11;
            this.btnRectangle_TurnTool.Tag = "RectangleTurnTool";
            this.btnRectangle_TurnTool.Text = "Rectangle L";
            this.btnRectangle_TurnTool.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnRectangle_TurnTool.UseVisualStyleBackColor = true;
            this.btnRectangle_TurnTool.Click += new EventHandler(this.btnRectangle_TurnTool_Click);
            this.btnGroove_TurnTool.Dock = DockStyle.Fill;
            this.btnGroove_TurnTool.FlatStyle = FlatStyle.Flat;
            this.btnGroove_TurnTool.Image = (System.Drawing.Image)resources.GetObject("btnGroove_TurnTool.Image");
            this.btnGroove_TurnTool.Location = new System.Drawing.Point(400, 80);
            this.btnGroove_TurnTool.Margin = new Padding(0);
            this.btnGroove_TurnTool.Name = "btnGroove_TurnTool";
            this.btnGroove_TurnTool.Size = new System.Drawing.Size(80, 80);
            this.btnGroove_TurnTool.TabIndex = 12;
            this.btnGroove_TurnTool.Tag = "GroovingTurnTool";
            this.btnGroove_TurnTool.Text = "Groove";
            this.btnGroove_TurnTool.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnGroove_TurnTool.UseVisualStyleBackColor = true;
            this.btnGroove_TurnTool.Click += new EventHandler(this.btnGroove_TurnTool_Click);
            this.btnCutOff_TurnTool.Dock = DockStyle.Fill;
            this.btnCutOff_TurnTool.FlatStyle = FlatStyle.Flat;
            this.btnCutOff_TurnTool.Image = (System.Drawing.Image)resources.GetObject("btnCutOff_TurnTool.Image");
            this.btnCutOff_TurnTool.Location = new System.Drawing.Point(0, 160);
            this.btnCutOff_TurnTool.Margin = new Padding(0);
            this.btnCutOff_TurnTool.Name = "btnCutOff_TurnTool";
            this.btnCutOff_TurnTool.Size = new System.Drawing.Size(80, 80);
            this.btnCutOff_TurnTool.TabIndex = 13;
            this.btnCutOff_TurnTool.Tag = "CutOffTurnTool";
            this.btnCutOff_TurnTool.Text = "Cut Off";
            this.btnCutOff_TurnTool.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnCutOff_TurnTool.UseVisualStyleBackColor = true;
            this.btnCutOff_TurnTool.Click += new EventHandler(this.btnCutOff_TurnTool_Click);
            this.btnSinglePointThread_TurnTool.Dock = DockStyle.Fill;
            this.btnSinglePointThread_TurnTool.FlatStyle = FlatStyle.Flat;
            this.btnSinglePointThread_TurnTool.Image = (System.Drawing.Image)resources.GetObject("btnSinglePointThread_TurnTool.Image");
            this.btnSinglePointThread_TurnTool.Location = new System.Drawing.Point(80, 160);
            this.btnSinglePointThread_TurnTool.Margin = new Padding(0);
            this.btnSinglePointThread_TurnTool.Name = "btnSinglePointThread_TurnTool";
            this.btnSinglePointThread_TurnTool.Size = new System.Drawing.Size(80, 80);
            this.btnSinglePointThread_TurnTool.TabIndex = 14;
            this.btnSinglePointThread_TurnTool.Tag = "SinglePointThreadTurnTool";
            this.btnSinglePointThread_TurnTool.Text = "Thread N";
            this.btnSinglePointThread_TurnTool.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnSinglePointThread_TurnTool.UseVisualStyleBackColor = true;
            this.btnSinglePointThread_TurnTool.Click += new EventHandler(this.btnSinglePointThread_TurnTool_Click);
            this.btnFullFormThread_TurnTool.Dock = DockStyle.Fill;
            this.btnFullFormThread_TurnTool.FlatStyle = FlatStyle.Flat;
            this.btnFullFormThread_TurnTool.Image = (System.Drawing.Image)resources.GetObject("btnFullFormThread_TurnTool.Image");
            this.btnFullFormThread_TurnTool.Location = new System.Drawing.Point(160, 160);
            this.btnFullFormThread_TurnTool.Margin = new Padding(0);
            this.btnFullFormThread_TurnTool.Name = "btnFullFormThread_TurnTool";
            this.btnFullFormThread_TurnTool.Size = new System.Drawing.Size(80, 80);
            this.btnFullFormThread_TurnTool.TabIndex = 15;
            this.btnFullFormThread_TurnTool.Tag = "FullFormThreadTurnTool";
            this.btnFullFormThread_TurnTool.Text = "Thread LT";
            this.btnFullFormThread_TurnTool.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnFullFormThread_TurnTool.UseVisualStyleBackColor = true;
            this.btnFullFormThread_TurnTool.Click += new EventHandler(this.btnFullFormThread_TurnTool_Click);
            this.btn35DegVForm_TurnTool.Dock = DockStyle.Fill;
            this.btn35DegVForm_TurnTool.FlatStyle = FlatStyle.Flat;
            this.btn35DegVForm_TurnTool.Image = (System.Drawing.Image)resources.GetObject("btn35DegVForm_TurnTool.Image");
            this.btn35DegVForm_TurnTool.Location = new System.Drawing.Point(240, 160);
            this.btn35DegVForm_TurnTool.Margin = new Padding(0);
            this.btn35DegVForm_TurnTool.Name = "btn35DegVForm_TurnTool";
            this.btn35DegVForm_TurnTool.Size = new System.Drawing.Size(80, 80);
            this.btn35DegVForm_TurnTool.TabIndex = 16;
            this.btn35DegVForm_TurnTool.Tag = "ProfileTurnTool";
            this.btn35DegVForm_TurnTool.Text = "35° VN";
            this.btn35DegVForm_TurnTool.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn35DegVForm_TurnTool.UseVisualStyleBackColor = true;
            this.btn35DegVForm_TurnTool.Click += new EventHandler(this.btn35DegVForm_TurnTool_Click);
            this.btn2DForm_TurnTool.Dock = DockStyle.Fill;
            this.btn2DForm_TurnTool.FlatStyle = FlatStyle.Flat;
            this.btn2DForm_TurnTool.Image = (System.Drawing.Image)resources.GetObject("btn2DForm_TurnTool.Image");
            this.btn2DForm_TurnTool.Location = new System.Drawing.Point(320, 160);
            this.btn2DForm_TurnTool.Margin = new Padding(0);
            this.btn2DForm_TurnTool.Name = "btn2DForm_TurnTool";
            this.btn2DForm_TurnTool.Size = new System.Drawing.Size(80, 80);
            this.btn2DForm_TurnTool.TabIndex = 17;
            this.btn2DForm_TurnTool.Tag = "2DFormToolTurnTool";
            this.btn2DForm_TurnTool.Text = "2D Form";
            this.btn2DForm_TurnTool.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn2DForm_TurnTool.UseVisualStyleBackColor = true;
            this.btn2DForm_TurnTool.Click += new EventHandler(this.btn2DForm_TurnTool_Click);
            this.btn3DForm_TurnTool.Dock = DockStyle.Fill;
            this.btn3DForm_TurnTool.FlatStyle = FlatStyle.Flat;
            this.btn3DForm_TurnTool.Image = (System.Drawing.Image)resources.GetObject("btn3DForm_TurnTool.Image");
            this.btn3DForm_TurnTool.Location = new System.Drawing.Point(400, 160);
            this.btn3DForm_TurnTool.Margin = new Padding(0);
            this.btn3DForm_TurnTool.Name = "btn3DForm_TurnTool";
            this.btn3DForm_TurnTool.Size = new System.Drawing.Size(80, 80);
            this.btn3DForm_TurnTool.TabIndex = 18;
            this.btn3DForm_TurnTool.Tag = "3DFormToolTurnTool";
            this.btn3DForm_TurnTool.Text = "3D Form";
            this.btn3DForm_TurnTool.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn3DForm_TurnTool.UseVisualStyleBackColor = true;
            this.btn3DForm_TurnTool.Click += new EventHandler(this.btn3DForm_TurnTool_Click);
            this.btnUtility_TurnTool.Dock = DockStyle.Fill;
            this.btnUtility_TurnTool.FlatStyle = FlatStyle.Flat;
            this.btnUtility_TurnTool.Image = (System.Drawing.Image)resources.GetObject("btnUtility_TurnTool.Image");
            this.btnUtility_TurnTool.Location = new System.Drawing.Point(0, 240);
            this.btnUtility_TurnTool.Margin = new Padding(0);
            this.btnUtility_TurnTool.Name = "btnUtility_TurnTool";
            this.btnUtility_TurnTool.Size = new System.Drawing.Size(80, 81);
            this.btnUtility_TurnTool.TabIndex = 19;
            this.btnUtility_TurnTool.Tag = "UtilTurnTool";
            this.btnUtility_TurnTool.Text = "Utility";
            this.btnUtility_TurnTool.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnUtility_TurnTool.UseVisualStyleBackColor = true;
            this.btnUtility_TurnTool.Click += new EventHandler(this.btnUtility_TurnTool_Click);
            this.btnPrimeA_TurnTool.Dock = DockStyle.Fill;
            this.btnPrimeA_TurnTool.FlatStyle = FlatStyle.Flat;
            this.btnPrimeA_TurnTool.Image = (System.Drawing.Image)resources.GetObject("btnPrimeA_TurnTool.Image");
            this.btnPrimeA_TurnTool.Location = new System.Drawing.Point(80, 240);
            this.btnPrimeA_TurnTool.Margin = new Padding(0);
            this.btnPrimeA_TurnTool.Name = "btnPrimeA_TurnTool";
            this.btnPrimeA_TurnTool.Size = new System.Drawing.Size(80, 81);
            this.btnPrimeA_TurnTool.TabIndex = 20;
            this.btnPrimeA_TurnTool.Tag = "PrimeATurnTool";
            this.btnPrimeA_TurnTool.Text = "Prime A";
            this.btnPrimeA_TurnTool.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnPrimeA_TurnTool.UseVisualStyleBackColor = true;
            this.btnPrimeA_TurnTool.Click += new EventHandler(this.btnPrimeA_TurnTool_Click);
            this.btnPrimeB_TurnTool.Dock = DockStyle.Fill;
            this.btnPrimeB_TurnTool.FlatStyle = FlatStyle.Flat;
            this.btnPrimeB_TurnTool.Image = (System.Drawing.Image)resources.GetObject("btnPrimeB_TurnTool.Image");
            this.btnPrimeB_TurnTool.Location = new System.Drawing.Point(160, 240);
            this.btnPrimeB_TurnTool.Margin = new Padding(0);
            this.btnPrimeB_TurnTool.Name = "btnPrimeB_TurnTool";
            this.btnPrimeB_TurnTool.Size = new System.Drawing.Size(80, 81);
            this.btnPrimeB_TurnTool.TabIndex = 21;
            this.btnPrimeB_TurnTool.Tag = "PrimeBTurnTool";
            this.btnPrimeB_TurnTool.Text = "Prime B";
            this.btnPrimeB_TurnTool.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnPrimeB_TurnTool.UseVisualStyleBackColor = true;
            this.btnPrimeB_TurnTool.Click += new EventHandler(this.btnPrimeB_TurnTool_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableTurnTools);
            this.Name = "LatheToolsControl";
            this.Size = new System.Drawing.Size(480, 400);
            this.tableTurnTools.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
