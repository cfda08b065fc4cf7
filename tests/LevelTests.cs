/*
 * These tests drive the example level only through Level.Frame and search its output text. xUnit
 * builds a new class instance for each test, so each test gets a fresh Level with a cleared scene.
 */
using Xunit;

public class LevelTests
{
    readonly Level level = new Level();

    [Fact]
    public void AxesPushThePlayer()
    {
        level.Frame("Horizontal=1 Vertical=-1");
        // Only the output of the second identical frame is checked.
        Assert.Contains("Player (0.01, -0.01)", level.Frame("Horizontal=1 Vertical=-1"));
    }

    [Fact]
    public void SawRollsSpinsAndTurnsBackWhenTouched()
    {
        level.Frame("");
        level.Frame("");
        Assert.Contains("Scie (3.08, 0.00) 0.02", level.Frame("Scie+SonicWave"));
    }

    [Fact]
    public void SawSendsThePlayerBack()
    {
        level.Frame("Horizontal=1 Vertical=1");
        Assert.Contains("Player (0.00, 0.00)", level.Frame("Scie+Player"));
    }

    [Fact]
    public void WaveLaunchesOnlyWhenArmed()
    {
        foreach (var line in new[] { "Space RightArrow", "A", "RightArrow", "Z", "Space RightArrow", "A" })
            Assert.Contains("SonicWave (-5.00", level.Frame(line));
        // The wave must stay at x -5 for all six earlier lines and reach x 5 only on this seventh
        // line.
        Assert.Contains("SonicWave (5.00, 0.00)", level.Frame("Space RightArrow"));
    }

    [Fact]
    public void LaunchedWaveFliesLeftUntilTouched()
    {
        level.Frame("A");
        level.Frame("Space RightArrow");
        Assert.Contains("SonicWave (4.84, 0.00)", level.Frame(""));
        // Once the wave touches the saw, its name vanishes from the output, so it has left
        // GameObject.all.
        Assert.DoesNotContain("SonicWave", level.Frame("SonicWave+Scie"));
    }
}
