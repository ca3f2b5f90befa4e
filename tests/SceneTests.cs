// A test for each job of the scripts in src/, through the start's scene.
using System;
using Xunit;

public class SceneTests
{
    /// <summary>
    /// Builds a fresh scene, runs one frame per entry and records read after each frame,
    /// space-separated, so the result has one token per frame.
    /// </summary>
    static string Run(Func<Scene, object> read, params string[] frames)
    {
        var scene = new Scene();
        var seen = "";
        foreach (var keys in frames)
        {
            scene.Frame(keys);
            seen += read(scene) + " ";
        }
        return seen.Trim();
    }

    [Fact]
    public void PunchRunsOnAfterReleaseAndRestartsWhileHeld()
    {
        // With 0.5 s frames, isPunch holds for three frames after Space is released, drops on the
        // fourth, and comes back when Space is pressed again.
        Assert.Equal("True True True True True False True True",
            Run(s => s.punch.anim.GetBool("isPunch"), "Space", "Space", "", "", "", "", "Space", "Space"));
    }

    [Fact]
    public void BoxStaysRedAfterRelease()
    {
        Assert.Equal("red red red blue blue", Run(s => Scene.Colour(s.boxPunch.box), "Space", "Space", "", "", ""));
    }

    [Fact]
    public void XEffectShowsWithRedBoxAndIgnoresSpace()
    {
        // Each token joins the shown state and the box colour with no separator, so "shownred"
        // means shown with a red box.
        Assert.Equal("shownred hiddenblue hiddenblue shownred shownred shownred shownred shownred hiddenblue",
            Run(s => Scene.Shown(s.xEffect) + Scene.Colour(s.xEffect.box), "X", "", "Space", "X", "", "", "", "", ""));
    }

    [Fact]
    public void SpaceEffectLeavesItsBox()
    {
        Assert.Equal("shownblue hiddenblue shownblue shownblue shownblue shownblue shownblue hiddenblue",
            Run(s => Scene.Shown(s.spaceEffect) + Scene.Colour(s.spaceEffect.box), "Space", "", "Space", "", "", "", "", ""));
    }
}
