/*
 * Drives MessageSearchForm on the sample mailbox. A test checks folders in the tree, picks a
 * filter radio button, fills the matching input and presses Select. Search then waits for the
 * search thread to end and for the count message box, and only then reads the result list. In each
 * result row the fourth column holds the subject and ImageIndex holds the icon. The watcher built
 * in the constructor records and closes every message box and presses OK in MessageExportForm,
 * which lets the export tests reach the licence activation window. Open replaces the form and the
 * storage with ones built on another mailbox.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Aspose.Email.Storage.Pst;
using MimeKit;
using Xunit;

public class SearchTests : IDisposable
{
    /// <summary>
    /// This field is not readonly because Open replaces it with another mailbox.
    /// </summary>
    private PersonalStorage storage = PersonalStorage.FromFile("sample.ost");
    private readonly ModalWatcher watcher;
    private MessageSearchForm form;

    public SearchTests()
    {
        watcher = new ModalWatcher(Answer);
        form = new MessageSearchForm(storage.RootFolder, "sample", storage);
        form.Show();
    }

    public void Dispose()
    {
        watcher.Dispose();
        form.Dispose();
        storage.Dispose();
    }

    [Fact]
    public void FindsTheMessagesOfASenderInAFolder()
    {
        Check("Archive");
        Gui.Field<RadioButton>(form, "rbFrom").Checked = true;
        Gui.Field<TextBox>(form, "txtFrom").Text = "ali";

        ListViewItem item = Assert.Single(Search());

        // Columns 1 and 2 hold sender and recipients, with the sender shown as name plus address.
        Assert.Equal("Alice Martin <alice.martin@example.com>", item.SubItems[1].Text);
        Assert.Equal("Bob Stone", item.SubItems[2].Text);
        Assert.Equal("Old minutes", item.SubItems[3].Text);
        Assert.Equal(1, item.ImageIndex);
        // The count, then the resource text that is missing here.
        Assert.Equal(new[] { "1" }, watcher.Messages);
    }

    [Fact]
    public void AsksForAFolderAndForAFilterBeforeSearching()
    {
        Button search = Gui.Field<Button>(form, "btnSelect");
        // The first press has no folder checked, and the second has a folder but no filter. Each
        // press must stop at a message box without starting a search thread or filling the list.
        Gui.Click(search);
        Check("Archive");
        Gui.Click(search);

        Assert.Equal(2, watcher.Messages.Count);
        Assert.Null(Gui.Field<Thread>(form, "myThread"));
        Assert.Empty(Gui.Field<ListView>(form, "listView1").Items);
    }

    /// <summary>Each filter over the folders given; every row as "subject:icon".</summary>
    [Theory]
    [InlineData("rbTo", "txtTo", "carol", "Projects,Sent Items,Archive", "Project kickoff, agenda: draft:3")]
    [InlineData("rbFrom", "txtFrom", "ali", "Projects,Sent Items,Archive", "Project kickoff, agenda: draft:3|Old minutes:1")]
    [InlineData("rbFrom", "txtFrom", "example.com", "Inbox", "Your account summary:0")]
    [InlineData("rbSubject", "txtSubject", "REPORT", "Projects,Sent Items,Archive", "Re: Quarterly report:0")]
    [InlineData("rbBefore", "dtpEnd", "2026-11-01T00:00:00Z", "Projects,Sent Items,Archive", "Old minutes:1|Holiday photos:3")]
    [InlineData("rbAfter", "dtpStart", "2026-11-05T12:00:00Z", "Projects,Sent Items,Archive", "Project kickoff, agenda: draft:3|Budget figures \"final\":0")]
    [InlineData("rbOnDay", "dtpDate", "2026-11-02T10:02:00Z", "Projects,Sent Items,Archive", "Re: Quarterly report:0")]
    [InlineData("rbAttachments", null, null, "Projects,Sent Items,Archive", "Project kickoff, agenda: draft:3|Old minutes:1|Holiday photos:3")]
    [InlineData("rbAttachments", null, null, "Inbox", "Quarterly report:1|Project kickoff, agenda: draft:3")]
    public void FiltersBy(string radio, string input, string value, string folders, string expected)
    {
        // Folder names are comma-separated here; only subjects, not these folder names, contain
        // commas.
        Check(folders.Split(','));
        Gui.Field<RadioButton>(form, radio).Checked = true;
        if (input != null && input.StartsWith("txt"))
        {
            Gui.Field<TextBox>(form, input).Text = value;
        }
        else if (input != null)
        {
            // Date inputs are given as UTC instants and converted to local time before they are
            // put into the picker.
            Gui.Field<DateTimePicker>(form, input).Value = DateTimeOffset.Parse(value).LocalDateTime;
        }

        // Rows are joined in list order, so the expected text also fixes the order in which
        // folders and messages are listed.
        IEnumerable<string> rows = Search().Select(item => item.SubItems[3].Text + ":" + item.ImageIndex);

        Assert.Equal(expected, string.Join("|", rows));
    }

    [Fact]
    public void KeepsTheFilterThatTheSearchStartedWith()
    {
        Check("Archive");
        Gui.Field<RadioButton>(form, "rbFrom").Checked = true;
        TextBox from = Gui.Field<TextBox>(form, "txtFrom");
        from.Text = "ali";

        // The From text is changed after Select while the search is running. The single result
        // shows that the search kept the text it started with.
        ListViewItem item = Assert.Single(Search(() => from.Text = "nobody"));

        Assert.Equal("Old minutes", item.SubItems[3].Text);
    }

    [Fact]
    public void SearchesTheTopFolderOfAScrolledTree()
    {
        // Sixty folders, Folder 10 to Folder 69, each hold one message whose subject is the folder
        // name. This makes the tree taller than its view.
        Open(TestMailbox.Write(TestMailbox.NewFolder(), Enumerable.Range(10, 60).Select(n => TestMailbox.Message("Folder " + n)), m => m.Subject));
        TreeView tree = Gui.Field<TreeView>(form, "treeView1");
        // Scrolling to the last folder moves TopNode away from the first node. The single hit must
        // then be the message in the checked top folder, whose subject equals the folder's name.
        tree.Nodes.Find("Folder 69", true)[0].EnsureVisible();
        TreeNode top = tree.TopNode;
        Assert.NotSame(tree.Nodes[0], top);
        top.Checked = true;
        Gui.Field<RadioButton>(form, "rbSubject").Checked = true;
        Gui.Field<TextBox>(form, "txtSubject").Text = "folder";

        Assert.Equal(top.Name, Assert.Single(Search()).SubItems[3].Text);
    }

    [Fact]
    public void SearchesPastAMessageWithoutSubject()
    {
        MimeMessage untitled = TestMailbox.Message("Untitled");
        // With its Subject header removed, this message comes before the match in Inbox; the
        // search must pass it and still find the second message.
        untitled.Headers.Remove(HeaderId.Subject);
        Open(TestMailbox.Write(TestMailbox.NewFolder(), new[] { untitled, TestMailbox.Message("Weekly report") }));
        Check("Inbox");
        Gui.Field<RadioButton>(form, "rbSubject").Checked = true;
        Gui.Field<TextBox>(form, "txtSubject").Text = "report";

        Assert.Equal("Weekly report", Assert.Single(Search()).SubItems[3].Text);
    }

    [Fact]
    public void ExportOfTheCheckedRowsStopsAtActivation()
    {
        Button export = Gui.Field<Button>(form, "btnMigrate");
        // With no row checked, Export only shows one message box.
        Gui.Click(export);
        Assert.Single(watcher.Messages);

        Check("Archive");
        Gui.Field<RadioButton>(form, "rbAttachments").Checked = true;
        // The first result is checked so that Export has a message for MessageExportForm. Answer
        // presses OK there, and the activation window follows.
        Search()[0].Checked = true;
        Gui.Click(export);

        Assert.Equal(new[] { typeof(MessageExportForm), typeof(LicenseActivationForm) }, watcher.Forms.Select(f => f.GetType()));
    }

    [Fact]
    public void ExportOfOneMessageStopsAtActivation()
    {
        // This export window is not shown modally, so the watcher records only the activation
        // window that OK opens.
        using (var export = new MessageExportForm(TestMailbox.Messages(storage, "Archive")[0]))
        {
            Gui.Click(Gui.Field<Button>(export, "btnOk"));
        }

        Assert.IsType<LicenseActivationForm>(Assert.Single(watcher.Forms));
    }

    /// <summary>MessageExportForm: OK, then close it once OK is done.</summary>
    private static bool Answer(Form modal)
    {
        if (!(modal is MessageExportForm))
        {
            return false;
        }
        // Later runs after the watcher's tick returns, so the modal windows that OK opens are
        // picked up by later ticks. Close then ends the export window.
        ModalWatcher.Later(modal, () =>
        {
            Gui.Click(Gui.Field<Button>(modal, "btnOk"));
            modal.Close();
        });
        // Returning true stops Look from also scheduling a close of this form.
        return true;
    }

    private void Check(params string[] folders)
    {
        TreeView tree = Gui.Field<TreeView>(form, "treeView1");
        foreach (string folder in folders)
        {
            // Find matches node keys at any depth, and [0] takes the first match, so the folder
            // names used must be unique in the tree.
            tree.Nodes.Find(folder, true)[0].Checked = true;
        }
    }

    /// <summary>Opens the search window on another mailbox instead of the sample.</summary>
    private void Open(string mailbox)
    {
        // The form is disposed before the storage because the form was built on that storage's
        // root folder.
        form.Dispose();
        storage.Dispose();
        storage = PersonalStorage.FromFile(mailbox);
        form = new MessageSearchForm(storage.RootFolder, "test", storage);
        form.Show();
    }

    /// <summary>Presses Select, does whileRunning before the search has read anything, then waits for its count.</summary>
    private List<ListViewItem> Search(Action whileRunning = null)
    {
        // Counting the message boxes seen before the press lets the wait below detect the new
        // count box.
        int messages = watcher.Messages.Count;
        Button select = Gui.Field<Button>(form, "btnSelect");
        Gui.Click(select);
        // This is read right after the click, so it is the thread this search started.
        Thread search = Gui.Field<Thread>(form, "myThread");
        // Select stays off until the search has reported.
        Assert.False(select.Enabled);
        whileRunning?.Invoke();
        // Waiting for both the thread to end and the count box means the list is complete before
        // it is read.
        Gui.PumpUntil(() => !search.IsAlive && watcher.Messages.Count > messages);
        Assert.True(select.Enabled);
        return Gui.Field<ListView>(form, "listView1").Items.Cast<ListViewItem>().ToList();
    }
}
