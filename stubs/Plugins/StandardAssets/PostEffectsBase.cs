// Plain stand-in of the Standard Assets' PostEffectsBase: material from a shader, support checks; every device is supported.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
    /// <summary>
    /// Support checks pass without the device tests Standard Assets makes.
    /// </summary>
    [RequireComponent(typeof(Camera))]
    public class PostEffectsBase : MonoBehaviour
    {
        protected bool isSupported = true;

        public virtual bool CheckResources()
        {
            return isSupported;
        }

        protected Material CheckShaderAndCreateMaterial(Shader s, Material m2Create)
        {
            if (s == null)
            {
                enabled = false;
                return null;
            }
            if (m2Create != null && m2Create.shader == s)
                return m2Create;
            return new Material(s);
        }

        protected bool CheckSupport(bool needDepth)
        {
            if (needDepth)
                GetComponent<Camera>().depthTextureMode |= DepthTextureMode.Depth;
            return isSupported;
        }
    }
}
