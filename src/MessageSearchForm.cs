/*
 * Searches the messages of a PST storage by chosen folders and one filter, then passes the checked
 * results to an export form. The constructor builds a checkable folder tree from a root
 * FolderInfo, and checking nodes records folder display names. Select copies the checked names and
 * the filter controls into fields and starts a background thread. That thread finds each named
 * folder under the root, tests its messages and those of its direct subfolders, and adds each hit
 * to the list view through Invoke. Each hit is also appended to ListMapi in the same order as the
 * list rows, so a row index finds its message at export time.
 */
using Aspose.Email.Mapi;
using Aspose.Email.Storage.Pst;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

public sealed class MessageSearchForm : Form
{
    /// <summary>
    /// Root of the searched hierarchy. Folder lookups by name start from its subfolders, so the
    /// root itself is never matched by name.
    /// </summary>
    private FolderInfo rootFolder;
    private string rootFolderPath;
    /// <summary>
    /// Set by extractFolder as a side result rather than returned, and then read by loadFolderData.
    /// Both run on the search thread.
    /// </summary>
    private FolderInfo selectedFolder;
    /// <summary>
    /// The display name extractFolder compares against. loadFolderData sets it before each lookup.
    /// </summary>
    private string selectedFolderPath;
    private PersonalStorage personalStorage;
    /// <summary>
    /// Holds the search thread so that Reset and Clear can abort it.
    /// </summary>
    private Thread myThread;
    private SplitContainer splitContainer1;
    private TreeView treeView1;
    private ListView listView1;
    private ColumnHeader columnHeader1;
    private ColumnHeader columnHeader2;
    private DateTimePicker dtpDate;
    private DateTimePicker dtpStart;
    private DateTimePicker dtpEnd;
    private Button btnClear;
    private Button btnReset;
    private Button btnSelect;
    private TextBox txtSubject;
    private TextBox txtFrom;
    private TextBox txtTo;
    private ImageList imageList3;
    private ColumnHeader columnHeader3;
    private ColumnHeader columnHeader4;
    private ColumnHeader columnHeader5;
    private RadioButton rbAttachments;
    private RadioButton rbOnDay;
    private RadioButton rbAfter;
    private SaveFileDialog saveFileDialog1;
    private RadioButton rbSubject;
    private RadioButton rbBefore;
    private RadioButton rbTo;
    private RadioButton rbFrom;
    private GroupBox groupBox1;
    private Button btnCancel;
    private Button btnMigrate;
    private PictureBox pictureBox1;
    private ImageList imageList1;
    private CheckBox checkBox1;
    /// <summary>
    /// Becomes true on the first check or uncheck in the tree and never goes back. Select refuses
    /// to search until it is true.
    /// </summary>
    private bool isSelected = false;
    /// <summary>
    /// Display names of the checked non-root nodes, with no duplicates. Folders are keyed by name,
    /// so two folders with the same name share one entry.
    /// </summary>
    private List<string> selectedFolderNames = new List<string>();
    /// <summary>
    /// Messages in the order their rows were added to listView1, so that index i in one is row i in
    /// the other. btnMigrate_Click depends on this alignment.
    /// </summary>
    private List<MapiMessage> ListMapi = new List<MapiMessage>();
    /// <summary>
    /// The checked folders and the filter as they stood when Select was pressed. The search thread
    /// reads these, not the controls, which belong to the UI thread and may change while it runs.
    /// </summary>
    private List<string> searchFolderNames = new List<string>();
    /// <summary>
    /// Only one of these flags is true when a radio button is checked, because the radio buttons
    /// share groupBox1.
    /// </summary>
    private bool toChecked, fromChecked, subjectChecked, beforeChecked, afterChecked, onDayChecked, attachmentsChecked;
    private string toText, fromText, subjectText;
    private DateTime endValue, startValue, dateValue;
    /// <summary>
    /// Form-level resource manager for message box texts. InitializeComponent uses its own local
    /// instance.
    /// </summary>
    private readonly ComponentResourceManager resources = new ComponentResourceManager(typeof(MessageSearchForm));

    public MessageSearchForm(FolderInfo parentFolder, string parentLabel, PersonalStorage thisStorage)
    {
        this.InitializeComponent();
        rootFolder = parentFolder;
        rootFolderPath = parentLabel;
        personalStorage = thisStorage;
        // The tree is filled here, after InitializeComponent creates treeView1. The form's Load
        // handler below is empty.
        loadTree(treeView1, parentFolder);
    }

    private void MessageSearchForm_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Replaces the whole tree with one root node whose subtree mirrors the folder hierarchy. The
    /// root's "name (count)" text is then overwritten with the label passed to the constructor.
    /// </summary>
    private void loadTree(TreeView treeview, FolderInfo folder)
    {
        treeview.Nodes.Clear();
        treeview.Nodes.Add(getLoadNode(folder));
        treeview.Nodes[0].Text = rootFolderPath;
        treeview.Nodes[0].ImageIndex = 0;
        treeview.Nodes[0].SelectedImageIndex = 0;
        treeview.Nodes[0].ExpandAll();
    }

    /// <summary>
    /// Builds a node recursively with text "DisplayName (ContentCount)", for example "Inbox (12)".
    /// Name holds the bare display name, which treeView1_AfterCheck records, and Tag holds the
    /// entry id string.
    /// </summary>
    internal static TreeNode getLoadNode(FolderInfo folder)
    {
        TreeNode treeSource = new TreeNode(folder.DisplayName + " (" + folder.ContentCount.ToString() + ")");
        treeSource.Name = folder.DisplayName;
        treeSource.Tag = folder.EntryIdString;
        // If enumerating subfolders throws, the exception is swallowed and the node keeps whatever
        // children were added before the failure.
        try
        {
            foreach (FolderInfo subNode in folder.GetSubFolders())
            {
                treeSource.Nodes.Add(getLoadNode(subNode));
            }
        }
        catch (Exception)
        {
        }

        return treeSource;
    }

