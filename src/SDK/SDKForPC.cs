/// <summary>
/// ISDK for every non-Android platform: each call only logs a message, except Video, which also
/// fires SDKManager's video callback.
/// </summary>
public class SDKForPC : ISDK
{
    public void InIt()
    {
        UnityEngine.Debug.Log("InIt=>初始化成功");
    }

    public void Banner()
    {
        UnityEngine.Debug.Log("Banner--->PC平台无法调用");
    }

    public void Inter()
    {
        UnityEngine.Debug.Log("Inter--->PC平台无法调用");
    }

    public void Video()
    {
        UnityEngine.Debug.Log("Video--->PC平台无法调用");
        // The callback fires at once, so video-reward subscribers still run on PC without a real
        // ad.
        SDKManager.GetInstance().VideoCallBack(string.Empty);
    }

    public void ExitGame()
    {
        UnityEngine.Debug.Log("ExitGame--->PC平台无法调用");
    }

    public void Pay()
    {
        UnityEngine.Debug.Log("Pay--->PC平台无法调用");
    }
}
