/*
 * Shows a fixed-size window with the current license holder. The constructor builds the controls
 * first, then asks the licensing interface for the license and rewrites the license label. The
 * close button closes the window, and the link label opens a resource string through the shell.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using TreeksLicensingLibrary2;
using TreeksLicensingLibrary2.EasyIntegration;

public sealed class LicenseDialog : Form
{
  private PictureBox logoPictureBox;
  private Label infoLabel1;
  private Label infoLabel2;
  private Label titleLabel;
  private Label infoLabel3;
  private Button closeButton;
  private LinkLabel websiteLinkLabel;
  private Label licenseLabel;
  private Panel sidePanel;
  /// <summary>
  /// The static licenseKey is initialized before any instance exists, so this instance initializer
  /// gets its bytes even though that field is declared further down.
  /// </summary>
  private TLLInterface licensing = new TLLInterface(licenseKey, ResourceStrings.ado(-824179880), true);

  public LicenseDialog()
  {
    this.InitializeComponent();
    // When there is no license or it is a demo, the text is the same one InitializeComponent
    // already set. Otherwise the owner name is appended to a prefix string.
    if (licensing.MyLicense == null || licensing.MyLicense.IsDemo)
    {
      licenseLabel.Text = ResourceStrings.ado(-824179854);
    }
    else
    {
      licenseLabel.Text = ResourceStrings.ado(-824179924) + licensing.MyLicense.OwnerName;
    }
  }
  private static byte[] licenseKey = System.Text.Encoding.ASCII.GetBytes("LICENSE_KEY_PLACEHOLDER");
  private void CloseButton_Click(object o, EventArgs e)
  {
    this.Close();
  }
  private void WebsiteLinkLabel_LinkClicked(object o, LinkLabelLinkClickedEventArgs e)
  {
    Process.Start(ResourceStrings.ado(-824179918));
  }
  private void LogoPictureBox_Click(object o, EventArgs e)
  {
  }
  protected override void Dispose(bool disposing)
  {
    if (disposing && components != null)
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }
  private void InitializeComponent()
  {
    var componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(LicenseDialog));
    logoPictureBox = new PictureBox();
    infoLabel1 = new Label();
    infoLabel2 = new Label();
    titleLabel = new Label();
    infoLabel3 = new Label();
    closeButton = new Button();
    websiteLinkLabel = new LinkLabel();
    licenseLabel = new Label();
    sidePanel = new Panel();
    ((System.ComponentModel.ISupportInitialize)logoPictureBox).BeginInit();
    sidePanel.SuspendLayout();
    SuspendLayout();
    logoPictureBox.BackColor = Color.FromArgb(210, 227, 235);
    logoPictureBox.Image = ImageResources.zv();
    logoPictureBox.Location = new Point(26, 12);
    logoPictureBox.Margin = new Padding(2, 3, 2, 3);
    logoPictureBox.Name = ResourceStrings.ado(-824179997);
    logoPictureBox.Size = new Size(82, 298);
    logoPictureBox.TabIndex = 0;
    logoPictureBox.TabStop = false;
    logoPictureBox.Click += LogoPictureBox_Click;
    infoLabel1.AutoSize = true;
    infoLabel1.Font = new Font(ResourceStrings.ado(-824179983), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
    infoLabel1.Location = new Point(153, 65);
    infoLabel1.Name = ResourceStrings.ado(-824180070);
    infoLabel1.Size = new Size(313, 27);
    infoLabel1.TabIndex = 1;
    infoLabel1.Text = ResourceStrings.ado(-824180051);
    infoLabel2.AutoSize = true;
    infoLabel2.Font = new Font(ResourceStrings.ado(-824179983), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
    infoLabel2.Location = new Point(153, 106);
    infoLabel2.Name = ResourceStrings.ado(-824180134);
    infoLabel2.Size = new Size(113, 27);
    infoLabel2.TabIndex = 2;
    infoLabel2.Text = ResourceStrings.ado(-824180115);
    titleLabel.AutoSize = true;
    titleLabel.Font = new Font(ResourceStrings.ado(-824179983), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
    titleLabel.ForeColor = Color.Blue;
    titleLabel.Location = new Point(152, 26);
    titleLabel.Name = ResourceStrings.ado(-824180108);
    titleLabel.Size = new Size(150, 27);
    titleLabel.TabIndex = 4;
    titleLabel.Text = ResourceStrings.ado(-824180217);
    infoLabel3.AutoSize = true;
    infoLabel3.Font = new Font(ResourceStrings.ado(-824179983), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
    infoLabel3.Location = new Point(153, 188);
    infoLabel3.Name = ResourceStrings.ado(-824180180);
    infoLabel3.Size = new Size(379, 27);
    infoLabel3.TabIndex = 5;
    infoLabel3.Text = ResourceStrings.ado(-824180161);
    closeButton.BackColor = Color.FromArgb(53, 146, 161);
    closeButton.FlatStyle = FlatStyle.Flat;
    closeButton.Font = new Font(ResourceStrings.ado(-824180250), 9.75f);
    closeButton.ForeColor = Color.White;
    closeButton.ImageAlign = ContentAlignment.MiddleRight;
    closeButton.Location = new Point(429, 267);
    closeButton.Name = ResourceStrings.ado(-824180341);
    closeButton.Size = new Size(97, 34);
    closeButton.TabIndex = 102;
    closeButton.Text = ResourceStrings.ado(-824180324);
    closeButton.UseVisualStyleBackColor = false;
    closeButton.Click += CloseButton_Click;
    websiteLinkLabel.AutoSize = true;
    websiteLinkLabel.Font = new Font(ResourceStrings.ado(-824180250), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
    websiteLinkLabel.Location = new Point(299, 227);
    websiteLinkLabel.Name = ResourceStrings.ado(-824180336);
    websiteLinkLabel.Size = new Size(54, 16);
    websiteLinkLabel.TabIndex = 103;
    websiteLinkLabel.TabStop = true;
    websiteLinkLabel.Text = ResourceStrings.ado(-824180289);
    websiteLinkLabel.LinkClicked += WebsiteLinkLabel_LinkClicked;
    licenseLabel.AutoSize = true;
    licenseLabel.Font = new Font(ResourceStrings.ado(-824179983), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
    licenseLabel.Location = new Point(153, 147);
    licenseLabel.Name = ResourceStrings.ado(-824180303);
    licenseLabel.Size = new Size(201, 27);
    licenseLabel.TabIndex = 3;
    licenseLabel.Text = ResourceStrings.ado(-824179854);
    sidePanel.BackColor = Color.FromArgb(210, 227, 235);
    sidePanel.Controls.Add(logoPictureBox);
    sidePanel.Location = new Point(0, -3);
    sidePanel.Name = ResourceStrings.ado(-824180412);
    sidePanel.Size = new Size(132, 328);
    sidePanel.TabIndex = 104;
    AutoScaleDimensions = new SizeF(6f, 13f);
    AutoScaleMode = AutoScaleMode.Font;
    BackColor = Color.FromArgb(191, 219, 255);
    ClientSize = new Size(538, 317);
    Controls.Add(sidePanel);
    Controls.Add(websiteLinkLabel);
    Controls.Add(closeButton);
    Controls.Add(infoLabel3);
    Controls.Add(titleLabel);
    Controls.Add(licenseLabel);
    Controls.Add(infoLabel2);
    Controls.Add(infoLabel1);
    Icon = (Icon)componentResourceManager.GetObject(ResourceStrings.ado(-824180393));
    Margin = new Padding(2, 3, 2, 3);
    MaximizeBox = false;
    MinimizeBox = false;
    Name = ResourceStrings.ado(-824180378);
    StartPosition = FormStartPosition.CenterScreen;
    Text = ResourceStrings.ado(-824180358);
    ((System.ComponentModel.ISupportInitialize)logoPictureBox).EndInit();
    sidePanel.ResumeLayout(false);
    ResumeLayout(false);
    PerformLayout();
  }
  private System.ComponentModel.IContainer components = null;
}
