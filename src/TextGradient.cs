/*
 * Two passes over the built vertices: the first finds the lowest and highest y, the second
 * overwrites each colour by its relative height.
 */
using UnityEngine;
using UnityEngine.UI;
using SLua;

/// <summary>
/// Colours the vertices from BottomColor at the lowest one to TopColor at the highest.
/// </summary>
[CustomLuaClass]
public class TextGradient : BaseMeshEffect
{
    public Color32 TopColor = Color.white;
    public Color32 BottomColor = Color.black;

    public override void ModifyMesh(VertexHelper vh)
    {
        if (!IsActive())
        {
            return;
        }
        UIVertex v = new UIVertex();
        float bottom = float.MaxValue, top = float.MinValue;
        for (int i = 0; i < vh.currentVertCount; i++)
        {
            vh.PopulateUIVertex(ref v, i);
            bottom = Mathf.Min(bottom, v.position.y);
            top = Mathf.Max(top, v.position.y);
        }
        for (int i = 0; i < vh.currentVertCount; i++)
        {
            vh.PopulateUIVertex(ref v, i);
            // Bottom 0 and top 40 give a vertex at y 10 the factor 0.25; if all vertices share one
            // height the factor is 1, giving TopColor and avoiding a zero divide.
            v.color = Color.Lerp(BottomColor, TopColor, top > bottom ? (v.position.y - bottom) / (top - bottom) : 1f);
            vh.SetUIVertex(v, i);
        }
    }
}
