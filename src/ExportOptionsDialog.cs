/*
 * Runs the whole-mailbox export as the progress window's Export step. It walks the source folders
 * depth first from the root, keeping each one's slash-joined path, and counts the messages to be
 * written. It then copies them either into new mailbox files or into one file per message. Both
 * writers get the same folder list and total and report each message through ShowProgress. Trial
 * mode applies the same per-folder cap to the count and to the enumeration.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Aspose.Email.Mapi;
using Aspose.Email.Storage.Pst;

/// <summary>
/// Exports a whole mailbox from PstExportForm: every folder, or the folders whose nodes are
/// checked in the tree (node Tag = EntryIdString); as PST files with the folder tree, split into
/// parts by size when limited, or as a file a message in a folder tree. fileType and storageSize
/// have no role that the program shows.
/// </summary>
public sealed class ExportOptionsDialog : ExportProgressForm
{
    /// <summary>The messages a folder gives in trial mode (the trial window's figure).</summary>
    private const int TrialMessagesPerFolder = 20;

    private readonly PersonalStorage storage;
    private readonly TreeView tree;
    private readonly string rootName;
    private readonly string savePath;
    private readonly string mode;
    private readonly string format;
    private readonly bool limited;
    private readonly decimal limit;
    private readonly string unit;
    private readonly bool trial;

    public ExportOptionsDialog(PersonalStorage storage, TreeView tree, string rootName, string fileType, string savePath, string mode, string format, bool limited, decimal limit, string unit, bool trial, double storageSize = 0)
    {
        this.storage = storage;
        this.tree = tree;
        this.rootName = rootName;
        this.savePath = savePath;
        this.mode = mode;
        this.format = format;
        this.limited = limited;
        this.limit = limit;
        this.unit = unit;
        this.trial = trial;
    }

    protected override void Export()
    {
        // Null means no filter, so every folder is exported; only the two modes compared here
        // restrict the export to checked nodes.
        HashSet<string> checkedIds = null;
        if (mode == ResourceStrings.ado(-824173271) || mode == ResourceStrings.ado(-824173495))
        {
            checkedIds = new HashSet<string>();
            AddCheckedIds(tree.Nodes, checkedIds);
        }
        var folders = new List<KeyValuePair<string, FolderInfo>>();
        AddFolders(storage.RootFolder, string.Empty, checkedIds, folders);
        // In trial mode a folder of 35 messages counts as 20; otherwise the cap is int.MaxValue,
        // so the full count is used.
        int total = folders.Sum(folder => Math.Min(folder.Value.ContentCount, trial ? TrialMessagesPerFolder : int.MaxValue));
        if (format == ResourceStrings.ado(-824172906) || format == ResourceStrings.ado(-824173320) || format == ResourceStrings.ado(-824173479))
        {
            ExportStorage(folders, total);
        }
        else
        {
            ExportFiles(folders, total);
        }
    }

    private static void AddCheckedIds(TreeNodeCollection nodes, HashSet<string> ids)
    {
        foreach (TreeNode node in nodes)
        {
            if (node.Checked)
            {
                ids.Add((string)node.Tag);
            }
            // Children are searched whether or not their parent is checked, so a checked subfolder
            // of an unchecked folder is still exported.
            AddCheckedIds(node.Nodes, ids);
        }
    }

    /// <summary>Lists the folders to export, each with its path below the root ("Inbox/Work").</summary>
    private static void AddFolders(FolderInfo folder, string path, HashSet<string> checkedIds, List<KeyValuePair<string, FolderInfo>> folders)
    {
        // The root's path is empty, so its messages go to the target's root folder or to the
        // rootName directory itself.
        if (checkedIds == null || checkedIds.Contains(folder.EntryIdString))
        {
            folders.Add(new KeyValuePair<string, FolderInfo>(path, folder));
        }
        foreach (FolderInfo subFolder in folder.GetSubFolders())
        {
            AddFolders(subFolder, path.Length == 0 ? subFolder.DisplayName : path + "/" + subFolder.DisplayName, checkedIds, folders);
        }
    }

    private IEnumerable<MapiMessage> Messages(FolderInfo folder)
    {
        return trial ? folder.EnumerateMapiMessages().Take(TrialMessagesPerFolder) : folder.EnumerateMapiMessages();
    }

    /// <summary>
    /// savePath/rootName.pst with the same folder tree; when limited, a message that would take a
    /// part to the limit starts the next part, rootName_2.pst, rootName_3.pst ...
    /// </summary>
    private void ExportStorage(List<KeyValuePair<string, FolderInfo>> folders, int total)
    {
        // For example, limit 1.5 with unit "GB" gives 1,610,612,736 bytes; any other unit is taken
        // as megabytes. Unlimited exports get long.MaxValue and never split.
        long limitBytes = limited ? (long)(limit * (unit == "GB" ? 1L << 30 : 1L << 20)) : long.MaxValue;
        int part = 1;
        int done = 0;
        int partMessages = 0;
        long partBytes = 0;
        var partFolders = new Dictionary<string, FolderInfo>();
        PersonalStorage target = PersonalStorage.Create(Path.Combine(savePath, rootName + ".pst"), FileFormatVersion.Unicode);
        try
        {
            foreach (KeyValuePair<string, FolderInfo> folder in folders)
            {
                // Creates the folder in the current part before its messages are read, so a folder
                // with no messages still appears in the output.
                TargetFolder(target, folder.Key, partFolders);
                foreach (MapiMessage message in Messages(folder.Value))
                {
                    // Measures a message by saving it to memory, which is done only when a limit
                    // applies.
                    long size = limited ? MessageWriter.StoredSize(message) : 0;
                    // A part is never left empty, so a single message larger than the limit gets a
                    // part of its own. Because the test is >=, a part that would reach the limit
                    // exactly also splits: 10,000,000 + 485,760 equals a 10 MB limit.
                    if (partMessages > 0 && partBytes + size >= limitBytes)
                    {
                        target.Dispose();
                        part++;
                        target = PersonalStorage.Create(Path.Combine(savePath, rootName + "_" + part + ".pst"), FileFormatVersion.Unicode);
                        // The new part file has none of the previous part's folders, so the cache
                        // must be emptied and TargetFolder rebuilds the path in it.
                        partFolders.Clear();
                        partMessages = 0;
                        partBytes = 0;
                    }
                    // Looked up again because a split may just have replaced target.
                    TargetFolder(target, folder.Key, partFolders).AddMessage(message);
                    partMessages++;
                    partBytes += size;
                    ShowProgress(++done, total);
                }
            }
        }
        finally
        {
            // Closes the last part, even when an exception ends the export; earlier parts were
            // already disposed at each split.
            target.Dispose();
        }
    }

    /// <summary>The folder at path in the part being written, made with its parents when missing.</summary>
    private static FolderInfo TargetFolder(PersonalStorage target, string path, Dictionary<string, FolderInfo> partFolders)
    {
        if (path.Length == 0)
        {
            return target.RootFolder;
        }
        FolderInfo folder;
        if (!partFolders.TryGetValue(path, out folder))
        {
            int slash = path.LastIndexOf('/');
            // Recursion builds parents first: "Inbox/Work" resolves "Inbox" against the root, then
            // adds "Work" beneath it.
            FolderInfo parent = TargetFolder(target, slash < 0 ? string.Empty : path.Substring(0, slash), partFolders);
            folder = parent.AddSubFolder(path.Substring(slash + 1));
            partFolders.Add(path, folder);
        }
        return folder;
    }

    /// <summary>savePath/rootName/folder path/subject.extension, one file a message.</summary>
    private void ExportFiles(List<KeyValuePair<string, FolderInfo>> folders, int total)
    {
        // Any format not matched here is written as pdf.
        string extension = format == ResourceStrings.ado(-824172755) ? "msg"
            : format == ResourceStrings.ado(-824172765) ? "eml"
            : format == ResourceStrings.ado(-824173163) ? "html"
            : format == ResourceStrings.ado(-824173207) ? "mht"
            : "pdf";
        int done = 0;
        foreach (KeyValuePair<string, FolderInfo> folder in folders)
        {
            string directory = Path.Combine(savePath, rootName, folder.Key);
            Directory.CreateDirectory(directory);
            foreach (MapiMessage message in Messages(folder.Value))
            {
                // Names are always by subject; MessageWriter appends " (2)", " (3)" when a name is
                // already taken in the directory.
                MessageWriter.SaveFile(message, directory, MessageWriter.SubjectNaming, extension);
                ShowProgress(++done, total);
            }
        }
    }
}
