// Stand-in for the mail library's mailbox file (see README). A mailbox is a zip archive: a folder is
// a directory entry ("Inbox/", "Inbox/Work/"), a message is an .eml entry in it.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Aspose.Email.Mapi;
using MimeKit;

namespace Aspose.Email.Storage.Pst
{
    public enum FileFormatVersion
    {
        Unicode
    }

    public sealed class PersonalStorage : IDisposable
    {
        private readonly ZipArchive archive;
        private readonly List<string> entryNames;

        private PersonalStorage(string path, ZipArchive archive)
        {
            this.archive = archive;
            entryNames = archive.Mode == ZipArchiveMode.Create ? new List<string>() : archive.Entries.Select(e => e.FullName).ToList();
            RootFolder = new FolderInfo(this, string.Empty, Path.GetFileNameWithoutExtension(path));
        }

        /// <summary>The top folder; its display name is the file's name without extension.</summary>
        public FolderInfo RootFolder { get; }

        public static PersonalStorage FromFile(string path)
        {
            return new PersonalStorage(path, new ZipArchive(File.OpenRead(path), ZipArchiveMode.Read));
        }

        /// <summary>Starts a new, empty mailbox file that folders and messages are added to.</summary>
        public static PersonalStorage Create(string path, FileFormatVersion version)
        {
            return new PersonalStorage(path, new ZipArchive(File.Create(path), ZipArchiveMode.Create));
        }

        public void Dispose()
        {
            archive.Dispose();
        }

        /// <summary>The names of the entries directly in a folder: subfolders end in '/', messages in ".eml".</summary>
        internal IEnumerable<string> Children(string folderPath, string suffix)
        {
            return entryNames.Where(name => name.Length > folderPath.Length && name.StartsWith(folderPath, StringComparison.Ordinal)
                && name.EndsWith(suffix, StringComparison.Ordinal)
                && name.IndexOf('/', folderPath.Length) == (suffix == "/" ? name.Length - 1 : -1));
        }

        internal MapiMessage ReadMessage(string entryName)
        {
            using (Stream stream = archive.GetEntry(entryName).Open())
            {
                return new MapiMessage(MimeMessage.Load(stream));
            }
        }

        internal void AddFolder(string folderPath)
        {
            archive.CreateEntry(folderPath);
            entryNames.Add(folderPath);
        }

        /// <summary>
        /// Stores the message in the folder as an .eml entry numbered by the archive's entry count,
        /// which no earlier entry has taken; returns the entry's name.
        /// </summary>
        internal string AddMessage(string folderPath, MapiMessage message)
        {
            string entryName = folderPath + (entryNames.Count + 1).ToString("D6") + ".eml";
            using (Stream stream = archive.CreateEntry(entryName).Open())
            {
                message.Save(stream, SaveOptions.DefaultEml);
            }
            entryNames.Add(entryName);
            return entryName;
        }
    }
}
