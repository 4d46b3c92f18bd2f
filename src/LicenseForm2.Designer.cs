using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using TreeksLicensingLibrary2;
using TreeksLicensingLibrary2.EasyIntegration;

public sealed class LicenseForm2 : Form
{
	public LicenseForm2 ()
	{
		InitializeComponent();
	}
	private void registerButton_Click (object sender, EventArgs e)
	{
		StartRegistration();
	}
	private void closeHandler_Click (object sender, EventArgs e)
	{
		DialogResult = DialogResult.Cancel;
		Close();
	}
	private void StartRegistration ()
	{
		Thread thread = new Thread(RegisterLicense);
		thread.TrySetApartmentState(ApartmentState.STA);
		thread.Start();
	}
	private void RegisterLicense ()
	{
		this.Invoke(new MethodInvoker(DisableRegisterButton));
		this.UseWaitCursor = true;
		
		// licensing key data
		byte[] b = new byte[]{0};
		TLLInterface tLLInterface = new TLLInterface(b, ResourceStrings.ado( -824179880), true);
		tLLInterface.HWID.EnableMoreDistinctMode = true;
		string text = tLLInterface.Register(this.licenseFileBox.Text);
		bool flag = text == ResourceStrings.ado( -824180558);
	
		if (flag)
		{
			this.Invoke(new MethodInvoker(OnRegistrationSucceeded));

		}
		else
		{
			MessageBox.Show(this, ResourceStrings.ado( -824180536) + text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			registerButton.Enabled = true;
			this.UseWaitCursor = false;
		}
		return;
	
	}
	private void LicenseForm2_Load (object sender, EventArgs e)
	{
		HardwareID hardwareID = new HardwareID();
		hardwareIdBox.Text = hardwareID.get_ActualHardwareID(true);
	}
	private void cancelButton_Click (object sender, EventArgs e)
	{
		DialogResult = DialogResult.Cancel;
		Close();
	}
	private void browseButton_Click (object sender, EventArgs e)
	{
		if (openLicenseDialog.ShowDialog() == DialogResult.OK)
		{
			licenseFileBox.Text = openLicenseDialog.FileName;
		}
	}
	protected override void Dispose (bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	private void InitializeComponent ()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(LicenseForm2));
		this.statusBox = new TextBox();
		this.hardwareIdBox = new TextBox();
		this.statusLabel = new Label();
		this.hardwareIdLabel = new Label();
		this.descriptionLabel1 = new Label();
		this.descriptionLabel2 = new Label();
		this.browseButton = new Button();
		this.licenseFileBox = new TextBox();
		this.registerButton = new Button();
		this.cancelButton = new Button();
		this.openLicenseDialog = new OpenFileDialog();
		this.sidePanel = new Panel();
		this.logoPictureBox = new PictureBox();
		this.titleLabel = new Label();
		this.sidePanel.SuspendLayout();
		((ISupportInitialize)this.logoPictureBox).BeginInit();
		this.SuspendLayout();
		this.statusBox.Location = new Point(258, 162);
		this.statusBox.Name = ResourceStrings.ado( -824163882);
		this.statusBox.ReadOnly = true;
		this.statusBox.Size = new Size(270, 20);
		this.statusBox.TabIndex = 3;
		this.statusBox.Text = ResourceStrings.ado( -824163865);
		this.statusBox.TextAlign = HorizontalAlignment.Center;
		this.hardwareIdBox.Location = new Point(258, 137);
		this.hardwareIdBox.Name = ResourceStrings.ado( -824180644);
		this.hardwareIdBox.ReadOnly = true;
		this.hardwareIdBox.Size = new Size(270, 20);
		this.hardwareIdBox.TabIndex = 2;
		this.hardwareIdBox.TextAlign = HorizontalAlignment.Center;
		this.statusLabel.AutoSize = true;
		this.statusLabel.Location = new Point(163, 165);
		this.statusLabel.Name = ResourceStrings.ado( -824163959);
		this.statusLabel.Size = new Size(87, 13);
		this.statusLabel.TabIndex = 1;
		this.statusLabel.Text = ResourceStrings.ado( -824163940);
		this.hardwareIdLabel.AutoSize = true;
		this.hardwareIdLabel.Location = new Point(163, 140);
		this.hardwareIdLabel.Name = ResourceStrings.ado( -824163933);
		this.hardwareIdLabel.Size = new Size(70, 13);
		this.hardwareIdLabel.TabIndex = 0;
		this.hardwareIdLabel.Text = ResourceStrings.ado( -824163914);
		this.descriptionLabel1.AutoSize = true;
		this.descriptionLabel1.Font = new Font(ResourceStrings.ado( -824179983), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.descriptionLabel1.ForeColor = Color.Black;
		this.descriptionLabel1.Location = new Point(179, 61);
		this.descriptionLabel1.Name = ResourceStrings.ado( -824174236);
		this.descriptionLabel1.Size = new Size(339, 27);
		this.descriptionLabel1.TabIndex = 109;
		this.descriptionLabel1.Text = ResourceStrings.ado( -824164029);
		this.descriptionLabel2.AutoSize = true;
		this.descriptionLabel2.Font = new Font(ResourceStrings.ado( -824179983), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.descriptionLabel2.ForeColor = Color.Black;
		this.descriptionLabel2.Location = new Point(179, 88);
		this.descriptionLabel2.Name = ResourceStrings.ado( -824180108);
		this.descriptionLabel2.Size = new Size(349, 27);
		this.descriptionLabel2.TabIndex = 110;
		this.descriptionLabel2.Text = ResourceStrings.ado( -824164087);
		this.browseButton.BackColor = Color.FromArgb(53, 146, 161);
		this.browseButton.FlatStyle = FlatStyle.Flat;
		this.browseButton.ForeColor = Color.White;
		this.browseButton.Location = new Point(455, 207);
		this.browseButton.Name = ResourceStrings.ado( -824174404);
		this.browseButton.Size = new Size(96, 31);
		this.browseButton.TabIndex = 22;
		this.browseButton.Text = ResourceStrings.ado( -824171685);
		this.browseButton.UseVisualStyleBackColor = false;
		this.browseButton.Click += browseButton_Click;
		this.licenseFileBox.BackColor = Color.White;
		this.licenseFileBox.Font = new Font(ResourceStrings.ado( -824170231), 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.licenseFileBox.Location = new Point(166, 206);
		this.licenseFileBox.Name = ResourceStrings.ado( -824164145);
		this.licenseFileBox.ReadOnly = true;
		this.licenseFileBox.Size = new Size(273, 31);
		this.licenseFileBox.TabIndex = 20;
		this.registerButton.BackColor = Color.FromArgb(53, 146, 161);
		this.registerButton.FlatStyle = FlatStyle.Flat;
		this.registerButton.ForeColor = Color.White;
		this.registerButton.Location = new Point(455, 259);
		this.registerButton.Name = ResourceStrings.ado( -824164131);
		this.registerButton.Size = new Size(96, 31);
		this.registerButton.TabIndex = 111;
		this.registerButton.Text = ResourceStrings.ado( -824180558);
		this.registerButton.UseVisualStyleBackColor = false;
		this.registerButton.Click += registerButton_Click;
		this.cancelButton.BackColor = Color.FromArgb(53, 146, 161);
		this.cancelButton.FlatStyle = FlatStyle.Flat;
		this.cancelButton.ForeColor = Color.White;
		this.cancelButton.Location = new Point(343, 259);
		this.cancelButton.Name = ResourceStrings.ado( -824164115);
		this.cancelButton.Size = new Size(96, 31);
		this.cancelButton.TabIndex = 112;
		this.cancelButton.Text = ResourceStrings.ado( -824171846);
		this.cancelButton.UseVisualStyleBackColor = false;
		this.cancelButton.Click += cancelButton_Click;
		this.openLicenseDialog.FileName = ResourceStrings.ado( -824174051);
		this.sidePanel.BackColor = Color.FromArgb(210, 227, 235);
		this.sidePanel.Controls.Add(this.logoPictureBox);
		this.sidePanel.Location = new Point(-2, -8);
		this.sidePanel.Name = ResourceStrings.ado( -824180412);
		this.sidePanel.Size = new Size(132, 328);
		this.sidePanel.TabIndex = 113;
		this.logoPictureBox.BackColor = Color.FromArgb(210, 227, 235);
		this.logoPictureBox.Image = ImageResources.zv();
		this.logoPictureBox.Location = new Point(26, 12);
		this.logoPictureBox.Margin = new Padding(2, 3, 2, 3);
		this.logoPictureBox.Name = ResourceStrings.ado( -824179997);
		this.logoPictureBox.Size = new Size(82, 298);
		this.logoPictureBox.TabIndex = 0;
		this.logoPictureBox.TabStop = false;
		this.titleLabel.AutoSize = true;
		this.titleLabel.Font = new Font(ResourceStrings.ado( -824179983), 20f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.titleLabel.ForeColor = Color.Black;
		this.titleLabel.Location = new Point(233, 13);
		this.titleLabel.Name = ResourceStrings.ado( -824180070);
		this.titleLabel.Size = new Size(218, 46);
		this.titleLabel.TabIndex = 114;
		this.titleLabel.Text = ResourceStrings.ado( -824164097);
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = Color.FromArgb(191, 219, 255);
		base.ClientSize = new Size(570, 310);
		base.Controls.Add(this.titleLabel);
		base.Controls.Add(this.sidePanel);
		base.Controls.Add(this.cancelButton);
		base.Controls.Add(this.registerButton);
		base.Controls.Add(this.browseButton);
		base.Controls.Add(this.licenseFileBox);
		base.Controls.Add(this.descriptionLabel2);
		base.Controls.Add(this.descriptionLabel1);
		base.Controls.Add(this.statusBox);
		base.Controls.Add(this.hardwareIdBox);
		base.Controls.Add(this.statusLabel);
		base.Controls.Add(this.hardwareIdLabel);
		base.Icon = (Icon)resources.GetObject(ResourceStrings.ado( -824180393));
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = ResourceStrings.ado( -824164218);
		base.StartPosition = FormStartPosition.CenterScreen;
		this.Text = ResourceStrings.ado( -824164178);
		base.Load += LicenseForm2_Load;
		this.sidePanel.ResumeLayout(false);
		((ISupportInitialize)this.logoPictureBox).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
	private void DisableRegisterButton ()
	{
		registerButton.Enabled = false;
	}
	private void OnRegistrationSucceeded ()
	{
		MessageBox.Show(this, ResourceStrings.ado( -824178887), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		DialogResult = DialogResult.OK;
		Close();
		Application.Restart();
	}
	internal System.Windows.Forms.TextBox statusBox;
	internal System.Windows.Forms.TextBox hardwareIdBox;
	internal System.Windows.Forms.Label statusLabel;
	internal System.Windows.Forms.Label hardwareIdLabel;
	private System.Windows.Forms.Label descriptionLabel1;
	private System.Windows.Forms.Label descriptionLabel2;
	private System.Windows.Forms.Button browseButton;
	private System.Windows.Forms.TextBox licenseFileBox;
	private System.Windows.Forms.Button registerButton;
	private System.Windows.Forms.Button cancelButton;
	private System.Windows.Forms.OpenFileDialog openLicenseDialog;
	private System.Windows.Forms.Panel sidePanel;
	private System.Windows.Forms.PictureBox logoPictureBox;
	private System.Windows.Forms.Label titleLabel;
	private IContainer components = null;
}
