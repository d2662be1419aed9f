// Stand-in for the Unity engine and the Android side (the game's activity with its ad and billing SDK),
// which can't be had here: only the members that src/SDK calls.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public enum RuntimePlatform
{
    WindowsPlayer,
    Android
}

public enum KeyCode
{
    None,
    Escape
}

public static class Debug
{
    public static void Log(object message)
    {
        Console.WriteLine(message);
    }
}

public class Object
{
    public static void DontDestroyOnLoad(Object target)
    {
    }
}

public class MonoBehaviour : Object
{
}

public class GameObject : Object
{
    private static readonly List<GameObject> scene = new List<GameObject>();
    private readonly List<object> components = new List<object>();
    private readonly string name;

    public GameObject(string name)
    {
        this.name = name;
        scene.Add(this);
    }

    public static GameObject Find(string name)
    {
        return scene.Find(obj => obj.name == name);
    }

    public T AddComponent<T>() where T : new()
    {
        T component = new T();
        components.Add(component);
        return component;
    }

    public T GetComponent<T>()
    {
        return (T)components.Find(component => component is T);
    }

    public void SendMessage(string methodName, object value)
    {
        foreach (object component in components)
        {
            component.GetType().GetMethod(methodName)?.Invoke(component, new[] { value });
        }
    }
}

public static class Application
{
    public static RuntimePlatform platform;

    public static void Quit()
    {
        Debug.Log("Application.Quit");
    }
}

public static class Input
{
    public static KeyCode pressedKey;

    /// <summary>
    /// True on every call while pressedKey matches, unlike Unity, where it is true only in the
    /// frame the key went down.
    /// </summary>
    public static bool GetKeyDown(KeyCode key)
    {
        return pressedKey == key;
    }
}

public class AndroidJavaObject
{
    /// <summary>
    /// Logs the name and answers Video and ExitGame at once by SendMessage to sdkManager, unlike
    /// Unity, which invokes the Java method.
    /// </summary>
    public void Call(string methodName)
    {
        Debug.Log("Android=>" + methodName);
        GameObject sdkManager = GameObject.Find("sdkManager");
        if (methodName == "Video")
        {
            sdkManager.SendMessage("VideoCallBack", string.Empty);
        }
        else if (methodName == "ExitGame")
        {
            sdkManager.SendMessage("QuitCallBack", string.Empty);
        }
    }
}

public class AndroidJavaClass : AndroidJavaObject
{
    public AndroidJavaClass(string className)
    {
    }

    public T GetStatic<T>(string fieldName) where T : new()
    {
        return new T();
    }
}
