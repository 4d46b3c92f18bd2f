/*
 * Picks one window from the command line. "search" and "export" need exactly one more argument, a
 * mailbox file that stays open until its window closes. "about" and "activate" take no argument.
 * Anything else prints the usage line to standard error and returns exit code 1; the other paths
 * return 0.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Aspose.Email.Storage.Pst;

/// <summary>The start: opens the window that the first argument names.</summary>
internal static class Program
{
    private const string Usage = "usage: MailboxExport search <mailbox> | export <mailbox> | about | activate";

    /// <summary>
    /// Windows Forms needs a single-threaded apartment on the UI thread.
    /// </summary>
    [STAThread]
    private static int Main(string[] args)
    {
        // With no arguments, command is empty and falls through to the usage branch.
        string command = args.Length > 0 ? args[0] : string.Empty;
        Application.EnableVisualStyles();
        if (args.Length == 2 && (command == "search" || command == "export"))
        {
            string path = args[1];
            string name = Path.GetFileNameWithoutExtension(path);
            // ShowDialog blocks, so the storage is disposed only after the window has closed.
            using (PersonalStorage storage = PersonalStorage.FromFile(path))
            {
                if (command == "search")
                {
                    new MessageSearchForm(storage.RootFolder, name, storage).ShowDialog();
                }
                else
                {
                    TreeView tree = new TreeView();
                    tree.Nodes.Add(MessageSearchForm.getLoadNode(storage.RootFolder));
                    // The last argument is the mailbox file's size in bytes.
                    new PstExportForm(tree, storage.RootFolder, name, storage, new FileInfo(path).Length).ShowDialog();
                }
            }
        }
        else if (args.Length == 1 && command == "about")
        {
            Application.Run(new LicenseDialog());
        }
        else if (args.Length == 1 && command == "activate")
        {
            Application.Run(new LicenseForm());
        }
        else
        {
            Console.Error.WriteLine(Usage);
            return 1;
        }
        return 0;
    }
}
