/*
 * Exercises PstExportForm and ExportOptionsDialog on the sample mailbox and on generated ones.
 * Open builds the folder tree with MessageSearchForm.getLoadNode and shows the export window.
 * Export runs ExportOptionsDialog directly, as PstExportForm would, with a mode, an output format,
 * an optional size limit and the trial flag. Answer drives the licence dialog that comes before an
 * export, choosing trial or activation, and leaves ExportOptionsDialog to run. Each test instance
 * gets its own output folder, so file counts there cover only that test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Aspose.Email.Storage.Pst;
using Xunit;

public class WholeMailboxExportTests : IDisposable
{
    private readonly PersonalStorage sample = PersonalStorage.FromFile("sample.ost");
    private readonly string folder = TestMailbox.NewFolder();

    public void Dispose()
    {
        sample.Dispose();
    }

    [Fact]
    public void ExportButtonExportsEveryFolderInTrialMode()
    {
        using (var watcher = new ModalWatcher(modal => Answer(modal, activate: false)))
        using (PstExportForm form = Open())
        {
            Gui.Field<TextBox>(form, "savePathTextBox").Text = folder;
            // The nested modal windows run inside this click, so when it returns the export is
            // finished and the assertions see its result.
            Gui.Click(Gui.Field<Button>(form, "exportButton"));

            Assert.IsType<LicenseDialog2>(watcher.Forms[0]);
            Assert.Equal(new[] { ResourceStrings.ado(-824173009) }, watcher.Messages);
        }
        // Messages are saved as .msg files under a folder named after the mailbox, mirroring its
        // folders: 3 in Inbox, 2 in Inbox/Projects, 1 in Sent Items and 2 in Archive, 8 in all.
        string root = Path.Combine(folder, "sample");
        Assert.Equal(3, Directory.GetFiles(Path.Combine(root, "Inbox"), "*.msg").Length);
        Assert.Equal(2, Directory.GetFiles(Path.Combine(root, "Inbox", "Projects"), "*.msg").Length);
        Assert.Equal(8, Directory.GetFiles(root, "*.msg", SearchOption.AllDirectories).Length);
    }

    [Fact]
    public void AnEmptySavePathExportsNothing()
    {
        using (var watcher = new ModalWatcher())
        using (PstExportForm form = Open())
        {
            // With the save path left empty, the export stops at a message box before any licence
            // dialog opens.
            Gui.Click(Gui.Field<Button>(form, "exportButton"));

            Assert.Equal(new[] { ResourceStrings.ado(-824173527) }, watcher.Messages);
            Assert.Empty(watcher.Forms);
        }
    }

    [Fact]
    public void ChoosingActivationOpensTheActivationWindowAndExportsNothing()
    {
        using (var watcher = new ModalWatcher(modal => Answer(modal, activate: true)))
        using (PstExportForm form = Open())
        {
            Gui.Field<TextBox>(form, "savePathTextBox").Text = folder;
            Gui.Click(Gui.Field<Button>(form, "exportButton"));

            Assert.Equal(new[] { typeof(LicenseDialog2), typeof(LicenseActivationForm) }, watcher.Forms.Select(f => f.GetType()));
        }
        // Choosing activation ends the export before anything is written to the output folder.
        Assert.Empty(Directory.GetFileSystemEntries(folder));
    }

    /// <summary>"Export All Folders" takes every folder, "Import All Messages" the checked ones.</summary>
    [Theory]
    [InlineData(-824173337, -824173320, "Inbox=Quarterly report|Lunch on Friday?|Your account summary;Inbox/Projects=Project kickoff, agenda: draft|Budget figures \"final\";Sent Items=Re: Quarterly report;Archive=Old minutes|Holiday photos")]
    [InlineData(-824173271, -824172906, "Archive=Old minutes|Holiday photos")]
    public void ModesChooseTheFolders(int mode, int format, string expected)
    {
        TreeView tree = new TreeView();
        // Only Archive is checked, which matters only for the mode that takes the checked folders.
        tree.Nodes.Add(MessageSearchForm.getLoadNode(sample.RootFolder));
        tree.Nodes.Find("Archive", true)[0].Checked = true;

        Export(sample, tree, mode, limit: 0, trial: false, format: format);

        using (PersonalStorage pst = PersonalStorage.FromFile(Path.Combine(folder, "sample.pst")))
        {
            // Summary lists folders depth first, so the first case expects every folder with its
            // subjects and the second expects only Archive.
            Assert.Equal(expected, TestMailbox.Summary(pst.RootFolder));
        }
    }

    [Theory]
    [InlineData(true, 20)]
    [InlineData(false, 25)]
    public void TrialModeExportsTwentyMessagesAFolder(bool trial, int exported)
    {
        string mailbox = TestMailbox.Write(TestMailbox.NewFolder(), Enumerable.Range(1, 25).Select(n => TestMailbox.Message("Message " + n)));
        using (PersonalStorage storage = PersonalStorage.FromFile(mailbox))
        {
            // No folder is checked. With trial on, Inbox's 25 messages are cut to 20; with trial
            // off, all 25 are exported. The file is still sample.pst because Export always passes
            // "sample" as the mailbox name.
            Export(storage, new TreeView(), -824172928, limit: 0, trial: trial);
        }

        using (PersonalStorage pst = PersonalStorage.FromFile(Path.Combine(folder, "sample.pst")))
        {
            Assert.Equal(exported, TestMailbox.Messages(pst, "Inbox").Count);
        }
    }

    [Fact]
    public void ALimitSplitsThePstIntoPartsUnderIt()
    {
        // Eight messages, each with a 300 KB attachment, add up to about 2400 KB against a 1 MB
        // limit.
        string mailbox = TestMailbox.Write(TestMailbox.NewFolder(), Enumerable.Range(1, 8).Select(n => TestMailbox.Message("Large " + n, 300 * 1024)));
        using (PersonalStorage storage = PersonalStorage.FromFile(mailbox))
        {
            Export(storage, new TreeView(), -824172928, limit: 1, trial: false);
        }

        // Sorting by path length, then by text, puts sample.pst first and sample_2.pst second;
        // sample_10.pst would come after sample_9.pst.
        string[] parts = Directory.GetFiles(folder).OrderBy(part => part.Length).ThenBy(part => part).ToArray();
        // Two parts under 1 MB each hold less than 2 MB, which cannot take about 2400 KB, so there
        // must be at least three.
        Assert.True(parts.Length > 2);
        Assert.Equal(Path.Combine(folder, "sample_2.pst"), parts[1]);
        // The limit is in MB, and each part must stay strictly below 1024 * 1024 bytes.
        Assert.All(parts, part => Assert.True(new FileInfo(part).Length < 1024 * 1024));
        // Reading the parts in order must give Large 1 to Large 8 in sequence, so messages are
        // split in order and none is lost or repeated.
        var subjects = parts.SelectMany(part =>
        {
            using (PersonalStorage pst = PersonalStorage.FromFile(part))
            {
                return TestMailbox.Messages(pst, "Inbox").Select(m => m.Subject).ToList();
            }
        });
        Assert.Equal(Enumerable.Range(1, 8).Select(n => "Large " + n), subjects);
    }

    /// <summary>A PST export as PstExportForm asks for it, limited to limit MB when limit is not 0.</summary>
    private void Export(PersonalStorage storage, TreeView tree, int mode, int limit, bool trial, int format = -824172906)
    {
        // limit > 0 turns the size limit on, and limit itself is the size in the "MB" unit passed
        // next to it.
        using (var dialog = new ExportOptionsDialog(storage, tree, "sample", "*.msg", folder, ResourceStrings.ado(mode), ResourceStrings.ado(format), limit > 0, limit, "MB", trial))
        {
            Assert.Equal(DialogResult.OK, dialog.ShowDialog());
        }
    }

    /// <summary>The export window on the sample, with the folder tree that the start builds.</summary>
    private PstExportForm Open()
    {
        TreeView tree = new TreeView();
        tree.Nodes.Add(MessageSearchForm.getLoadNode(sample.RootFolder));
        var form = new PstExportForm(tree, sample.RootFolder, "sample", sample, 0);
        form.Show();
        return form;
    }

    /// <summary>LicenseDialog2: trial, or activate, then OK; the export leaves itself.</summary>
    private static bool Answer(Form modal, bool activate)
    {
        if (modal is ExportOptionsDialog)
        {
            // ExportOptionsDialog closes itself when the export ends. Returning true keeps the
            // watcher from closing it during the export.
            return true;
        }
        if (!(modal is LicenseDialog2))
        {
            return false;
        }
        ModalWatcher.Later(modal, () =>
        {
            // This is deferred until the tick returns, because OK continues into further modal
            // windows that later ticks must see.
            Gui.Field<RadioButton>(modal, "activateRadioButton").Checked = activate;
            Gui.Click(Gui.Field<Button>(modal, "okButton"));
        });
        return true;
    }
}
