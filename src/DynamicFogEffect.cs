/*
 * Image effect that runs the frame through fogMat after giving it a clip-to-world matrix from
 * currentCamera; without either reference the frame is copied unchanged.
 */
using UnityEngine;
using SLua;
using LuaInterface;

[CustomLuaClassAttribute]
public class DynamicFogEffect : MonoBehaviour
{
    public Material fogMat;

    public Camera currentCamera;
    private void OnRenderImage(RenderTexture source,RenderTexture destination)
    {
       
        if (fogMat == null || currentCamera == null)
        {
            Graphics.Blit(source,destination);
            return;
        }

        fogMat.SetMatrix("_ClipToWorld", currentCamera.cameraToWorldMatrix * currentCamera.projectionMatrix.inverse);

        Graphics.Blit(source, destination, fogMat);
    }
}
