//============================================================
//
//  Description : NavMeshMapData Define
//  CreationTime: 2014/11/14 11:30
//
//============================================================

using UnityEngine;
using System.Collections.Generic;

namespace Game.NavMesh
{
#region struct

    public class Circle
    {
        public Vector2 center;
        public float radius;
        public Circle(Vector2 cen, float r)
        {
            center = cen;
            radius = r;
        }
    }
#endregion

    public class DEBUG
    {
        public DEBUG()
        {

        }
        public static void LOG(string str)
        {
            Debug.Log(str);
        }
        public static void ERROR(string str)
        {
            Debug.LogError(str);
        }
        public static void ERROR(System.Exception ex)
        {
            // Logs only the exception's stack trace, not its message or type.
            Debug.LogError(ex.StackTrace);
        }
    }
    /// <summary>
    /// 一个场景区域编辑，由一个多边形组成
    /// </summary>
    public class NavEditArea
    {
        public List<GameObject> m_lstPoints = new List<GameObject>();
        /// <summary>
        /// The list order is the vertex order of the area's polygon, which CheckLineCross walks
        /// edge by edge.
        /// </summary>
        public void Add(GameObject obj)
        {
            Debug.Log(obj.name);
            m_lstPoints.Add(obj);
            Debug.Log(obj.name);
        }

        /// <summary>
        /// Places obj after the given index: with 4 points, index 1 inserts at position 2, and
        /// index 3 or higher appends. On an empty list any index of -1 or more appends.
        /// </summary>
        public void Insert(GameObject obj, int index)
        {
            if (index >= m_lstPoints.Count - 1)
            {
                m_lstPoints.Add(obj);
                return;
            }
            // Only a negative index can reach this return, since every larger one has already
            // appended.
            if (index < 0 || index >= m_lstPoints.Count)
            {
                return;
            }
            m_lstPoints.Insert(index + 1, obj);

        }

        /// <summary>
        /// Destroys the GameObject immediately before dropping it from the list; an out-of-range
        /// index changes nothing and returns false.
        /// </summary>
        public bool RemoveAt(int index)
        {
            if (index >= 0 && index < m_lstPoints.Count)
            {
                GameObject.DestroyImmediate(m_lstPoints[index]);
                m_lstPoints.RemoveAt(index);
                return true;
            }
            return false;
        }

        /**
         * 检查一个多边形区域，例如boss刷新区域，安全区域是否合法
         */
        public bool CheckLineCross()
        {
            // Tests each edge i→i+1 against every later non-adjacent edge, including the closing
            // edge from the last point back to point 0, using x and z world coordinates. Any
            // crossing reported by NMath.CheckCross makes the area invalid, and fewer than three
            // points are always accepted.
            int size = m_lstPoints.Count;

            if (size <= 2) {
                return true;
            }

            Vector2 A,B,C,D;
            // With 4 points, edges 0-1 vs 2-3 and 1-2 vs 3-0 are tested, while 0-1 vs 3-0 is
            // skipped.
            for (int i = 0; i < size - 2; ++i) {
                A.x = m_lstPoints[i].transform.position.x;
                A.y = m_lstPoints[i].transform.position.z;
                B.x = m_lstPoints[(i+1)].transform.position.x;
                B.y = m_lstPoints[(i+1)].transform.position.z;

                for (int j = i + 2; j < size; ++j) {
                    if (j != size - 1) {
                        C.x = m_lstPoints[j].transform.position.x; 
                        C.y = m_lstPoints[j].transform.position.z; 
                        D.x = m_lstPoints[(j+1)].transform.position.x; 
                        D.y = m_lstPoints[(j+1)].transform.position.z; 
                    } else {
                        C.x = m_lstPoints[j].transform.position.x; 
                        C.y = m_lstPoints[j].transform.position.z; 
                        D.x = m_lstPoints[0].transform.position.x; 
                        D.y = m_lstPoints[0].transform.position.z; 
                        // Edge 0→1 and the closing edge share point 0, so they touch without
                        // crossing and that pair is skipped.
                        if (i == 0) {
                            continue;
                        }
                    }

					if (NMath.CheckCross(A,B,C,D)) {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Destroys every point object immediately and then empties the list, so the area can be
        /// refilled afterwards.
        /// </summary>
        public void Destroy() {
            foreach (GameObject obj in m_lstPoints)
            {
                GameObject.DestroyImmediate(obj);
            }
            m_lstPoints.Clear();
        }

    }
}
