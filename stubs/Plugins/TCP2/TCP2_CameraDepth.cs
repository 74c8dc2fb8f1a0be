// Stand-in of Toony Colors Pro 2's TCP2_CameraDepth: makes its camera render the depth texture while RenderDepth is set.
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class TCP2_CameraDepth : MonoBehaviour
{
    public bool RenderDepth = true;

    private void Update()
    {
        Camera cam = GetComponent<Camera>();
        if (RenderDepth)
            cam.depthTextureMode |= DepthTextureMode.Depth;
        else
            cam.depthTextureMode &= ~DepthTextureMode.Depth;
    }
}
