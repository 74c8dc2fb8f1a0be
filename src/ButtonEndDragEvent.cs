using SLua;
using UnityEngine.Events;
using UnityEngine.EventSystems;

/// <summary>
/// Passes the drag's PointerEventData to every listener, Lua ones included.
/// </summary>
[CustomLuaClass]
public class ButtonEndDragEvent : UnityEvent<PointerEventData>
{
}