    private void btnSelect_Click(object sender, EventArgs e)
    {
        btnSelect.Enabled = false;
        // The empty-filter check only looks at text for To, From and Subject. So To checked with
        // an empty box passes when From has text, and an empty search string then matches every
        // message, because Contains("") is true.
        if (isSelected)
        {
            btnReset.Enabled = true;
            if (txtTo.Text == string.Empty && txtFrom.Text == string.Empty && txtSubject.Text == string.Empty && !rbBefore.Checked && !rbAfter.Checked && !rbOnDay.Checked && !rbAttachments.Checked)
            {
                MessageBox.Show(Convert.ToString(resources.GetObject("str1")), Convert.ToString(resources.GetObject("str8")), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                btnSelect.Enabled = true;
            }
            else
            {
                searchFolderNames = new List<string>(selectedFolderNames);
                toChecked = rbTo.Checked;
                fromChecked = rbFrom.Checked;
                subjectChecked = rbSubject.Checked;
                beforeChecked = rbBefore.Checked;
                afterChecked = rbAfter.Checked;
                onDayChecked = rbOnDay.Checked;
                attachmentsChecked = rbAttachments.Checked;
                toText = txtTo.Text;
                fromText = txtFrom.Text;
                subjectText = txtSubject.Text;
                endValue = dtpEnd.Value;
                startValue = dtpStart.Value;
                dateValue = dtpDate.Value;
                // Select stays off while the search runs; it comes back when the search reports
                // its result or is aborted.
                myThread = new Thread(RunSearch);
                myThread.Start();
            }
        }
        else
        {
            MessageBox.Show(Convert.ToString(resources.GetObject("str2")), Convert.ToString(resources.GetObject("str8")), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            btnSelect.Enabled = true;
        }
    }

    /// <summary>
    /// Runs on the worker thread. Every touch of the list view or the buttons goes through Invoke,
    /// which blocks until the UI thread has run the delegate, so rows are added in the order the
    /// messages are found.
    /// </summary>
    public void RunSearch()
    {
        try
        {
            Invoke(new MethodInvoker(clearListAndShowProgress));
            // Cleared after the list view is cleared, so both start empty and stay index-aligned
            // for this run.
            ListMapi.Clear();
            foreach (string folderName in searchFolderNames)
            {
                loadFolderData(rootFolder, folderName);
            }

            Invoke(new MethodInvoker(hideProgress));
            if (ListMapi.Count > 0)
            {
                MessageBox.Show(ListMapi.Count.ToString() + Convert.ToString(resources.GetObject("str3")), Convert.ToString(resources.GetObject("str8")), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show(Convert.ToString(resources.GetObject("str4")), Convert.ToString(resources.GetObject("str8")), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Reset is only useful while a search runs, so it is disabled once results are
            // reported, and Select comes back.
            Invoke(new MethodInvoker(endSearch));
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Called inside Invoke, so it runs on the UI thread. The message is recorded in ListMapi
    /// before any formatting, so a row returned after a swallowed exception still keeps its place
    /// in the alignment.
    /// </summary>
    public ListViewItem CreateMessageItem(MapiMessage tempMapiMSG)
    {
        ListMapi.Add(tempMapiMSG);
        ListViewItem tempListViewItem = new ListViewItem();
        try
        {
            // The read and has-attachment flags choose one of four icons from imageList3: read
            // without attachment gives 0, read with attachment gives 1, unread without attachment
            // gives 2, and unread with attachment gives 3.
            if (tempMapiMSG.Flags.HasFlag(MapiMessageFlags.MSGFLAG_READ) && !tempMapiMSG.Flags.HasFlag(MapiMessageFlags.MSGFLAG_HASATTACH))
            {
                tempListViewItem.ImageIndex = 0;
            }
            else if (tempMapiMSG.Flags.HasFlag(MapiMessageFlags.MSGFLAG_READ) && tempMapiMSG.Flags.HasFlag(MapiMessageFlags.MSGFLAG_HASATTACH))
            {
                tempListViewItem.ImageIndex = 1;
            }
            else if (!tempMapiMSG.Flags.HasFlag(MapiMessageFlags.MSGFLAG_READ) && !tempMapiMSG.Flags.HasFlag(MapiMessageFlags.MSGFLAG_HASATTACH))
            {
                tempListViewItem.ImageIndex = 2;
            }
            else if (!tempMapiMSG.Flags.HasFlag(MapiMessageFlags.MSGFLAG_READ) && tempMapiMSG.Flags.HasFlag(MapiMessageFlags.MSGFLAG_HASATTACH))
            {
                tempListViewItem.ImageIndex = 3;
            }

            // The first column has no text and shows only the icon. These four subitems fill the
            // sender, recipients, subject and delivery time columns in order.
            tempListViewItem.SubItems.Add(tempMapiMSG.SenderName + " <" + tempMapiMSG.SenderEmailAddress + ">");
            tempListViewItem.SubItems.Add(tempMapiMSG.DisplayTo);
            tempListViewItem.SubItems.Add(tempMapiMSG.Subject);
            tempListViewItem.SubItems.Add(tempMapiMSG.DeliveryTime.ToLongDateString() + " " + tempMapiMSG.DeliveryTime.ToLongTimeString());
        }
        catch (Exception)
        {
        }

        return tempListViewItem;
    }

    /// <summary>
    /// Finds the folder whose display name equals thisFolderPath anywhere below thisFolder. It then
    /// adds the matching messages of that folder and of its direct subfolders.
    /// </summary>
    private void loadFolderData(FolderInfo thisFolder, string thisFolderPath)
    {
        selectedFolderPath = thisFolderPath;
        extractFolder(thisFolder);
        try
        {
            if (selectedFolder.ContentCount > 0 && selectedFolder != null)
            {
                foreach (MapiMessage tempMapiMessage in selectedFolder.EnumerateMapiMessages())
                {
                    // Each branch fires only when exactly its own flag is set. With no flag set,
                    // nothing matches and no message is added.
                    if (toChecked && !fromChecked && !subjectChecked && !beforeChecked && !afterChecked && !onDayChecked && !attachmentsChecked)
                    {
                        // The match is a case-insensitive substring test. For example, toText
                        // "smith" matches a DisplayTo of "John Smith". A null field is treated as
                        // empty.
                        if ((tempMapiMessage.DisplayTo ?? string.Empty).ToLower().Contains(toText.ToLower()))
                        {
                            Invoke(new MethodInvoker(() => listView1.Items.Add(CreateMessageItem(tempMapiMessage))));
                        }
                    }
                    else if (!toChecked && fromChecked && !subjectChecked && !beforeChecked && !afterChecked && !onDayChecked && !attachmentsChecked)
                    {
                        // The sender name is tested when present. The sender address is tested
                        // only when the name is null.
                        if (tempMapiMessage.SenderName != null ? tempMapiMessage.SenderName.ToLower().Contains(fromText.ToLower()) : (tempMapiMessage.SenderEmailAddress ?? string.Empty).ToLower().Contains(fromText.ToLower()))
                        {
                            Invoke(new MethodInvoker(() => listView1.Items.Add(CreateMessageItem(tempMapiMessage))));
                        }
                    }
                    else if (!toChecked && !fromChecked && subjectChecked && !beforeChecked && !afterChecked && !onDayChecked && !attachmentsChecked)
                    {
                        if ((tempMapiMessage.Subject ?? string.Empty).ToLower().Contains(subjectText.ToLower()))
                        {
                            Invoke(new MethodInvoker(() => listView1.Items.Add(CreateMessageItem(tempMapiMessage))));
                        }
                    }
                    else if (!toChecked && !fromChecked && !subjectChecked && beforeChecked && !afterChecked && !onDayChecked && !attachmentsChecked)
                    {
                        // This comparison includes the picker's time of day and is strict, so a
                        // message delivered exactly at endValue is excluded.
                        if (tempMapiMessage.DeliveryTime < endValue)
                        {
                            Invoke(new MethodInvoker(() => listView1.Items.Add(CreateMessageItem(tempMapiMessage))));
                        }
                    }
                    else if (!toChecked && !fromChecked && !subjectChecked && !beforeChecked && afterChecked && !onDayChecked && !attachmentsChecked)
                    {
                        if (tempMapiMessage.DeliveryTime > startValue)
                        {
                            Invoke(new MethodInvoker(() => listView1.Items.Add(CreateMessageItem(tempMapiMessage))));
                        }
                    }
                    else if (!toChecked && !fromChecked && !subjectChecked && !beforeChecked && !afterChecked && onDayChecked && !attachmentsChecked)
                    {
                        // Both values are compared as long date strings, so the time of day is
                        // ignored. Messages at 02:00 and 23:00 on the picked day both match.
                        if (tempMapiMessage.DeliveryTime.ToLongDateString() == dateValue.ToLongDateString())
                        {
                            Invoke(new MethodInvoker(() => listView1.Items.Add(CreateMessageItem(tempMapiMessage))));
                        }
                    }
                    else if (!toChecked && !fromChecked && !subjectChecked && !beforeChecked && !afterChecked && !onDayChecked && attachmentsChecked)
                    {
                        if (tempMapiMessage.Flags.HasFlag(MapiMessageFlags.MSGFLAG_HASATTACH))
                        {
                            Invoke(new MethodInvoker(() => listView1.Items.Add(CreateMessageItem(tempMapiMessage))));
                        }
                    }
                }

                // Only the direct subfolders of the matched folder are searched, not deeper
                // levels. A subfolder that is checked itself is searched under its own name.
                if (selectedFolder.HasSubFolders)
                {
                    foreach (var tempFolder in selectedFolder.GetSubFolders())
                    {
                        // A checked subfolder is skipped here so that its messages are not added
                        // twice, once as a child and once under its own name.
                        if (searchFolderNames.Contains(tempFolder.DisplayName))
                        {
                            continue;
                        }

                        foreach (MapiMessage tempMapiMessage in tempFolder.EnumerateMapiMessages())
                        {
                            if (toChecked && !fromChecked && !subjectChecked && !beforeChecked && !afterChecked && !onDayChecked && !attachmentsChecked)
                            {
                                if ((tempMapiMessage.DisplayTo ?? string.Empty).ToLower().Contains(toText.ToLower()))
                                {
                                    Invoke(new MethodInvoker(() => listView1.Items.Add(CreateMessageItem(tempMapiMessage))));
                                }
                            }
                            else if (!toChecked && fromChecked && !subjectChecked && !beforeChecked && !afterChecked && !onDayChecked && !attachmentsChecked)
                            {
                                if (tempMapiMessage.SenderName != null ? tempMapiMessage.SenderName.ToLower().Contains(fromText.ToLower()) : (tempMapiMessage.SenderEmailAddress ?? string.Empty).ToLower().Contains(fromText.ToLower()))
                                {
                                    Invoke(new MethodInvoker(() => listView1.Items.Add(CreateMessageItem(tempMapiMessage))));
                                }
                            }
                            else if (!toChecked && !fromChecked && subjectChecked && !beforeChecked && !afterChecked && !onDayChecked && !attachmentsChecked)
                            {
                                if ((tempMapiMessage.Subject ?? string.Empty).ToLower().Contains(subjectText.ToLower()))
                                {
                                    Invoke(new MethodInvoker(() => listView1.Items.Add(CreateMessageItem(tempMapiMessage))));
                                }
                            }
                            else if (!toChecked && !fromChecked && !subjectChecked && beforeChecked && !afterChecked && !onDayChecked && !attachmentsChecked)
                            {
                                if (tempMapiMessage.DeliveryTime < endValue)
                                {
                                    Invoke(new MethodInvoker(() => listView1.Items.Add(CreateMessageItem(tempMapiMessage))));
                                }
                            }
                            else if (!toChecked && !fromChecked && !subjectChecked && !beforeChecked && afterChecked && !onDayChecked && !attachmentsChecked)
                            {
                                if (tempMapiMessage.DeliveryTime > startValue)
                                {
                                    Invoke(new MethodInvoker(() => listView1.Items.Add(CreateMessageItem(tempMapiMessage))));
                                }
                            }
                            else if (!toChecked && !fromChecked && !subjectChecked && !beforeChecked && !afterChecked && onDayChecked && !attachmentsChecked)
                            {
                                if (tempMapiMessage.DeliveryTime.ToLongDateString() == dateValue.ToLongDateString())
                                {
                                    Invoke(new MethodInvoker(() => listView1.Items.Add(CreateMessageItem(tempMapiMessage))));
                                }
                            }
                            else if (!toChecked && !fromChecked && !subjectChecked && !beforeChecked && !afterChecked && !onDayChecked && attachmentsChecked)
                            {
                                if (tempMapiMessage.Flags.HasFlag(MapiMessageFlags.MSGFLAG_HASATTACH))
                                {
                                    Invoke(new MethodInvoker(() => listView1.Items.Add(CreateMessageItem(tempMapiMessage))));
                                }
                            }
                        }
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Depth-first walk that assigns selectedFolder whenever a subfolder's display name equals
    /// selectedFolderPath, with an exact, case-sensitive comparison. A matched folder's own
    /// children are not searched. If several folders share the name, the last one visited wins.
    /// </summary>
    private void extractFolder(FolderInfo thisFolder)
    {
        try
        {
            if (thisFolder.HasSubFolders)
            {
                foreach (FolderInfo subfolder in thisFolder.GetSubFolders())
                {
                    if (subfolder.DisplayName == selectedFolderPath)
                    {
                        selectedFolder = subfolder;
                    }
                    else
                    {
                        extractFolder(subfolder);
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// The hover handlers here and for the other buttons swap the blue and white colors between
    /// background and text while the pointer is over the button.
    /// </summary>
    private void btnSelect_MouseEnter(object sender, EventArgs e)
    {
        btnSelect.BackColor = Color.FromArgb(67, 130, 197);
        btnSelect.ForeColor = Color.White;
    }

    private void btnSelect_MouseLeave(object sender, EventArgs e)
    {
        btnSelect.BackColor = Color.White;
        btnSelect.ForeColor = Color.FromArgb(67, 130, 197);
    }

    /// <summary>
    /// Stops a running search and reports how many messages were collected up to that point. The
    /// rows already added stay in the list and remain aligned with ListMapi.
    /// </summary>
    private void btnReset_Click(object sender, EventArgs e)
    {
        pictureBox1.Visible = false;
        if (myThread != null)
        {
            myThread.Abort();
        }

        btnSelect.Enabled = true;

        if (ListMapi.Count > 0)
        {
            MessageBox.Show(ListMapi.Count.ToString() + Convert.ToString(resources.GetObject("str3")), Convert.ToString(resources.GetObject("str8")), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        else
        {
            MessageBox.Show(Convert.ToString(resources.GetObject("str4")), Convert.ToString(resources.GetObject("str8")), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    private void btnReset_MouseEnter(object sender, EventArgs e)
    {
        btnReset.BackColor = Color.FromArgb(67, 130, 197);
        btnReset.ForeColor = Color.White;
    }

    private void btnReset_MouseLeave(object sender, EventArgs e)
    {
        btnReset.BackColor = Color.White;
        btnReset.ForeColor = Color.FromArgb(67, 130, 197);
    }

    /// <summary>
    /// Empties the text boxes, the pickers and the result rows, aborts any search, and unchecks the
    /// top-level tree nodes. Unchecking a node cascades to its whole subtree through
    /// treeView1_AfterCheck.
    /// </summary>
    private void btnClear_Click(object sender, EventArgs e)
    {
        txtTo.Text = string.Empty;
        txtFrom.Text = string.Empty;
        txtSubject.Text = string.Empty;
        dtpEnd.ResetText();
        dtpStart.ResetText();
        dtpDate.ResetText();
        listView1.Items.Clear();
        if (myThread != null)
        {
            myThread.Abort();
        }

        btnSelect.Enabled = true;

        foreach (TreeNode loopNode in treeView1.Nodes)
        {
            loopNode.Checked = false;
        }
    }

    private void btnClear_MouseEnter(object sender, EventArgs e)
    {
        btnClear.BackColor = Color.FromArgb(67, 130, 197);
        btnClear.ForeColor = Color.White;
    }

    private void btnClear_MouseLeave(object sender, EventArgs e)
    {
        btnClear.BackColor = Color.White;
        btnClear.ForeColor = Color.FromArgb(67, 130, 197);
    }

    /// <summary>
    /// Setting a child's Checked property below raises this handler again for that child, so a
    /// check or uncheck spreads to the entire subtree and records or removes every descendant's
    /// name.
    /// </summary>
    private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
    {
        pictureBox1.Visible = false;
        isSelected = true;
        // Only nodes other than the root are recorded, so checking the root alone adds no name. Its
        // descendants still get added through the cascade below.
        if (e.Node != treeView1.Nodes[0])
        {
            if (e.Node.Checked && !selectedFolderNames.Contains(e.Node.Name))
            {
                selectedFolderNames.Add(e.Node.Name);
            }
            else if (!e.Node.Checked)
            {
                selectedFolderNames.Remove(e.Node.Name);
            }
        }

        foreach (TreeNode loopNode in e.Node.Nodes)
        {
            loopNode.Checked = e.Node.Checked;
        }
    }

    /// <summary>
    /// Each filter radio button enables only its own input, so just the active filter's box or
    /// picker can be edited.
    /// </summary>
    private void rbTo_CheckedChanged(object sender, EventArgs e)
    {
        txtTo.Enabled = rbTo.Checked;
    }

    private void rbFrom_CheckedChanged(object sender, EventArgs e)
    {
        txtFrom.Enabled = rbFrom.Checked;
    }

    private void rbSubject_CheckedChanged(object sender, EventArgs e)
    {
        txtSubject.Enabled = rbSubject.Checked;
    }

    private void rbBefore_CheckedChanged(object sender, EventArgs e)
    {
        dtpEnd.Enabled = rbBefore.Checked;
    }

    private void rbAfter_CheckedChanged(object sender, EventArgs e)
    {
        dtpStart.Enabled = rbAfter.Checked;
    }

    private void rbOnDay_CheckedChanged(object sender, EventArgs e)
    {
        dtpDate.Enabled = rbOnDay.Checked;
    }

    private void btnCancel_MouseEnter(object sender, EventArgs e)
    {
        btnCancel.BackColor = Color.FromArgb(67, 130, 197);
        btnCancel.ForeColor = Color.White;
    }

    private void btnCancel_MouseLeave(object sender, EventArgs e)
    {
        btnCancel.BackColor = Color.White;
        btnCancel.ForeColor = Color.FromArgb(67, 130, 197);
    }

    /// <summary>
    /// Setting DialogResult on a form shown modally closes it and returns Cancel to the caller.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
    }

    private void btnMigrate_MouseEnter(object sender, EventArgs e)
    {
        btnMigrate.BackColor = Color.FromArgb(67, 130, 197);
        btnMigrate.ForeColor = Color.White;
    }

    private void btnMigrate_MouseLeave(object sender, EventArgs e)
    {
        btnMigrate.BackColor = Color.White;
        btnMigrate.ForeColor = Color.FromArgb(67, 130, 197);
    }

    /// <summary>
    /// The button stays disabled while the export dialog is open, which prevents a second export
    /// from starting. It is enabled again after the dialog closes or an exception is swallowed.
    /// </summary>
    private void btnMigrate_Click(object sender, EventArgs e)
    {
        btnMigrate.Enabled = false;
        try
        {
            if (listView1.CheckedItems.Count <= 0)
            {
                MessageBox.Show(Convert.ToString(resources.GetObject("str5")), Convert.ToString(resources.GetObject("str8")), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (ListMapi.Count <= 0)
            {
                MessageBox.Show(Convert.ToString(resources.GetObject("str6")), Convert.ToString(resources.GetObject("str8")), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                List<MapiMessage> checkedMessages = new List<MapiMessage>();
                // Checked row indices are used directly as ListMapi indices, which relies on the
                // two lists being filled in step by CreateMessageItem.
                foreach (int checkedIndex in listView1.CheckedIndices)
                {
                    checkedMessages.Add(ListMapi[checkedIndex]);
                }

                MessageExportForm exportForm = new MessageExportForm(checkedMessages);
                exportForm.ShowDialog();
            }
        }
        catch (Exception)
        {
        }

        btnMigrate.Enabled = true;
    }

    /// <summary>
    /// Acts as a select-all toggle, giving every result row the header checkbox's state.
    /// </summary>
    private void checkBox1_CheckedChanged(object sender, EventArgs e)
    {
        foreach (ListViewItem loopItem in listView1.Items)
            loopItem.Checked = checkBox1.Checked;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Designer layout code. rbTo starts checked with txtTo enabled while the other inputs start
    /// disabled. All filter radios share groupBox1, so they are mutually exclusive. Enter triggers
    /// Select through AcceptButton, and the window size is fixed because its minimum and maximum
    /// sizes are equal. The four images in imageList3 are the ones indexed in CreateMessageItem.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageSearchForm));
        splitContainer1 = new SplitContainer();
        treeView1 = new TreeView();
        imageList1 = new ImageList(components);
        checkBox1 = new CheckBox();
        pictureBox1 = new PictureBox();
        btnCancel = new Button();
        groupBox1 = new GroupBox();
        rbSubject = new RadioButton();
        txtTo = new TextBox();
        txtFrom = new TextBox();
        txtSubject = new TextBox();
        rbBefore = new RadioButton();
        rbOnDay = new RadioButton();
        dtpDate = new DateTimePicker();
        btnSelect = new Button();
        rbTo = new RadioButton();
        rbAfter = new RadioButton();
        dtpStart = new DateTimePicker();
        btnReset = new Button();
        rbFrom = new RadioButton();
        btnClear = new Button();
        dtpEnd = new DateTimePicker();
        rbAttachments = new RadioButton();
        btnMigrate = new Button();
        listView1 = new ListView();
        columnHeader1 = new ColumnHeader();
        columnHeader2 = new ColumnHeader();
        columnHeader3 = new ColumnHeader();
        columnHeader4 = new ColumnHeader();
        columnHeader5 = new ColumnHeader();
        imageList3 = new ImageList(components);
        saveFileDialog1 = new SaveFileDialog();
        ((ISupportInitialize)splitContainer1).BeginInit();
        splitContainer1.Panel1.SuspendLayout();
        splitContainer1.Panel2.SuspendLayout();
        splitContainer1.SuspendLayout();
        ((ISupportInitialize)pictureBox1).BeginInit();
        groupBox1.SuspendLayout();
        SuspendLayout();
        splitContainer1.Dock = DockStyle.Fill;
        splitContainer1.Location = new Point(0, 0);
        splitContainer1.Name = Convert.ToString(resources.GetObject("splitContainer1.Name"));
        splitContainer1.Panel1.Controls.Add(treeView1);
        splitContainer1.Panel2.BackColor = Color.White;
        splitContainer1.Panel2.Controls.Add(checkBox1);
        splitContainer1.Panel2.Controls.Add(pictureBox1);
        splitContainer1.Panel2.Controls.Add(btnCancel);
        splitContainer1.Panel2.Controls.Add(groupBox1);
        splitContainer1.Panel2.Controls.Add(btnMigrate);
        splitContainer1.Panel2.Controls.Add(listView1);
        splitContainer1.Size = new Size(879, 552);
        splitContainer1.SplitterDistance = 254;
        splitContainer1.TabIndex = 0;
        treeView1.BorderStyle = BorderStyle.None;
        treeView1.CheckBoxes = true;
        treeView1.Dock = DockStyle.Fill;
        treeView1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        treeView1.ImageIndex = 2;
        treeView1.ImageList = imageList1;
        treeView1.Location = new Point(0, 0);
        treeView1.Name = Convert.ToString(resources.GetObject("treeView1.Name"));
        treeView1.SelectedImageIndex = 1;
        treeView1.ShowNodeToolTips = true;
        treeView1.Size = new Size(254, 552);
        treeView1.TabIndex = 0;
        treeView1.AfterCheck += new TreeViewEventHandler(this.treeView1_AfterCheck);
        imageList1.ImageStream = (ImageListStreamer)resources.GetObject("treeView1.ImageStream");
        imageList1.TransparentColor = Color.Transparent;
        imageList1.Images.SetKeyName(0, Convert.ToString(resources.GetObject("str153")));
        imageList1.Images.SetKeyName(1, Convert.ToString(resources.GetObject("str154")));
        imageList1.Images.SetKeyName(2, Convert.ToString(resources.GetObject("str155")));
        imageList1.Images.SetKeyName(3, Convert.ToString(resources.GetObject("str156")));
        imageList1.Images.SetKeyName(4, Convert.ToString(resources.GetObject("str157")));
        checkBox1.AutoSize = true;
        checkBox1.Location = new Point(13, 258);
        checkBox1.Name = Convert.ToString(resources.GetObject("checkBox1.Name"));
        checkBox1.Size = new Size(15, 14);
        checkBox1.TabIndex = 2;
        checkBox1.UseVisualStyleBackColor = true;
        checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
        pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
        pictureBox1.Location = new Point(5, 500);
        pictureBox1.Name = Convert.ToString(resources.GetObject("pictureBox1.Name"));
        pictureBox1.Size = new Size(168, 49);
        pictureBox1.TabIndex = 34;
        pictureBox1.TabStop = false;
        pictureBox1.Visible = false;
        btnCancel.BackColor = Color.FromArgb(53, 146, 161);
        btnCancel.FlatStyle = FlatStyle.Flat;
        btnCancel.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        btnCancel.ForeColor = Color.White;
        btnCancel.Location = new Point(344, 510);
        btnCancel.Name = Convert.ToString(resources.GetObject("btnCancel.Name"));
        btnCancel.Size = new Size(105, 31);
        btnCancel.TabIndex = 32;
        btnCancel.Text = Convert.ToString(resources.GetObject("btnCancel.Text"));
        btnCancel.UseVisualStyleBackColor = false;
        btnCancel.Click += new EventHandler(this.btnCancel_Click);
        btnCancel.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
        btnCancel.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
        groupBox1.Controls.Add(rbSubject);
        groupBox1.Controls.Add(txtTo);
        groupBox1.Controls.Add(txtFrom);
        groupBox1.Controls.Add(txtSubject);
        groupBox1.Controls.Add(rbBefore);
        groupBox1.Controls.Add(rbOnDay);
        groupBox1.Controls.Add(dtpDate);
        groupBox1.Controls.Add(btnSelect);
        groupBox1.Controls.Add(rbTo);
        groupBox1.Controls.Add(rbAfter);
        groupBox1.Controls.Add(dtpStart);
        groupBox1.Controls.Add(btnReset);
        groupBox1.Controls.Add(rbFrom);
        groupBox1.Controls.Add(btnClear);
        groupBox1.Controls.Add(dtpEnd);
        groupBox1.Controls.Add(rbAttachments);
        groupBox1.Dock = DockStyle.Top;
        groupBox1.Location = new Point(0, 0);
        groupBox1.Name = Convert.ToString(resources.GetObject("groupBox1.Name"));
        groupBox1.Size = new Size(621, 244);
        groupBox1.TabIndex = 18;
        groupBox1.TabStop = false;
        groupBox1.Text = Convert.ToString(resources.GetObject("groupBox1.Text"));
        rbSubject.AutoSize = true;
        rbSubject.Location = new Point(8, 129);
        rbSubject.Name = Convert.ToString(resources.GetObject("radioButton4.Name"));
        rbSubject.Size = new Size(73, 17);
        rbSubject.TabIndex = 17;
        rbSubject.Text = Convert.ToString(resources.GetObject("radioButton3.Text"));
        rbSubject.UseVisualStyleBackColor = true;
        rbSubject.CheckedChanged += new EventHandler(this.rbSubject_CheckedChanged);
        txtTo.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtTo.Location = new Point(83, 24);
        txtTo.Name = Convert.ToString(resources.GetObject("txtTo.Name"));
        txtTo.Size = new Size(402, 26);
        txtTo.TabIndex = 1;
        txtFrom.Enabled = false;
        txtFrom.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtFrom.Location = new Point(84, 73);
        txtFrom.Name = Convert.ToString(resources.GetObject("txtFrom.Name"));
        txtFrom.Size = new Size(401, 26);
        txtFrom.TabIndex = 1;
        txtSubject.Enabled = false;
        txtSubject.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtSubject.Location = new Point(83, 124);
        txtSubject.Name = Convert.ToString(resources.GetObject("txtSubject.Name"));
        txtSubject.Size = new Size(402, 26);
        txtSubject.TabIndex = 1;
        rbBefore.AutoSize = true;
        rbBefore.Location = new Point(8, 165);
        rbBefore.Name = Convert.ToString(resources.GetObject("radioButton5.Name"));
        rbBefore.Size = new Size(105, 17);
        rbBefore.TabIndex = 17;
        rbBefore.Text = Convert.ToString(resources.GetObject("radioButton5.Text"));
        rbBefore.UseVisualStyleBackColor = true;
        rbBefore.CheckedChanged += new EventHandler(this.rbBefore_CheckedChanged);
        rbOnDay.AutoSize = true;
        rbOnDay.Location = new Point(316, 167);
        rbOnDay.Name = Convert.ToString(resources.GetObject("radioButton9.Name"));
        rbOnDay.Size = new Size(88, 17);
        rbOnDay.TabIndex = 15;
        rbOnDay.Text = Convert.ToString(resources.GetObject("radioButton9.Text"));
        rbOnDay.UseVisualStyleBackColor = true;
        rbOnDay.CheckedChanged += new EventHandler(this.rbOnDay_CheckedChanged);
        dtpDate.Enabled = false;
        dtpDate.Location = new Point(406, 165);
        dtpDate.Name = Convert.ToString(resources.GetObject("dtpDate.Name"));
        dtpDate.Size = new Size(200, 20);
        dtpDate.TabIndex = 14;
        btnSelect.BackColor = Color.FromArgb(53, 146, 161);
        btnSelect.FlatStyle = FlatStyle.Flat;
        btnSelect.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        btnSelect.ForeColor = Color.White;
        btnSelect.Location = new Point(499, 21);
        btnSelect.Name = Convert.ToString(resources.GetObject("btnSelect.Name"));
        btnSelect.Size = new Size(105, 31);
        btnSelect.TabIndex = 12;
        btnSelect.Text = Convert.ToString(resources.GetObject("btnSelect.Text"));
        btnSelect.UseVisualStyleBackColor = false;
        btnSelect.Click += new EventHandler(this.btnSelect_Click);
        btnSelect.MouseEnter += new EventHandler(this.btnSelect_MouseEnter);
        btnSelect.MouseLeave += new EventHandler(this.btnSelect_MouseLeave);
        rbTo.AutoSize = true;
        rbTo.Checked = true;
        rbTo.Location = new Point(13, 28);
        rbTo.Name = Convert.ToString(resources.GetObject("radioButton10.Name"));
        rbTo.Size = new Size(40, 17);
        rbTo.TabIndex = 15;
        rbTo.TabStop = true;
        rbTo.Text = Convert.ToString(resources.GetObject("radioButton1.Text"));
        rbTo.UseVisualStyleBackColor = true;
        rbTo.CheckedChanged += new EventHandler(this.rbTo_CheckedChanged);
        rbAfter.AutoSize = true;
        rbAfter.Location = new Point(9, 204);
        rbAfter.Name = Convert.ToString(resources.GetObject("radioButton3.Name"));
        rbAfter.Size = new Size(96, 17);
        rbAfter.TabIndex = 15;
        rbAfter.Text = Convert.ToString(resources.GetObject("radioButton7.Text"));
        rbAfter.UseVisualStyleBackColor = true;
        rbAfter.CheckedChanged += new EventHandler(this.rbAfter_CheckedChanged);
        dtpStart.Enabled = false;
        dtpStart.Location = new Point(113, 203);
        dtpStart.Name = Convert.ToString(resources.GetObject("dtpStart.Name"));
        dtpStart.Size = new Size(200, 20);
        dtpStart.TabIndex = 14;
        btnReset.BackColor = Color.FromArgb(53, 146, 161);
        btnReset.Enabled = false;
        btnReset.FlatStyle = FlatStyle.Flat;
        btnReset.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        btnReset.ForeColor = Color.White;
        btnReset.Location = new Point(499, 70);
        btnReset.Name = Convert.ToString(resources.GetObject("btnReset.Name"));
        btnReset.Size = new Size(105, 31);
        btnReset.TabIndex = 12;
        btnReset.Text = Convert.ToString(resources.GetObject("btnReset.Text"));
        btnReset.UseVisualStyleBackColor = false;
        btnReset.Click += new EventHandler(this.btnReset_Click);
        btnReset.MouseEnter += new EventHandler(this.btnReset_MouseEnter);
        btnReset.MouseLeave += new EventHandler(this.btnReset_MouseLeave);
        rbFrom.AutoSize = true;
        rbFrom.Location = new Point(12, 77);
        rbFrom.Name = Convert.ToString(resources.GetObject("radioButton2.Name"));
        rbFrom.Size = new Size(56, 17);
        rbFrom.TabIndex = 15;
        rbFrom.Text = Convert.ToString(resources.GetObject("radioButton2.Text"));
        rbFrom.UseVisualStyleBackColor = true;
        rbFrom.CheckedChanged += new EventHandler(this.rbFrom_CheckedChanged);
        btnClear.BackColor = Color.FromArgb(53, 146, 161);
        btnClear.FlatStyle = FlatStyle.Flat;
        btnClear.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        btnClear.ForeColor = Color.White;
        btnClear.Location = new Point(499, 119);
        btnClear.Name = Convert.ToString(resources.GetObject("btnClear.Name"));
        btnClear.Size = new Size(105, 31);
        btnClear.TabIndex = 12;
        btnClear.Text = Convert.ToString(resources.GetObject("btnClear.Text"));
        btnClear.UseVisualStyleBackColor = false;
        btnClear.Click += new EventHandler(this.btnClear_Click);
        btnClear.MouseEnter += new EventHandler(this.btnClear_MouseEnter);
        btnClear.MouseLeave += new EventHandler(this.btnClear_MouseLeave);
        dtpEnd.Enabled = false;
        dtpEnd.Location = new Point(113, 165);
        dtpEnd.Name = Convert.ToString(resources.GetObject("dtpEnd.Name"));
        dtpEnd.Size = new Size(200, 20);
        dtpEnd.TabIndex = 14;
        rbAttachments.AutoSize = true;
        rbAttachments.Location = new Point(318, 204);
        rbAttachments.Name = Convert.ToString(resources.GetObject("radioButton6.Name"));
        rbAttachments.Size = new Size(106, 17);
        rbAttachments.TabIndex = 15;
        rbAttachments.Text = Convert.ToString(resources.GetObject("radioButton6.Text"));
        rbAttachments.UseVisualStyleBackColor = true;
        btnMigrate.BackColor = Color.FromArgb(53, 146, 161);
        btnMigrate.FlatStyle = FlatStyle.Flat;
        btnMigrate.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        btnMigrate.ForeColor = Color.White;
        btnMigrate.ImageAlign = ContentAlignment.MiddleRight;
        btnMigrate.Location = new Point(503, 510);
        btnMigrate.Name = Convert.ToString(resources.GetObject("btnMigrate.Name"));
        btnMigrate.Size = new Size(105, 31);
        btnMigrate.TabIndex = 33;
        btnMigrate.Text = Convert.ToString(resources.GetObject("btnMigrate.Text"));
        btnMigrate.UseVisualStyleBackColor = false;
        btnMigrate.Click += new EventHandler(this.btnMigrate_Click);
        btnMigrate.MouseEnter += new EventHandler(this.btnMigrate_MouseEnter);
        btnMigrate.MouseLeave += new EventHandler(this.btnMigrate_MouseLeave);
        listView1.AllowColumnReorder = true;
        listView1.BorderStyle = BorderStyle.FixedSingle;
        listView1.CheckBoxes = true;
        listView1.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader4, columnHeader5 });
        listView1.FullRowSelect = true;
        listView1.GridLines = true;
        listView1.ImeMode = ImeMode.NoControl;
        listView1.Location = new Point(8, 250);
        listView1.MultiSelect = false;
        listView1.Name = Convert.ToString(resources.GetObject("listView1.Name"));
        listView1.ShowItemToolTips = true;
        listView1.Size = new Size(603, 248);
        listView1.SmallImageList = imageList3;
        listView1.TabIndex = 1;
        listView1.UseCompatibleStateImageBehavior = false;
        listView1.View = View.Details;
        columnHeader1.Text = "";
        columnHeader1.Width = 40;
        columnHeader2.Text = Convert.ToString(resources.GetObject("str158"));
        columnHeader2.Width = 100;
        columnHeader3.Text = Convert.ToString(resources.GetObject("columnHeader2.Text"));
        columnHeader3.Width = 130;
        columnHeader4.Text = Convert.ToString(resources.GetObject("columnHeader3.Text"));
        columnHeader4.Width = 120;
        columnHeader5.Text = Convert.ToString(resources.GetObject("columnHeader4.Text"));
        columnHeader5.Width = 220;
        imageList3.ImageStream = (ImageListStreamer)resources.GetObject("listView1.ImageStream");
        imageList3.TransparentColor = Color.Transparent;
        imageList3.Images.SetKeyName(0, Convert.ToString(resources.GetObject("str159")));
        imageList3.Images.SetKeyName(1, Convert.ToString(resources.GetObject("str160")));
        imageList3.Images.SetKeyName(2, Convert.ToString(resources.GetObject("str161")));
        imageList3.Images.SetKeyName(3, Convert.ToString(resources.GetObject("str162")));
        AcceptButton = btnSelect;
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(879, 552);
        Controls.Add(splitContainer1);
        Icon = (Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MaximumSize = new Size(895, 591);
        MinimizeBox = false;
        MinimumSize = new Size(895, 591);
        Name = Convert.ToString(resources.GetObject("str163"));
        StartPosition = FormStartPosition.CenterScreen;
        Text = Convert.ToString(resources.GetObject("btnSelect.Text"));
        Load += new EventHandler(this.MessageSearchForm_Load);
        splitContainer1.Panel1.ResumeLayout(false);
        splitContainer1.Panel2.ResumeLayout(false);
        splitContainer1.Panel2.PerformLayout();
        ((ISupportInitialize)splitContainer1).EndInit();
        splitContainer1.ResumeLayout(false);
        ((ISupportInitialize)pictureBox1).EndInit();
        groupBox1.ResumeLayout(false);
        groupBox1.PerformLayout();
        ResumeLayout(false);
    }

    /// <summary>
    /// Runs on the UI thread at the start of a search. It clears the old rows and shows the
    /// progress picture.
    /// </summary>
    private void clearListAndShowProgress()
    {
        listView1.Items.Clear();
        pictureBox1.Visible = true;
    }

    private void hideProgress()
    {
        pictureBox1.Visible = false;
    }

    /// <summary>
    /// Runs after a search finishes. It disables Reset and enables Select again.
    /// </summary>
    private void endSearch()
    {
        btnReset.Enabled = false;
        btnSelect.Enabled = true;
    }
}
