/*
 * xUnit tests for a console entry point and for Dies.Roll, covering face ranges, the sum, the
 * ROLLS.TXT file and what happens when that file cannot be written.
 */
using System.Reflection;
using MonopolyGame;
using Xunit;

public class Tests
{
    [Fact]
    public void TestConsoleWritesOneLine()
    {
        var output = new StringWriter();
        var stdout = Console.Out;
        Console.SetOut(output);
        // Runs the TestConsole assembly's entry point with two arguments while its output is
        // captured.
        Assembly.Load("TestConsole").EntryPoint!.Invoke(null, new object[] { new[] { "a", "b" } });
        Console.SetOut(stdout);
        Assert.Equal("Just a test" + Environment.NewLine, output.ToString());
    }

    [Fact]
    public void RollSumsTwoDiesAndWritesLatestSum()
    {
        var dies = new Dies();
        var faces = new HashSet<int>();
        for (int i = 0; i < 300; i++)
        {
            int sum = dies.Roll();
            Assert.InRange(dies.result1, 1, 6);
            Assert.InRange(dies.result2, 1, 6);
            Assert.Equal(dies.result1 + dies.result2, sum);
            // The file holds only the latest sum, so Roll overwrites it each time.
            Assert.Equal(sum + Environment.NewLine, File.ReadAllText("ROLLS.TXT"));
            faces.Add(dies.result1);
            // Negating the second die keeps its faces apart, so 12 means each die showed all six
            // faces.
            faces.Add(-dies.result2);
        }
        Assert.Equal(12, faces.Count);
    }

    [Fact]
    public void RollReturnsWhenRollsFileCannotBeWritten()
    {
        var cwd = Directory.GetCurrentDirectory();
        var temp = Directory.CreateTempSubdirectory();
        // A directory named ROLLS.TXT blocks the write.
        temp.CreateSubdirectory("ROLLS.TXT");
        Directory.SetCurrentDirectory(temp.FullName);
        int sum = new Dies().Roll();
        Directory.SetCurrentDirectory(cwd);
        Assert.InRange(sum, 2, 12);
    }
}
