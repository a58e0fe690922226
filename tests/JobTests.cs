/*
 * Drives Program one frame per Run call and checks the comma-joined name and colour list it
 * returns, the loaded level name, the stored score and which objects survive.
 */
using UnityEngine;
using Xunit;

public class JobTests
{
    [Fact]
    public void AutowalkTurnsYellowWhileLookedAt()
    {
        Program.Load();
        Assert.StartsWith("Autowalk red", Program.Run("x"));
        for (int frame = 0; frame < 5; frame++) Assert.StartsWith("Autowalk yellow", Program.Run("Autowalk"));
    }

    [Theory]
    [InlineData("Restart_level", "DemoScene")]
    [InlineData("Restart_lvl2", "SecondLevel")]
    public void GazeLoadsTheLevel(string name, string level)
    {
        PlayerPrefs.SetInt("score", 7);
        Time.time++;
        Program.Load();
        // The Start messages sent by Load are expected to reset the score saved before it to 0.
        Assert.Equal(0, PlayerPrefs.GetInt("score", 7));
        Program.Run(name);
        Program.Run("x");
        for (int frame = 0; frame < 2; frame++) Assert.Contains(name + " red", Program.Run(name));
        // Once the level loads, the object list is cleared, so the frame lists nothing.
        Assert.Empty(Program.Run(name));
        Assert.Equal(level, Application.loadedLevelName);
    }

    [Fact]
    public void OnlyThePlayerSpringsTheTrap()
    {
        Program.Load();
        Program.Run("enter Autowalk");
        Assert.NotNull(GameObject.Find("Colliding"));
        Program.Run("enter Main Camera");
        Assert.Null(GameObject.Find("Main Camera"));
        Assert.Null(GameObject.Find("Colliding"));
    }
}
