/*
 * Exports three messages from the sample mailbox through FormatExportForm in each output format,
 * then reads the result back with a matching reader. PST output is read with Aspose. MSG output is
 * converted back to EML by MsgKit and parsed by MimeKit, EML is parsed by MimeKit, PDF text is
 * read by PdfPig, and HTML and CSV are read as plain text. Each test may first replace the
 * contents of the messages list, then calls Export, which shows the form modally and expects
 * DialogResult.OK. xUnit builds a new instance for each test, so each test gets its own output
 * folder and the file counts cover only that test's export.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Aspose.Email.Mapi;
using Aspose.Email.Storage.Pst;
using MimeKit;
using UglyToad.PdfPig;
using Xunit;

/// <summary>
/// FormatExportForm as MessageExportForm opens it behind the licence check, on three sample
/// messages: one read with an attachment, one unread with an attachment and a comma, one with quotes.
/// </summary>
public class FormatExportTests : IDisposable
{
    /// <summary>
    /// The storage is opened for each test instance and closed in Dispose; the messages below are
    /// read from it.
    /// </summary>
    private readonly PersonalStorage storage = PersonalStorage.FromFile("sample.ost");
    private readonly List<MapiMessage> messages;
    private readonly string folder = TestMailbox.NewFolder();

    public FormatExportTests()
    {
        List<MapiMessage> inbox = TestMailbox.Messages(storage, "Inbox");
        // This is the first subfolder of the root's first subfolder; its first two messages become
        // messages[1] and messages[2].
        List<MapiMessage> projects = storage.RootFolder.GetSubFolders()[0].GetSubFolders()[0].EnumerateMapiMessages().ToList();
        messages = new List<MapiMessage> { inbox[0], projects[0], projects[1] };
    }

    public void Dispose()
    {
        storage.Dispose();
    }

    [Fact]
    public void PstHoldsTheMessagesWithTheirFlagsAndAttachments()
    {
        Export(ResourceStrings.pt2);

        using (PersonalStorage pst = PersonalStorage.FromFile(Path.Combine(folder, "Messages.pst")))
        {
            // Describe joins subject, sender address and flags, so the PST must hold the same
            // messages in the same order with the same flag values.
            Assert.Equal(messages.Select(Describe), pst.RootFolder.EnumerateMapiMessages().Select(Describe));
        }
    }

    [Fact]
    public void MsgHoldsSubjectAndSender()
    {
        Export(ResourceStrings.pt6);

        string msg = Path.Combine(folder, "Quarterly report.msg");
        string eml = Path.Combine(folder, "back.eml");
        // The MSG file is checked by converting it back to EML and parsing that. The converted
        // file is also counted below: three .msg files plus back.eml make 4.
        MsgKit.Converter.ConvertMsgToEml(msg, eml);
        MimeMessage back = MimeMessage.Load(eml);
        Assert.Equal("Quarterly report", back.Subject);
        Assert.Equal("alice.martin@example.com", back.From.Mailboxes.Single().Address);
        Assert.Equal(4, Directory.GetFiles(folder).Length);
    }

    [Fact]
    public void EmlHoldsSubjectAndSender()
    {
        Export(ResourceStrings.pt8);

        // The double quotes in the subject become underscores in the file name, while the subject
        // inside the file keeps them.
        MimeMessage eml = MimeMessage.Load(Path.Combine(folder, "Budget figures _final_.eml"));
        Assert.Equal("Budget figures \"final\"", eml.Subject);
        Assert.Equal("Dave Okafor", eml.From.Mailboxes.Single().Name);
        // One EML file per message, three in all.
        Assert.Equal(3, Directory.GetFiles(folder).Length);
    }

    [Fact]
    public void PdfHoldsTheHeadersAndTheBody()
    {
        Export(ResourceStrings.pt10);

        using (PdfDocument pdf = PdfDocument.Open(Path.Combine(folder, "Quarterly report.pdf")))
        {
            string text = string.Join(" ", pdf.GetPages().SelectMany(page => page.GetWords()).Select(word => word.Text));
            Assert.Contains("From: Alice Martin <alice.martin@example.com>", text);
            Assert.Contains("To: Bob Stone", text);
            Assert.Contains("Subject: Quarterly report", text);
            // The date line uses the yyyy-MM-dd HH:mm pattern in invariant culture, built from the
            // same message's DeliveryTime.
            Assert.Contains("Date: " + messages[0].DeliveryTime.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture), text);
            Assert.Contains("The quarterly report is attached.", text);
        }
    }

    [Fact]
    public void HtmlHoldsTheHeadersAndTheEscapedBody()
    {
        Export(ResourceStrings.pt12);

        string html = File.ReadAllText(Path.Combine(folder, "Budget figures _final_.html"));
        // The subject's double quotes are HTML-escaped as &quot; inside a header table row, and
        // the body is placed in a pre element.
        Assert.Contains("<th>Subject</th><td>Budget figures &quot;final&quot;</td>", html);
        Assert.Contains("<pre>The figures are final, see below.", html);
    }

    [Fact]
    public void CsvHasARowAMessageWithQuotesAndCommasKept()
    {
        Export(ResourceStrings.pt16);

        string[] rows = File.ReadAllLines(Path.Combine(folder, "Messages.csv"));
        // One header row plus one row per message gives 1 + 3 = 4.
        Assert.Equal(4, rows.Length);
        Assert.Equal("From,To,Subject,Date", rows[0]);
        // rows[2] is the second message. Its subject contains a comma, so that field is wrapped in
        // double quotes, and its several recipients are joined with a semicolon and a space.
        Assert.StartsWith("Alice Martin <alice.martin@example.com>,Bob Stone; Carol Diaz,\"Project kickoff, agenda: draft\",", rows[2]);
        // A double quote inside a quoted field is written twice.
        Assert.Contains(",\"Budget figures \"\"final\"\"\",", rows[3]);
    }

    /// <summary>Each file-naming entry on the message from Dave; any other text names by subject.</summary>
    [Theory]
    [InlineData(-824174583, "S")]
    [InlineData(-824174565, "S_D")]
    [InlineData(-824174532, "D_S")]
    [InlineData(-824172579, "F_S")]
    [InlineData(-824172546, "S_F")]
    [InlineData(-824172646, "D_F_S")]
    [InlineData(-824172618, "F_D_S")]
    [InlineData(-824172718, "D_S_F")]
    [InlineData(0, "S")]
    public void NamesFilesByTheChosenEntry(int naming, string parts)
    {
        // Only the third message is kept, so the folder ends up with a single file whose name can
        // be compared.
        MapiMessage dave = messages[2];
        messages.Clear();
        messages.Add(dave);

        // A naming value of 0 passes text that matches no entry, and the expected result is
        // subject-only naming.
        Export(ResourceStrings.pt8, naming == 0 ? "something else" : ResourceStrings.GetString(naming));

        string date = dave.DeliveryTime.ToString("yyyy-MM-dd HHmm", CultureInfo.InvariantCulture);
        // Each letter of parts is replaced: S by the file-safe subject, D by the delivery time as
        // yyyy-MM-dd HHmm, and F by the sender's display name. For example, "D_S" becomes the
        // date, an underscore, then the subject. Replacing S first works only because the inserted
        // subject and date contain no capital D or F.
        string name = parts.Replace("S", "Budget figures _final_").Replace("D", date).Replace("F", "Dave Okafor");
        Assert.Equal(name + ".eml", Path.GetFileName(Directory.GetFiles(folder).Single()));
    }

    [Fact]
    public void KeepsMessagesOfOneSubjectAndMakesNamesOfAnySubject()
    {
        // Two messages with the same subject, which contains a slash and a colon, are written to a
        // fresh mailbox.
        string mailbox = TestMailbox.Write(TestMailbox.NewFolder(), new[] { TestMailbox.Message("Q3/Q4: plan"), TestMailbox.Message("Q3/Q4: plan") });
        using (PersonalStorage test = PersonalStorage.FromFile(mailbox))
        {
            messages.Clear();
            messages.AddRange(TestMailbox.Messages(test, "Inbox"));

            Export(ResourceStrings.pt8);
        }

        // The slash and the colon both become underscores, and the second file with the same name
        // gets a " (2)" suffix instead of overwriting the first. The names are sorted so the order
        // in which they were written does not matter.
        Assert.Equal(new[] { "Q3_Q4_ plan (2).eml", "Q3_Q4_ plan.eml" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(name => name));
    }

    private static string Describe(MapiMessage message)
    {
        return message.Subject + "/" + message.SenderEmailAddress + "/" + message.Flags;
    }

    private void Export(string format, string naming = null)
    {
        // Every export writes to this instance's folder. When naming is null, the same entry is
        // used as the theory's subject-only case.
        using (var export = new FormatExportForm(messages, naming ?? ResourceStrings.GetString(-824174583), folder, null, null, format))
        {
            // The test depends on the form closing itself with OK once the export is done, so the
            // files are complete when they are read.
            Assert.Equal(DialogResult.OK, export.ShowDialog());
        }
    }
}
