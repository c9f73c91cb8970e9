using System;
using UnityEngine;
using Xunit;

public class MenuTests : PlayTest
{
    [Fact]
    public void StartFadesInThenTheRoomOpensAndFadesOut()
    {
        // Lets the menu's own fade-out finish before the click.
        Run("wait 0.6");
        var screen = Run("click Start", "wait 0.2");
        Assert.Equal("Menu", screen["scene"]);
        // Partway through the fade, so alpha is near the middle.
        Assert.InRange(Number(screen["fade"]), 0.3f, 0.7f);
        screen = Run("wait 0.3");
        Assert.Equal("Room", screen["scene"]);
        // The room opens with the fade at full alpha, then fades it out to 0.
        Assert.InRange(Number(screen["fade"]), 0.9f, 1);
        Assert.Equal("0.00", Run("wait 0.5")["fade"]);
    }

    [Fact]
    public void MenuFromTheRoomBringsTheMenuBack()
    {
        Run("click Start", "wait 1");
        Assert.Equal("Room", Run("click Menu", "wait 0.4")["scene"]);
        Assert.Equal("Menu", Run("wait 0.2")["scene"]);
    }

    [Fact]
    public void HowToPlayShowsAndClosesHidesThePanel()
    {
        Assert.Equal("on", Run("click HowToPlay")["howtoplay"]);
        Assert.Equal("off", Run("click Close")["howtoplay"]);
    }

    [Fact]
    public void ExitQuits()
    {
        bool quit = false;
        Action onQuit = () => quit = true;
        Application.quitting += onQuit;
        try
        {
            Run("click Exit");
        }
        finally
        {
            // Removed in finally, so a failing run does not leave the handler on the static event
            // for later tests.
            Application.quitting -= onQuit;
        }
        Assert.True(quit);
    }

    [Fact]
    public void HoverScalesTheButtonUpAndUnhoverBack()
    {
        var screen = Run("hover Start", "wait 0.1");
        // Only the hovered button scales, to 1.1.
        Assert.Equal("1.10", screen["Start"]);
        Assert.Equal("1.00", screen["Exit"]);
        Assert.Equal("1.00", Run("unhover Start", "wait 0.1")["Start"]);
    }
}
