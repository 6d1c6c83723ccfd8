// Stand-in for DevExpress WinForms (DevExpress.XtraRichEdit), written for this project: the rich
// text editor as a plain rich text box, and the command factory service a program can replace.
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public class RichEditControl : RichTextBox
    {
    }
}

namespace DevExpress.XtraRichEdit.Commands
{
    /// <summary>The editor's command ids (the stand-in names none).</summary>
    public enum RichEditCommandId
    {
    }

    public abstract class RichEditCommand
    {
    }
}

namespace DevExpress.XtraRichEdit.Services
{
    using DevExpress.XtraRichEdit.Commands;

    /// <summary>Creates the editor's command for an id.</summary>
    public interface IRichEditCommandFactoryService
    {
        RichEditCommand CreateCommand(RichEditCommandId id);
    }
}
