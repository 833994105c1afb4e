// Stand-in for the third-party FreeTextBox rich-text editor, which no package registry serves:
// a multi-line TextBox under the same name, so AddNewsAll.aspx can post its HTML text.
using System.Web.UI.WebControls;

namespace FreeTextBoxControls
{
    public class FreeTextBox : TextBox
    {
        public FreeTextBox()
        {
            TextMode = TextBoxMode.MultiLine;
        }
    }
}
