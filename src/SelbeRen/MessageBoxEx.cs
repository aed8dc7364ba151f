/*
 * Thin wrappers that pass their arguments straight to MessageBox.Show and return the button the
 * user pressed.
 */
using System.Windows.Forms;

namespace SelbeRen
{
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }
    }
}
