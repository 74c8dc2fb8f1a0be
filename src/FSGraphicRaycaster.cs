/*
 * An unchanged GraphicRaycaster subclass exposed to Lua through the binding attribute.
 */
using UnityEngine;
using UnityEngine.UI;
using SLua;
using LuaInterface;

[CustomLuaClassAttribute]
public class FSGraphicRaycaster : GraphicRaycaster
{
}
