/*
 * Checks that LoadInput returns a file's lines in order and nothing for an empty file, and that
 * DeleteExistFile removes a file that exists.
 */
using System.IO;
using Util;
using Xunit;

public class ToolTest
{
    [Fact]
    public void LoadInputReadsLinesInOrder()
    {
        string filePath = Path.GetTempFileName();
        File.WriteAllText(filePath, "0,0\n3,4\n");
        Assert.Equal(new[] { "0,0", "3,4" }, Tool.LoadInput(filePath));
        File.WriteAllText(filePath, "");
        Assert.Empty(Tool.LoadInput(filePath));
    }

    [Fact]
    public void DeleteExistFileDeletesOnlyWhatExists()
    {
        string filePath = Path.GetTempFileName();
        Tool.DeleteExistFile(Path.GetDirectoryName(filePath), Path.GetFileName(filePath));
        Assert.False(File.Exists(filePath));
        // The file is already gone here, so this second call passes only if it does not throw.
        Tool.DeleteExistFile(Path.GetDirectoryName(filePath), Path.GetFileName(filePath));
    }
}
