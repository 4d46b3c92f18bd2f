/*
 * Builds temporary test mailboxes with MimeKit and reads them back through PersonalStorage. Write
 * stores the messages as numbered .eml entries in a zip archive named test.ost, with a directory
 * entry for each folder. Messages and Summary read folders of an opened storage for the tests'
 * assertions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Aspose.Email.Mapi;
using Aspose.Email.Storage.Pst;
using MimeKit;

/// <summary>Mailboxes for the tests, in the stand-in's format: a zip archive of .eml entries.</summary>
internal static class TestMailbox
{
    public static string NewFolder()
    {
        // A random name under the temp path gives each caller an empty folder of its own; nothing
        // here removes it later.
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        return folder;
    }

    public static MimeMessage Message(string subject, int attachmentBytes = 0)
    {
        var message = new MimeMessage();
        message.From.Add(new MailboxAddress("Eve Park", "eve.park@example.com"));
        message.To.Add(new MailboxAddress("Bob Stone", "bob.stone@example.org"));
        message.Subject = subject;
        // A fixed sender, recipient and date make every generated message the same on every run
        // apart from its subject.
        message.Date = new DateTimeOffset(2026, 11, 10, 9, 0, 0, TimeSpan.Zero);
        var body = new BodyBuilder { TextBody = "Body of " + subject };
        if (attachmentBytes > 0)
        {
            var data = new byte[attachmentBytes];
            // Random bytes, seeded from the subject, hardly compress, so each attachment adds
            // about its full size to an export; the size-limit test relies on that.
            new Random(subject.GetHashCode()).NextBytes(data);
            body.Attachments.Add("data.bin", data);
        }
        message.Body = body.ToMessageBody();
        return message;
    }

    /// <summary>
    /// Writes folder/test.ost in which each message is in the folder below the root that folderOf
    /// names; without folderOf, all are in Inbox.
    /// </summary>
    public static string Write(string folder, IEnumerable<MimeMessage> messages, Func<MimeMessage, string> folderOf = null)
    {
        string path = Path.Combine(folder, "test.ost");
        using (var archive = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
        {
            var folders = new HashSet<string>();
            int number = 0;
            foreach (MimeMessage message in messages)
            {
                string name = folderOf == null ? "Inbox" : folderOf(message);
                // A folder's directory entry is written only once, the first time a message for
                // that folder appears.
                if (folders.Add(name))
                {
                    archive.CreateEntry(name + "/");
                }
                // One counter runs over all messages and is padded to six digits, giving unique
                // entry names that sort in writing order, for example Inbox/000001.eml.
                using (Stream entry = archive.CreateEntry(name + "/" + (++number).ToString("D6") + ".eml").Open())
                {
                    message.WriteTo(entry);
                }
            }
        }
        return path;
    }

    public static List<MapiMessage> Messages(PersonalStorage storage, string folder)
    {
        // Single throws unless exactly one top-level folder has that display name.
        return storage.RootFolder.GetSubFolders().Single(f => f.DisplayName == folder).EnumerateMapiMessages().ToList();
    }

    /// <summary>Each folder below the root with its messages' subjects: "Inbox=a|b;Inbox/Work=c".</summary>
    public static string Summary(FolderInfo folder, string path = "")
    {
        var parts = new List<string>();
        foreach (FolderInfo sub in folder.GetSubFolders())
        {
            // Folders are walked depth first, so a folder's entry comes before its subfolders'
            // entries, with nested names joined by a slash, for example Inbox then Inbox/Projects.
            string subPath = path + sub.DisplayName;
            parts.Add(subPath + "=" + string.Join("|", sub.EnumerateMapiMessages().Select(m => m.Subject)));
            string below = Summary(sub, subPath + "/");
            // An empty result from a leaf folder is skipped so that it adds no stray ";"
            // separator.
            if (below.Length > 0)
            {
                parts.Add(below);
            }
        }
        return string.Join(";", parts);
    }
}
