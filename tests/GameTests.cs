/*
 * Each test runs a game script through Program.Run with its output dropped. It then checks the
 * engine state the run left: the scene asked for, PlayerPrefs, or the script's transform. Run
 * clears that state first, so each call starts fresh.
 */
using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is static, as Unity's is: one run at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    static MonoBehaviour Run(string script, int frames, float seconds, params string[] axes)
    {
        return Program.Run(script, frames, seconds, axes, TextWriter.Null);
    }

    [Theory]
    [InlineData("zamansayacı1", 60, "Loading2")]
    [InlineData("zamansayacı2", 80, "Loading3")]
    [InlineData("zamansayacı3", 120, "Loading4")]
    [InlineData("zamansayacı4", 160, "Loading5")]
    [InlineData("zamansayacı5", 200, "Loading6")]
    [InlineData("zamansayacı6", 320, "Loading7")]
    [InlineData("zamansayacı7", 440, "Loading8")]
    [InlineData("zamansayacı8", 550, "Loading9")]
    [InlineData("zamansayacı9", 800, "Loading10")]
    [InlineData("zamansayacı10", 900, "Loading11")]
    [InlineData("zamansayacı11", 999, "Loading12")]
    public void LevelCountdownUnlocksTheNextLevelAfterItsTime(string script, int seconds, string key)
    {
        // With one-second frames, N frames leave the countdown unfinished and frame N+1 ends it.
        // For zamansayacı1, 60 frames load nothing, while 61 load Bölümler and set Loading2 to 1.
        Run(script, seconds, 1);
        Assert.Null(Application.loadedLevelName);
        Assert.Equal(0, PlayerPrefs.GetInt(key));
        Run(script, seconds + 1, 1);
        Assert.Equal("Bölümler", Application.loadedLevelName);
        Assert.Equal(1, PlayerPrefs.GetInt(key));
    }

    [Fact]
    public void LastLevelGoesToTheCreditsAndUnlocksNothing()
    {
        Run("zamansayacı12", 1500, 1);
        Assert.Equal("Credits", Application.loadedLevelName);
        // No key at all is set, not even to 0.
        Assert.Empty(PlayerPrefs.ints);
    }

    [Theory]
    [InlineData("Loading1", "Bölüm1")]
    [InlineData("Loading2", "Bölüm2")]
    [InlineData("Loading3", "Bölüm3")]
    [InlineData("Loading4", "Bölüm4")]
    [InlineData("Loading5", "Bölüm5")]
    [InlineData("Loading6", "Bölüm6")]
    [InlineData("Loading7", "Bölüm7")]
    [InlineData("Loading8", "Bölüm8")]
    [InlineData("Loading9", "Bölüm9")]
    [InlineData("Loading10", "Bölüm10")]
    [InlineData("Loading11", "Bölüm11")]
    [InlineData("Loading12", "Bölüm12")]
    [InlineData("LoadingBölümler", "Bölümler")]
    [InlineData("LoadingCredits", "Credits")]
    public void LoadingScreenLoadsItsSceneAfterAboutOneSecond(string script, string scene)
    {
        // Five frames of 0.25 s make 1.25 s, so this shows only that the scene is asked for within
        // that time.
        Run(script, 5, 0.25f);
        Assert.Equal(scene, Application.loadedLevelName);
    }

    [Fact]
    public void CreditsReturnToTheMenuAfter41Seconds()
    {
        Run("CreditsZamanSayacı", 41, 1);
        Assert.Null(Application.loadedLevelName);
        Run("CreditsZamanSayacı", 42, 1);
        Assert.Equal("Menü", Application.loadedLevelName);
    }

    [Fact]
    public void CameraTurnsTiltsAndMovesAlongForward()
    {
        // Forward starts as (0, 0, 1); after 30 frames of Mouse X it points along +x, a quarter
        // turn right.
        Vector3 turned = Run("cameraMove", 30, 0.02f, "Mouse X=1").transform.forward;
        Assert.Equal(1, turned.x, 3);
        Assert.Equal(0, turned.z, 3);
        Vector3 moved = Run("cameraMove", 1, 0.02f, "Vertical=1").transform.position;
        Assert.Equal(0.4f, moved.z, 3);
        // Pitch is applied about the turned axis: 30 degrees up stays 30 degrees up after the yaw.
        Vector3 tilted = Run("cameraMove", 10, 0.02f, "Mouse X=1", "Mouse Y=1").transform.forward;
        // 0.5 is the sine of 30 degrees.
        Assert.Equal(0.5f, tilted.y, 3);
    }

    [Fact]
    public void LabelShowsWholeSecondsWithTwoDigitsAtLeast()
    {
        var output = new StringWriter();
        // After 53 of zamansayacı1's 60 seconds, 7 remain, padded to "07".
        Program.Run("zamansayacı1", 53, 1, new string[0], output);
        Assert.Contains("label \"07\" size 50", output.ToString());
        var level = new zamansayacı10 { timeLeft = 125.4f };
        // Digits past two are kept, and the fraction is dropped, not rounded: 7.8 gives "07".
        Assert.Equal("125", level.FormatTime());
        level.timeLeft = 7.8f;
        Assert.Equal("07", level.FormatTime());
    }

    [Fact]
    public void FrameThatOvershootsZeroIsHeldAtZeroAndStillLoads()
    {
        // After 8 frames 4 s remain, so the 9th frame overshoots by 3 s. Yet timeLeft reads 0 and
        // the scene still loads, which ends the run there.
        var level = (zamansayacı1)Run("zamansayacı1", 10, 7);
        Assert.Equal(0, level.timeLeft);
        Assert.Equal("Bölümler", Application.loadedLevelName);
    }
}
