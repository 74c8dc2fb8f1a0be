using UnityEngine.UI;
using SLua;

/// <summary>
/// Unchanged Button, the base of the project's own buttons, marked so Lua can reference the type.
/// </summary>
[CustomLuaClass]
public class CustomButton : Button
{
}
