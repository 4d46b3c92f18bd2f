/*
 * A dialog that lets the user continue on trial, open a purchase dialog, or activate through the
 * licensing library's TLLInterface. Verify starts serial-key activation while the key box is
 * visible and hardware-ID activation while it is hidden; the box is visible at start, hidden once
 * a serial attempt begins, and shown again after a plain failure. Each attempt runs on a new STA
 * thread with its own TLLInterface and branches on the reply string. "OK" shows success and
 * restarts the application, a reply starting with "Local" opens LicenseForm2, and any other reply
 * brings the key box back. The serial path hands its UI steps to a SerialActivator, which holds
 * this form and the reply.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Threading;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using TreeksLicensingLibrary2.EasyIntegration;

/// <summary>
/// Product licensing dialog: trial, purchase and activation by hardware ID or serial key.
/// </summary>
public sealed partial class LicenseActivationForm : Form
{
    public LicenseActivationForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Its Visible flag chooses the activation path in VerifyButton_Click, and the serial worker
    /// reads its Text.
    /// </summary>
    internal TextBox KeyTextBox; // serial input
    private Label TitleLabel;
    private Label MessageLabel;
    private Label MessageContinuationLabel;
    private RadioButton TrialRadioButton; // use trial
    private RadioButton BuyRadioButton; // buy now
    private Button VerifyButton;      // verify/activate
    private Button ContinueButton;      // continue
    private Panel SidePanel;
    private PictureBox SidePictureBox;
    private IContainer components; // designer container

    /// <summary>
    /// Starts serial activation when the serial textbox is shown, otherwise hardware activation.
    /// </summary>
    private void VerifyButton_Click(object sender, EventArgs e)
    {
        // The key box is visible by default, so the first click tries the serial key. The hardware
        // path runs only while the box is hidden, for example after a serial attempt that ended
        // with a "Local" reply.
        if (KeyTextBox.Visible)
        {
            StartSerialActivation();
        }
        else
        {
            StartHardwareActivation();
        }
    }

    /// <summary>
    /// Starts the hardware activation thread.
    /// </summary>
    private void StartHardwareActivation()
    {
        var thread = new Thread(new ThreadStart(ActivateHardware));
        // The apartment state has to be set before Start. The worker can show LicenseForm2
        // modally, and WinForms dialogs need an STA thread.
        thread.TrySetApartmentState(ApartmentState.STA);
        thread.Start();
    }

    /// <summary>
    /// Performs HWID activation via licensing library.
    /// </summary>
    private void ActivateHardware()
    {
        var licenseData = Encoding.ASCII.GetBytes("LICENSE_DATA_PLACEHOLDER");
        var licensing = new TLLInterface(licenseData, "LICENSE_KEY_PLACEHOLDER", true);
        licensing.HWID.EnableMoreDistinctMode = true;

        VerifyButton.Enabled = false;
        this.UseWaitCursor = true;
        // ActivateHWID blocks this worker thread rather than the UI thread until the library
        // replies.
        string result = licensing.ActivateHWID();
        if (result == "OK")
        {
            this.Invoke(new MethodInvoker(ShowActivationSuccess));
        }
        else if (result.StartsWith("Local"))
        {
            // A "Local" reply opens LicenseForm2 owned by this form. If that dialog returns OK,
            // this form closes with DialogResult.OK.
            var dialog = new LicenseForm2();
            dialog.Owner = this;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            this.UseWaitCursor = false;
            VerifyButton.Enabled = true;
        }
        else
        {
            this.UseWaitCursor = false;
            VerifyButton.Enabled = true;
            // ShowKeyInput is moved to the thread that owns the form when this code runs off it.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(ShowKeyInput));
            }
            else
            {
                ShowKeyInput();
            }
        }
    }

    /// <summary>
    /// Starts the serial activation thread.
    /// </summary>
    private void StartSerialActivation()
    {
        var thread = new Thread(new ThreadStart(ActivateSerial));
        thread.TrySetApartmentState(ApartmentState.STA);
        thread.Start();
        // This runs on the UI thread right after the worker starts. The box stays hidden unless a
        // reply other than "OK" or "Local" restores it.
        KeyTextBox.Visible = false; // hide until result determined
    }

    /// <summary>
    /// Implements serial activation.
    /// </summary>
    private void ActivateSerial()
    {
        var activator = new SerialActivator
        {
            Owner = this
        };
        var licenseData = Encoding.ASCII.GetBytes("LICENSE_DATA_PLACEHOLDER");
        var licensing = new TLLInterface(licenseData, "LICENSE_KEY_PLACEHOLDER", true);
        licensing.HWID.EnableMoreDistinctMode = true;
        // Invoke waits for BeginActivation to finish on the UI thread. Verify is therefore
        // disabled and the wait cursor is on before the library call starts.
        Invoke(new MethodInvoker(activator.BeginActivation));
        // The reply is stored on the activator. The three branches below compare it in the same
        // order as the hardware path.
        activator.SerialResult = licensing.ActivateSerial(KeyTextBox.Text, string.Empty, string.Empty, string.Empty);
        if (activator.SerialResult == "OK")
        {
            Invoke(new MethodInvoker(activator.ShowActivationSuccess));
        }
        else if (activator.SerialResult.StartsWith("Local"))
        {
            Invoke(new MethodInvoker(activator.ShowLicenseDialog));
        }
        else
        {
            Invoke(new MethodInvoker(activator.ShowKeyInput));
        }
    }

    /// <summary>
    /// Shows serial textbox after verification attempt.
    /// </summary>
    private void ShowKeyInput()
    {
        KeyTextBox.Visible = true;
        KeyTextBox.Focus();
    }

    private void KeyTextBox_TextChanged(object sender, EventArgs e) { }

    /// <summary>
    /// Handles continuation action: close if using trial, else show purchase dialog.
    /// </summary>
    private void ContinueButton_Click(object sender, EventArgs e)
    {
        // If neither option is checked, nothing happens. Trial closes the form without setting
        // DialogResult.
        bool trialChecked = TrialRadioButton.Checked;
        if (trialChecked)
        {
            Close();
        }
        else
        {
            bool buyChecked = BuyRadioButton.Checked;
            if (buyChecked)
            {
                var dialog = new LicenseForm2();
                // The purchase dialog has no owner and its result is ignored, so this form stays
                // open behind it.
                dialog.ShowDialog();
            }
        }
    }

    /// <summary>
    /// Enables serial input and activation button when trial option selected.
    /// </summary>
    private void TrialRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        // Trial is checked in InitializeComponent before this handler is attached, so the handler
        // runs only when the user switches back from Buy.
        KeyTextBox.Enabled = true;
        VerifyButton.Enabled = true;
    }

    /// <summary>
    /// Disables serial input & activation when buy-now option selected.
    /// </summary>
    private void BuyRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        KeyTextBox.Enabled = false;
        VerifyButton.Enabled = false;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) { components.Dispose(); }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer-generated layout code.
    /// </summary>
    private void InitializeComponent()
    {
        var resources = new ComponentResourceManager(typeof(LicenseActivationForm));
        KeyTextBox = new TextBox();
        TitleLabel = new Label();
        MessageLabel = new Label();
        MessageContinuationLabel = new Label();
        TrialRadioButton = new RadioButton();
        BuyRadioButton = new RadioButton();
        VerifyButton = new Button();
        ContinueButton = new Button();
        SidePanel = new Panel();
        SidePictureBox = new PictureBox();
        SidePanel.SuspendLayout();
        ((ISupportInitialize)SidePictureBox).BeginInit();
        SuspendLayout();
        KeyTextBox.Location = new System.Drawing.Point(172, 159);
        KeyTextBox.Name = "WQS";
        KeyTextBox.Size = new System.Drawing.Size(177, 20);
        KeyTextBox.TabIndex = 2;
        KeyTextBox.TextChanged += new EventHandler(KeyTextBox_TextChanged);
        TitleLabel.AutoSize = true;
        TitleLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        TitleLabel.ForeColor = System.Drawing.Color.Black;
        TitleLabel.Location = new System.Drawing.Point(157, 26);
        TitleLabel.Name = "mll";
        TitleLabel.Size = new System.Drawing.Size(142, 27);
        TitleLabel.TabIndex = 25;
        TitleLabel.Text = "Activate PRINOLIO";
        MessageLabel.AutoSize = true;
        MessageLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        MessageLabel.ForeColor = System.Drawing.Color.Black;
        MessageLabel.Location = new System.Drawing.Point(157, 71);
        MessageLabel.Name = "vll";
        MessageLabel.Size = new System.Drawing.Size(418, 27);
        MessageLabel.TabIndex = 26;
        MessageLabel.Text = "Please activate the software to convert your mailbox";
        MessageContinuationLabel.AutoSize = true;
        MessageContinuationLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        MessageContinuationLabel.ForeColor = System.Drawing.Color.Black;
        MessageContinuationLabel.Location = new System.Drawing.Point(157, 98);
        MessageContinuationLabel.Name = "wll";
        MessageContinuationLabel.Size = new System.Drawing.Size(93, 27);
        MessageContinuationLabel.TabIndex = 27;
        MessageContinuationLabel.Text = "items.";
        TrialRadioButton.AutoSize = true;
        TrialRadioButton.Checked = true;
        TrialRadioButton.Location = new System.Drawing.Point(162, 137);
        TrialRadioButton.Name = "xll";
        TrialRadioButton.Size = new System.Drawing.Size(287, 17);
        TrialRadioButton.TabIndex = 28;
        TrialRadioButton.TabStop = true;
        TrialRadioButton.Text = "Continue with Trial, I shall buy after product evaluation";
        TrialRadioButton.UseVisualStyleBackColor = true;
        TrialRadioButton.CheckedChanged += new EventHandler(TrialRadioButton_CheckedChanged);
        BuyRadioButton.AutoSize = true;
        BuyRadioButton.Location = new System.Drawing.Point(162, 217);
        BuyRadioButton.Name = "yll";
        BuyRadioButton.Size = new System.Drawing.Size(114, 17);
        BuyRadioButton.TabIndex = 29;
        BuyRadioButton.Text = "I would like to buy";
        BuyRadioButton.UseVisualStyleBackColor = true;
        BuyRadioButton.CheckedChanged += new EventHandler(BuyRadioButton_CheckedChanged);
        VerifyButton.BackColor = System.Drawing.Color.FromArgb(53, 146, 161);
        VerifyButton.FlatStyle = FlatStyle.Flat;
        VerifyButton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
        VerifyButton.ForeColor = System.Drawing.Color.White;
        VerifyButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        VerifyButton.Location = new System.Drawing.Point(370, 155);
        VerifyButton.Name = "zll";
        VerifyButton.Size = new System.Drawing.Size(86, 28);
        VerifyButton.TabIndex = 103;
        VerifyButton.Text = "Verify";
        VerifyButton.UseVisualStyleBackColor = false;
        VerifyButton.Click += new EventHandler(VerifyButton_Click);
        ContinueButton.BackColor = System.Drawing.Color.FromArgb(53, 146, 161);
        ContinueButton.FlatStyle = FlatStyle.Flat;
        ContinueButton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
        ContinueButton.ForeColor = System.Drawing.Color.White;
        ContinueButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        ContinueButton.Location = new System.Drawing.Point(489, 263);
        ContinueButton.Name = "all";
        ContinueButton.Size = new System.Drawing.Size(86, 28);
        ContinueButton.TabIndex = 105;
        ContinueButton.Text = "Continue";
        ContinueButton.UseVisualStyleBackColor = false;
        ContinueButton.Click += new EventHandler(ContinueButton_Click);
        SidePanel.BackColor = System.Drawing.Color.FromArgb(210, 227, 235);
        SidePanel.Controls.Add(SidePictureBox);
        SidePanel.Location = new System.Drawing.Point(-8, -5);
        SidePanel.Name = "bll";
        SidePanel.Size = new System.Drawing.Size(132, 328);
        SidePanel.TabIndex = 106;
        SidePictureBox.BackColor = System.Drawing.Color.FromArgb(210, 227, 235);
        SidePictureBox.Image = ImageResources.zv();
        SidePictureBox.Location = new System.Drawing.Point(26, 12);
        SidePictureBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        SidePictureBox.Name = "cll";
        SidePictureBox.Size = new System.Drawing.Size(82, 298);
        SidePictureBox.TabIndex = 0;
        SidePictureBox.TabStop = false;
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
        ClientSize = new System.Drawing.Size(592, 312);
        Controls.Add(SidePanel);
        Controls.Add(ContinueButton);
        Controls.Add(VerifyButton);
        Controls.Add(BuyRadioButton);
        Controls.Add(KeyTextBox);
        Controls.Add(TrialRadioButton);
        Controls.Add(MessageContinuationLabel);
        Controls.Add(MessageLabel);
        Controls.Add(TitleLabel);
        Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        this.Name = "dll";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "PRINOLIO! Product Activation";
        SidePanel.ResumeLayout(false);
        ((ISupportInitialize)SidePictureBox).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// Displays success message and restarts the application.
    /// </summary>
    private void ShowActivationSuccess()
    {
        // Every caller reaches this method through Invoke, so it runs on the UI thread. It shows
        // the message, closes the form with DialogResult.OK, then Application.Restart starts a new
        // instance of the program.
        MessageBox.Show(this, "Congratulations!\r\n\r\nNow, all your Limitations are removed. Please wait, the application now restarts.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        DialogResult = DialogResult.OK;
        Close();
        Application.Restart(); // application restart after successful activation
    }

    private sealed partial class SerialActivator
    {
        /// <summary>
        /// Set in ActivateSerial's object initializer; every method below dereferences it.
        /// </summary>
        public LicenseActivationForm Owner; // owner form
        public string SerialResult; // activation result
    }

    private sealed partial class SerialActivator
    {
        /// <summary>
        /// Before the request: Verify off and the wait cursor on.
        /// </summary>
        public void BeginActivation()
        {
            // Runs on the UI thread through Invoke, before the worker calls ActivateSerial.
            Owner.VerifyButton.Enabled = false;
            Owner.UseWaitCursor = true;
        }

        /// <summary>
        /// The key is accepted.
        /// </summary>
        public void ShowActivationSuccess()
        {
            Owner.ShowActivationSuccess();
        }

        /// <summary>
        /// A "Local" reply: the licence file window, as in ActivateHardware.
        /// </summary>
        public void ShowLicenseDialog()
        {
            // Same steps as the hardware "Local" branch, but run on the UI thread through Invoke.
            // The cursor and Verify are restored only after the dialog closes.
            var dialog = new LicenseForm2();
            dialog.Owner = Owner;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Owner.DialogResult = DialogResult.OK;
                Owner.Close();
            }
            Owner.UseWaitCursor = false;
            Owner.VerifyButton.Enabled = true;
        }

        /// <summary>
        /// Any other reply: the key box comes back.
        /// </summary>
        public void ShowKeyInput()
        {
            // Undoes BeginActivation before showing the key box again, so the user can edit the
            // key and press Verify for another serial attempt.
            Owner.UseWaitCursor = false;
            Owner.VerifyButton.Enabled = true;
            Owner.ShowKeyInput();
        }
    }
}
