/*
 * Finds a four-way grid path with A* over the cells CSMapLoader reports walkable, so that loader
 * must have read its map first. Search seeds a Heap with the end cell. It then pops the
 * best-scored cell, closes it and scores its neighbours, stopping when it pops the start cell.
 * Search state (open and closed flags, G, H, F, Source) lives on the CSMapPoint objects that
 * GetPoint creates once per coordinate and caches in this instance. Heap keeps each item's
 * HeapIndex equal to its list position, so a rescored cell can be moved in place.
 */
using System.Collections.Generic;
using UnityEngine;

namespace ASTAR
{
    /// <summary>
    /// A* over the loaded map's cells, four neighbours each; G counts steps, H is the Manhattan
    /// distance.
    /// </summary>
    public class FindPath
    {
        /// <summary>
        /// Paired by index: step i moves x by stepX[i] and z by stepZ[i], giving east, west, north
        /// and south.
        /// </summary>
        static readonly int[] stepX = { 1, -1, 0, 0 };
        static readonly int[] stepZ = { 0, 0, 1, -1 };
        /// <summary>
        /// Keyed by the id built from x and z. A cell's walkability is read from the map once, when
        /// the cell is first asked for, and is kept with its search state for this instance's life.
        /// </summary>
        Dictionary<int, CSMapPoint> points = new Dictionary<int, CSMapPoint>();

        /// <summary>
        /// Searches from the end cell to the start cell, then follows the sources from the start
        /// cell, so the list runs from start to end. Null when either is blocked or no way joins
        /// them. lowWalk is not used.
        /// </summary>
        public List<Vector2> Search(int endX, int endZ, int startX, int startZ, int lowWalk)
        {
            CSMapPoint origin = GetPoint(endX, endZ);
            CSMapPoint goal = GetPoint(startX, startZ);
            if (!origin.CanWalk() || !goal.CanWalk())
            {
                return null;
            }
            // Only cells flagged IsOpen are in the heap. The flag lets the neighbour check tell a
            // rescore from a first insertion without searching the list.
            Heap<CSMapPoint> open = new Heap<CSMapPoint>();
            origin.IsOpen = 1;
            open.Add(origin);
            while (open.Count > 0)
            {
                CSMapPoint cur = open.RemoveFirst();
                cur.IsOpen = 0;
                cur.IsClose = 1;
                if (cur == goal)
                {
                    List<Vector2> path = new List<Vector2>();
                    // Each Source link points one step back toward the origin, so starting at goal
                    // yields cells in goal-to-origin order. The walk stops at the first cell with
                    // no Source.
                    for (CSMapPoint p = goal; p != null; p = p.Source)
                    {
                        path.Add(new Vector2(p.X, p.Y));
                    }
                    return path;
                }
                for (int i = 0; i < 4; i++)
                {
                    CSMapPoint next = GetPoint(cur.X + stepX[i], cur.Y + stepZ[i]);
                    // Skips blocked and closed cells, and open cells this route would not shorten.
                    // From cur with G 3, an open neighbour with G 5 is rescored to 4, but one with
                    // G 4 keeps its earlier source.
                    if (!next.CanWalk() || next.IsClose == 1 || (next.IsOpen == 1 && cur.G + 1 >= next.G))
                    {
                        continue;
                    }
                    next.G = cur.G + 1;
                    // H measures toward the start cell because the search runs from the end cell
                    // toward it. With steps of cost 1 and no diagonals, Manhattan distance never
                    // overestimates.
                    next.H = Mathf.Abs(startX - next.X) + Mathf.Abs(startZ - next.Y);
                    next.F = next.G + next.H;
                    next.Source = cur;
                    // A rescore only lowers G and so F, so the cell can only rise in the heap;
                    // that is why UpdateItem only sorts up.
                    if (next.IsOpen == 1)
                    {
                        open.UpdateItem(next);
                    }
                    else
                    {
                        next.IsOpen = 1;
                        open.Add(next);
                    }
                }
            }
            return null;
        }

        CSMapPoint GetPoint(int x, int z)
        {
            int id = XVector2.createGameId(x, z);
            CSMapPoint p;
            if (!points.TryGetValue(id, out p))
            {
                p = new CSMapPoint();
                p.X = x;
                p.Y = z;
                // IsCanMove returns false outside the map, so neighbours past the edge become
                // unwalkable cells and are skipped.
                p.Status = (byte)(CSMapLoader.GetInstance().IsCanMove(x, z) ? GridStatus.Walkable : GridStatus.UnWalkable);
                points.Add(id, p);
            }
            return p;
        }
    }

    /// <summary>
    /// Binary heap whose first item is the greatest by CompareTo (for CSMapPoint, the lowest F).
    /// </summary>
    public class Heap<T> where T : class, IHeapItem<T>
    {
        /// <summary>
        /// The parent of index i is at (i - 1) / 2 and its children are at 2i + 1 and 2i + 2. For
        /// example, index 5's parent is 2, and index 2's children are 5 and 6.
        /// </summary>
        List<T> items = new List<T>();

        public int Count
        {
            get { return items.Count; }
        }

        public void Add(T item)
        {
            item.HeapIndex = items.Count;
            items.Add(item);
            SortUp(item);
        }

        /// <summary>
        /// Throws when the heap is empty, since items[0] is read first; Search calls it only while
        /// Count is above zero.
        /// </summary>
        public T RemoveFirst()
        {
            T first = items[0];
            T last = items[items.Count - 1];
            items.RemoveAt(items.Count - 1);
            // Moves the last item to the root and sinks it. When the removed item was the only
            // one, nothing is left to sink.
            if (items.Count > 0)
            {
                last.HeapIndex = 0;
                items[0] = last;
                SortDown(last);
            }
            return first;
        }

        public void UpdateItem(T item)
        {
            SortUp(item);
        }

        void SortUp(T item)
        {
            while (item.HeapIndex > 0)
            {
                T parent = items[(item.HeapIndex - 1) / 2];
                // Rises while it ranks strictly above its parent. Swap updates HeapIndex, so the
                // next loop pass starts from the new position.
                if (item.CompareTo(parent) <= 0)
                {
                    return;
                }
                Swap(item, parent);
            }
        }

        void SortDown(T item)
        {
            while (true)
            {
                int child = item.HeapIndex * 2 + 1;
                if (child >= items.Count)
                {
                    return;
                }
                // Picks the higher-ranking child, so the one moved up still ranks above its
                // sibling.
                if (child + 1 < items.Count && items[child + 1].CompareTo(items[child]) > 0)
                {
                    child++;
                }
                if (items[child].CompareTo(item) <= 0)
                {
                    return;
                }
                Swap(item, items[child]);
            }
        }

        void Swap(T a, T b)
        {
            // Exchanges list slots and HeapIndex values together, keeping each item's HeapIndex
            // equal to its position.
            int index = a.HeapIndex;
            items[index] = b;
            items[b.HeapIndex] = a;
            a.HeapIndex = b.HeapIndex;
            b.HeapIndex = index;
        }
    }
}
