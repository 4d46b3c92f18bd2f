using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Aspose.Email.Storage.Pst;
using TreeksLicensingLibrary2;
using TreeksLicensingLibrary2.EasyIntegration;

public sealed class PstExportForm : Form
{
    public PstExportForm(TreeView sourceTree, FolderInfo folder, string rootName, PersonalStorage storage, double storageSize)
    {
        this.InitializeComponent();
        this.sourceFolder = folder;
        this.rootName = rootName;
        this.storageSize = storageSize;
        this.personalStorage = storage;
        this.exportTreeView.Nodes.Clear();
        this.exportTreeView.Nodes.Add((TreeNode)sourceTree.Nodes[0].Clone());
        TreeNode root = this.exportTreeView.Nodes[0];
        root.ImageIndex = 0;
        root.SelectedImageIndex = 0;
        root.Expand();
        root.ExpandAll();
        root.Checked = true;
    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
        base.DialogResult = DialogResult.Cancel;
    }

    private bool IsImportType(string type)
    {
        return object.Equals(this.importTypeComboBox.SelectedItem, type);
    }

    private ExportOptionsDialog CreateExportDialog(string mode, string format)
    {
        return new ExportOptionsDialog(this.personalStorage, this.exportTreeView, this.rootName, this.fileNamingComboBox.Text, this.savePathTextBox.Text, mode, format, this.limitMessagesCheckBox.Checked, this.messageLimitUpDown.Value, this.sizeUnitComboBox.Text, this.isTrialMode);
    }

    private static void ShowInfo(string text)
    {
        MessageBox.Show(text, ResourceStrings.ado(-824179304), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    private void ShowExportDialog(ExportOptionsDialog dialog, bool closeWhenDone, string doneMessage, string failedMessage)
    {
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            if (closeWhenDone)
            {
                dialog.Close();
            }
            ShowInfo(doneMessage);
        }
        else
        {
            ShowInfo(failedMessage);
        }
        dialog.Dispose();
    }

    private void RunExport()
    {
        string done = ResourceStrings.ado(-824173009);
        string failed = ResourceStrings.ado(-824173073);
        if (this.exportAllOstRadioButton.Checked)
        {
            string mode = ResourceStrings.ado(-824172928);
            if (this.IsImportType(ResourceStrings.ado(-824172918)))
            {
                ExportOptionsDialog dialog = new ExportOptionsDialog(this.personalStorage, this.exportTreeView, this.rootName, this.fileNamingComboBox.Text, this.savePathTextBox.Text, mode, ResourceStrings.ado(-824172906), this.limitMessagesCheckBox.Checked, this.messageLimitUpDown.Value, this.sizeUnitComboBox.Text, this.isTrialMode, this.storageSize);
                this.ShowExportDialog(dialog, false, ResourceStrings.ado(-824172884), ResourceStrings.ado(-824172957));
            }
            else if (this.IsImportType(ResourceStrings.ado(-824173031)))
            {
                this.ShowExportDialog(this.CreateExportDialog(mode, ResourceStrings.ado(-824172755)), false, done, failed);
            }
            else if (this.IsImportType(ResourceStrings.ado(-824173174)))
            {
                this.ShowExportDialog(this.CreateExportDialog(mode, ResourceStrings.ado(-824172765)), true, done, failed);
            }
            else if (this.IsImportType(ResourceStrings.ado(-824173184)))
            {
                this.ShowExportDialog(this.CreateExportDialog(mode, ResourceStrings.ado(-824173163)), false, done, failed);
            }
            else if (this.IsImportType(ResourceStrings.ado(-824173142)))
            {
                this.ShowExportDialog(this.CreateExportDialog(mode, ResourceStrings.ado(-824173207)), false, done, failed);
            }
            else if (this.IsImportType(ResourceStrings.ado(-824173189)))
            {
                this.ShowExportDialog(this.CreateExportDialog(mode, ResourceStrings.ado(-824172850)), false, done, failed);
            }
            else
            {
                ShowInfo(ResourceStrings.ado(-824173297));
            }
        }
        else if (this.allMessagesRadioButton.Checked)
        {
            this.hasCheckedFolders = false;
            this.FindCheckedNodes(this.exportTreeView.Nodes[0]);
            if (this.hasCheckedFolders)
            {
                string mode = ResourceStrings.ado(-824173271);
                if (this.IsImportType(ResourceStrings.ado(-824172918)))
                {
                    this.ShowExportDialog(this.CreateExportDialog(mode, ResourceStrings.ado(-824172906)), false, done, failed);
                }
                if (this.IsImportType(ResourceStrings.ado(-824173031)))
                {
                    this.ShowExportDialog(this.CreateExportDialog(mode, ResourceStrings.ado(-824172755)), true, done, failed);
                }
                else
                {
                    if (this.IsImportType(ResourceStrings.ado(-824173174)))
                    {
                        this.ShowExportDialog(this.CreateExportDialog(mode, ResourceStrings.ado(-824172765)), true, done, failed);
                    }
                    if (this.IsImportType(ResourceStrings.ado(-824173184)))
                    {
                        this.ShowExportDialog(this.CreateExportDialog(mode, ResourceStrings.ado(-824173163)), true, done, failed);
                    }
                    if (this.IsImportType(ResourceStrings.ado(-824173189)))
                    {
                        this.ShowExportDialog(this.CreateExportDialog(mode, ResourceStrings.ado(-824172850)), true, done, failed);
                    }
                    if (this.IsImportType(ResourceStrings.ado(-824173142)))
                    {
                        this.ShowExportDialog(this.CreateExportDialog(mode, ResourceStrings.ado(-824173207)), true, done, failed);
                    }
                }
            }
            else
            {
                ShowInfo(ResourceStrings.ado(-824173254));
            }
        }
        else if (this.allFoldersRadioButton.Checked)
        {
            this.ShowExportDialog(this.CreateExportDialog(ResourceStrings.ado(-824173337), ResourceStrings.ado(-824173320)), true, ResourceStrings.ado(-824173426), failed);
        }
        else if (this.selectedItemsRadioButton.Checked)
        {
            this.ShowExportDialog(this.CreateExportDialog(ResourceStrings.ado(-824173495), ResourceStrings.ado(-824173479)), true, ResourceStrings.ado(-824173457), failed);
        }
    }

    private void FindCheckedNodes(TreeNode node)
    {
        int checkedCount = 0;
        foreach (TreeNode child in node.Nodes)
        {
            if (child.Checked)
            {
                checkedCount++;
            }
        }
        foreach (TreeNode child in node.Nodes)
        {
            this.FindCheckedNodes(child);
        }
        if (checkedCount > 0)
        {
            this.hasCheckedFolders = true;
        }
    }

    private void BrowseButton_Click(object sender, EventArgs e)
    {
        if (this.saveFolderBrowserDialog.ShowDialog() == DialogResult.OK)
        {
            this.savePathTextBox.Text = this.saveFolderBrowserDialog.SelectedPath;
        }
    }

    private void LimitMessagesCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        this.fileTypeGroupBox.Enabled = this.limitMessagesCheckBox.Checked;
        this.messagesPanel.Enabled = this.limitMessagesCheckBox.Checked;
    }

    private void ExportTreeView_AfterCheck(object sender, TreeViewEventArgs e)
    {
        foreach (TreeNode child in e.Node.Nodes)
        {
            child.Checked = e.Node.Checked;
        }
        this.checkedNodeNames.Add(e.Node.Name);
    }

