/*
 * Drives a fresh Host through typed lines and checks the state line that frame returns. xUnit
 * builds a new JobTests, and so a new Host, for each test, and the Host constructor resets
 * Time.timeScale to 1. Each line either names a button to click or names a KeyCode to press for
 * that one frame.
 */
using UnityEngine;
using Xunit;

public class JobTests
{
    Host host = new Host();

    [Fact]
    public void mapButtonShowsMapAndRevealsLocationButton()
    {
        Assert.Equal("map1, showLocation1, music False, menu False, time scale 1", host.frame("button"));
    }

    [Fact]
    public void locationButtonShowsOnlyAfterMapThenPlaysMusic()
    {
        // Before the map button is clicked, showLocation1 is inactive, so frame skips its click
        // and lists only button.
        Assert.Equal(", button, music False, menu False, time scale 1", host.frame("showLocation1"));
        host.frame("button");
        Assert.Equal("location1,, music True, menu False, time scale 1", host.frame("showLocation1"));
    }

    [Fact]
    public void escapePausesAndResumesOncePerPress()
    {
        var paused = ", button exitButton, music False, menu True, time scale 0";
        Assert.Equal(paused, host.frame("Escape"));
        // An empty line presses no key, so the pause holds across frames instead of toggling on
        // every frame.
        Assert.Equal(paused, host.frame(""));
        Assert.Equal(", button, music False, menu False, time scale 1", host.frame("Escape"));
    }

    [Fact]
    public void exitButtonQuitsOnlyFromPauseMenu()
    {
        // While the menu is hidden, exitButton shares its inactive game object, so frame does not
        // invoke it.
        host.frame("exitButton");
        Assert.False(Application.quitRequested);
        host.frame("Escape");
        host.frame("exitButton");
        Assert.True(Application.quitRequested);
    }
}
