/*
 * Runs one of three license activations (trial, product key, hardware code) on its own STA worker
 * thread so the dialog stays responsive. Each worker builds a fresh licensing interface, marshals
 * UI changes back through Invoke, and sorts the response string three ways: an exact Success
 * match, a response starting with Error, or anything else. Success shows a message, closes the
 * form with OK and restarts the application. An Error response opens LicenseForm2, and any other
 * response shows and focuses the key box. The radio buttons decide which controls are enabled, and
 * the key box's visibility decides which path Read File takes.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using TreeksLicensingLibrary2.EasyIntegration;
using System.Threading;

public sealed partial class LicenseForm : Form
{
    public LicenseForm()
    {
        InitializeComponent();
    }

    // Start Trial
    private void TrialButton_Click(object sender, EventArgs e)
    {
        PerformTrialActivation();
    }

    private void PurchaseButton_Click(object sender, EventArgs e)
    {
        // Hands a fixed purchase address to Process.Start; the result is neither kept nor checked.
        Process.Start("https://vendor.example?utm_source=in-app&utm_medium=TABBY%20-%20for%20OST%20to%20PST%20-%20BETA%20Build&utm_campaign=tabbysmig_basic");
    }

    // Activate product key or hardware id
    private void ReadFileButton_Click(object sender, EventArgs e)
    {
        // A visible key box means the key is activated; otherwise the hardware code is activated.
        if (SerialTextBox.Visible)
        {
            PerformSerialActivation();
        }
        else
        {
            PerformHwidActivation();
        }
    }

    private void PerformTrialActivation()
    {
        Thread t = new Thread(ThreadStart_PerformTrialActivation);
        // The apartment state can only be set before Start; TrySetApartmentState returns false
        // instead of throwing, and that result is ignored here.
        t.TrySetApartmentState(ApartmentState.STA);
        t.Start();
    }

    private void ThreadStart_PerformTrialActivation()
    {
        byte[] pubKXML = Encoding.UTF8.GetBytes("PUBLIC_KEY_PLACEHOLDER");
        TLLInterface tlli = new TLLInterface(pubKXML, "APP_ID_PLACEHOLDER", true);

        // Every worker builds its own interface, so this mode is set again on each new instance
        // before its activation call.
        tlli.HWID.EnableMoreDistinctMode = true;

        // Invoke blocks until the UI thread has run the delegate, so the button is already
        // disabled when the blocking activation call begins.
        this.Invoke((MethodInvoker)delegate
        {
            TrialButton.Enabled = false;
            this.UseWaitCursor = true;
        });

        string responseTrial = tlli.ActivateTrial(string.Empty);

        try
        {
            // Success must match exactly, while Error is matched as a prefix, so a response such
            // as "Error" followed by detail text still opens the license dialog.
            if (responseTrial == TLLDictionary.LicenseStatus.Success.ToString())
            {
                this.Invoke((MethodInvoker)delegate
                { ShowActivationSuccess(); });
            }
            else
            {
                if (responseTrial.StartsWith(TLLDictionary.LicenseStatus.Error.ToString()))
                {
                    // ShowDialog inside the invoked delegate is modal, so this Invoke returns only
                    // after LicenseForm2 closes, and only then is the cursor restored below.
                    this.Invoke((MethodInvoker)delegate
                    { ShowLicenseDialog(); });
                }
                else
                {
                    this.Invoke((MethodInvoker)delegate
                    { ReadSerial(); });
                }
                // Only non-success paths restore the cursor and Start Trial; on success the form
                // has already closed and the application is restarting.
                this.Invoke((MethodInvoker)delegate
                {
                    this.UseWaitCursor = false;
                    TrialButton.Enabled = true;
                });
            }
        }
        catch (Exception ex) { }
    }

    private void PerformHwidActivation()
    {
        Thread t = new Thread(ThreadStart_PerformHwidActivation);
        t.TrySetApartmentState(ApartmentState.STA);
        t.Start();
    }

    private void ThreadStart_PerformHwidActivation()
    {
        byte[] pubKXML = Encoding.UTF8.GetBytes("PUBLIC_KEY_PLACEHOLDER");
        TLLInterface tlli = new TLLInterface(pubKXML, "APP_ID_PLACEHOLDER", true);

        tlli.HWID.EnableMoreDistinctMode = true;

        // The method group is cast to MethodInvoker so Invoke can run it on the UI thread.
        this.Invoke((MethodInvoker)BeginHwidActivation);

        string responseHwid = tlli.ActivateHWID();

        if (responseHwid == TLLDictionary.LicenseStatus.Success.ToString())
        {
            this.Invoke((MethodInvoker)ShowActivationSuccess);
        }
        else if (responseHwid.StartsWith(TLLDictionary.LicenseStatus.Error.ToString()))
        {
            this.Invoke((MethodInvoker)ShowLicenseDialog);
        }
        else
        {
            this.UseWaitCursor = false;
            ReadFileButton.Enabled = true;
            // When called from the worker thread, ReadSerial is marshalled to the UI thread;
            // otherwise it runs directly.
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)ReadSerial);
            }
            else
            {
                ReadSerial();
            }
        }
    }

    private void PerformSerialActivation()
    {
        Thread t = new Thread(ThreadStart_PerformSerialActivation);
        t.TrySetApartmentState(ApartmentState.STA);
        t.Start();

        // Hiding the box sends the next Read File click down the hardware path unless ReadSerial
        // shows it again.
        SerialTextBox.Visible = false;

    }

    private void ThreadStart_PerformSerialActivation()
    {
        string responseLicensing = "";

        byte[] pubKXML = Encoding.UTF8.GetBytes("PUBLIC_KEY_PLACEHOLDER");
        TLLInterface tlli = new TLLInterface(pubKXML, "APP_ID_PLACEHOLDER", true);

        tlli.HWID.EnableMoreDistinctMode = true;

        this.Invoke((MethodInvoker)delegate
        {
            TrialButton.Enabled = false;
            this.UseWaitCursor = true;
        });

        // Passes the typed key and three empty strings; the response is sorted the same way as in
        // the trial path.
        responseLicensing = tlli.ActivateSerial(SerialTextBox.Text, string.Empty, string.Empty, string.Empty);

        if (responseLicensing == TLLDictionary.LicenseStatus.Success.ToString())
        {
            this.Invoke((MethodInvoker)delegate
            { ShowActivationSuccess(); });
        }
        else if (responseLicensing.StartsWith(TLLDictionary.LicenseStatus.Error.ToString()))
        {
            this.Invoke((MethodInvoker)delegate
            { ShowLicenseDialog(); });
        }
        else
        {
            this.Invoke((MethodInvoker)delegate
            { ReadSerial(); });
        }
    }

    /// <summary>
    /// Showing the key box again makes the next Read File click take the product-key path.
    /// </summary>
    private void ReadSerial()
    {
        SerialTextBox.Visible = true;
        SerialTextBox.Focus();
    }

    /// <summary>
    /// The trial option enables only Start Trial.
    /// </summary>
    private void TrialRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        TrialButton.Enabled = true;
        ReadFileButton.Enabled = false;
        SerialTextBox.Enabled = false;
    }

    /// <summary>
    /// The product-key option enables the key box and Read File.
    /// </summary>
    private void ProductKeyRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        TrialButton.Enabled = false;
        ReadFileButton.Enabled = true;
        SerialTextBox.Enabled = true;
    }

    /// <summary>
    /// The hardware option disables all three controls, so Cancel, which opens LicenseForm2 in this
    /// state, is the remaining action.
    /// </summary>
    private void HardwareCodeRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        TrialButton.Enabled = false;
        ReadFileButton.Enabled = false;
        SerialTextBox.Enabled = false;
    }

    /// <summary>
    /// Cancel opens the license window only while the hardware-code option is checked.
    /// </summary>
    private void CancelActivationButton_Click(object sender, EventArgs e)
    {
        if (HardwareCodeRadioButton.Checked)
        {
            LicenseForm2 licenseForm = new LicenseForm2();
            licenseForm.ShowDialog();
        }
    }

    /// <summary>
    /// Disables Read File and shows the wait cursor until the hardware response is handled.
    /// </summary>
    private void BeginHwidActivation()
    {
        ReadFileButton.Enabled = false;
        this.UseWaitCursor = true;
    }

    private void ShowActivationSuccess()
    {
        MessageBox.Show(this, "Activation completed successfully.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        // Setting DialogResult on a modal form closes it; Application.Restart then shuts the
        // application down and starts a new instance.
        DialogResult = DialogResult.OK;
        Close();
        Application.Restart();
    }

    private void ShowLicenseDialog()
    {
        LicenseForm2 licenseForm = new LicenseForm2();
        licenseForm.Owner = this;
        // Only an OK result from LicenseForm2 closes this form with OK; any other result leaves it
        // open, with the cursor and Read File restored.
        if (licenseForm.ShowDialog() == DialogResult.OK)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
        this.UseWaitCursor = false;
        ReadFileButton.Enabled = true;
    }
}
