// Stand-in for the mail library's folder (see README): a directory entry of the mailbox archive.
using System.Collections.Generic;
using System.Linq;
using Aspose.Email.Mapi;

namespace Aspose.Email.Storage.Pst
{
    public sealed class FolderInfo
    {
        private readonly PersonalStorage storage;

        internal FolderInfo(PersonalStorage storage, string path, string displayName)
        {
            this.storage = storage;
            EntryIdString = path;
            DisplayName = displayName;
        }

        public string DisplayName { get; }

        /// <summary>The folder's path in the archive, such as "Inbox/Work/"; empty for the root.</summary>
        public string EntryIdString { get; }

        /// <summary>The number of messages directly in this folder.</summary>
        public int ContentCount
        {
            get { return storage.Children(EntryIdString, ".eml").Count(); }
        }

        public bool HasSubFolders
        {
            get { return storage.Children(EntryIdString, "/").Any(); }
        }

        public IList<FolderInfo> GetSubFolders()
        {
            return storage.Children(EntryIdString, "/")
                .Select(path => new FolderInfo(storage, path, path.Substring(EntryIdString.Length).TrimEnd('/')))
                .ToList();
        }

        public IEnumerable<MapiMessage> EnumerateMapiMessages()
        {
            return storage.Children(EntryIdString, ".eml").ToList().Select(storage.ReadMessage);
        }

        public FolderInfo AddSubFolder(string name)
        {
            string path = EntryIdString + name + "/";
            storage.AddFolder(path);
            return new FolderInfo(storage, path, name);
        }

        /// <summary>Stores the message in this folder and returns its entry id.</summary>
        public string AddMessage(MapiMessage message)
        {
            return storage.AddMessage(EntryIdString, message);
        }
    }
}
