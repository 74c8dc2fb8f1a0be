// Plain stand-in of UnityEngine.Transform: hierarchy, paths and local/world placement.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum Space { World, Self }

    public class Transform : Component, IEnumerable
    {
        internal Transform parent0;
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        internal virtual void CopyFrom(Transform t)
        {
            localPosition = t.localPosition;
            localRotation = t.localRotation;
            localScale = t.localScale;
        }

        public IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }

        public Transform parent { get { return parent0; } }

        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (p == parent0) return;
            Vector3 pos = position, scale = lossyScale;
            Quaternion rot = rotation;
            if (parent0 != null) parent0.children.Remove(this);
            parent0 = p;
            if (p != null)
            {
                p.children.Add(this);
                if (p.gameObject.inScene) gameObject.SetScene(true);
            }
            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
                var ps = p != null ? p.lossyScale : Vector3.one;
                localScale = new Vector3(scale.x / ps.x, scale.y / ps.y, scale.z / ps.z);
            }
            if (!destroyed) gameObject.WakeTree();
        }

        public Transform Find(string n)
        {
            var t = this;
            foreach (var part in n.Split('/'))
            {
                Transform next = null;
                foreach (var c in t.children) if (c.name == part) { next = c; break; }
                if (next == null) return null;
                t = next;
            }
            return t;
        }

        public Vector3 position
        {
            get { return parent0 == null ? localPosition : parent0.TransformPoint(localPosition); }
            set { localPosition = parent0 == null ? value : parent0.InverseTransformPoint(value); }
        }
        public Quaternion rotation
        {
            get { return parent0 == null ? localRotation : parent0.rotation * localRotation; }
            set { localRotation = parent0 == null ? value : Quaternion.Inverse(parent0.rotation) * value; }
        }
        public Vector3 lossyScale
        {
            get { return parent0 == null ? localScale : Vector3.Scale(parent0.lossyScale, localScale); }
        }

        public Vector3 TransformPoint(Vector3 p)
        {
            var v = localRotation * Vector3.Scale(localScale, p) + localPosition;
            return parent0 == null ? v : parent0.TransformPoint(v);
        }
        public Vector3 InverseTransformPoint(Vector3 p)
        {
            if (parent0 != null) p = parent0.InverseTransformPoint(p);
            var v = Quaternion.Inverse(localRotation) * (p - localPosition);
            return new Vector3(v.x / localScale.x, v.y / localScale.y, v.z / localScale.z);
        }

        public void Translate(Vector3 translation, Space relativeTo)
        {
            position += relativeTo == Space.Self ? rotation * translation : translation;
        }
        public void Rotate(Vector3 eulers) { localRotation = localRotation * Quaternion.Euler(eulers); }
    }
}
