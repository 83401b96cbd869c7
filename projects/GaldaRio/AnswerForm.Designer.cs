namespace GaldaRio;

partial class AnswerForm
{
    /// <summary>
    ///  Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    ///  Clean up any resources being used.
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

    #region Windows Form Designer generated code

    /// <summary>
    ///  Required method for Designer support - do not modify
    ///  the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.Rtb_ChatWindow = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // Rtb_ChatWindow
            // 
            this.Rtb_ChatWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rtb_ChatWindow.Location = new System.Drawing.Point(0, 0);
            this.Rtb_ChatWindow.Name = "Rtb_ChatWindow";
            this.Rtb_ChatWindow.ReadOnly = true;
            this.Rtb_ChatWindow.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.Rtb_ChatWindow.Size = new System.Drawing.Size(495, 269);
            this.Rtb_ChatWindow.TabIndex = 1;
            this.Rtb_ChatWindow.Text = "";
            // 
            // AnswerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 269);
            this.Controls.Add(this.Rtb_ChatWindow);
            this.Name = "AnswerForm";
            this.ShowIcon = false;
            this.Text = "Zendavex Suggests";
            this.ResumeLayout(false);

    }

    #endregion
    private System.Windows.Forms.RichTextBox Rtb_ChatWindow;
}
