/*
 * Gives one lazily created scene manager that holds a Lua table proxy and forwards scene loads by
 * name to Unity's SceneManager.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Game.Logic;

/// <summary>
/// A_LuaScript_CS_s/CSScene3DManager/CSScene3DManager.cs
/// 
/// 场景逻辑，比如 AOI时间裂缝，等等
/// 
/// </summary>
[SLua.CustomLuaClass]
public class CSScene3DManager
{
    private static CSScene3DManager instance = null;

    //lua场景管理对象
	private LuaTableProxy luaSceneManager;

	private CSScene3DManager()
	{
		luaSceneManager = new LuaTableProxy ("SceneManager");
	}

    /// <summary>
    /// The first call builds the instance, and with it the Lua proxy; later calls return the same
    /// object.
    /// </summary>
    public static CSScene3DManager GetInstance()
    {
        if (instance == null)
        {
            instance = new CSScene3DManager();
        }
        return instance;
    }

    //加载场景
    public void LoadScene(string sceneName)
    {
        SceneManager.LoadScene(sceneName);
    }

    /// <summary>
    /// Starts the load and discards the returned AsyncOperation, so this method offers no way to
    /// track progress or completion.
    /// </summary>
    public void LoadSceneAsync(string sceneName)
    {
        SceneManager.LoadSceneAsync(sceneName);
    }
}
