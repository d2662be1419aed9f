/*
 * Routes game calls for ads, payment and exit to a single ISDK implementation, picked lazily from
 * Application.platform, and relays results back as C# events. GetInstance finds or creates the
 * persistent sdkManager object. SDK replies arrive through the CallBack methods, which raise
 * PayCallBackEvent or VideoCallBackEvent for any subscribers. On Android, the back key starts the
 * SDK's exit flow.
 */
using System;
using UnityEngine;

public class SDKManager : MonoBehaviour
{
    //广告回调事件
    public delegate void PayBack();
    public delegate void VideoBack();

    public event PayBack PayCallBackEvent;
    public event VideoBack VideoCallBackEvent;
    private static ISDK _SDKinstance;

    private static object _lock = new object();

    private static SDKManager instance;

    private static ISDK SDKInstance
    {
        get
        {
            if (_SDKinstance == null)
            {
                // Created on first use: only Android gets SDKForAndroid, and every other platform
                // gets SDKForPC.
                _SDKinstance = Application.platform == RuntimePlatform.Android ? new SDKForAndroid() : new SDKForPC();
            }
            return _SDKinstance;
        }
    }

    public static SDKManager GetInstance()
    {
        lock (_lock)
        {
            if (instance == null)
            {
                //挂载sdk
                Debug.Log("Callback->sdkManager");
                // Reuses an object already named sdkManager; DontDestroyOnLoad is applied only to
                // an object created here.
                GameObject obj = GameObject.Find("sdkManager");
                if (obj == null)
                {
                    obj = new GameObject("sdkManager");
                    instance = obj.AddComponent<SDKManager>();
                    DontDestroyOnLoad(obj);
                }
                else
                {
                    instance = obj.GetComponent<SDKManager>();
                }
            }
            return instance;
        }
    }

    public void LateUpdate()
    {
        // Escape is the Android back key; any exception from the exit call is swallowed.
        if (Application.platform == RuntimePlatform.Android && Input.GetKeyDown(KeyCode.Escape))
        {
            try
            {
                ExitGame();
            }
            catch (Exception)
            {
            }
        }
    }

    public void InIt()
    {
        SDKInstance.InIt();
    }

    public void Banner()
    {
        SDKInstance.Banner();
    }

    public void BannerCloseCallBack(string msg)
    {
        // Closing a banner requests a new one; msg is ignored.
        Banner();
    }

    public void Inter()
    {
        SDKInstance.Inter();
    }

    public void Video()
    {
        SDKInstance.Video();
    }

    //播放广告成功，需要在Callback中去回调OK
    public void VideoCallBack(string msg)
    {
        // The null check is needed because raising an event with no subscribers would throw.
        if (VideoCallBackEvent != null)
        {
            VideoCallBackEvent();
        }
    }

    public void ExitGame()
    {
        SDKInstance.ExitGame();
    }

    public void Pay()
    {
        SDKInstance.Pay();
    }

    public void PayCallBack(string msg)
    {
        if (PayCallBackEvent != null)
        {
            PayCallBackEvent();
        }
    }

    public void QuitCallBack(string msg)
    {
        Application.Quit();
    }
}
