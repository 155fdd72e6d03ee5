/*
 * Checks the example through its text output: each test rebuilds the scene, plays input lines as
 * frames and compares the light state and clone positions.
 */
using System;
using UnityEngine;
using Xunit;

public class Tests
{
    static string[] Play(params string[] lines)
    {
        Program.Build();
        return Array.ConvertAll(lines, Program.Play);
    }

    [Fact]
    public void ClickOpensThatPanelOnlyUnlessBlocked()
    {
        Play("click 100 0", "click 0 100");
        // At z 0.6 the wall is hit before button 0 at z 1, so Education never opens.
        new GameObject("Wall").AddComponent<Collider>().transform.position = new Vector3(0, 0, 0.6f);
        Assert.Equal("light on, AboutMe(Clone) 0.12 1.3 0.2", Program.Play("click 0 0"));
    }

    [Fact]
    public void CloseRemovesNewestPanel() => Assert.Equal(new[] { "light on, Education(Clone) 0.12 1.5 0.2", "light on", "light on" },
        Play("click 0 0", "click 100 0", "close", "close", "close")[2..]);

    [Fact]
    public void ShardsFlyThenPark()
    {
        var spawned = Play("click 700 0")[0];
        Assert.Equal("light on, Shard0(Clone) -0.2 1.5 0, Shard1(Clone) -0.2 1.5 0, Shard2(Clone) -0.2 1.2 0, Shard3(Clone) -0.2 1.2 0, Shard4(Clone) -0.2 1.5 0, Shard5(Clone) -0.2 1.5 0, Shard6(Clone) 1.2 1.55 0, Shard7(Clone) 0.5 1.5 0", spawned);
        // Three hundred empty frames of 0.02 s each give the shards time to stop, and equal last
        // outputs show they have parked.
        var later = Array.ConvertAll(new string[300], _ => Program.Play(""));
        Assert.NotEqual(spawned, later[0]);
        Assert.Equal(later[^2], later[^1]);
    }

    [Fact]
    public void SpaceTogglesLight() => Assert.Equal(new[] { "light off", "light off", "light on" }, Play("space", "", "space"));

    [Fact]
    public void ExitQuitsOnTheNextFrame()
    {
        // Button 8 enables the exit object, which runs only from the next frame.
        Play("click 800 0");
        Assert.False(Application.quit);
        Program.Play("");
        Assert.True(Application.quit);
    }
}
