/*
 * Forwards each ISDK request to the Java method of the same name on Unity's current activity, with
 * no arguments and no return value; the activity is looked up afresh through UnityPlayer on every
 * call.
 */
using UnityEngine;

public class SDKForAndroid : ISDK
{
    private static AndroidJavaObject Activity
    {
        get
        {
            return new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
        }
    }

    public void InIt()
    {
        Activity.Call("InIt");
    }

    public void Banner()
    {
        Activity.Call("Banner");
    }

    public void Inter()
    {
        Activity.Call("Inter");
    }

    public void Video()
    {
        Activity.Call("Video");
    }

    public void ExitGame()
    {
        Activity.Call("ExitGame");
    }

    public void Pay()
    {
        Activity.Call("Pay");
    }
}
