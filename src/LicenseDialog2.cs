/*
 * A fixed-size dialog that offers two mutually exclusive choices, continuing the trial or
 * activating. The trial choice starts checked. Pressing OK, or Enter through AcceptButton, ends a
 * modal ShowDialog with DialogResult.OK. The caller reads the choice through ee() once the dialog
 * has closed.
 */
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Asked before a whole-mailbox export on a demo licence: continue in trial mode, or activate.
/// </summary>
public sealed class LicenseDialog2 : Form
{
    private readonly RadioButton trialRadioButton = new RadioButton();
    private readonly RadioButton activateRadioButton = new RadioButton();
    private readonly Button okButton = new Button();

    public LicenseDialog2()
    {
        trialRadioButton.AutoSize = true;
        // Because this starts checked, ee() returns true unless the user picks activation.
        trialRadioButton.Checked = true;
        trialRadioButton.Location = new Point(20, 20);
        trialRadioButton.Text = "Continue with the trial";
        activateRadioButton.AutoSize = true;
        activateRadioButton.Location = new Point(20, 50);
        activateRadioButton.Text = "Activate the product";
        okButton.BackColor = Color.FromArgb(53, 146, 161);
        okButton.FlatStyle = FlatStyle.Flat;
        okButton.ForeColor = Color.White;
        okButton.Location = new Point(196, 90);
        okButton.Size = new Size(86, 28);
        okButton.Text = "OK";
        // Setting a button's DialogResult makes a click close a form shown with ShowDialog and
        // hand back this result, so no click handler is needed.
        okButton.DialogResult = DialogResult.OK;
        BackColor = Color.FromArgb(191, 219, 255);
        ClientSize = new Size(300, 132);
        Controls.AddRange(new Control[] { trialRadioButton, activateRadioButton, okButton });
        AcceptButton = okButton;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Trial or activation";
    }

    /// <summary>Whether the trial is chosen.</summary>
    public bool ee()
    {
        // This only reports the radio state, so it is also true when the dialog is closed by its
        // title-bar box; callers tell OK apart by DialogResult.
        return trialRadioButton.Checked;
    }
}
