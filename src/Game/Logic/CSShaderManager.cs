/*
 * Lazily created singleton that resolves shaders by name. It looks in the loaded shader bundle
 * first and otherwise falls back to Shader.Find.
 */
using System;
using UnityEngine;
using Game.Asset;

namespace Game.Logic
{
    /// <summary>
    /// 取shader: InitShader加载shader包后从包里取, 取不到(或TempInitShader之后)用Shader.Find
    /// </summary>
    [SLua.CustomLuaClass]
    public class CSShaderManager
    {
        public const string UnlitTexture = "Unlit/Texture";
        public const string SceneUnitAlpaha = "Zenvivio/SceneUnitAlpaha";

        private static CSShaderManager instance = null;

        private string physicalPath;

        private CSShaderManager() { }

        public static CSShaderManager GetInstance()
        {
            if (instance == null)
            {
                instance = new CSShaderManager();
            }
            return instance;
        }

        public void InitShader(string path, int holdTime, string physicalPath, Action callback)
        {
            AssetManager.GetAsset(path, holdTime, (string loaded) =>
            {
                // physicalPath is set only when the asset callback runs, so GetShader keeps using
                // Shader.Find until the bundle has loaded.
                this.physicalPath = physicalPath;
                callback();
            });
        }

        // shader包加载之前暂用内置shader
        public void TempInitShader()
        {
            physicalPath = null;
        }

        public Shader GetShader(string name)
        {
            // A bundle that lacks the name also falls back to Shader.Find, which returns null for
            // an unknown shader.
            Shader shader = physicalPath == null ? null : AssetManager.GetShader(physicalPath, name);
            return shader != null ? shader : Shader.Find(name);
        }
    }
}
