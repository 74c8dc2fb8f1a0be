/*
 * Saves power on Android. InitFunction records the current frame rate and screen light and turns
 * checking on. After that, each OnTick call adds the frame's unscaled time while the pointer stays
 * still. After IdelTime seconds, OnSleep lowers the frame rate and sets the light to 0, and any
 * movement calls OnWakeUp to restore both.
 */
using UnityEngine;

/// <summary>
/// 省电: InitFunction后开始检查, 无操作IdelTime秒后降帧调暗屏幕, 再有操作时恢复
/// </summary>
[SLua.CustomLuaClass]
public class CSSleepManager
{
    public bool canCheck = false;
    public bool IsWakeUp = true;
    public float IdelTime = 300f;
    public int targetFrameRateSleep = 10;
    public int targetFrameRateNormal = 45;
    /// <summary>
    /// Stays -1 until InitFunction reads the screen light through the Android activity.
    /// </summary>
    public int normalLight = -1;

    private float idle = 0f;
    private Vector3 lastMousePosition;

    private static CSSleepManager instance = null;

    private CSSleepManager() { }

    public static CSSleepManager GetInstance()
    {
        if (instance == null)
        {
            instance = new CSSleepManager();
        }
        return instance;
    }

    public void InitFunction()
    {
        // The frame rate in force at start becomes the one OnWakeUp restores, replacing the
        // field's default of 45.
        targetFrameRateNormal = Application.targetFrameRate;
        normalLight = Activity().Call<int>("GetLight");
        lastMousePosition = Input.mousePosition;
        idle = 0f;
        canCheck = true;
    }

    public void OnTick()
    {
        if (!canCheck)
        {
            return;
        }
        // Only a change in Input.mousePosition counts as activity; it resets the idle time and
        // wakes a sleeping screen.
        if (Input.mousePosition != lastMousePosition)
        {
            lastMousePosition = Input.mousePosition;
            idle = 0f;
            if (!IsWakeUp)
            {
                OnWakeUp();
            }
            return;
        }
        // Unscaled, so a paused or slowed time scale still counts toward IdelTime (300 seconds by
        // default).
        idle += Time.unscaledDeltaTime;
        // The IsWakeUp check makes OnSleep run once per idle spell instead of every tick.
        if (IsWakeUp && idle >= IdelTime)
        {
            OnSleep();
        }
    }

    public void OnWakeUp()
    {
        IsWakeUp = true;
        idle = 0f;
        Application.targetFrameRate = targetFrameRateNormal;
        ResetLight();
    }

    public void OnSleep()
    {
        IsWakeUp = false;
        Application.targetFrameRate = targetFrameRateSleep;
        SetLight(0);
    }

    // 切到后台时停止检查并恢复亮度, 回到前台时重新计时
    public void OnPause()
    {
        canCheck = false;
        if (!IsWakeUp)
        {
            OnWakeUp();
        }
    }

    public void OnResume()
    {
        // Restarts the idle count so time spent in the background does not count toward sleeping.
        idle = 0f;
        canCheck = true;
    }

    public void SetLight(int light)
    {
        Activity().Call("SetLight", light);
    }

    public void ResetLight()
    {
        SetLight(normalLight);
    }

    private static AndroidJavaObject Activity()
    {
        // Each call looks up the current Unity activity afresh through JNI, which exists only on
        // Android.
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        return jc.GetStatic<AndroidJavaObject>("currentActivity");
    }
}
