/*
 * Small WinForms helpers: a file picker that starts in the program's folder, plus setters for menu
 * check marks and a label's visibility.
 */
using System.Windows.Forms;

namespace Util
{
    public class UserInterfaceUtil
    {
        public static string OpenFile()
        {
            OpenFileDialog openFileDialog;
            string filePath = "";

            openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = Application.StartupPath;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                filePath = openFileDialog.FileName;
            }

            // The result is an empty string when the dialog closes without OK.
            return filePath;
        }

        /// <summary>
        /// Sets Checked to the opposite of flag, so passing the item's current state flips it.
        /// </summary>
        public static void ChangeChecked(ToolStripMenuItem menuItem, bool flag)
        {
            if (flag)
            {
                menuItem.Checked = false;
            }
            else
            {
                menuItem.Checked = true;
            }
        }

        public static void ClearAllChecked(ToolStripDropDownButton button)
        {
            // Every drop-down item must be a ToolStripMenuItem, because the loop casts each one.
            foreach (ToolStripMenuItem dropMenuItem in button.DropDownItems)
            {
                dropMenuItem.Checked = false;
            }
        }

        public static void ShowInstruction(Label lbl)
        {
            lbl.Visible = true;
        }
    }
}
