/*
 * Bridges Unity MonoBehaviour callbacks to a Lua class. SetClass names the class and wraps it in a
 * LuaTableProxy; after that, Start, FixedUpdate and, for the down/up variant, pointer presses and
 * releases are forwarded by method name. Until SetClass is called, every callback is ignored.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using Game.Logic;

[SLua.CustomLuaClass]
public class LuaBehaviourBase : MonoBehaviour
{
    private string luaClass;

    private LuaTableProxy table;

    private void Start()
    {
        if (table != null)
        {
            table.CallMethod("Start");
        }

    }

    private void FixedUpdate()
    {
        if (table != null)
        {
            table.CallMethod("FixedUpdate");
        }

    }

    /// <summary>
    /// Calling this again replaces the proxy. Unity runs Start later than AddComponent, so setting
    /// the class right after adding the component is in time for Start.
    /// </summary>
    public void SetClass(string className)
    {
        luaClass = className;
        table = new LuaTableProxy(luaClass);
    }
}

[SLua.CustomLuaClass]
public class LuaBehaviourDownUpBase : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    private string luaClass;

    private LuaTableProxy table;

    private void Start()
    {
        if (table != null)
        {
            table.CallMethod("Start" , transform);
        }

    }

    private void FixedUpdate()
    {
        if (table != null)
        {
            table.CallMethod("FixedUpdate");
        }

    }


    public void OnPointerDown(PointerEventData eventData)
    {
        if (table != null)
        {
            table.CallMethod("OnPointerDown");
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (table != null)
        {
            table.CallMethod("OnPointerUp");
        }
    }

    /// <summary>
    /// Runs AfterInit with the transform before returning the wrapped table, so Lua setup happens
    /// during SetClass, before Start.
    /// </summary>
    public SLua.LuaTable SetClass(string className)
    {
        luaClass = className;
        table = new LuaTableProxy(luaClass);
        if (table != null)
        {
            table.CallMethod("AfterInit", transform);
        }
        return table.GetChunk();
    }

    public SLua.LuaTable GetClass()
    {
        if (table != null)
        {
            return table.GetChunk();
        }

        return null;
    }
}
