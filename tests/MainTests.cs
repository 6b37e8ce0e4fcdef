/*
 * Runs the assembly's entry point for each argument set and compares its trimmed console output
 * with the expected trigger height.
 */
using System;
using System.IO;
using Xunit;

public class MainTests
{
    [Theory]
    [InlineData("300 280 0 20 10", "23.5")]
    [InlineData("300 280 5", "8.5")]
    [InlineData("400 1 5 50", "8.5")]
    [InlineData("400 20 5 500", "20")]
    public void TriggerLandsOnWhatLiesBelow(string args, string printed)
    {
        var output = new StringWriter();
        // Output is redirected before the call so the printed height can be read back.
        Console.SetOut(output);
        typeof(MainTests).Assembly.EntryPoint.Invoke(null, new object[] { args.Split(' ') });
        Assert.Equal(printed, output.ToString().Trim());
    }
}
