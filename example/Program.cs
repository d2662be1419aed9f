// Does the Unity host's part: calls each SDK job, then runs one frame with Escape pressed.
using System;
using UnityEngine;

if (args.Length > 0)
{
    // An unknown name throws; with no argument, the platform keeps its default, WindowsPlayer.
    Application.platform = Enum.Parse<RuntimePlatform>(args[0]);
}
SDKManager sdk = SDKManager.GetInstance();
sdk.VideoCallBackEvent += () => Debug.Log("Video reward");
sdk.PayCallBackEvent += () => Debug.Log("Paid");
sdk.InIt();
sdk.Banner();
sdk.Inter();
sdk.Video();
sdk.Pay();
Input.pressedKey = KeyCode.Escape;
sdk.LateUpdate();
