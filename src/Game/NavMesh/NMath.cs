using UnityEngine;

namespace Game.NavMesh
{
    public static class NMath
    {
        /// <summary>
        /// True when segments AB and CD cross; ends that only touch, or collinear segments, do not.
        /// </summary>
        public static bool CheckCross(Vector2 a, Vector2 b, Vector2 c, Vector2 d)
        {
            return Side(a, b, c) * Side(a, b, d) < 0 && Side(c, d, a) * Side(c, d, b) < 0;
        }

        static float Side(Vector2 a, Vector2 b, Vector2 p)
        {
            return (b.x - a.x) * (p.y - a.y) - (b.y - a.y) * (p.x - a.x);
        }
    }
}
