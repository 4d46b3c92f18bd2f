/*
 * Checks the about dialog's licence label text, with test parallelization turned off for the whole
 * assembly.
 */
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AboutTests
{
    [Fact]
    public void ShowsTheDemoState()
    {
        using (var dialog = new LicenseDialog())
        {
            dialog.Show();
            Assert.Equal(ResourceStrings.ado(-824179854), Gui.Field<Label>(dialog, "licenseLabel").Text);
        }
    }
}
