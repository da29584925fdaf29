/*
 * Tests the file dialog, check-mark and instruction helpers. The dialog test drives the real modal
 * dialog from a timer tick, because OpenFile does not return until the dialog closes.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Util;
using Xunit;

public class UserInterfaceUtilTest
{
    // Answers the open-file dialog once it shows: types filePath and opens it, or cancels.
    static string OpenFileAnswering(string filePath)
    {
        // A Windows Forms timer ticks on the message loop that the modal dialog runs, so it can
        // act while OpenFile is still blocked.
        Timer timer = new Timer { Interval = 200 };
        timer.Tick += (sender, e) =>
        {
            // The timer is stopped first so each call answers the dialog only once.
            timer.Stop();
            // The test takes the first open form as the dialog.
            Form dialog = Application.OpenForms[0];
            if (filePath == null)
            {
                dialog.CancelButton.PerformClick();
                return;
            }

            // Every combo box on the dialog gets the path, which fills in the file-name box.
            foreach (ComboBox box in dialog.Controls.OfType<ComboBox>())
            {
                box.Text = filePath;
            }

            ((Button)dialog.AcceptButton).PerformClick();
        };
        timer.Start();
        return UserInterfaceUtil.OpenFile();
    }

    [Fact]
    public void OpenFileReturnsChosenPathOrEmptyWhenCancelled()
    {
        string filePath = Path.GetTempFileName();
        Assert.Equal(filePath, OpenFileAnswering(filePath));
        // A null path makes the timer press Cancel, and OpenFile should then return "".
        Assert.Equal("", OpenFileAnswering(null));
    }

    [Fact]
    public void CheckMarksToggleAndClear()
    {
        ToolStripDropDownButton button = new ToolStripDropDownButton();
        ToolStripMenuItem first = new ToolStripMenuItem(), second = new ToolStripMenuItem { Checked = true };
        button.DropDownItems.AddRange(new ToolStripItem[] { first, second });
        // ChangeChecked flips the mark: first goes from unchecked to checked, and second goes from
        // checked to unchecked.
        UserInterfaceUtil.ChangeChecked(first, first.Checked);
        Assert.True(first.Checked);
        UserInterfaceUtil.ChangeChecked(second, second.Checked);
        Assert.False(second.Checked);
        // Second is checked again so that ClearAllChecked has two checked items to clear.
        second.Checked = true;
        UserInterfaceUtil.ClearAllChecked(button);
        Assert.False(first.Checked || second.Checked);
    }

    [Fact]
    public void ShowInstructionShowsLabel()
    {
        Label label = new Label { Visible = false };
        UserInterfaceUtil.ShowInstruction(label);
        Assert.True(label.Visible);
    }
}
