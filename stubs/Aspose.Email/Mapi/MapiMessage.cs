// Stand-in for the mail library's message (see README): a MIME message read by MimeKit.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using MimeKit;

namespace Aspose.Email.Mapi
{
    [Flags]
    public enum MapiMessageFlags
    {
        MSGFLAG_READ = 0x1,
        MSGFLAG_HASATTACH = 0x10
    }

    public sealed class MapiMessage
    {
        private readonly MimeMessage mime;

        /// <summary>
        /// Unlike the library's MapiMessage, which has public constructors and static load methods,
        /// this stub can be built only from a MimeKit message inside the assembly, in practice by
        /// PersonalStorage when it reads an entry.
        /// </summary>
        internal MapiMessage(MimeMessage mime)
        {
            this.mime = mime;
        }

        private MailboxAddress From
        {
            get { return mime.From.Mailboxes.FirstOrDefault(); }
        }

        /// <summary>The sender's name; null when the From address has none.</summary>
        public string SenderName
        {
            get { return From == null || string.IsNullOrEmpty(From.Name) ? null : From.Name; }
        }

        public string SenderEmailAddress
        {
            get { return From == null ? string.Empty : From.Address; }
        }

        /// <summary>The To recipients' names (an address where there is no name), joined by "; ".</summary>
        public string DisplayTo
        {
            get { return string.Join("; ", mime.To.Mailboxes.Select(m => string.IsNullOrEmpty(m.Name) ? m.Address : m.Name)); }
        }

        /// <summary>The subject; null when the message has none, as the library documents.</summary>
        public string Subject
        {
            get { return mime.Subject; }
        }

        /// <summary>The message's date in local time.</summary>
        public DateTime DeliveryTime
        {
            get { return mime.Date.LocalDateTime; }
        }

        public string Body
        {
            get { return mime.TextBody ?? string.Empty; }
        }

        public string BodyHtml
        {
            get { return mime.HtmlBody; }
        }

        /// <summary>Read when the "Status" header holds R; has attachments when the message has any.</summary>
        public MapiMessageFlags Flags
        {
            // This stub sets only the read and has-attachment flags, taken from the Status header
            // and the attachments. The library's MapiMessage reports the flags property stored
            // with the message.
            get
            {
                MapiMessageFlags flags = 0;
                string status = mime.Headers["Status"];
                if (status != null && status.IndexOf('R') >= 0)
                {
                    flags |= MapiMessageFlags.MSGFLAG_READ;
                }
                if (mime.Attachments.Any())
                {
                    flags |= MapiMessageFlags.MSGFLAG_HASATTACH;
                }
                return flags;
            }
        }

        public void Save(string path, SaveOptions options)
        {
            using (FileStream file = File.Create(path))
            {
                Save(file, options);
            }
        }

        public void Save(Stream stream, SaveOptions options)
        {
            switch (options.Written)
            {
                case SaveOptions.Form.Msg:
                    using (var eml = new MemoryStream())
                    {
                        mime.WriteTo(eml);
                        eml.Position = 0;
                        MsgKit.Converter.ConvertEmlToMsg(eml, stream);
                    }
                    break;
                case SaveOptions.Form.Html:
                    byte[] page = Encoding.UTF8.GetBytes(HtmlPage());
                    stream.Write(page, 0, page.Length);
                    break;
                default:
                    mime.WriteTo(stream);
                    break;
            }
        }

        private string HtmlPage()
        {
            var page = new StringBuilder();
            page.Append("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>")
                .Append(WebUtility.HtmlEncode(Subject)).Append("</title></head><body>\n<table>\n");
            AppendHeader(page, "From", mime.From.ToString());
            AppendHeader(page, "To", mime.To.ToString());
            AppendHeader(page, "Subject", Subject);
            AppendHeader(page, "Date", DeliveryTime.ToString("yyyy-MM-dd HH:mm"));
            page.Append("</table>\n<hr>\n");
            if (BodyHtml != null)
            {
                page.Append(BodyHtml);
            }
            else
            {
                page.Append("<pre>").Append(WebUtility.HtmlEncode(Body)).Append("</pre>");
            }
            return page.Append("\n</body></html>\n").ToString();
        }

        private static void AppendHeader(StringBuilder page, string name, string value)
        {
            page.Append("<tr><th>").Append(name).Append("</th><td>")
                .Append(WebUtility.HtmlEncode(value)).Append("</td></tr>\n");
        }
    }
}
