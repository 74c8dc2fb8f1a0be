/*
 * UnityEvent type whose listeners receive no arguments.
 */
using SLua;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

[CustomLuaClass]
public class JoyStickDragEvent : UnityEvent
{
    public JoyStickDragEvent()
    {
    }
}
