/*
 * Checks SDKManager on the Android path against the stubs: xUnit builds a new instance for each
 * test, and its constructor sets the platform, redirects console output into log and counts video
 * and pay events. Tests assert on those counts or on "Android=>" lines written by the stub's Call.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class SDKManagerTests
{
    private readonly StringWriter log = new StringWriter();
    private readonly SDKManager sdk;
    private int rewards;
    private int payments;

    public SDKManagerTests()
    {
        Application.platform = RuntimePlatform.Android;
        Console.SetOut(log);
        sdk = SDKManager.GetInstance();
        sdk.VideoCallBackEvent += () => rewards++;
        sdk.PayCallBackEvent += () => payments++;
    }

    [Fact]
    public void VideoOnAndroidRewardsOnce()
    {
        sdk.Video();
        Assert.Equal(1, rewards);
    }

    [Fact]
    public void PayRewardsOnlyOnPaidAnswer()
    {
        sdk.Pay();
        Assert.Equal(0, payments);
        // The stub's Call answers only Video and ExitGame, so PayCallBack is sent by hand.
        GameObject.Find("sdkManager").SendMessage("PayCallBack", string.Empty);
        Assert.Equal(1, payments);
    }

    [Fact]
    public void BackKeyExitsOnAndroidAndQuits()
    {
        Input.pressedKey = KeyCode.Escape;
        sdk.LateUpdate();
        // Input.pressedKey is static, so it is reset so that later tests do not see Escape as
        // pressed.
        Input.pressedKey = KeyCode.None;
        Assert.Contains("Android=>ExitGame", log.ToString());
        Assert.Contains("Application.Quit", log.ToString());
    }

    [Fact]
    public void BannerCloseShowsBannerAgain()
    {
        GameObject.Find("sdkManager").SendMessage("BannerCloseCallBack", string.Empty);
        Assert.Contains("Android=>Banner", log.ToString());
    }

    [Fact]
    public void InItAndInterReachAndroid()
    {
        sdk.InIt();
        sdk.Inter();
        Assert.Contains("Android=>InIt", log.ToString());
        Assert.Contains("Android=>Inter", log.ToString());
    }

    [Fact]
    public void VideoOnPCRewardsAtOnce()
    {
        new SDKForPC().Video();
        Assert.Equal(1, rewards);
    }
}
