using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Services;

namespace Fentavan.iShare.Client.Forms.Shared.Services
{
    /// <summary>
    /// The syntax highlighting of a script editor (a rich edit control holding C# script text), put in by
    /// ReplaceService and run after each change of the text. The colouring of the script's tokens is done in
    /// the editor's document; the DevExpress stand-in's rich edit control is a plain text box without one, so
    /// here the text stays as it is (README).
    /// </summary>
    public class MySyntaxHighlightService : ISyntaxHighlightService
    {
        private readonly RichEditControl _editor;

        public MySyntaxHighlightService(RichEditControl editor)
        {
            _editor = editor;
        }

        public void Execute()
        {
        }

        public void ForceExecute()
        {
            Execute();
        }
    }
}
