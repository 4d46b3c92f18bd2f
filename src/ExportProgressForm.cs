using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The progress window of an export: it runs the export once it is shown, then closes with
/// DialogResult.OK, or with Abort when the export throws.
/// </summary>
public abstract class ExportProgressForm : Form
{
    private readonly ProgressBar progressBar = new ProgressBar();

    protected ExportProgressForm()
    {
        progressBar.Location = new Point(12, 12);
        progressBar.Size = new Size(360, 23);
        ClientSize = new Size(384, 47);
        Controls.Add(progressBar);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Exporting messages";
        Shown += delegate { RunExport(); };
    }

    protected abstract void Export();

    /// <summary>Shows that done of total messages are written.</summary>
    protected void ShowProgress(int done, int total)
    {
        progressBar.Maximum = Math.Max(total, 1);
        progressBar.Value = Math.Min(done, progressBar.Maximum);
        progressBar.Refresh();
    }

    private void RunExport()
    {
        try
        {
            Export();
            DialogResult = DialogResult.OK;
        }
        catch (Exception)
        {
            DialogResult = DialogResult.Abort;
        }
    }
}
