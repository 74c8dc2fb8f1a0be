using SLua;
using UnityEngine.Events;

/// <summary>
/// Parameterless UnityEvent for the end of a drag between tabs, marked so Lua can use the type.
/// </summary>
[CustomLuaClass]
public class OnTabbedEndDragEvent : UnityEvent
{
}
