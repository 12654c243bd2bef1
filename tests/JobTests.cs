/*
 * These xUnit tests load a fresh scene with zero time for each test and capture console output.
 * They then send method names to the scene and compare the printed text or the GameManage fields
 * with expected values. Send clears the capture first, so each check sees only the output of one
 * message.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class JobTests
{
    readonly StringWriter output = new();
    readonly GameObject scene;
    GameManage Game => GameManage.Instance;

    public JobTests()
    {
        // Output is redirected before Load, so anything printed during Awake and Start is captured
        // too.
        Console.SetOut(output);
        scene = Host.Load(0);
    }

    string Send(string message)
    {
        output.GetStringBuilder().Clear();
        scene.SendMessage(message);
        return output.ToString();
    }

    [Theory]
    [InlineData("LoadNextScene", "Scene loaded: Level 1\n")]
    [InlineData("MENU", "Scene loaded: Menu\n")]
    [InlineData("TurnOff", "Animator GreenOff: True\nAnimator BlueOff: True\n")]
    [InlineData("DeactivateBubble", "SetActive: False\n")]
    public void MessageShowsItsResult(string message, string shown) => Assert.Equal(shown, Send(message));

    [Fact]
    public void LooseLifeGoesOnWithLivesLeftAndEndsOnTheLast()
    {
        Assert.Empty(Send("LooseLife"));
        Assert.Equal(2, Game.Lives);
        Game.Lives = 1;
        Assert.Equal("Scene loaded: Menu\n", Send("LooseLife"));
        Assert.Equal(3, Game.Lives);
    }

    [Fact]
    public void GameOverAddsPointsAndADeathThenMainMenuSavesThem()
    {
        Game.pointsInLevel = 5;
        Assert.Equal("Scene loaded: 1\n", Send("GameOver"));
        Assert.Equal("PlayerPrefs coins: 5\nPlayerPrefs Deaths: 1\nScene loaded: 0\n", Send("MainMenu"));
    }

    [Fact]
    public void FacingFollowsFlipX()
    {
        var player = scene.GetComponent<PlayerController>();
        Assert.Equal(Vector2.right, player.GetFacingDirection());
        scene.GetComponent<SpriteRenderer>().flipX = true;
        Assert.Equal(Vector2.left, player.GetFacingDirection());
    }

    [Fact]
    public void TimerAtZeroLoadsMenuElseCountsDownFirst()
    {
        // The capture is not cleared here, so the expected text starts with the menu load from the
        // constructor's zero-time scene, then counts down 1.5 and 0.5 before loading the menu
        // again.
        Host.Load(1.5f);
        Assert.Equal("Scene loaded: Menu\nTime Left: 1.5\nTime Left: 0.5\nScene loaded: Menu\n", output.ToString());
    }
}
