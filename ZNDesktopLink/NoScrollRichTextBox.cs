using System.Windows.Forms;

namespace ZN_Desktop_Link
{
    /// <summary>
    /// A RichTextBox that shows no scroll bars.
    /// </summary>
    public class NoScrollRichTextBox : RichTextBox
    {
        public NoScrollRichTextBox()
        {
            this.ScrollBars = RichTextBoxScrollBars.None;
        }
    }
}
