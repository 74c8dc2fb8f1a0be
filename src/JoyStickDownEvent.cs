/*
 * UnityEvent type whose listeners receive a PointerEventData argument.
 */
using SLua;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

[CustomLuaClass]
public class JoyStickDownEvent : UnityEvent<PointerEventData>
{
    public JoyStickDownEvent()
    {
    }
}
