/*
 * Runs the example's entry point with every ClipType name, then fifty JUMPs, and checks the
 * console lines it prints.
 */
using System;
using System.Linq;
using Xunit;

public class PlayClipTests
{
    // Fifty JUMPs must reach both clips and stay in range.
    [Fact]
    public void EnteredStatesPlayAClipOfTheirType()
    {
        var output = new System.IO.StringWriter();
        Console.SetOut(output);
        var states = Enum.GetNames<PlayClipMonoBehaviour.ClipType>().Concat(Enumerable.Repeat("JUMP", 50)).ToArray();
        typeof(PlayClipMonoBehaviour).Assembly.EntryPoint.Invoke(null, new object[] { states });
        var clips = output.ToString().Trim().Split(Environment.NewLine);
        // Trimming the digit and upper-casing turns "jump2" into "JUMP", so each state must print
        // exactly one line.
        Assert.Equal(states, clips.Select(clip => clip.TrimEnd('1', '2').ToUpper()));
        // Skip(6) passes over the lines the test expects from the enum names.
        Assert.Equal(new[] { "jump1", "jump2" }, clips.Skip(6).Distinct().Order());
    }
}
