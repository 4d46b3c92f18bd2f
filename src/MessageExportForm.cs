/*
 * Lets the user export a list of MAPI messages: they pick an output format, a file-name option and
 * a destination folder, then a modal FormatExportForm does the export. The constructors only store
 * the messages and the optional HTML path and folder name. btnOk_Click checks the license,
 * validates the folder, creates an output subfolder and maps the chosen format item to the
 * argument passed to FormatExportForm. The other handlers change button hover colours, pick the
 * folder or cancel.
 */
using System;
using System.IO;
#region Namespaces
using Aspose.Email.Mapi;
using System.Windows.Forms;
using System.Collections.Generic;
using TreeksLicensingLibrary2.EasyIntegration;
#endregion

#region sbl Info

public sealed class MessageExportForm : System.Windows.Forms.Form
{
    #region Global variable

    private static byte[] licenseKey = new byte[] { 0x00 };

    /// <summary>
    /// Starts empty so the single-message constructor can Add to it; the other constructors replace
    /// it with the caller's list, which is then shared with the caller rather than copied.
    /// </summary>
    List<MapiMessage> listMsg = new List<MapiMessage>();
    string Fpath, Fname;
    /// <summary>
    /// Built at field initialisation, before any constructor body runs, so the license state is
    /// ready when btnOk_Click reads MyLicense.
    /// </summary>
    TLLInterface Personalization = new TLLInterface(licenseKey, ResourceStrings.GetString(-824179880), true);

    #endregion

    #region Constructor

    public MessageExportForm(List<MapiMessage> lObj, string htmlpath, string foldername)
    {
        InitializeComponent();

        listMsg = lObj;
        Fpath = htmlpath;
        Fname = foldername;
    }

    /// <summary>
    /// Leaves Fpath and Fname null, and they are passed on to FormatExportForm as null.
    /// </summary>
    public MessageExportForm(List<MapiMessage> lObj)
    {
        InitializeComponent();

        listMsg = lObj;
    }

    public MessageExportForm(MapiMessage lMsg)
    {
        InitializeComponent();

        listMsg.Add(lMsg);
    }

    #endregion

    #region Event Method

    /// <summary>
    /// txtPath is read-only, so this dialog is the only way it gets a value; cancelling the dialog
    /// keeps the previous path.
    /// </summary>
    private void btnSelectPath_Click(object sender, EventArgs e)
    {
        DialogResult result = FolderBrowserDialog1.ShowDialog();
        if (result == DialogResult.OK)
        {
            txtPath.Text = FolderBrowserDialog1.SelectedPath;
        }
    }

    /// <summary>
    /// Hovering fills the button blue with white text, and leaving reverses it; btnOk uses the same
    /// pair of handlers.
    /// </summary>
    private void btnCancel_MouseEnter(object sender, EventArgs e)
    {
        btnCancel.BackColor = System.Drawing.Color.FromArgb(67, 130, 197);
        btnCancel.ForeColor = System.Drawing.Color.White;
    }

    private void btnCancel_MouseLeave(object sender, EventArgs e)
    {
        btnCancel.BackColor = System.Drawing.Color.White;
        btnCancel.ForeColor = System.Drawing.Color.FromArgb(67, 130, 197);
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        // Setting DialogResult on a form shown with ShowDialog closes it with that result.
        this.DialogResult = DialogResult.Cancel;
    }

    private void btnOk_MouseEnter(object sender, EventArgs e)
    {
        btnOk.BackColor = System.Drawing.Color.FromArgb(67, 130, 197);
        btnOk.ForeColor = System.Drawing.Color.White;
    }

