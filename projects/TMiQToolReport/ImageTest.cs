/*
 * A window that shows one image at its natural size above a Close button. The image property reads
 * and writes the picture box directly, so a caller replaces the designer's resource image by
 * setting it after construction. The Close button is the accept button and carries
 * DialogResult.OK, so Enter or a click closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace TMiQToolReport
{
    public class ImageTest : Form
    {
        private Button button1;
        public PictureBox pictureBox1;
        public Image image { get => pictureBox1.Image; set => pictureBox1.Image = value; }
        private System.ComponentModel.IContainer components = null;
        public ImageTest()
        {
            InitializeComponent();
            // The image property reads and writes the picture box directly, so the designer image
            // stays until a caller sets the property.
            pictureBox1.Image = image;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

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

        // Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageTest));
            pictureBox1 = new PictureBox();
            button1 = new Button();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(41, 24);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(150, 184);
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // button1
            // 
            button1.DialogResult = DialogResult.OK;
            button1.Location = new Point(329, 376);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 1;
            button1.Text = "Close";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // ImageTest
            // 
            AcceptButton = button1;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(416, 411);
            Controls.Add(button1);
            Controls.Add(pictureBox1);
            Name = "ImageTest";
            Text = "ImageTest";
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
