partial class LicenseForm
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseForm));
        this.TrialButton = new System.Windows.Forms.Button();
        this.b13 = new System.Windows.Forms.Button();
        this.b14 = new System.Windows.Forms.Button();
        this.b11 = new System.Windows.Forms.Button();
        this.cb1 = new System.Windows.Forms.RadioButton();
        this.SerialTextBox = new System.Windows.Forms.TextBox();
        this.cb4 = new System.Windows.Forms.RadioButton();
        this.label3 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.cb3 = new System.Windows.Forms.RadioButton();
        this.panel1 = new System.Windows.Forms.Panel();
        this.pb1 = new System.Windows.Forms.PictureBox();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pb1)).BeginInit();
        this.SuspendLayout();
        // 
        // TrialButton
        // 
        this.TrialButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(119)))), ((int)(((byte)(208)))));
        this.TrialButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.TrialButton.ForeColor = System.Drawing.Color.White;
        this.TrialButton.Location = new System.Drawing.Point(363, 124);
        this.TrialButton.Name = "bu1";
        this.TrialButton.Size = new System.Drawing.Size(116, 31);
        this.TrialButton.TabIndex = 0;
        this.TrialButton.Text = "Start Trial";
        this.TrialButton.UseVisualStyleBackColor = false;
        this.TrialButton.Click += new System.EventHandler(this.TrialButton_Click);
        // 
        // b13
        // 
        this.b13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(119)))), ((int)(((byte)(208)))));
        this.b13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.b13.Font = new System.Drawing.Font("Segoe UI", 9.75F);
        this.b13.ForeColor = System.Drawing.Color.White;
        this.b13.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.b13.Location = new System.Drawing.Point(469, 281);
        this.b13.Name = "b13";
        this.b13.Size = new System.Drawing.Size(86, 28);
        this.b13.TabIndex = 115;
        this.b13.Text = "Cancel";
        this.b13.UseVisualStyleBackColor = false;
        this.b13.Click += new System.EventHandler(this.cb3_CheckedChanged);
        // 
        // b14
        // 
        this.b14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(119)))), ((int)(((byte)(208)))));
        this.b14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.b14.Font = new System.Drawing.Font("Segoe UI", 9.75F);
        this.b14.ForeColor = System.Drawing.Color.White;
        this.b14.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.b14.Location = new System.Drawing.Point(363, 281);
        this.b14.Name = "b14";
        this.b14.Size = new System.Drawing.Size(86, 28);
        this.b14.TabIndex = 114;
        this.b14.Text = "Purchase";
        this.b14.UseVisualStyleBackColor = false;
        this.b14.Click += new System.EventHandler(this.PictureBox1_Click);
        // 
        // b11
        // 
        this.b11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(119)))), ((int)(((byte)(208)))));
        this.b11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.b11.Font = new System.Drawing.Font("Segoe UI", 9.75F);
        this.b11.ForeColor = System.Drawing.Color.White;
        this.b11.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.b11.Location = new System.Drawing.Point(363, 197);
        this.b11.Name = "b11";
        this.b11.Size = new System.Drawing.Size(86, 28);
        this.b11.TabIndex = 113;
        this.b11.Text = "Read File";
        this.b11.UseVisualStyleBackColor = false;
        this.b11.Click += new System.EventHandler(this.cb2_CheckedChanged);
        // 
        // cb1
        // 
        this.cb1.AutoSize = true;
        this.cb1.Location = new System.Drawing.Point(155, 242);
        this.cb1.Name = "cb1";
        this.cb1.Size = new System.Drawing.Size(114, 17);
        this.cb1.TabIndex = 112;
        this.cb1.Text = "Activate HW Code";
        this.cb1.UseVisualStyleBackColor = true;
        this.cb1.CheckedChanged += new System.EventHandler(this.cb4_CheckedChanged);
        // 
        // SerialTextBox
        // 
        this.SerialTextBox.Location = new System.Drawing.Point(165, 201);
        this.SerialTextBox.Name = "b12";
        this.SerialTextBox.Size = new System.Drawing.Size(177, 20);
        this.SerialTextBox.TabIndex = 106;
        // 
        // cb4
        // 
        this.cb4.AutoSize = true;
        this.cb4.Location = new System.Drawing.Point(155, 175);
        this.cb4.Name = "cb4";
        this.cb4.Size = new System.Drawing.Size(287, 17);
        this.cb4.TabIndex = 111;
        this.cb4.Text = "Activate Product Key Read it from File or type it manually";
        this.cb4.UseVisualStyleBackColor = true;
        this.cb4.CheckedChanged += new System.EventHandler(this.cb1_CheckedChanged);
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label3.ForeColor = System.Drawing.Color.Black;
        this.label3.Location = new System.Drawing.Point(150, 93);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(93, 27);
        this.label3.TabIndex = 110;
        this.label3.Text = "Activation";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label2.ForeColor = System.Drawing.Color.Black;
        this.label2.Location = new System.Drawing.Point(150, 66);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(418, 27);
        this.label2.TabIndex = 109;
        this.label2.Text = "TABBY for OST to PST 5.1.0 will TRIAL for 14 DAYS or till 20 PAGES ";
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label1.ForeColor = System.Drawing.Color.Black;
        this.label1.Location = new System.Drawing.Point(150, 21);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(142, 27);
        this.label1.TabIndex = 108;
        this.label1.Text = "Trial Version";
        // 
        // cb3
        // 
        this.cb3.AutoSize = true;
        this.cb3.Checked = true;
        this.cb3.Location = new System.Drawing.Point(155, 131);
        this.cb3.Name = "cb3";
        this.cb3.Size = new System.Drawing.Size(128, 17);
        this.cb3.TabIndex = 116;
        this.cb3.TabStop = true;
        this.cb3.Text = "Use 14 Days Trial only";
        this.cb3.UseVisualStyleBackColor = true;
        this.cb3.CheckedChanged += new System.EventHandler(this.TXTRefresh);
        // 
        // panel1
        // 
        this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(227)))), ((int)(((byte)(235)))));
        this.panel1.Controls.Add(this.pb1);
        this.panel1.Location = new System.Drawing.Point(0, -1);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(132, 328);
        this.panel1.TabIndex = 117;
        // 
        // pb1
        // 
        this.pb1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(227)))), ((int)(((byte)(235)))));
        this.pb1.Image = ImageResources.exchpstt;
        this.pb1.Location = new System.Drawing.Point(26, 12);
        this.pb1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        this.pb1.Name = "pb1";
        this.pb1.Size = new System.Drawing.Size(82, 298);
        this.pb1.TabIndex = 0;
        this.pb1.TabStop = false;
        // 
        // LicenseForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
        this.ClientSize = new System.Drawing.Size(569, 323);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.cb3);
        this.Controls.Add(this.b13);
        this.Controls.Add(this.TrialButton);
        this.Controls.Add(this.b14);
        this.Controls.Add(this.b11);
        this.Controls.Add(this.cb1);
        this.Controls.Add(this.SerialTextBox);
        this.Controls.Add(this.cb4);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.label1);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ax";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Trial Activation";
        this.panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pb1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
    internal System.Windows.Forms.Button TrialButton;
    private System.Windows.Forms.Button b13;
    private System.Windows.Forms.Button b14;
    private System.Windows.Forms.Button b11;
    private System.Windows.Forms.RadioButton cb1;
    internal System.Windows.Forms.TextBox SerialTextBox;
    private System.Windows.Forms.RadioButton cb4;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.RadioButton cb3;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.PictureBox pb1;
}
