/*
 * Wraps modal message boxes: Error shows the text with an OK button, and Confirm asks Yes/No and
 * returns true only when the user picks Yes.
 */
using System.Windows.Forms;
using GTimeSync.Properties;

namespace GTimeSync.Forms
{
  public static class Dialog
  {
    public static void Error(string text)
    {
      MessageBox.Show(text, Resources.Dialog_Error_Caption,
         MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
    }

    public static bool Confirm(string text)
    {
      return MessageBox.Show(text, Resources.Dialog_Confirm_Caption,
        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes;
    }
  }
}
