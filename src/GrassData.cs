/// <summary>
/// Serializable plain data record holding a position, rotation, single float scale, four-component
/// color vector and integer material id.
/// </summary>
[System.Serializable]
public class GrassData
{
    public UnityEngine.Vector3 pos;
    public UnityEngine.Quaternion rotation;
    public float scale;
    public UnityEngine.Vector4 color;
    public int mat_id;
}
