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
        this.CancelActivationButton = new System.Windows.Forms.Button();
        this.PurchaseButton = new System.Windows.Forms.Button();
        this.ReadFileButton = new System.Windows.Forms.Button();
        this.HardwareCodeRadioButton = new System.Windows.Forms.RadioButton();
        this.SerialTextBox = new System.Windows.Forms.TextBox();
        this.ProductKeyRadioButton = new System.Windows.Forms.RadioButton();
        this.label3 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.TrialRadioButton = new System.Windows.Forms.RadioButton();
        this.panel1 = new System.Windows.Forms.Panel();
        this.SidePictureBox = new System.Windows.Forms.PictureBox();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.SidePictureBox)).BeginInit();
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
        // CancelActivationButton
        // 
        this.CancelActivationButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(119)))), ((int)(((byte)(208)))));
        this.CancelActivationButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.CancelActivationButton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
        this.CancelActivationButton.ForeColor = System.Drawing.Color.White;
        this.CancelActivationButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.CancelActivationButton.Location = new System.Drawing.Point(469, 281);
        this.CancelActivationButton.Name = "b13";
        this.CancelActivationButton.Size = new System.Drawing.Size(86, 28);
        this.CancelActivationButton.TabIndex = 115;
        this.CancelActivationButton.Text = "Cancel";
        this.CancelActivationButton.UseVisualStyleBackColor = false;
        this.CancelActivationButton.Click += new System.EventHandler(this.CancelActivationButton_Click);
        // 
        // PurchaseButton
        // 
        this.PurchaseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(119)))), ((int)(((byte)(208)))));
        this.PurchaseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.PurchaseButton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
        this.PurchaseButton.ForeColor = System.Drawing.Color.White;
        this.PurchaseButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.PurchaseButton.Location = new System.Drawing.Point(363, 281);
        this.PurchaseButton.Name = "b14";
        this.PurchaseButton.Size = new System.Drawing.Size(86, 28);
        this.PurchaseButton.TabIndex = 114;
        this.PurchaseButton.Text = "Purchase";
        this.PurchaseButton.UseVisualStyleBackColor = false;
        this.PurchaseButton.Click += new System.EventHandler(this.PurchaseButton_Click);
        // 
        // ReadFileButton
        // 
        this.ReadFileButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(119)))), ((int)(((byte)(208)))));
        this.ReadFileButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.ReadFileButton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
        this.ReadFileButton.ForeColor = System.Drawing.Color.White;
        this.ReadFileButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.ReadFileButton.Location = new System.Drawing.Point(363, 197);
        this.ReadFileButton.Name = "b11";
        this.ReadFileButton.Size = new System.Drawing.Size(86, 28);
        this.ReadFileButton.TabIndex = 113;
        this.ReadFileButton.Text = "Read File";
        this.ReadFileButton.UseVisualStyleBackColor = false;
        this.ReadFileButton.Click += new System.EventHandler(this.ReadFileButton_Click);
        // 
        // HardwareCodeRadioButton
        // 
        this.HardwareCodeRadioButton.AutoSize = true;
        this.HardwareCodeRadioButton.Location = new System.Drawing.Point(155, 242);
        this.HardwareCodeRadioButton.Name = "cb1";
        this.HardwareCodeRadioButton.Size = new System.Drawing.Size(114, 17);
        this.HardwareCodeRadioButton.TabIndex = 112;
        this.HardwareCodeRadioButton.Text = "Activate HW Code";
        this.HardwareCodeRadioButton.UseVisualStyleBackColor = true;
        this.HardwareCodeRadioButton.CheckedChanged += new System.EventHandler(this.HardwareCodeRadioButton_CheckedChanged);
        // 
        // SerialTextBox
        // 
        this.SerialTextBox.Location = new System.Drawing.Point(165, 201);
        this.SerialTextBox.Name = "b12";
        this.SerialTextBox.Size = new System.Drawing.Size(177, 20);
        this.SerialTextBox.TabIndex = 106;
        // 
        // ProductKeyRadioButton
        // 
        this.ProductKeyRadioButton.AutoSize = true;
        this.ProductKeyRadioButton.Location = new System.Drawing.Point(155, 175);
        this.ProductKeyRadioButton.Name = "cb4";
        this.ProductKeyRadioButton.Size = new System.Drawing.Size(287, 17);
        this.ProductKeyRadioButton.TabIndex = 111;
        this.ProductKeyRadioButton.Text = "Activate Product Key Read it from File or type it manually";
        this.ProductKeyRadioButton.UseVisualStyleBackColor = true;
        this.ProductKeyRadioButton.CheckedChanged += new System.EventHandler(this.ProductKeyRadioButton_CheckedChanged);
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
        // TrialRadioButton
        // 
        this.TrialRadioButton.AutoSize = true;
        this.TrialRadioButton.Checked = true;
        this.TrialRadioButton.Location = new System.Drawing.Point(155, 131);
        this.TrialRadioButton.Name = "cb3";
        this.TrialRadioButton.Size = new System.Drawing.Size(128, 17);
        this.TrialRadioButton.TabIndex = 116;
        this.TrialRadioButton.TabStop = true;
        this.TrialRadioButton.Text = "Use 14 Days Trial only";
        this.TrialRadioButton.UseVisualStyleBackColor = true;
        this.TrialRadioButton.CheckedChanged += new System.EventHandler(this.TrialRadioButton_CheckedChanged);
        // 
        // panel1
        // 
        this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(227)))), ((int)(((byte)(235)))));
        this.panel1.Controls.Add(this.SidePictureBox);
        this.panel1.Location = new System.Drawing.Point(0, -1);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(132, 328);
        this.panel1.TabIndex = 117;
        // 
        // SidePictureBox
        // 
        this.SidePictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(227)))), ((int)(((byte)(235)))));
        this.SidePictureBox.Image = ImageResources.exchpstt;
        this.SidePictureBox.Location = new System.Drawing.Point(26, 12);
        this.SidePictureBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        this.SidePictureBox.Name = "pb1";
        this.SidePictureBox.Size = new System.Drawing.Size(82, 298);
        this.SidePictureBox.TabIndex = 0;
        this.SidePictureBox.TabStop = false;
        // 
        // LicenseForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
        this.ClientSize = new System.Drawing.Size(569, 323);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.TrialRadioButton);
        this.Controls.Add(this.CancelActivationButton);
        this.Controls.Add(this.TrialButton);
        this.Controls.Add(this.PurchaseButton);
        this.Controls.Add(this.ReadFileButton);
        this.Controls.Add(this.HardwareCodeRadioButton);
        this.Controls.Add(this.SerialTextBox);
        this.Controls.Add(this.ProductKeyRadioButton);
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
        ((System.ComponentModel.ISupportInitialize)(this.SidePictureBox)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
    internal System.Windows.Forms.Button TrialButton;
    private System.Windows.Forms.Button CancelActivationButton;
    private System.Windows.Forms.Button PurchaseButton;
    private System.Windows.Forms.Button ReadFileButton;
    private System.Windows.Forms.RadioButton HardwareCodeRadioButton;
    internal System.Windows.Forms.TextBox SerialTextBox;
    private System.Windows.Forms.RadioButton ProductKeyRadioButton;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.RadioButton TrialRadioButton;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.PictureBox SidePictureBox;
}
