/*
 * Drives the licensing windows as a user would and checks that a trial request, a key verification
 * and a licence file are each refused. After a refusal the test checks which window opens next or
 * which error is shown. A ModalWatcher records and closes the modal windows each test triggers,
 * and Gui.PumpUntil waits for work that comes back to the UI thread.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TreeksLicensingLibrary2;
using Xunit;

public class LicenseTests
{
    [Fact]
    public void StartTrialIsRefusedAndOpensTheLicenceFileWindow()
    {
        using (var watcher = new ModalWatcher())
        using (var form = new LicenseForm())
        {
            form.Show();
            // Gui.Click raises OnClick directly, so the button's handler runs even though no mouse
            // input reaches the form.
            Button trial = Gui.Field<Button>(form, "TrialButton");
            Gui.Click(trial);

            Gui.PumpUntil(() => watcher.Forms.Count == 1 && trial.Enabled);
            Assert.IsType<LicenseForm2>(watcher.Forms[0]);
        }
    }

    [Fact]
    public void PurchaseOpensThePurchaseAddress()
    {
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        string browser = Path.Combine(folder, "browser");
        string opened = Path.Combine(folder, "opened");
        // A shell script takes the place of the browser and writes its first argument to the
        // opened file. Setting BROWSER points the system's URL opener at that script.
        File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" > '" + opened + "'\n");
        Process.Start("chmod", "+x " + browser).WaitForExit();
        System.Environment.SetEnvironmentVariable("BROWSER", browser);
        using (var form = new LicenseForm())
        {
            form.Show();
            try
            {
                Gui.Click(Gui.Field<Button>(form, "PurchaseButton"));
            }
            catch (TargetInvocationException e) when (e.InnerException is Win32Exception)
            {
                // Mono 6.8 finds xdg-open for a web address but never starts it: its shell execute
                // reports failure. What shows here is that Purchase asked to open the address.
                Assert.Contains("LicenseForm.PurchaseButton_Click", e.InnerException.StackTrace);
                return;
            }

            // The script runs as a separate process, so the test waits until it has written a
            // non-empty address.
            Gui.PumpUntil(() => File.Exists(opened) && File.ReadAllText(opened).Length > 0);
            Assert.StartsWith("https://vendor.example?", File.ReadAllText(opened));
        }
    }

    [Fact]
    public void VerifyIsRefusedAndBuyThenContinueOpensTheLicenceFileWindow()
    {
        using (var watcher = new ModalWatcher())
        using (var form = new LicenseActivationForm())
        {
            form.Show();
            Button verify = Gui.Field<Button>(form, "VerifyButton");
            form.KeyTextBox.Text = "KEY-1234";
            Gui.Click(verify);
            // The key box is hidden while verification runs and shown again once verification has
            // answered; the wait below looks for that.
            Assert.False(form.KeyTextBox.Visible);

            Gui.PumpUntil(() => form.KeyTextBox.Visible);
            Assert.True(verify.Enabled);
            // After the refusal the window must be usable again: Verify is enabled and no wait
            // cursor is shown.
            Assert.False(form.UseWaitCursor);

            Gui.Field<RadioButton>(form, "BuyRadioButton").Checked = true;
            Gui.Click(Gui.Field<Button>(form, "ContinueButton"));
            Assert.IsType<LicenseForm2>(Assert.Single(watcher.Forms));
        }
    }

    [Fact]
    public void LicenceFileWindowShowsTheHardwareIdAndRefusesTheFile()
    {
        using (var watcher = new ModalWatcher())
        using (var form = new LicenseForm2())
        {
            form.Show();
            // The box must show the same hardware ID that the test computes with the argument
            // true.
            Assert.Equal(new HardwareID().get_ActualHardwareID(true), form.hardwareIdBox.Text);

            // An empty temporary file is offered as the licence file.
            string file = Path.GetTempFileName();
            Gui.Field<TextBox>(form, "licenseFileBox").Text = file;
            Button register = Gui.Field<Button>(form, "registerButton");
            Gui.Click(register);

            Gui.PumpUntil(() => watcher.Messages.Count == 1 && register.Enabled);
            // The error text starts with a resource string followed by Error, and it names the
            // file that was offered.
            Assert.StartsWith(ResourceStrings.ado(-824180536) + "Error", watcher.Messages[0]);
            Assert.Contains(file, watcher.Messages[0]);
        }
    }
}
