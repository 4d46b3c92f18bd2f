using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Aspose.Email;
using Aspose.Email.Mapi;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;

/// <summary>
/// Writes messages in the export formats; FormatExportForm and ExportOptionsDialog share it.
/// </summary>
internal static class MessageWriter
{
    private const string InvalidFileNameChars = "\\/:*?\"<>|";
    private const double PdfMargin = 50;
    private const double PdfFontSize = 10;
    private const double PdfLineHeight = 14;
    private const int PdfLineLength = 90;

    /// <summary>
    /// The file-naming entries in their order, each with the parts of the name: S subject,
    /// D date, F sender.
    /// </summary>
    private static readonly KeyValuePair<int, string>[] Namings =
    {
        new KeyValuePair<int, string>(-824174583, "S"),
        new KeyValuePair<int, string>(-824174565, "SD"),
        new KeyValuePair<int, string>(-824174532, "DS"),
        new KeyValuePair<int, string>(-824172579, "FS"),
        new KeyValuePair<int, string>(-824172546, "SF"),
        new KeyValuePair<int, string>(-824172646, "DFS"),
        new KeyValuePair<int, string>(-824172618, "FDS"),
        new KeyValuePair<int, string>(-824172718, "DSF"),
    };

    /// <summary>The naming that uses the subject alone.</summary>
    public static string SubjectNaming
    {
        get { return ResourceStrings.GetString(Namings[0].Key); }
    }

    /// <summary>
    /// Saves the message as a file of its own in folder, named by the naming entry, as msg, eml,
    /// mht, html or pdf; returns the file's path.
    /// </summary>
    public static string SaveFile(MapiMessage message, string folder, string naming, string extension)
    {
        string path = FreePath(folder, FileName(message, naming), extension);
        switch (extension)
        {
            case "msg":
                message.Save(path, SaveOptions.DefaultMsgUnicode);
                break;
            case "eml":
                message.Save(path, SaveOptions.DefaultEml);
                break;
            case "mht":
                message.Save(path, SaveOptions.DefaultMhtml);
                break;
            case "html":
                message.Save(path, SaveOptions.DefaultHtml);
                break;
            default:
                WritePdf(message, path);
                break;
        }
        return path;
    }

    /// <summary>
    /// The file name that the naming entry gives, without extension; any text that is not an entry
    /// names by subject. Characters not allowed in a file name become '_'.
    /// </summary>
    public static string FileName(MapiMessage message, string naming)
    {
        string parts = Namings.FirstOrDefault(n => ResourceStrings.GetString(n.Key) == naming).Value ?? "S";
        string name = string.Join("_", parts.Select(part =>
            part == 'S' ? message.Subject
            : part == 'D' ? message.DeliveryTime.ToString("yyyy-MM-dd HHmm", CultureInfo.InvariantCulture)
            : message.SenderName ?? message.SenderEmailAddress));
        return new string(name.Select(c => char.IsControl(c) || InvalidFileNameChars.IndexOf(c) >= 0 ? '_' : c).ToArray());
    }

    /// <summary>The size of the message as it is stored in a mailbox file.</summary>
    public static long StoredSize(MapiMessage message)
    {
        using (var stream = new MemoryStream())
        {
            message.Save(stream, SaveOptions.DefaultEml);
            return stream.Length;
        }
    }

    /// <summary>One file: a header From,To,Subject,Date, then one row a message (RFC 4180).</summary>
    public static void WriteCsv(IEnumerable<MapiMessage> messages, string path)
    {
        var csv = new StringBuilder("From,To,Subject,Date\r\n");
        foreach (MapiMessage message in messages)
        {
            string[] fields = { Sender(message), message.DisplayTo, message.Subject, Date(message) };
            csv.Append(string.Join(",", fields.Select(CsvField))).Append("\r\n");
        }
        File.WriteAllText(path, csv.ToString(), new UTF8Encoding(false));
    }

    /// <summary>A PDF of the headers, then the body's lines, a new page when one is full.</summary>
    public static void WritePdf(MapiMessage message, string path)
    {
        var lines = new List<string>
        {
            "From: " + Sender(message),
            "To: " + message.DisplayTo,
            "Subject: " + message.Subject,
            "Date: " + Date(message),
            string.Empty,
        };
        foreach (string line in message.Body.Replace("\r\n", "\n").Split('\n'))
        {
            for (int start = 0; start == 0 || start < line.Length; start += PdfLineLength)
            {
                lines.Add(line.Substring(start, Math.Min(PdfLineLength, line.Length - start)));
            }
        }
        var builder = new PdfDocumentBuilder();
        PdfDocumentBuilder.AddedFont font = builder.AddStandard14Font(Standard14Font.Helvetica);
        PdfPageBuilder page = null;
        double y = 0;
        foreach (string line in lines)
        {
            if (page == null || y < PdfMargin)
            {
                page = builder.AddPage(PageSize.A4);
                y = page.PageSize.Height - PdfMargin;
            }
            // Helvetica here has no font file: characters outside printable ASCII become '?'.
            string text = new string(line.Select(c => c >= ' ' && c <= '~' ? c : '?').ToArray());
            if (text.Length > 0)
            {
                page.AddText(text, PdfFontSize, new PdfPoint(PdfMargin, y), font);
            }
            y -= PdfLineHeight;
        }
        File.WriteAllBytes(path, builder.Build());
    }

    private static string Sender(MapiMessage message)
    {
        return message.SenderName == null ? message.SenderEmailAddress : message.SenderName + " <" + message.SenderEmailAddress + ">";
    }

    private static string Date(MapiMessage message)
    {
        return message.DeliveryTime.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
    }

    private static string CsvField(string value)
    {
        value = value ?? string.Empty;
        return value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + value.Replace("\"", "\"\"") + "\"" : value;
    }

    /// <summary>folder/name.extension, or with " (2)", " (3)" ... when that file is taken.</summary>
    private static string FreePath(string folder, string name, string extension)
    {
        string path = Path.Combine(folder, name + "." + extension);
        for (int number = 2; File.Exists(path); number++)
        {
            path = Path.Combine(folder, name + " (" + number + ")." + extension);
        }
        return path;
    }
}
