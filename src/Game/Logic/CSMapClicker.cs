/*
 * Forwards scene clicks to a Lua table named SceneMapClicker, which is created on first use; Unity
 * pointer clicks and direct Click calls both pass a world position to its Click function unless
 * islock is set.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace Game.Logic
{
    [SLua.CustomLuaClass]
    public class CSMapClicker : MonoBehaviour,IPointerClickHandler
    {
        public LuaTableProxy table;
        public bool islock = false;

        Camera main;

        public void Click(Vector3 pos)
        {
            // The lock is checked here as well because Click can be called directly, not only
            // through OnPointerClick.
            if (this.islock)
                return;

            CallFunc("Click", pos);
        }


        public void OnPointerClick(PointerEventData eventData)
        {
            if (this.islock)
                return;

            if (main == null)
                main = GameContext.GetInstance().MainCamera;


            Click(eventData.pointerPressRaycast.worldPosition);
        }

        public SLua.LuaTable GetLuaTable()
        {
            if (table == null)
                InitLuaTable();

            // GetChunk hands Lua the same table instance that CallFunc invokes.
            return table.GetChunk();
        }

        void InitLuaTable()
        {
            if (table == null)
            {
                table = new LuaTableProxy("SceneMapClicker");
            }
        }

        protected void CallFunc(string funcName, object param1)
        {
            if (table == null)
                InitLuaTable();

            if (table != null)
            {
                table.CallMethod(funcName, param1);
            }
        }

    }

}
