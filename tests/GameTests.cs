using System.Linq;
using UnityEngine;
using Xunit;
using static Program;

// One class, as the stand-in is static; each test starts a level whose FpsLock sets the rate.
public class GameTests
{
    public GameTests()
    {
        Application.targetFrameRate = 0;
        Begin();
    }

    [Theory] // " -" stands for " speed 0 force 0 dust False"
    [InlineData("left 170", "flips 1 -")] // 404 degrees: across 180, then 360
    [InlineData("right 400|wait 30", "flips 6 -|ending")]
    [InlineData("right 150|crash 29|wait", "flips 1 -|flips 1 -|flips 0 -")] // 315 degrees: across 0, then 180
    [InlineData("land|jump", "flips 0 speed 0 force 0 dust True|flips 0 -")]
    [InlineData("up|down", "flips 0 speed 18 force 0.1 dust False|flips 0 -")]
    [InlineData("esc", "quit")]
    [InlineData("finish 59|wait", "ending|quit")]
    [InlineData("crash|finish 40", "flips 0 -|ending")] // the pending reload dies with its scene
    public void Plays(string lines, string statuses) =>
        Assert.Equal(statuses.Replace(" -", " speed 0 force 0 dust False"), string.Join("|", lines.Split('|').Select(Command)));
}
