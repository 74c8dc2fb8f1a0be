/*
 * Relays Start, pointer down and pointer up to a Lua table chosen by SetClass; until SetClass
 * runs, each callback does nothing.
 */
using UnityEngine;
using UnityEngine.EventSystems;

[SLua.CustomLuaClass]
public class LuaBehaviourDownUpBaseWithoutUpdate : MonoBehaviour, IPointerDownHandler,IPointerUpHandler {
	public LuaBehaviourDownUpBaseWithoutUpdate()
	{
	}
	string luaClass;
	Game.Logic.LuaTableProxy table = null;

	void Start()
	{
		if (table != null)
			table.CallMethod("Start", this.transform);
	}


	public void OnPointerDown(PointerEventData eventData)
	{
		if (table != null)
			table.CallMethod("OnPointerDown");
	}

	public void OnPointerUp(PointerEventData eventData)
	{
		if (table != null)
			table.CallMethod("OnPointerUp");
	}


	public SLua.LuaTable SetClass(string className)
	{
		luaClass = className;
		// Each call replaces the table, so later events go to the new Lua instance; AfterInit runs
		// here, but Start is forwarded only if this ran before Unity's Start.
		table = new Game.Logic.LuaTableProxy(luaClass);

		if (table != null)
			table.CallMethod("AfterInit", this.transform);

		return table.GetChunk();
	}

	public SLua.LuaTable GetClass()
	{
		if (table != null)
			return table.GetChunk();

		return null;
	}

}
