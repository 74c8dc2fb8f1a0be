/*
 * A lazily created single instance, callable from Lua, that for each module name in a Lua array
 * runs a chunk on the shared LuaState.
 */
using Game.Logic;
using SLua;

/// <summary>
/// 热更: 重新加载列出的已加载Lua模块, 让新代码生效
/// </summary>
[CustomLuaClass]
public class HotUpdate
{
    private static HotUpdate instance = null;

    private HotUpdate() { }

    public static HotUpdate GetInstance()
    {
        if (instance == null)
        {
            instance = new HotUpdate();
        }
        return instance;
    }

    public void CheckFilesWitchNeedUpdate(LuaTable files)
    {
        LuaState luaState = LuaSvrManager.GetInstance().LuaState;
        for (int i = 1; i <= files.length(); i++)
        {
            // Dropping the package.loaded entry makes require run the module again; names not yet
            // loaded are skipped and load normally on their first require.
            luaState.doString(string.Format(
                "if package.loaded['{0}'] ~= nil then package.loaded['{0}'] = nil; require('{0}') end", files[i]));
        }
    }
}
