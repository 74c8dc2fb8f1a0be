/*
 * Declares a parameterless UnityEvent subclass for Lua binding, adding no members.
 */
using Game;
using Game.Logic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.AI;
using UnityEngine.EventSystems;
using SLua;
using LuaInterface;

[CustomLuaClassAttribute]
public class ButtonEnterEvent : UnityEvent
{
}