    private void ExportAllOstRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        this.exportTreeView.Nodes[0].Checked = this.exportAllOstRadioButton.Checked;
        this.exportTreeView.Enabled = !this.exportAllOstRadioButton.Checked;
    }

    private void AllFoldersRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        this.importTypeGroupBox.Enabled = !this.allFoldersRadioButton.Checked;
        this.fileTypeGroupBox.Enabled = !this.allFoldersRadioButton.Checked;
        this.messageCountGroupBox.Enabled = !this.allFoldersRadioButton.Checked;
    }

    private void SelectedItemsRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        this.importTypeGroupBox.Enabled = !this.selectedItemsRadioButton.Checked;
        this.fileTypeGroupBox.Enabled = !this.selectedItemsRadioButton.Checked;
        this.messageCountGroupBox.Enabled = !this.selectedItemsRadioButton.Checked;
    }

    private void AllMessagesRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        this.UpdateImportTypeOptions();
    }

    private void ImportTypeComboBox_SelectedValueChanged(object sender, EventArgs e)
    {
        this.UpdateImportTypeOptions();
    }

    private void UpdateImportTypeOptions()
    {
        if (this.IsImportType(ResourceStrings.ado(-824172918)))
        {
            this.limitMessagesCheckBox.Visible = true;
            this.messageCountGroupBox.Visible = true;
            this.fileTypeGroupBox.Visible = false;
            this.messageCountGroupBox.Enabled = true;
            this.limitMessagesCheckBox.Enabled = true;
        }
        else if (this.IsImportType(ResourceStrings.ado(-824173184)))
        {
            this.messageCountGroupBox.Enabled = false;
            this.fileTypeGroupBox.Enabled = false;
            this.fileTypeGroupBox.Visible = true;
            this.limitMessagesCheckBox.Visible = true;
        }
        else
        {
            this.fileTypeGroupBox.Enabled = true;
            this.fileTypeGroupBox.Visible = true;
            this.messageCountGroupBox.Visible = false;
        }
    }

    private void ExportButton_Click(object sender, EventArgs e)
    {
        this.exportButton1.Enabled = true;
        if (this.savePathTextBox.Text == string.Empty)
        {
            ShowInfo(ResourceStrings.ado(-824173527));
            return;
        }
        if (this.licenseInterface.MyLicense == null || this.licenseInterface.MyLicense.IsDemo)
        {
            LicenseDialog2 licenseDialog = new LicenseDialog2();
            if (licenseDialog.ShowDialog() == DialogResult.OK)
            {
                if (licenseDialog.ee())
                {
                    this.isTrialMode = true;
                    this.RunExport();
                }
                else
                {
                    this.isTrialMode = true;
                    LicenseActivationForm activationForm = new LicenseActivationForm();
                    activationForm.ShowDialog();
                }
            }
        }
        else
        {
            this.RunExport();
        }
        this.exportButton1.Enabled = true;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(PstExportForm));
        this.iconImageList = new ImageList(this.components);
        this.browseButton1 = new System.Windows.Forms.Button();
        this.pathTextBox = new TextBox();
        this.saveToLabel = new Label();
        this.exportButton1 = new System.Windows.Forms.Button();
        this.exportFolderGroupBox1 = new GroupBox();
        this.fileTypeLabel = new Label();
        this.fileTypeComboBox1 = new ComboBox();
        this.folderBrowserDialog1 = new FolderBrowserDialog();
        this.cancelButton1 = new System.Windows.Forms.Button();
        this.dataTypeGroupBox = new GroupBox();
        this.calendarRadioButton = new RadioButton();
        this.notesRadioButton = new RadioButton();
        this.journalRadioButton = new RadioButton();
        this.taskRadioButton = new RadioButton();
        this.postRadioButton = new RadioButton();
        this.contactsRadioButton = new RadioButton();
        this.appointmentRadioButton = new RadioButton();
        this.eventItemsRadioButton = new RadioButton();
        this.importAllMessagesFromOstRadioButton = new RadioButton();
        this.emailItemsRadioButton = new RadioButton();
        this.importAllRadioButton = new RadioButton();
        this.importAllOstRadioButton = new RadioButton();
        this.topPanel = new System.Windows.Forms.Panel();
        this.fileTypeGroupBox = new GroupBox();
        this.toLabel = new Label();
        this.fromLabel = new Label();
        this.fromDatePicker = new DateTimePicker();
        this.timeFilterCheckBox = new CheckBox();
        this.timeItemsGroupBox = new GroupBox();
        this.toDatePicker = new DateTimePicker();
        this.folderImageList = new ImageList(this.components);
        this.foldersTreeView = new TreeView();
        this.mainSplitContainer = new SplitContainer();
        this.selectedItemsRadioButton = new RadioButton();
        this.allFoldersRadioButton = new RadioButton();
        this.allMessagesRadioButton = new RadioButton();
        this.messagesPanel = new System.Windows.Forms.Panel();
        this.sizeUnitComboBox = new ComboBox();
        this.messageLimitUpDown = new NumericUpDown();
        this.messagesLabel = new Label();
        this.limitMessagesCheckBox = new CheckBox();
        this.ostFileTypeGroupBox = new GroupBox();
        this.fileNamingComboBox = new ComboBox();
        this.saveLocationGroupBox = new GroupBox();
        this.browseButton = new System.Windows.Forms.Button();
        this.savePathTextBox = new TextBox();
        this.messageCountGroupBox = new GroupBox();
        this.importTypeGroupBox = new GroupBox();
        this.importTypeComboBox = new ComboBox();
        this.saveFileDialog = new SaveFileDialog();
        this.exportAllOstRadioButton = new RadioButton();
        this.optionsPanel = new System.Windows.Forms.Panel();
        this.saveFolderBrowserDialog = new FolderBrowserDialog();
        this.actionImageList = new ImageList(this.components);
        this.contextMenu = new ContextMenuStrip(this.components);
        this.createHierarchyMenuItem = new ToolStripMenuItem();
        this.exportAllItemsMenuItem = new ToolStripMenuItem();
        this.exportAnyItemMenuItem = new ToolStripMenuItem();
        this.selectAllMenuItem = new ToolStripMenuItem();
        this.deselectAllMenuItem = new ToolStripMenuItem();
        this.selectMessagesOnlyMenuItem = new ToolStripMenuItem();
        this.selectNonEmptyMenuItem = new ToolStripMenuItem();
        this.arrowImageList = new ImageList(this.components);
        this.exportSplitContainer = new SplitContainer();
        this.exportTreeView = new TreeView();
        this.cancelButton = new System.Windows.Forms.Button();
        this.exportButton = new System.Windows.Forms.Button();
        this.exportFolderGroupBox1.SuspendLayout();
        this.dataTypeGroupBox.SuspendLayout();
        this.topPanel.SuspendLayout();
        this.fileTypeGroupBox.SuspendLayout();
        this.timeItemsGroupBox.SuspendLayout();
        ((ISupportInitialize)this.mainSplitContainer).BeginInit();
        this.mainSplitContainer.Panel1.SuspendLayout();
        this.mainSplitContainer.Panel2.SuspendLayout();
        this.mainSplitContainer.SuspendLayout();
        this.messagesPanel.SuspendLayout();
        ((ISupportInitialize)this.messageLimitUpDown).BeginInit();
        this.ostFileTypeGroupBox.SuspendLayout();
        this.saveLocationGroupBox.SuspendLayout();
        this.messageCountGroupBox.SuspendLayout();
        this.importTypeGroupBox.SuspendLayout();
        this.optionsPanel.SuspendLayout();
        this.contextMenu.SuspendLayout();
        ((ISupportInitialize)this.exportSplitContainer).BeginInit();
        this.exportSplitContainer.Panel1.SuspendLayout();
        this.exportSplitContainer.Panel2.SuspendLayout();
        this.exportSplitContainer.SuspendLayout();
        base.SuspendLayout();
        this.iconImageList.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("aa.kj.ImageStream");
        this.iconImageList.TransparentColor = Color.Transparent;
        this.iconImageList.Images.SetKeyName(0, "smallHost.png");
        this.iconImageList.Images.SetKeyName(1, "Folder.ico");
        this.iconImageList.Images.SetKeyName(2, "OutlookFolder.ico");
        this.iconImageList.Images.SetKeyName(3, "eml.ico");
        this.iconImageList.Images.SetKeyName(4, "PSTIconByTree.ico");
        this.iconImageList.Images.SetKeyName(5, "PSTIconByTree.ico");
        this.iconImageList.Images.SetKeyName(6, "apply_icon.ico");
        this.iconImageList.Images.SetKeyName(7, "ost_pst.ico");
        this.browseButton1.BackColor = Color.Navy;
        this.browseButton1.FlatStyle = FlatStyle.Flat;
        this.browseButton1.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.browseButton1.ForeColor = Color.White;
        this.browseButton1.ImageAlign = ContentAlignment.MiddleRight;
        this.browseButton1.Location = new Point(590, 27);
        this.browseButton1.Name = "Browse";
        this.browseButton1.Size = new Size(105, 31);
        this.browseButton1.TabIndex = 23;
        this.browseButton1.Text = "Browse";
        this.browseButton1.UseVisualStyleBackColor = false;
        this.browseButton1.Click += this.BrowseButton_Click;
        this.pathTextBox.BackColor = Color.White;
        this.pathTextBox.Font = new Font("Arial", 10f);
        this.pathTextBox.Location = new Point(141, 30);
        this.pathTextBox.Margin = new Padding(4, 3, 4, 3);
        this.pathTextBox.Name = "txtPath";
        this.pathTextBox.ReadOnly = true;
        this.pathTextBox.Size = new Size(442, 23);
        this.pathTextBox.TabIndex = 1;
        this.saveToLabel.AutoSize = true;
        this.saveToLabel.Location = new Point(18, 35);
        this.saveToLabel.Margin = new Padding(4, 0, 4, 0);
        this.saveToLabel.Name = "label9";
        this.saveToLabel.Size = new Size(118, 13);
        this.saveToLabel.TabIndex = 0;
        this.saveToLabel.Text = "Save Exported Data To:";
        this.exportButton1.BackColor = Color.Navy;
        this.exportButton1.FlatStyle = FlatStyle.Flat;
        this.exportButton1.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.exportButton1.ForeColor = Color.White;
        this.exportButton1.ImageAlign = ContentAlignment.MiddleRight;
        this.exportButton1.Location = new Point(611, 463);
        this.exportButton1.Name = "btn_Export1";
        this.exportButton1.Size = new Size(105, 31);
        this.exportButton1.TabIndex = 21;
        this.exportButton1.Text = "Export";
        this.exportButton1.UseVisualStyleBackColor = false;
        this.exportFolderGroupBox1.Controls.Add(this.browseButton1);
        this.exportFolderGroupBox1.Controls.Add(this.pathTextBox);
        this.exportFolderGroupBox1.Controls.Add(this.saveToLabel);
        this.exportFolderGroupBox1.Location = new Point(14, 370);
        this.exportFolderGroupBox1.Margin = new Padding(4, 3, 4, 3);
        this.exportFolderGroupBox1.Name = "groupBox10";
        this.exportFolderGroupBox1.Padding = new Padding(4, 3, 4, 3);
        this.exportFolderGroupBox1.Size = new Size(702, 74);
        this.exportFolderGroupBox1.TabIndex = 18;
        this.exportFolderGroupBox1.TabStop = false;
        this.exportFolderGroupBox1.Text = "Exporting Folders on" ;
        this.fileTypeLabel.AutoSize = true;
        this.fileTypeLabel.Location = new Point(26, 37);
        this.fileTypeLabel.Margin = new Padding(4, 0, 4, 0);
        this.fileTypeLabel.Name = "label13";
        this.fileTypeLabel.Size = new Size(214, 13);
        this.fileTypeLabel.TabIndex = 1;
        this.fileTypeLabel.Text = "Select Type for Export File (Outlook File Format):";
        this.fileTypeComboBox1.Font = new Font("Arial", 9.25f);
        this.fileTypeComboBox1.FormattingEnabled = true;
        this.fileTypeComboBox1.Items.AddRange(new object[]
        {
            "*.msg",
            "*.eml",
            "*.html",
            "*.mht",
            "*.rtf",
            "*.mbox",
            "*.pdf",
            "*.png",
            "MSG Based OntheFly (.msg)"
        });
        this.fileTypeComboBox1.Location = new Point(258, 31);
        this.fileTypeComboBox1.Margin = new Padding(4, 3, 4, 3);
        this.fileTypeComboBox1.Name = "cmbFileType1";
        this.fileTypeComboBox1.Size = new Size(316, 23);
        this.fileTypeComboBox1.TabIndex = 0;
        this.fileTypeComboBox1.Text = "*.msg";
        this.cancelButton1.BackColor = Color.Navy;
        this.cancelButton1.FlatStyle = FlatStyle.Flat;
        this.cancelButton1.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.cancelButton1.ForeColor = Color.White;
        this.cancelButton1.Location = new Point(491, 463);
        this.cancelButton1.Name = "btn_Cancel";
        this.cancelButton1.Size = new Size(105, 31);
        this.cancelButton1.TabIndex = 20;
        this.cancelButton1.Text = "Cancel";
        this.cancelButton1.UseVisualStyleBackColor = false;
        this.dataTypeGroupBox.Controls.Add(this.calendarRadioButton);
        this.dataTypeGroupBox.Controls.Add(this.notesRadioButton);
        this.dataTypeGroupBox.Controls.Add(this.journalRadioButton);
        this.dataTypeGroupBox.Controls.Add(this.taskRadioButton);
        this.dataTypeGroupBox.Controls.Add(this.postRadioButton);
        this.dataTypeGroupBox.Controls.Add(this.contactsRadioButton);
        this.dataTypeGroupBox.Controls.Add(this.appointmentRadioButton);
        this.dataTypeGroupBox.Controls.Add(this.eventItemsRadioButton);
        this.dataTypeGroupBox.Controls.Add(this.importAllMessagesFromOstRadioButton);
        this.dataTypeGroupBox.Controls.Add(this.emailItemsRadioButton);
        this.dataTypeGroupBox.Location = new Point(14, 58);
        this.dataTypeGroupBox.Margin = new Padding(4, 3, 4, 3);
        this.dataTypeGroupBox.Name = "groupBox9";
        this.dataTypeGroupBox.Padding = new Padding(4, 3, 4, 3);
        this.dataTypeGroupBox.Size = new Size(702, 134);
        this.dataTypeGroupBox.TabIndex = 17;
        this.dataTypeGroupBox.TabStop = false;
        this.dataTypeGroupBox.Text = "Type of Exporting Data";
        this.calendarRadioButton.AutoSize = true;
        this.calendarRadioButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.calendarRadioButton.Location = new Point(469, 84);
        this.calendarRadioButton.Margin = new Padding(4, 3, 4, 3);
        this.calendarRadioButton.Name = "rb_Calendar";
        this.calendarRadioButton.Size = new Size(130, 17);
        this.calendarRadioButton.TabIndex = 13;
        this.calendarRadioButton.Text = "MS Outlook Calendar";
        this.calendarRadioButton.TextAlign = ContentAlignment.MiddleRight;
        this.calendarRadioButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.calendarRadioButton.UseVisualStyleBackColor = true;
        this.notesRadioButton.AutoSize = true;
        this.notesRadioButton.Location = new Point(31, 107);
        this.notesRadioButton.Margin = new Padding(4, 3, 4, 3);
        this.notesRadioButton.Name = "rb_Note";
        this.notesRadioButton.Size = new Size(122, 17);
        this.notesRadioButton.TabIndex = 10;
        this.notesRadioButton.Text = "MS Outlook Notes";
        this.notesRadioButton.TextAlign = ContentAlignment.MiddleRight;
        this.notesRadioButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.notesRadioButton.UseVisualStyleBackColor = true;
        this.journalRadioButton.AutoSize = true;
        this.journalRadioButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.journalRadioButton.Location = new Point(258, 84);
        this.journalRadioButton.Margin = new Padding(4, 3, 4, 3);
        this.journalRadioButton.Name = "rb_Journal";
        this.journalRadioButton.Size = new Size(152, 17);
        this.journalRadioButton.TabIndex = 9;
        this.journalRadioButton.Text = "MS Outlook Journal Items";
        this.journalRadioButton.TextAlign = ContentAlignment.MiddleRight;
        this.journalRadioButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.journalRadioButton.UseVisualStyleBackColor = true;
        this.taskRadioButton.AutoSize = true;
        this.taskRadioButton.Location = new Point(31, 84);
        this.taskRadioButton.Margin = new Padding(4, 3, 4, 3);
        this.taskRadioButton.Name = "rb_Task";
        this.taskRadioButton.Size = new Size(106, 17);
        this.taskRadioButton.TabIndex = 8;
        this.taskRadioButton.Text = "MS Outlook Task";
        this.taskRadioButton.TextAlign = ContentAlignment.MiddleRight;
        this.taskRadioButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.taskRadioButton.UseVisualStyleBackColor = true;
        this.postRadioButton.AutoSize = true;
        this.postRadioButton.Location = new Point(31, 54);
        this.postRadioButton.Margin = new Padding(4, 3, 4, 3);
        this.postRadioButton.Name = "rb_Post";
        this.postRadioButton.Size = new Size(81, 17);
        this.postRadioButton.TabIndex = 7;
        this.postRadioButton.Text = "Post Item";
        this.postRadioButton.TextAlign = ContentAlignment.MiddleRight;
        this.postRadioButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.postRadioButton.UseVisualStyleBackColor = true;
        this.contactsRadioButton.AutoSize = true;
        this.contactsRadioButton.ImageIndex = 6;
        this.contactsRadioButton.Location = new Point(469, 26);
        this.contactsRadioButton.Margin = new Padding(4, 3, 4, 3);
        this.contactsRadioButton.Name = "rb_User";
        this.contactsRadioButton.Size = new Size(73, 17);
        this.contactsRadioButton.TabIndex = 6;
        this.contactsRadioButton.Text = "Contacts";
        this.contactsRadioButton.TextAlign = ContentAlignment.MiddleRight;
        this.contactsRadioButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.contactsRadioButton.UseVisualStyleBackColor = true;
        this.appointmentRadioButton.AutoSize = true;
        this.appointmentRadioButton.Location = new Point(469, 54);
        this.appointmentRadioButton.Margin = new Padding(4, 3, 4, 3);
        this.appointmentRadioButton.Name = "rb_Appointment";
        this.appointmentRadioButton.Size = new Size(92, 17);
        this.appointmentRadioButton.TabIndex = 5;
        this.appointmentRadioButton.Text = "Appointment";
        this.appointmentRadioButton.TextAlign = ContentAlignment.MiddleRight;
        this.appointmentRadioButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.appointmentRadioButton.UseVisualStyleBackColor = true;
        this.eventItemsRadioButton.AutoSize = true;
        this.eventItemsRadioButton.Location = new Point(258, 54);
        this.eventItemsRadioButton.Margin = new Padding(4, 3, 4, 3);
        this.eventItemsRadioButton.Name = "rb_DocumentLibrary";
        this.eventItemsRadioButton.Size = new Size(93, 17);
        this.eventItemsRadioButton.TabIndex = 4;
        this.eventItemsRadioButton.Text = "Event Items";
        this.eventItemsRadioButton.TextAlign = ContentAlignment.MiddleRight;
        this.eventItemsRadioButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.eventItemsRadioButton.UseVisualStyleBackColor = true;
        this.importAllMessagesFromOstRadioButton.AutoSize = true;
        this.importAllMessagesFromOstRadioButton.Checked = true;
        this.importAllMessagesFromOstRadioButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.importAllMessagesFromOstRadioButton.ImageIndex = 3;
        this.importAllMessagesFromOstRadioButton.Location = new Point(31, 26);
        this.importAllMessagesFromOstRadioButton.Name = "rbImportAll1";
        this.importAllMessagesFromOstRadioButton.Size = new Size(169, 17);
        this.importAllMessagesFromOstRadioButton.TabIndex = 3;
        this.importAllMessagesFromOstRadioButton.TabStop = true;
        this.importAllMessagesFromOstRadioButton.Text = "Import All Message From OST";
        this.importAllMessagesFromOstRadioButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.importAllMessagesFromOstRadioButton.UseVisualStyleBackColor = true;
        this.emailItemsRadioButton.AutoSize = true;
        this.emailItemsRadioButton.ImageIndex = 2;
        this.emailItemsRadioButton.Location = new Point(258, 26);
        this.emailItemsRadioButton.Margin = new Padding(4, 3, 4, 3);
        this.emailItemsRadioButton.Name = "rb_SiteData";
        this.emailItemsRadioButton.Size = new Size(86, 17);
        this.emailItemsRadioButton.TabIndex = 0;
        this.emailItemsRadioButton.Text = "Email Items";
        this.emailItemsRadioButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.emailItemsRadioButton.UseVisualStyleBackColor = true;
        this.importAllRadioButton.AutoSize = true;
        this.importAllRadioButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.importAllRadioButton.ImageIndex = 3;
        this.importAllRadioButton.Location = new Point(238, 16);
        this.importAllRadioButton.Name = "rbImportAll";
        this.importAllRadioButton.Size = new Size(137, 17);
        this.importAllRadioButton.TabIndex = 5;
        this.importAllRadioButton.Text = "Import All Messages";
        this.importAllRadioButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.importAllRadioButton.UseVisualStyleBackColor = true;
        this.importAllOstRadioButton.AutoSize = true;
        this.importAllOstRadioButton.Checked = true;
        this.importAllOstRadioButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.importAllOstRadioButton.ImageIndex = 3;
        this.importAllOstRadioButton.Location = new Point(35, 16);
        this.importAllOstRadioButton.Name = "rblImportAllOST";
        this.importAllOstRadioButton.Size = new Size(106, 17);
        this.importAllOstRadioButton.TabIndex = 4;
        this.importAllOstRadioButton.TabStop = true;
        this.importAllOstRadioButton.Text = "Import All OST";
        this.importAllOstRadioButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.importAllOstRadioButton.UseVisualStyleBackColor = true;
        this.topPanel.BackColor = Color.WhiteSmoke;
        this.topPanel.Controls.Add(this.importAllRadioButton);
        this.topPanel.Controls.Add(this.importAllOstRadioButton);
        this.topPanel.Dock = DockStyle.Top;
        this.topPanel.Location = new Point(0, 0);
        this.topPanel.Name = "panel3";
        this.topPanel.Size = new Size(566, 49);
        this.topPanel.TabIndex = 23;
        this.fileTypeGroupBox.Controls.Add(this.fileTypeLabel);
        this.fileTypeGroupBox.Controls.Add(this.fileTypeComboBox1);
        this.fileTypeGroupBox.Location = new Point(14, 201);
        this.fileTypeGroupBox.Margin = new Padding(4, 3, 4, 3);
        this.fileTypeGroupBox.Name = "groupBox11";
        this.fileTypeGroupBox.Padding = new Padding(4, 3, 4, 3);
        this.fileTypeGroupBox.Size = new Size(702, 74);
        this.fileTypeGroupBox.TabIndex = 19;
        this.fileTypeGroupBox.TabStop = false;
        this.fileTypeGroupBox.Text = "Type of Exporting File";
        this.toLabel.AutoSize = true;
        this.toLabel.Location = new Point(335, 33);
        this.toLabel.Margin = new Padding(4, 0, 4, 0);
        this.toLabel.Name = "label15";
        this.toLabel.Size = new Size(31, 13);
        this.toLabel.TabIndex = 18;
        this.toLabel.Text = "To : ";
        this.fromLabel.AutoSize = true;
        this.fromLabel.Location = new Point(34, 32);
        this.fromLabel.Margin = new Padding(4, 0, 4, 0);
        this.fromLabel.Name = "label14";
        this.fromLabel.Size = new Size(47, 13);
        this.fromLabel.TabIndex = 17;
        this.fromLabel.Text = "From : ";
        this.fromDatePicker.Location = new Point(81, 29);
        this.fromDatePicker.Name = "dtpFrom1";
        this.fromDatePicker.Size = new Size(200, 20);
        this.fromDatePicker.TabIndex = 15;
        this.timeFilterCheckBox.AutoSize = true;
        this.timeFilterCheckBox.Location = new Point(33, 286);
        this.timeFilterCheckBox.Margin = new Padding(4, 3, 4, 3);
        this.timeFilterCheckBox.Name = "chk_time1";
        this.timeFilterCheckBox.Size = new Size(15, 14);
        this.timeFilterCheckBox.TabIndex = 19;
        this.timeFilterCheckBox.UseVisualStyleBackColor = true;
        this.timeItemsGroupBox.Controls.Add(this.toLabel);
        this.timeItemsGroupBox.Controls.Add(this.fromLabel);
        this.timeItemsGroupBox.Controls.Add(this.toDatePicker);
        this.timeItemsGroupBox.Controls.Add(this.fromDatePicker);
        this.timeItemsGroupBox.Enabled = false;
        this.timeItemsGroupBox.Location = new Point(14, 286);
        this.timeItemsGroupBox.Name = "gp_TimeItems1";
        this.timeItemsGroupBox.Size = new Size(702, 68);
        this.timeItemsGroupBox.TabIndex = 22;
        this.timeItemsGroupBox.TabStop = false;
        this.timeItemsGroupBox.Text = "                                                                      ";
        this.toDatePicker.Location = new Point(373, 29);
        this.toDatePicker.Name = "dtpTo1";
        this.toDatePicker.Size = new Size(200, 20);
        this.toDatePicker.TabIndex = 16;
        this.folderImageList.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("aa.lo.ImageStream");
        this.folderImageList.TransparentColor = Color.Transparent;
        this.folderImageList.Images.SetKeyName(0, "Folder.ico");
        this.folderImageList.Images.SetKeyName(1, "OutlookFolder.ico");
        this.folderImageList.Images.SetKeyName(2, "eml.ico");
        this.foldersTreeView.BorderStyle = BorderStyle.None;
        this.foldersTreeView.CheckBoxes = true;
        this.foldersTreeView.Dock = DockStyle.Fill;
        this.foldersTreeView.Enabled = false;
        this.foldersTreeView.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.foldersTreeView.ImageIndex = 1;
        this.foldersTreeView.ImageList = this.folderImageList;
        this.foldersTreeView.Location = new Point(0, 0);
        this.foldersTreeView.Name = "tvFolders";
        this.foldersTreeView.SelectedImageIndex = 1;
        this.foldersTreeView.Size = new Size(190, 424);
        this.foldersTreeView.TabIndex = 2;
        this.mainSplitContainer.Dock = DockStyle.Fill;
        this.mainSplitContainer.IsSplitterFixed = true;
        this.mainSplitContainer.Location = new Point(0, 0);
        this.mainSplitContainer.Name = "splitContainer7";
        this.mainSplitContainer.Panel1.Controls.Add(this.foldersTreeView);
        this.mainSplitContainer.Panel2.Controls.Add(this.topPanel);
        this.mainSplitContainer.Panel2.Controls.Add(this.timeFilterCheckBox);
        this.mainSplitContainer.Panel2.Controls.Add(this.timeItemsGroupBox);
        this.mainSplitContainer.Panel2.Controls.Add(this.cancelButton1);
        this.mainSplitContainer.Panel2.Controls.Add(this.dataTypeGroupBox);
        this.mainSplitContainer.Panel2.Controls.Add(this.fileTypeGroupBox);
        this.mainSplitContainer.Panel2.Controls.Add(this.exportButton1);
        this.mainSplitContainer.Panel2.Controls.Add(this.exportFolderGroupBox1);
        this.mainSplitContainer.Size = new Size(757, 424);
        this.mainSplitContainer.SplitterDistance = 190;
        this.mainSplitContainer.SplitterWidth = 1;
        this.mainSplitContainer.TabIndex = 24;
        this.selectedItemsRadioButton.AutoSize = true;
        this.selectedItemsRadioButton.ForeColor = Color.Black;
        this.selectedItemsRadioButton.Location = new Point(428, 13);
        this.selectedItemsRadioButton.Name = "rbSelectedItem";
        this.selectedItemsRadioButton.Size = new Size(119, 17);
        this.selectedItemsRadioButton.TabIndex = 0;
        this.selectedItemsRadioButton.TabStop = true;
        this.selectedItemsRadioButton.Text = "Export by Selections";
        this.selectedItemsRadioButton.UseVisualStyleBackColor = true;
        this.selectedItemsRadioButton.CheckedChanged += this.SelectedItemsRadioButton_CheckedChanged;
        this.allFoldersRadioButton.AutoSize = true;
        this.allFoldersRadioButton.ForeColor = Color.Black;
        this.allFoldersRadioButton.Location = new Point(292, 12);
        this.allFoldersRadioButton.Name = "rbAllFolders";
        this.allFoldersRadioButton.Size = new Size(114, 17);
        this.allFoldersRadioButton.TabIndex = 0;
        this.allFoldersRadioButton.TabStop = true;
        this.allFoldersRadioButton.Text = "Export All Folders";
        this.allFoldersRadioButton.UseVisualStyleBackColor = true;
        this.allFoldersRadioButton.CheckedChanged += this.AllFoldersRadioButton_CheckedChanged;
        this.allMessagesRadioButton.AutoSize = true;
        this.allMessagesRadioButton.ForeColor = Color.Black;
        this.allMessagesRadioButton.Location = new Point(141, 13);
        this.allMessagesRadioButton.Name = "rbAll";
        this.allMessagesRadioButton.Size = new Size(137, 17);
        this.allMessagesRadioButton.TabIndex = 0;
        this.allMessagesRadioButton.TabStop = true;
        this.allMessagesRadioButton.Text = "Import All Messages";
        this.allMessagesRadioButton.UseVisualStyleBackColor = true;
        this.allMessagesRadioButton.CheckedChanged += this.AllMessagesRadioButton_CheckedChanged;
        this.messagesPanel.Controls.Add(this.sizeUnitComboBox);
        this.messagesPanel.Controls.Add(this.messageLimitUpDown);
        this.messagesPanel.Controls.Add(this.messagesLabel);
        this.messagesPanel.Dock = DockStyle.Fill;
        this.messagesPanel.Enabled = false;
        this.messagesPanel.Location = new Point(4, 16);
        this.messagesPanel.Name = "pnl_Messages";
        this.messagesPanel.Size = new Size(458, 63);
        this.messagesPanel.TabIndex = 8;
        this.sizeUnitComboBox.FormattingEnabled = true;
        this.sizeUnitComboBox.Items.AddRange(new object[]
        {
            "MB",
            "GB"
        });
        this.sizeUnitComboBox.Location = new Point(279, 21);
        this.sizeUnitComboBox.Name = "cmbImportedMsgType";
        this.sizeUnitComboBox.Size = new Size(42, 21);
        this.sizeUnitComboBox.TabIndex = 9;
        this.sizeUnitComboBox.Text = "MB";
        this.messageLimitUpDown.Location = new Point(77, 22);
        this.messageLimitUpDown.Name = "numImportedMsgs";
        this.messageLimitUpDown.Size = new Size(185, 20);
        this.messageLimitUpDown.TabIndex = 8;
        this.messagesLabel.AutoSize = true;
        this.messagesLabel.Location = new Point(19, 25);
        this.messagesLabel.Name = "label16";
        this.messagesLabel.Size = new Size(52, 13);
        this.messagesLabel.TabIndex = 7;
        this.messagesLabel.Text = "Messages";
        this.limitMessagesCheckBox.AutoSize = true;
        this.limitMessagesCheckBox.Location = new Point(24, -1);
        this.limitMessagesCheckBox.Margin = new Padding(4, 3, 4, 3);
        this.limitMessagesCheckBox.Name = "chkSelectMsgs";
        this.limitMessagesCheckBox.Size = new Size(64, 17);
        this.limitMessagesCheckBox.TabIndex = 7;
        this.limitMessagesCheckBox.Text = "Limited:";
        this.limitMessagesCheckBox.UseVisualStyleBackColor = true;
        this.limitMessagesCheckBox.CheckedChanged += this.LimitMessagesCheckBox_CheckedChanged;
        this.ostFileTypeGroupBox.Controls.Add(this.fileNamingComboBox);
        this.ostFileTypeGroupBox.Location = new Point(14, 109);
        this.ostFileTypeGroupBox.Margin = new Padding(4, 3, 4, 3);
        this.ostFileTypeGroupBox.Name = "gp_NumberOfOSTFiles";
        this.ostFileTypeGroupBox.Padding = new Padding(4, 3, 4, 3);
        this.ostFileTypeGroupBox.Size = new Size(464, 74);
        this.ostFileTypeGroupBox.TabIndex = 14;
        this.ostFileTypeGroupBox.TabStop = false;
        this.ostFileTypeGroupBox.Text = "Type of OST Files";
        this.fileNamingComboBox.Font = new Font("Arial", 9.25f);
        this.fileNamingComboBox.FormattingEnabled = true;
        this.fileNamingComboBox.Items.AddRange(new object[]
        {
            "*.msg",
            "*.eml",
            "*.html",
            "*.mht",
            "*.rtf",
            "*.mbox",
            "*.pdf",
            "*.png",
            "MSG Based OntheFly (.msg)"
        });
        this.fileNamingComboBox.Location = new Point(26, 30);
        this.fileNamingComboBox.Margin = new Padding(4, 3, 4, 3);
        this.fileNamingComboBox.Name = "cmbFileType3";
        this.fileNamingComboBox.Size = new Size(401, 23);
        this.fileNamingComboBox.TabIndex = 0;
        this.fileNamingComboBox.Text = "*.msg";
        this.saveLocationGroupBox.Controls.Add(this.browseButton);
        this.saveLocationGroupBox.Controls.Add(this.savePathTextBox);
        this.saveLocationGroupBox.Location = new Point(12, 203);
        this.saveLocationGroupBox.Margin = new Padding(4, 3, 4, 3);
        this.saveLocationGroupBox.Name = "groupBox12";
        this.saveLocationGroupBox.Padding = new Padding(4, 3, 4, 3);
        this.saveLocationGroupBox.Size = new Size(466, 100);
        this.saveLocationGroupBox.TabIndex = 1;
        this.saveLocationGroupBox.TabStop = false;
        this.saveLocationGroupBox.Text = "Exporting Folders on";
        this.browseButton.BackColor = Color.FromArgb(53, 146, 161);
        this.browseButton.FlatStyle = FlatStyle.Flat;
        this.browseButton.Font = new Font("Arial", 9.75f);
        this.browseButton.ForeColor = Color.White;
        this.browseButton.ImageAlign = ContentAlignment.MiddleRight;
        this.browseButton.Location = new Point(362, 33);
        this.browseButton.Name = "btn_Browse";
        this.browseButton.Size = new Size(97, 34);
        this.browseButton.TabIndex = 129;
        this.browseButton.Text = "Browse";
        this.browseButton.UseVisualStyleBackColor = false;
        this.browseButton.Click += this.BrowseButton_Click;
        this.savePathTextBox.BackColor = Color.White;
        this.savePathTextBox.Font = new Font("Arial", 10f);
        this.savePathTextBox.Location = new Point(46, 39);
        this.savePathTextBox.Margin = new Padding(4, 3, 4, 3);
        this.savePathTextBox.Name = "txt_SavePath";
        this.savePathTextBox.ReadOnly = true;
        this.savePathTextBox.Size = new Size(308, 23);
        this.savePathTextBox.TabIndex = 1;
        this.messageCountGroupBox.Controls.Add(this.messagesPanel);
        this.messageCountGroupBox.Controls.Add(this.limitMessagesCheckBox);
        this.messageCountGroupBox.Location = new Point(12, 109);
        this.messageCountGroupBox.Margin = new Padding(4, 3, 4, 3);
        this.messageCountGroupBox.Name = "gp_NumberOfMessages";
        this.messageCountGroupBox.Padding = new Padding(4, 3, 4, 3);
        this.messageCountGroupBox.Size = new Size(466, 82);
        this.messageCountGroupBox.TabIndex = 15;
        this.messageCountGroupBox.TabStop = false;
        this.messageCountGroupBox.Text = "Number Of Messages";
        this.importTypeGroupBox.Controls.Add(this.importTypeComboBox);
        this.importTypeGroupBox.Location = new Point(12, 17);
        this.importTypeGroupBox.Margin = new Padding(4, 3, 4, 3);
        this.importTypeGroupBox.Name = "groupBox1";
        this.importTypeGroupBox.Padding = new Padding(4, 3, 4, 3);
        this.importTypeGroupBox.Size = new Size(466, 86);
        this.importTypeGroupBox.TabIndex = 0;
        this.importTypeGroupBox.TabStop = false;
        this.importTypeGroupBox.Text = "Select Type of File Which you want to ImporT";
        this.importTypeComboBox.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.importTypeComboBox.FormattingEnabled = true;
        this.importTypeComboBox.Items.AddRange(new object[]
        {
            ResourceStrings.ado(-824172918),
            ResourceStrings.ado(-824173031),
            ResourceStrings.ado(-824173174),
            ResourceStrings.ado(-824173184),
            ResourceStrings.ado(-824173142),
            ResourceStrings.ado(-824173189)
        });
        this.importTypeComboBox.Location = new Point(26, 34);
        this.importTypeComboBox.Name = "cmb_OSTtype1";
        this.importTypeComboBox.Size = new Size(403, 23);
        this.importTypeComboBox.TabIndex = 1;
        this.importTypeComboBox.Text = ResourceStrings.ado(-824173031);
        this.importTypeComboBox.SelectedValueChanged += this.ImportTypeComboBox_SelectedValueChanged;
        this.saveFileDialog.Filter = "MSG Files|*.msg";
        this.exportAllOstRadioButton.AutoSize = true;
        this.exportAllOstRadioButton.Checked = true;
        this.exportAllOstRadioButton.ForeColor = Color.Black;
        this.exportAllOstRadioButton.Location = new Point(22, 13);
        this.exportAllOstRadioButton.Name = "rblImportAllOST1";
        this.exportAllOstRadioButton.Size = new Size(106, 17);
        this.exportAllOstRadioButton.TabIndex = 0;
        this.exportAllOstRadioButton.TabStop = true;
        this.exportAllOstRadioButton.Text = "Import All OST";
        this.exportAllOstRadioButton.UseVisualStyleBackColor = true;
        this.exportAllOstRadioButton.CheckedChanged += this.ExportAllOstRadioButton_CheckedChanged;
        this.optionsPanel.BackColor = Color.WhiteSmoke;
        this.optionsPanel.Controls.Add(this.selectedItemsRadioButton);
        this.optionsPanel.Controls.Add(this.allFoldersRadioButton);
        this.optionsPanel.Controls.Add(this.allMessagesRadioButton);
        this.optionsPanel.Controls.Add(this.exportAllOstRadioButton);
        this.optionsPanel.Dock = DockStyle.Top;
        this.optionsPanel.Location = new Point(0, 0);
        this.optionsPanel.Name = "panel4";
        this.optionsPanel.Size = new Size(757, 39);
        this.optionsPanel.TabIndex = 26;
        this.actionImageList.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("aa.mk.ImageStream");
        this.actionImageList.TransparentColor = Color.Transparent;
        this.actionImageList.Images.SetKeyName(0, "Rename.ico");
        this.actionImageList.Images.SetKeyName(1, "Export.ico");
        this.actionImageList.Images.SetKeyName(2, "Delete.ico");
        this.contextMenu.Items.AddRange(new ToolStripItem[]
        {
            this.createHierarchyMenuItem,
            this.exportAllItemsMenuItem,
            this.exportAnyItemMenuItem,
            this.selectAllMenuItem,
            this.deselectAllMenuItem,
            this.selectMessagesOnlyMenuItem,
            this.selectNonEmptyMenuItem
        });
        this.contextMenu.Name = "contextMenuStrip1";
        this.contextMenu.Size = new Size(162, 158);
        this.createHierarchyMenuItem.Name = "mergeToolStripMenuItem";
        this.createHierarchyMenuItem.Size = new Size(161, 22);
        this.createHierarchyMenuItem.Text = "Create Hierarchy";
        this.exportAllItemsMenuItem.Name = "saveSelectedItemsToolStripMenuItem";
        this.exportAllItemsMenuItem.Size = new Size(161, 22);
        this.exportAllItemsMenuItem.Text = "Export All Items";
        this.exportAnyItemMenuItem.Name = "emailSelectedItemsToolStripMenuItem";
        this.exportAnyItemMenuItem.Size = new Size(161, 22);
        this.exportAnyItemMenuItem.Text = "Export Any Item";
        this.selectAllMenuItem.Name = "selectAllToolStripMenuItem";
        this.selectAllMenuItem.Size = new Size(161, 22);
        this.selectAllMenuItem.Text = "Select All Items";
        this.deselectAllMenuItem.Name = "dESelectAllToolStripMenuItem";
        this.deselectAllMenuItem.Size = new Size(161, 22);
        this.deselectAllMenuItem.Text = "De Select All Items";
        this.selectMessagesOnlyMenuItem.Name = "dESelectAllToolStripMenuItem1";
        this.selectMessagesOnlyMenuItem.Size = new Size(161, 22);
        this.selectMessagesOnlyMenuItem.Text = "Select Messages Only";
        this.selectNonEmptyMenuItem.Name = "selectNonEmptyToolStripMenuItem";
        this.selectNonEmptyMenuItem.Size = new Size(161, 22);
        this.selectNonEmptyMenuItem.Text = "Select NonEmpty Items";
        this.arrowImageList.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("aa.mt.ImageStream");
        this.arrowImageList.TransparentColor = Color.Transparent;
        this.arrowImageList.Images.SetKeyName(0, "bottom_arow_close.ico");
        this.arrowImageList.Images.SetKeyName(1, "bottom_arow_open.ico");
        this.arrowImageList.Images.SetKeyName(2, "horr_down.ico");
        this.arrowImageList.Images.SetKeyName(3, "arrow_right.ico");
        this.exportSplitContainer.Dock = DockStyle.Fill;
        this.exportSplitContainer.IsSplitterFixed = true;
        this.exportSplitContainer.Location = new Point(0, 39);
        this.exportSplitContainer.Margin = new Padding(4, 3, 4, 3);
        this.exportSplitContainer.Name = "spUserDefine";
        this.exportSplitContainer.Panel1.Controls.Add(this.exportTreeView);
        this.exportSplitContainer.Panel2.BackColor = Color.White;
        this.exportSplitContainer.Panel2.Controls.Add(this.cancelButton);
        this.exportSplitContainer.Panel2.Controls.Add(this.exportButton);
        this.exportSplitContainer.Panel2.Controls.Add(this.messageCountGroupBox);
        this.exportSplitContainer.Panel2.Controls.Add(this.ostFileTypeGroupBox);
        this.exportSplitContainer.Panel2.Controls.Add(this.saveLocationGroupBox);
        this.exportSplitContainer.Panel2.Controls.Add(this.importTypeGroupBox);
        this.exportSplitContainer.Size = new Size(757, 385);
        this.exportSplitContainer.SplitterDistance = 256;
        this.exportSplitContainer.TabIndex = 27;
        this.exportTreeView.BorderStyle = BorderStyle.None;
        this.exportTreeView.CheckBoxes = true;
        this.exportTreeView.Dock = DockStyle.Fill;
        this.exportTreeView.Enabled = false;
        this.exportTreeView.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.exportTreeView.ImageIndex = 2;
        this.exportTreeView.ImageList = this.folderImageList;
        this.exportTreeView.Location = new Point(0, 0);
        this.exportTreeView.Margin = new Padding(4, 3, 4, 3);
        this.exportTreeView.Name = "tvFoldersMSG";
        this.exportTreeView.SelectedImageIndex = 1;
        this.exportTreeView.ShowNodeToolTips = true;
        this.exportTreeView.Size = new Size(256, 385);
        this.exportTreeView.TabIndex = 0;
        this.exportTreeView.AfterCheck += this.ExportTreeView_AfterCheck;
        this.cancelButton.BackColor = Color.FromArgb(53, 146, 161);
        this.cancelButton.FlatStyle = FlatStyle.Flat;
        this.cancelButton.Font = new Font("Arial", 9.75f);
        this.cancelButton.ForeColor = Color.White;
        this.cancelButton.ImageAlign = ContentAlignment.MiddleRight;
        this.cancelButton.Location = new Point(269, 327);
        this.cancelButton.Name = "btn_Cancel1";
        this.cancelButton.Size = new Size(97, 34);
        this.cancelButton.TabIndex = 128;
        this.cancelButton.Text = "Cancel";
        this.cancelButton.UseVisualStyleBackColor = false;
        this.cancelButton.Click += this.CancelButton_Click;
        this.exportButton.BackColor = Color.FromArgb(53, 146, 161);
        this.exportButton.FlatStyle = FlatStyle.Flat;
        this.exportButton.Font = new Font("Arial", 9.75f);
        this.exportButton.ForeColor = Color.White;
        this.exportButton.ImageAlign = ContentAlignment.MiddleRight;
        this.exportButton.Location = new Point(381, 327);
        this.exportButton.Name = "btn_Export";
        this.exportButton.Size = new Size(97, 34);
        this.exportButton.TabIndex = 127;
        this.exportButton.Text = "Export";
        this.exportButton.UseVisualStyleBackColor = false;
        this.exportButton.Click += this.ExportButton_Click;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(757, 424);
        base.Controls.Add(this.exportSplitContainer);
        base.Controls.Add(this.optionsPanel);
        base.Controls.Add(this.mainSplitContainer);
        base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
        base.Margin = new Padding(4, 3, 4, 3);
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        this.Name = "Export";
        base.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "OST to PST/OST/MSG/EML/PDF/HTML/MHTML/CSV/VCARD/ICS";
        this.exportFolderGroupBox1.ResumeLayout(false);
        this.exportFolderGroupBox1.PerformLayout();
        this.dataTypeGroupBox.ResumeLayout(false);
        this.dataTypeGroupBox.PerformLayout();
        this.topPanel.ResumeLayout(false);
        this.topPanel.PerformLayout();
        this.fileTypeGroupBox.ResumeLayout(false);
        this.fileTypeGroupBox.PerformLayout();
        this.timeItemsGroupBox.ResumeLayout(false);
        this.timeItemsGroupBox.PerformLayout();
        this.mainSplitContainer.Panel1.ResumeLayout(false);
        this.mainSplitContainer.Panel2.ResumeLayout(false);
        this.mainSplitContainer.Panel2.PerformLayout();
        ((ISupportInitialize)this.mainSplitContainer).EndInit();
        this.mainSplitContainer.ResumeLayout(false);
        this.messagesPanel.ResumeLayout(false);
        this.messagesPanel.PerformLayout();
        ((ISupportInitialize)this.messageLimitUpDown).EndInit();
        this.ostFileTypeGroupBox.ResumeLayout(false);
        this.saveLocationGroupBox.ResumeLayout(false);
        this.saveLocationGroupBox.PerformLayout();
        this.messageCountGroupBox.ResumeLayout(false);
        this.messageCountGroupBox.PerformLayout();
        this.importTypeGroupBox.ResumeLayout(false);
        this.optionsPanel.ResumeLayout(false);
        this.optionsPanel.PerformLayout();
        this.contextMenu.ResumeLayout(false);
        this.exportSplitContainer.Panel1.ResumeLayout(false);
        this.exportSplitContainer.Panel2.ResumeLayout(false);
        ((ISupportInitialize)this.exportSplitContainer).EndInit();
        this.exportSplitContainer.ResumeLayout(false);
        base.ResumeLayout(false);
    }

    private FolderInfo sourceFolder;

    private PersonalStorage personalStorage;

    private double storageSize;

    private List<string> checkedNodeNames = new List<string>();

    private HardwareID hardwareId = new HardwareID();

    private string rootName;

    private bool hasCheckedFolders;

    private static readonly byte[] LicenseKeyData = new byte[] { 0x00 /* license key placeholder */ };

    private readonly TLLInterface licenseInterface = new TLLInterface(LicenseKeyData, "LICENSE_PASSWORD_PLACEHOLDER", true);

    private IContainer components;

    private ImageList iconImageList;

    private bool isTrialMode;

    private System.Windows.Forms.Button browseButton1;

    private TextBox pathTextBox;

    private Label saveToLabel;

    private System.Windows.Forms.Button exportButton1;

    private GroupBox exportFolderGroupBox1;

    private Label fileTypeLabel;

    private ComboBox fileTypeComboBox1;

    private FolderBrowserDialog folderBrowserDialog1;

    private System.Windows.Forms.Button cancelButton1;

    private GroupBox dataTypeGroupBox;

    private RadioButton calendarRadioButton;

    private RadioButton notesRadioButton;

    private RadioButton journalRadioButton;

    private RadioButton taskRadioButton;

    private RadioButton postRadioButton;

    private RadioButton contactsRadioButton;

    private RadioButton appointmentRadioButton;

    private RadioButton eventItemsRadioButton;

    private RadioButton importAllMessagesFromOstRadioButton;

    private RadioButton emailItemsRadioButton;

    private RadioButton importAllRadioButton;

    private RadioButton importAllOstRadioButton;

    private System.Windows.Forms.Panel topPanel;

    private GroupBox fileTypeGroupBox;

    private Label toLabel;

    private Label fromLabel;

    private DateTimePicker fromDatePicker;

    private CheckBox timeFilterCheckBox;

    private GroupBox timeItemsGroupBox;

    private DateTimePicker toDatePicker;

    private ImageList folderImageList;

    private TreeView foldersTreeView;

    private SplitContainer mainSplitContainer;

    private RadioButton selectedItemsRadioButton;

    private RadioButton allFoldersRadioButton;

    private RadioButton allMessagesRadioButton;

    private System.Windows.Forms.Panel messagesPanel;

    private ComboBox sizeUnitComboBox;

    private NumericUpDown messageLimitUpDown;

    private Label messagesLabel;

    private CheckBox limitMessagesCheckBox;

    private GroupBox ostFileTypeGroupBox;

    private ComboBox fileNamingComboBox;

    private GroupBox saveLocationGroupBox;

    private TextBox savePathTextBox;

    private GroupBox messageCountGroupBox;

    private GroupBox importTypeGroupBox;

    private ComboBox importTypeComboBox;

    private SaveFileDialog saveFileDialog;

    private RadioButton exportAllOstRadioButton;

    private System.Windows.Forms.Panel optionsPanel;

    private FolderBrowserDialog saveFolderBrowserDialog;

    private ImageList actionImageList;

    private ContextMenuStrip contextMenu;

    private ToolStripMenuItem createHierarchyMenuItem;

    private ToolStripMenuItem exportAllItemsMenuItem;

    private ToolStripMenuItem exportAnyItemMenuItem;

    private ToolStripMenuItem selectAllMenuItem;

    private ToolStripMenuItem deselectAllMenuItem;

    private ToolStripMenuItem selectMessagesOnlyMenuItem;

    private ToolStripMenuItem selectNonEmptyMenuItem;

    private ImageList arrowImageList;

    private SplitContainer exportSplitContainer;

    private TreeView exportTreeView;

    private System.Windows.Forms.Button browseButton;

    private System.Windows.Forms.Button cancelButton;

    private System.Windows.Forms.Button exportButton;
}
