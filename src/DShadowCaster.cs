using UnityEngine;

/// <summary>
/// Hands the direction along which the projected (planar) shadows fall to every shader, as the
/// normalised global vector _GlobalProjectionDir.
/// </summary>
public class DShadowCaster : MonoBehaviour
{
    public Vector3 GlobalProjectionDir = new Vector3(0f, -1f, 0f);

    private void Update()
    {
        Shader.SetGlobalVector("_GlobalProjectionDir", GlobalProjectionDir.normalized);
    }
}
