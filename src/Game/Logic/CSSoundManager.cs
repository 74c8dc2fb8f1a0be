/*
 * Plays button sounds by calling Play on the Lua global SoundManager.Instance; the function and
 * its instance table are looked up on first use and cached.
 */
using UnityEngine;
using SLua;


namespace Game.Logic
{
    public class CSSoundManager
    {
        public static CSSoundManager instance = null;

        private CSSoundManager()
        {
        }

        public static CSSoundManager GetInstance()
        {
            if (instance == null)
                instance = new CSSoundManager();

            return instance;
        }
        private LuaFunction func;
        private LuaTable insTable;

        public void PlayButton(int soundId)
        {
            // The lookup is retried on every call while func is null, so a call made before Lua
            // defines SoundManager plays nothing, but a later call can still succeed.
            if (func == null)
            {
                SetFunction();
            }

            if (func != null)
            {
                // insTable goes first so that Play receives it as self, like a Lua method call.
                func.call(insTable, soundId);
            }
        }
        private LuaFunction SetFunction()
        {
            LuaState l = LuaSvrManager.GetInstance().LuaState;
            LuaTable table = (LuaTable)l["SoundManager"];
            if (table != null)
            {
                insTable = (LuaTable)table["Instance"];
                if (insTable != null)
                {
                    func = (LuaFunction)insTable["Play"];
                    return func;
                }
                return null;
            }
            return null;

        }

    }







}
