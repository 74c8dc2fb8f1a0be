/*
 * The mesh is four quads in this graphic's colour around the target's area. The setters mark the
 * vertices dirty so the next rebuild uses the new values, and without a target the base graphic
 * fills the whole rect.
 */
using UnityEngine;
using UnityEngine.UI;
using SLua;

/// <summary>
/// Covers its rect except a hole over the target, widened by the outline on each side.
/// </summary>
[CustomLuaClass]
public class OutMask : MaskableGraphic
{
    [SerializeField]
    private RectTransform target;
    [SerializeField]
    private float outline;

    public void SetTarget(RectTransform target)
    {
        this.target = target;
        SetVerticesDirty();
    }

    public void SetOutline(float outline)
    {
        this.outline = outline;
        SetVerticesDirty();
    }

    protected override void OnPopulateMesh(VertexHelper vh)
    {
        if (target == null)
        {
            base.OnPopulateMesh(vh);
            return;
        }
        Rect r = rectTransform.rect, t = target.rect;
        // Target corners are mapped through world space into this rect's local space.
        Vector3 min = rectTransform.InverseTransformPoint(target.TransformPoint(new Vector3(t.xMin, t.yMin)));
        Vector3 max = rectTransform.InverseTransformPoint(target.TransformPoint(new Vector3(t.xMax, t.yMax)));
        // Clamping keeps the hole inside the rect: with r.x from -100 to 100, min.x 90, max.x 95
        // and outline 20, x1 is 70 and x2 is clamped from 115 to 100.
        float x1 = Mathf.Clamp(min.x - outline, r.xMin, r.xMax), x2 = Mathf.Clamp(max.x + outline, r.xMin, r.xMax);
        float y1 = Mathf.Clamp(min.y - outline, r.yMin, r.yMax), y2 = Mathf.Clamp(max.y + outline, r.yMin, r.yMax);
        vh.Clear();
        AddQuad(vh, r.xMin, r.yMin, r.xMax, y1);
        AddQuad(vh, r.xMin, y2, r.xMax, r.yMax);
        AddQuad(vh, r.xMin, y1, x1, y2);
        AddQuad(vh, x2, y1, r.xMax, y2);
    }

    private void AddQuad(VertexHelper vh, float xMin, float yMin, float xMax, float yMax)
    {
        // The first new index is read before adding, so triangles 0-1-2 and 2-3-0 index this quad
        // only.
        int i = vh.currentVertCount;
        Color32 c = color;
        vh.AddVert(new Vector3(xMin, yMin), c, Vector2.zero);
        vh.AddVert(new Vector3(xMin, yMax), c, Vector2.zero);
        vh.AddVert(new Vector3(xMax, yMax), c, Vector2.zero);
        vh.AddVert(new Vector3(xMax, yMin), c, Vector2.zero);
        vh.AddTriangle(i, i + 1, i + 2);
        vh.AddTriangle(i + 2, i + 3, i);
    }
}