    private void btnOk_MouseLeave(object sender, EventArgs e)
    {
        btnOk.BackColor = System.Drawing.Color.White;
        btnOk.ForeColor = System.Drawing.Color.FromArgb(67, 130, 197);
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
        // A missing or demo license opens the activation window and returns before the button is
        // disabled, so nothing is exported and btnOk stays usable.
        if (Personalization.MyLicense == null || Personalization.MyLicense.IsDemo)
        {
            LicenseActivationForm buyfm = new LicenseActivationForm();
            buyfm.ShowDialog();
            return;
        }

        // The button stays disabled while the modal export window runs, so the export cannot be
        // started twice. Each path turns it back on before it leaves.
        btnOk.Enabled = false;
        // An empty path means no folder was chosen. The message is shown and control falls through
        // to the re-enable at the end.
        if (txtPath.Text == string.Empty || txtPath.Text == null)
        {
            MessageBox.Show(ResourceStrings.bl1, ResourceStrings.t3, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        else
        {

            // Creates the output subfolder under the chosen folder, with the suffix appended
            // directly to the path. Directory.CreateDirectory does nothing if the folder already
            // exists, so repeated exports reuse it.
            Directory.CreateDirectory(txtPath.Text + ResourceStrings.GetString(-824170025));

            string pstpath = txtPath.Text + ResourceStrings.GetString(-824170025);

            // Each recognised format item is paired with its own second resource value, which
            // becomes FormatExportForm's last argument. The branch order does not need to match
            // the order of items in cmbpst.
            if (cmbpst.SelectedItem == (object)ResourceStrings.pt1)
            {
                FormatExportForm exportForm = new FormatExportForm(listMsg, cmbfile.Text, pstpath, Fpath, Fname, ResourceStrings.pt2);
                exportForm.ShowDialog();
                exportForm.Dispose();
            }
            else if (cmbpst.SelectedItem == (object)ResourceStrings.pt3)
            {
                FormatExportForm exportForm = new FormatExportForm(listMsg, cmbfile.Text, pstpath, Fpath, Fname, ResourceStrings.pt4);
                exportForm.ShowDialog();
                exportForm.Dispose();
            }
            else if (cmbpst.SelectedItem == (object)ResourceStrings.pt5)
            {
                FormatExportForm exportForm = new FormatExportForm(listMsg, cmbfile.Text, pstpath, Fpath, Fname, ResourceStrings.pt6);
                exportForm.ShowDialog();
                exportForm.Dispose();
            }
            else if (cmbpst.SelectedItem == (object)ResourceStrings.pt7)
            {
                FormatExportForm exportForm = new FormatExportForm(listMsg, cmbfile.Text, pstpath, Fpath, Fname, ResourceStrings.pt8);
                exportForm.ShowDialog();
                exportForm.Dispose();
            }
            else if (cmbpst.SelectedItem == (object)ResourceStrings.pt9)
            {
                FormatExportForm exportForm = new FormatExportForm(listMsg, cmbfile.Text, pstpath, Fpath, Fname, ResourceStrings.pt10);
                exportForm.ShowDialog();
                exportForm.Dispose();
            }
            else if (cmbpst.SelectedItem == (object)ResourceStrings.pt11)
            {
                FormatExportForm exportForm = new FormatExportForm(listMsg, cmbfile.Text, pstpath, Fpath, Fname, ResourceStrings.pt12);
                exportForm.ShowDialog();
                exportForm.Dispose();
            }
            else if (cmbpst.SelectedItem == (object)ResourceStrings.pt13)
            {
                FormatExportForm exportForm = new FormatExportForm(listMsg, cmbfile.Text, pstpath, Fpath, Fname, ResourceStrings.pt14);
                exportForm.ShowDialog();
                exportForm.Dispose();
            }
            else if (cmbpst.SelectedItem == (object)ResourceStrings.pt15)
            {
                FormatExportForm exportForm = new FormatExportForm(listMsg, cmbfile.Text, pstpath, Fpath, Fname, ResourceStrings.pt16);
                exportForm.ShowDialog();
                exportForm.Dispose();
            }
            else
            {
                // No recognised item is selected. The form re-enables OK and returns without
                // closing, so the user can choose again.
                MessageBox.Show(ResourceStrings.bl2, ResourceStrings.t3, MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnOk.Enabled = true;
                return;
            }
            // Reached only after one export window has closed. This form is closed first, then the
            // completion message is shown.
            Close();
            MessageBox.Show(ResourceStrings.bl3, ResourceStrings.t3, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        btnOk.Enabled = true;
    }
    #endregion

    #region Designer

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnOk;
    private System.Windows.Forms.GroupBox grpFileName;
    private System.Windows.Forms.ComboBox cmbfile;
    private System.Windows.Forms.TextBox txtPath;
    private System.Windows.Forms.Label lblPath;
    private System.Windows.Forms.GroupBox grpDestination;
    private System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog1;
    private System.Windows.Forms.GroupBox grpFormat;
    private System.Windows.Forms.ComboBox cmbpst;
    private System.Windows.Forms.Button btnSelectPath;

    /// <summary>
    /// Disposes the designer's component container, if any, before the base form cleanup.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the three groups (format, file name, destination) and the two action buttons, and
    /// wires the Click handlers. The MouseEnter and MouseLeave handlers are not attached here.
    /// cmbfile starts with its first item's text.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageExportForm));
        this.btnCancel = new System.Windows.Forms.Button();
        this.btnOk = new System.Windows.Forms.Button();
        this.grpFileName = new System.Windows.Forms.GroupBox();
        this.cmbfile = new System.Windows.Forms.ComboBox();
        this.txtPath = new System.Windows.Forms.TextBox();
        this.lblPath = new System.Windows.Forms.Label();
        this.grpDestination = new System.Windows.Forms.GroupBox();
        this.btnSelectPath = new System.Windows.Forms.Button();
        this.FolderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
        this.grpFormat = new System.Windows.Forms.GroupBox();
        this.cmbpst = new System.Windows.Forms.ComboBox();
        this.grpFileName.SuspendLayout();
        this.grpDestination.SuspendLayout();
        this.grpFormat.SuspendLayout();
        this.SuspendLayout();
        // 
        // btnCancel
        // 
        this.btnCancel.BackColor = System.Drawing.Color.FromArgb(53, 146, 161);
        this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnCancel.Font = new System.Drawing.Font(ResourceStrings.GetString(-824180250), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.btnCancel.ForeColor = System.Drawing.Color.White;
        this.btnCancel.Location = new System.Drawing.Point(365, 229);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(105, 31);
        this.btnCancel.TabIndex = 35;
        this.btnCancel.Text = ResourceStrings.GetString(-824171846);
        this.btnCancel.UseVisualStyleBackColor = false;
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // btnOk
        // 
        this.btnOk.BackColor = System.Drawing.Color.FromArgb(53, 146, 161);
        this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnOk.Font = new System.Drawing.Font(ResourceStrings.GetString(-824180250), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.btnOk.ForeColor = System.Drawing.Color.White;
        this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnOk.Location = new System.Drawing.Point(488, 229);
        this.btnOk.Name = "btnOk";
        this.btnOk.Size = new System.Drawing.Size(105, 31);
        this.btnOk.TabIndex = 36;
        this.btnOk.Text = ResourceStrings.GetString(-824176384);
        this.btnOk.UseVisualStyleBackColor = false;
        this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
        // 
        // grpFileName
        // 
        this.grpFileName.Controls.Add(this.cmbfile);
        this.grpFileName.Location = new System.Drawing.Point(298, 12);
        this.grpFileName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.grpFileName.Name = "grpFileName";
        this.grpFileName.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.grpFileName.Size = new System.Drawing.Size(295, 78);
        this.grpFileName.TabIndex = 34;
        this.grpFileName.TabStop = false;
        this.grpFileName.Text = ResourceStrings.GetString(-824172534);
        // 
        // cmbfile
        // 
        this.cmbfile.Font = new System.Drawing.Font(ResourceStrings.GetString(-824180250), 9.25F);
        this.cmbfile.FormattingEnabled = true;
        this.cmbfile.Items.AddRange(new object[] {
            ResourceStrings.GetString(-824174583),
            ResourceStrings.GetString(-824174565),
            ResourceStrings.GetString(-824174532),
            ResourceStrings.GetString(-824172579),
            ResourceStrings.GetString(-824172546),
            ResourceStrings.GetString(-824172646),
            ResourceStrings.GetString(-824172618),
            ResourceStrings.GetString(-824172718)});
        this.cmbfile.Location = new System.Drawing.Point(16, 35);
        this.cmbfile.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.cmbfile.Name = "cmbfile";
        this.cmbfile.Size = new System.Drawing.Size(255, 23);
        this.cmbfile.TabIndex = 0;
        this.cmbfile.Text = ResourceStrings.GetString(-824174583);
        // 
        // txtPath
        // 
        this.txtPath.BackColor = System.Drawing.Color.White;
        this.txtPath.Font = new System.Drawing.Font(ResourceStrings.GetString(-824180250), 10F);
        this.txtPath.Location = new System.Drawing.Point(134, 38);
        this.txtPath.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.txtPath.Name = "txtPath";
        this.txtPath.ReadOnly = true;
        this.txtPath.Size = new System.Drawing.Size(332, 23);
        this.txtPath.TabIndex = 1;
        // 
        // lblPath
        // 
        this.lblPath.AutoSize = true;
        this.lblPath.Location = new System.Drawing.Point(11, 43);
        this.lblPath.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lblPath.Name = "lblPath";
        this.lblPath.Size = new System.Drawing.Size(118, 13);
        this.lblPath.TabIndex = 0;
        this.lblPath.Text = ResourceStrings.GetString(-824171656);
        // 
        // grpDestination
        // 
        this.grpDestination.Controls.Add(this.btnSelectPath);
        this.grpDestination.Controls.Add(this.txtPath);
        this.grpDestination.Controls.Add(this.lblPath);
        this.grpDestination.Location = new System.Drawing.Point(4, 113);
        this.grpDestination.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.grpDestination.Name = "grpDestination";
        this.grpDestination.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.grpDestination.Size = new System.Drawing.Size(589, 87);
        this.grpDestination.TabIndex = 33;
        this.grpDestination.TabStop = false;
        this.grpDestination.Text = ResourceStrings.GetString(-824171718);
        // 
        // btnSelectPath
        // 
        this.btnSelectPath.BackColor = System.Drawing.Color.FromArgb(53, 146, 161);
        this.btnSelectPath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnSelectPath.Font = new System.Drawing.Font(ResourceStrings.GetString(-824180250), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.btnSelectPath.ForeColor = System.Drawing.Color.White;
        this.btnSelectPath.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnSelectPath.Location = new System.Drawing.Point(477, 34);
        this.btnSelectPath.Name = "btnSelectPath";
        this.btnSelectPath.Size = new System.Drawing.Size(105, 31);
        this.btnSelectPath.TabIndex = 37;
        this.btnSelectPath.Text = ResourceStrings.GetString(-824171685);
        this.btnSelectPath.UseVisualStyleBackColor = false;
        this.btnSelectPath.Click += new System.EventHandler(this.btnSelectPath_Click);
        // 
        // grpFormat
        // 
        this.grpFormat.Controls.Add(this.cmbpst);
        this.grpFormat.Location = new System.Drawing.Point(4, 12);
        this.grpFormat.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.grpFormat.Name = "grpFormat";
        this.grpFormat.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.grpFormat.Size = new System.Drawing.Size(271, 78);
        this.grpFormat.TabIndex = 32;
        this.grpFormat.TabStop = false;
        this.grpFormat.Text = ResourceStrings.GetString(-824171939);
        // 
        // cmbpst
        // 
        this.cmbpst.Font = new System.Drawing.Font(ResourceStrings.GetString(-824180250), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.cmbpst.FormattingEnabled = true;
        this.cmbpst.Items.AddRange(new object[] {
            ResourceStrings.pt1,
            ResourceStrings.pt15,
            ResourceStrings.pt3,
            ResourceStrings.pt7,
            ResourceStrings.pt9,
            ResourceStrings.pt5,
            ResourceStrings.pt11,
            ResourceStrings.pt13});
        this.cmbpst.Location = new System.Drawing.Point(16, 33);
        this.cmbpst.Name = "cmbpst";
        this.cmbpst.Size = new System.Drawing.Size(207, 23);
        this.cmbpst.TabIndex = 28;
        this.cmbpst.Text = ResourceStrings.GetString(-824168708);
        // 
        // MessageExportForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(602, 279);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnOk);
        this.Controls.Add(this.grpFileName);
        this.Controls.Add(this.grpDestination);
        this.Controls.Add(this.grpFormat);
        this.Icon = (System.Drawing.Icon)resources.GetObject(ResourceStrings.GetString(-824180393));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(261, 300);
        this.Name = "MessageExportForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(-824168789);
        this.grpFileName.ResumeLayout(false);
        this.grpDestination.ResumeLayout(false);
        this.grpDestination.PerformLayout();
        this.grpFormat.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion
}
#endregion
