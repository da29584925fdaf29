/*
 * Builds a window whose toolbar holds a measure dropdown and an Open button, then reports the
 * chosen measure from a file's first point to every later point. Clicking a dropdown item clears
 * all check marks and then checks that item, so at most one measure is checked. Open reads that
 * check mark, asks for a file, parses each line into numbers and looks up the measure by the
 * item's position in the dropdown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Util;

// Opens a file of points, one a line with numbers split by commas, and shows the chosen measure
// from the first point to each other point.
class Example : Form
{
    /// <summary>
    /// The order must match the names added in the constructor, because Open picks a measure by the
    /// checked item's index in the dropdown.
    /// </summary>
    Func<List<double>, List<double>, double>[] measureList =
    {
        PointDistance.EuclidianDistance, PointDistance.ManhattanDistance,
        PointDistance.DiceSimilarity, PointDistance.JaccardSimilarity
    };
    ToolStripDropDownButton measureButton = new ToolStripDropDownButton("Measure");
    Label resultLabel = new Label { Top = 50, AutoSize = true };
    Label instructionLabel = new Label { Top = 30, AutoSize = true, Visible = false, Text = "Choose a measure first." };

    Example()
    {
        foreach (string name in new[] { "Euclidean", "Manhattan", "Dice", "Jaccard" })
        {
            measureButton.DropDownItems.Add(new ToolStripMenuItem(name, null, (sender, e) =>
            {
                ToolStripMenuItem item = (ToolStripMenuItem)sender;
                // Clearing first means item.Checked is false when read next, so ChangeChecked
                // turns that item on.
                UserInterfaceUtil.ClearAllChecked(measureButton);
                UserInterfaceUtil.ChangeChecked(item, item.Checked);
            }));
        }

        ToolStrip toolStrip = new ToolStrip();
        toolStrip.Items.Add(measureButton);
        toolStrip.Items.Add("Open", null, Open);
        Controls.AddRange(new Control[] { resultLabel, instructionLabel, toolStrip });
    }

    void Open(object sender, EventArgs e)
    {
        ToolStripMenuItem chosen = measureButton.DropDownItems.Cast<ToolStripMenuItem>().FirstOrDefault(item => item.Checked);
        if (chosen == null)
        {
            UserInterfaceUtil.ShowInstruction(instructionLabel);
            return;
        }

        string filePath = UserInterfaceUtil.OpenFile();
        // An empty path means the dialog was cancelled.
        if (filePath == "")
        {
            return;
        }

        // A field that is not a number makes double.Parse throw. An empty file gives an empty
        // list, so the label below becomes empty and pointList[0] is never read.
        List<List<double>> pointList = Tool.LoadInput(filePath).Select(line => line.Split(',').Select(double.Parse).ToList()).ToList();
        Func<List<double>, List<double>, double> measure = measureList[measureButton.DropDownItems.IndexOf(chosen)];
        // For example, lines "0,0" and "3,4" with Euclidean checked give "Euclidean: 5".
        resultLabel.Text = string.Join("\n", pointList.Skip(1).Select(point => chosen.Text + ": " + measure(pointList[0], point)));
    }

    /// <summary>
    /// Windows Forms and its file dialogs need a single-threaded apartment.
    /// </summary>
    [STAThread]
    static void Main()
    {
        Application.Run(new Example());
    }
}
