/*
 * Drives the game through Host by typed commands and checks what it prints: after each command the
 * board comes out as the scene name, one row per board line with X, O or a dot, and a "panels:"
 * line naming the open panels. The constructor starts a new game for each test, and game state
 * carries over from one Do call to the next within a test. Dispose puts back the console writer
 * that Do replaced.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine, the ad stand-ins and the console are shared statics: one test at a time, each on a fresh start.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests : IDisposable
{
    /// <summary>
    /// Kept so that Dispose can restore the real console after Do has redirected it.
    /// </summary>
    readonly TextWriter console = Console.Out;

    public GameTests() => Host.Start();

    public void Dispose() => Console.SetOut(console);

    /// <summary>Runs the commands as typed; returns all that they printed.</summary>
    static string Do(params string[] commands)
    {
        // A new writer on each call, so the result holds only what this call's commands printed.
        var output = new StringWriter();
        Console.SetOut(output);
        foreach (var command in commands)
            Host.Do(command);
        return output.ToString();
    }

    /// <summary>
    /// Builds the expected printout; for example, Board("Main", "") gives "Main\npanels: \n".
    /// </summary>
    static string Board(string scene, string panels, params string[] rows) =>
        string.Join("\n", rows.Prepend(scene).Append("panels: " + panels)) + "\n";

    [Fact]
    public void ThreeByThreeClickGetsTheComputersReplyAndATakenCellChangesNothing()
    {
        // Cells are numbered row by row from 1, so clicking 1 puts X top left and the computer
        // answers with O in the centre, cell 5.
        var reply = Board("3=3", "", "X..", ".O.", "...");

        // EndsWith because loading the scene prints a board of its own first.
        Assert.EndsWith(reply, Do("3=3", "click 1"));
        Assert.False(((singleplayer)Host.Script).button1.GetComponent<Button>().interactable);
        // Equal rather than EndsWith: clicking the taken cell 5 prints only the unchanged board.
        Assert.Equal(reply, Do("click 5"));
    }

    [Fact]
    public void ThreeByThreeTicksInALineWinAndCrossesInALineLose()
    {
        Assert.EndsWith(Board("3=3", "winPanel", "XXX", ".O.", "O.."), Do("3=3", "click 1", "click 2", "click 3"));
        // A win sets the time scale to zero.
        Assert.Equal(0, Time.timeScale);

        // The O replies fill 3, 5 and 7, a diagonal, which opens the losing panel.
        Assert.EndsWith(Board("3=3", "winPanel2", "XXO", ".O.", "O.X"), Do("RestartGame", "click 1", "click 2", "click 9"));
    }

    [Fact]
    public void ThreeByThreePauseHoldsTheReplyUntilResume()
    {
        Assert.EndsWith("panels: pausePanel\n", Do("3=3", "onPause"));
        Assert.False(((singleplayer)Host.Script).Pause.activeSelf);
        // While the game is paused the X is placed, but the computer holds its reply.
        Assert.EndsWith(Board("3=3", "pausePanel", "X..", "...", "..."), Do("click 1"));
        Assert.EndsWith(Board("3=3", "", "X..", ".O.", "..."), Do("Resume"));
        Assert.True(((singleplayer)Host.Script).Pause.activeSelf);
    }

    [Fact]
    public void ThreeByThreeRestartEmptiesTheBoardAndHomeGoesToMain()
    {
        Assert.EndsWith(Board("3=3", "", "...", "...", "..."), Do("3=3", "click 1", "RestartGame"));
        Assert.EndsWith(Board("Main", ""), Do("home"));
    }

    [Fact]
    public void FourByFourPlaysWinsAndLoses()
    {
        Assert.EndsWith(Board("4=4", "", "X.O.", "....", "....", "...."), Do("4=4", "click 1"));
        Assert.EndsWith(Board("4=4", "winpanal1", "XOOO", "X...", "X...", "X..."), Do("click 5", "click 9", "click 13"));
        Assert.False(((level2)Host.Script).pausebtn.activeSelf);

        Assert.EndsWith(Board("4=4", "winpanal2", "XOXX", ".O.X", ".O..", ".O.."), Do("RestartGame", "click 3", "click 1", "click 4", "click 8"));
    }

    [Fact]
    public void FourByFourRepliesOnEveryFreeCellAndShowsADraw()
    {
        Assert.EndsWith(Board("4=4", "", "....", "O...", ".X..", "...."), Do("4=4", "click 10"));
        Assert.EndsWith(Board("4=4", "", "O...", "..XO", ".O.X", "...X"), Do("RestartGame", "click 7", "click 16", "click 12"));
        Assert.EndsWith(Board("4=4", "", "O..X", ".OXO", ".O.X", "...X"), Do("click 4"));

        var draw = Do("RestartGame", "click 8", "click 10", "click 9", "click 3", "click 6", "click 15", "click 16", "click 13");
        Assert.EndsWith(Board("4=4", "drawnpanel", "OOXO", "OXOX", "XXOO", "XOXX"), draw);
        // Over a whole drawn game the StartApp interstitial is requested exactly once.
        Assert.Single(Regex.Matches(draw, "StartApp: "));
    }

    [Fact]
    public void FourByFourPausesResumesRestartsAndGoesHome()
    {
        Assert.EndsWith("panels: PausePanel\n", Do("4=4", "click 1", "pause"));
        Assert.EndsWith("panels: \n", Do("Resume"));
        Assert.EndsWith(Board("4=4", "", "....", "....", "....", "...."), Do("RestartGame"));
        Assert.EndsWith(Board("Main", ""), Do("Home"));
    }

    [Fact]
    public void BackKeyQuits()
    {
        Do("3=3", "escape");

        Assert.True(Engine.Quit);
    }

    [Fact]
    public void WinShowsTheInterstitialOnceAndResumeAVideo()
    {
        Assert.Single(Regex.Matches(Do("3=3", "click 1", "click 2", "click 3"), "StartApp: "));
        // The video ad is printed before anything else that Resume prints.
        Assert.StartsWith("Unity Ads: video ad shown\n", Do("Resume"));
    }

    [Fact]
    public void UnknownCommandsAndCellsSaySoAndChangeNothing()
    {
        // Clicking with no board prints an error line followed by the unchanged Main printout.
        Assert.Equal("no cell 1 in Main\n" + Board("Main", ""), Do("click 1"));
        Do("4=4");
        Assert.Equal("no command 'onPause' in 4=4\n" + Board("4=4", "", "....", "....", "....", "...."), Do("onPause"));
    }
}
