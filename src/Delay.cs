/*
 * On enable, hides the object and reactivates it delayTime seconds later; the two flags let that
 * reactivation through and re-arm the delay once the object is disabled again.
 */
using UnityEngine;
using SLua;
using LuaInterface;

[CustomLuaClassAttribute]
public class Delay : MonoBehaviour
{
    public float delayTime = 1f;

    private void OnEnable()
    {
        if (canDelay)
        {
            canDelay  = false;
            gameObject.SetActive(false);
            Invoke("DelayFunc",delayTime);
        }
    }

    private void OnDisable()
    {
        if (hasDelay)
        {
            hasDelay  = false;
            canDelay  = true;
        }
    }

    private void DelayFunc()
    {
        gameObject.SetActive(true);
        hasDelay = true;
    }

    private bool hasDelay = false;
    private bool canDelay = true;
}
