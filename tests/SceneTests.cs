/*
 * Runs small scenes through the engine stub and checks their results: sprite alphas from the fade,
 * the banner request line, and whether a video ad is shown or an error is logged. The constructor
 * sends console output and error to string writers, which the assertions then read.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class SceneTests
{
    readonly StringWriter output = new(), errors = new();

    public SceneTests()
    {
        Console.SetOut(output);
        Console.SetError(errors);
    }

    [Fact]
    public void FadeTurnsTowardWhatShouldBeAPicksWithoutAJump()
    {
        var scene = new GameObject();
        var fade = scene.AddComponent<Fade_Alpha>();
        fade.BG_1 = new GameObject();
        fade.BG_2 = new GameObject();
        var sprite1 = fade.BG_1.AddComponent<SpriteRenderer>();
        var sprite2 = fade.BG_2.AddComponent<SpriteRenderer>();

        Engine.Run(2, 30, scene);
        Assert.Equal((1f, 0f), (sprite1.color.a, sprite2.color.a));

        // Half a second turning away and then 0.2 s back should leave 0.7 and 0.3, not a jump back
        // to 1 and 0.
        fade.ShouldBeA = false;
        Engine.Run(0.5f, 30, scene);
        fade.ShouldBeA = true;
        Engine.Run(0.2f, 30, scene);
        Assert.Equal(0.7, sprite1.color.a, 3);
        Assert.Equal(0.3, sprite2.color.a, 3);
    }

    [Fact]
    public void AdScriptRequestsOneSmartBannerAtTheTop()
    {
        var scene = new GameObject();
        scene.AddComponent<AdScript>();
        Engine.Run(1, 30, scene);
        Assert.Equal("Banner ad requested: ca-app-pub-XXXXXXXXXXXXXXXX/YYYYYYYYYY SmartBanner Top\n", output.ToString());
    }

    [Fact]
    public void PlayAdShowsAReadyAdElseRetriesOnceAfterTenSecondsElseLogsAnError()
    {
        string Play(bool readyAtStart, bool readyBeforeRetry)
        {
            output.GetStringBuilder().Clear();
            Advertisement.Ready = readyAtStart;
            var scene = new GameObject();
            scene.AddComponent<PlayAd>();
            // The 9.9 s run stops just short of ten seconds and the 2 s run passes it, so
            // readyAtStart decides the first try and readyBeforeRetry the retry.
            Engine.Run(9.9f, 30, scene);
            Advertisement.Ready = readyBeforeRetry;
            Engine.Run(2, 30, scene);
            return output.ToString();
        }

        Assert.Equal("Video ad shown\n", Play(true, false));
        Assert.Equal("Video ad shown\n", Play(false, true));
        Assert.Equal("", Play(false, false));
        // The errors writer is never cleared, so this shows that only the third play, with no ad
        // ready at either try, logged the error.
        Assert.Equal("Something wrong\n", errors.ToString());
    }
}
