// Stand-in for the mail library's save options (see README): which form MapiMessage.Save writes.
namespace Aspose.Email
{
    public sealed class SaveOptions
    {
        internal enum Form
        {
            Msg,
            Mime,
            Html
        }

        private SaveOptions(Form form)
        {
            Written = form;
        }

        internal Form Written { get; }

        /// <summary>An Outlook .msg file (MsgKit).</summary>
        public static SaveOptions DefaultMsgUnicode { get; } = new SaveOptions(Form.Msg);

        /// <summary>The MIME message itself.</summary>
        public static SaveOptions DefaultEml { get; } = new SaveOptions(Form.Mime);

        /// <summary>The MIME message itself, which is what an .mht file holds.</summary>
        public static SaveOptions DefaultMhtml { get; } = new SaveOptions(Form.Mime);

        /// <summary>A page with the headers and the HTML body, or the text body escaped.</summary>
        public static SaveOptions DefaultHtml { get; } = new SaveOptions(Form.Html);
    }
}
