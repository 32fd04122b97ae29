using System.Windows.Forms;

namespace WinControls.TextBoxes
{
    /// <summary>
    /// A text box whose KeyboardHighlightSelection keys select all of its text.
    /// </summary>
    public class ExtendedTextBox : TextBox
    {
        public Keys KeyboardHighlightSelection { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (KeyboardHighlightSelection != Keys.None && e.KeyData == KeyboardHighlightSelection)
            {
                SelectAll();
                e.SuppressKeyPress = true;
            }
            base.OnKeyDown(e);
        }
    }
}
