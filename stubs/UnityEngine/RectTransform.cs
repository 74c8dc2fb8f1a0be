// Plain stand-in of UnityEngine.RectTransform: pivot and size kept as set; rect from sizeDelta.
namespace UnityEngine
{
    public sealed class RectTransform : Transform
    {
        public Vector2 pivot = new Vector2(0.5f, 0.5f);
        public Vector2 sizeDelta = new Vector2(100, 100);

        public Vector3 anchoredPosition3D { get { return localPosition; } set { localPosition = value; } }

        public Rect rect { get { return new Rect(-pivot.x * sizeDelta.x, -pivot.y * sizeDelta.y, sizeDelta.x, sizeDelta.y); } }

        internal override void CopyFrom(Transform t)
        {
            base.CopyFrom(t);
            var r = t as RectTransform;
            if (r == null) return;
            pivot = r.pivot;
            sizeDelta = r.sizeDelta;
        }
    }
}
