using System.Collections.Generic;
using System.IO;
using Aspose.Email.Mapi;
using Aspose.Email.Storage.Pst;

/// <summary>
/// Writes the checked search results in the format chosen in MessageExportForm: PST, OST and CSV
/// as one file, Messages.pst / .ost / .csv, in path; the others as a file a message, named by the
/// naming entry. htmlPath and folderName have no role that the program shows.
/// </summary>
public sealed class FormatExportForm : ExportProgressForm
{
    private readonly List<MapiMessage> messages;
    private readonly string naming;
    private readonly string path;
    private readonly string format;

    public FormatExportForm(List<MapiMessage> messages, string naming, string path, string htmlPath, string folderName, string format)
    {
        this.messages = messages;
        this.naming = naming;
        this.path = path;
        this.format = format;
    }

    protected override void Export()
    {
        if (format == ResourceStrings.pt2 || format == ResourceStrings.pt4)
        {
            string extension = format == ResourceStrings.pt2 ? ".pst" : ".ost";
            using (PersonalStorage storage = PersonalStorage.Create(Path.Combine(path, "Messages" + extension), FileFormatVersion.Unicode))
            {
                for (int i = 0; i < messages.Count; i++)
                {
                    storage.RootFolder.AddMessage(messages[i]);
                    ShowProgress(i + 1, messages.Count);
                }
            }
        }
        else if (format == ResourceStrings.pt16)
        {
            MessageWriter.WriteCsv(messages, Path.Combine(path, "Messages.csv"));
        }
        else
        {
            string extension = format == ResourceStrings.pt6 ? "msg"
                : format == ResourceStrings.pt8 ? "eml"
                : format == ResourceStrings.pt12 ? "html"
                : format == ResourceStrings.pt14 ? "mht"
                : "pdf";
            for (int i = 0; i < messages.Count; i++)
            {
                MessageWriter.SaveFile(messages[i], path, naming, extension);
                ShowProgress(i + 1, messages.Count);
            }
        }
    }
}
