/*
 * Holds one grid cell for an A* search: step cost G, heuristic H, total F, coordinates, walkable
 * status, predecessor and up to eight neighbour links. CompareTo and HeapIndex let the point sit
 * in an IHeapItem-based heap. Neighbours are appended with AddNeighbour and read back by
 * GetCanWalkNeighbour. Reset clears the open/closed flags and the neighbour count so the point can
 * be reused in a later search.
 */
using UnityEngine;
using Game.Logic;

/* 对应寻路格子类
 * 寻路数据
 * G是节点到开始点的距离，
 * h为该节点到终点有多远的距离。
 * 这个距离可以是横向的格子数加纵向的格子数,或者勾股距离
 * f为g+h。 */

/// <summary>
/// A_LuaScript_CS_s/CheckSystem/CSMapPoint.cs
/// 
/// A* 算法的节点
/// 
/// </summary>
[SLua.CustomLuaClass]
public sealed class CSMapPoint : IHeapItem<CSMapPoint>
{

    public int G;                   // 步数
    public int H;                   //曼哈顿距离
    public int F;                   // 折合损失 F = G + H
    public int X;                   // x坐标
    public int Y;                   // y坐标
    public byte Status;
    public Vector2 Dir;
    public CSMapPoint Source;               // 前驱          
    public Vector2 WorldPosition;//世界坐标
    /// <summary>
    /// Fixed at eight slots, and only the first neighbournum entries are valid; a ninth
    /// AddNeighbour call before Reset throws IndexOutOfRangeException.
    /// </summary>
    public CSMapPoint[] neighbours = new CSMapPoint[8];
    public int IsOpen = 0;								//开启表
    public int IsClose = 0;							    //关闭表
    public int neighbournum = 0;                       //邻居数量
    int heapIndex = 0;
    public bool IsNeighboursInit = false;

    public int HeapIndex
    {
        get
        {
            return heapIndex;
        }
        set
        {
            heapIndex = value;
        }
    }

    /// <summary>
    /// Negates the comparison so a smaller F ranks as greater, and on equal F the smaller H does;
    /// e.g. F=10 against F=12 gives 10.CompareTo(12) = -1, returned as 1.
    /// </summary>
    public int CompareTo(CSMapPoint other)
    {
        int compare = F.CompareTo(other.F);
        if (compare == 0)
        {
            compare = H.CompareTo(other.H);
        }
        return -compare;
    }

    /// <summary>
    /// The neighbours array is shared by reference with the original, not copied, while
    /// neighbournum, HeapIndex and IsNeighboursInit keep their defaults in the new point.
    /// </summary>
    public CSMapPoint Clone()
    {
        return new CSMapPoint()
        {
            G = this.G,
            H = this.H,
            F = this.F,
            X = this.X,
            Y = this.Y,
            Status = this.Status,
            Dir = this.Dir,
            Source = this.Source,
            WorldPosition = this.WorldPosition,
            neighbours = this.neighbours,
            IsOpen = this.IsOpen,
            IsClose = this.IsClose,
        };
    }
    // 可走的
    public bool CanWalk()
    {
        if (this.Status == (byte)GridStatus.Walkable)
        {
            return true;
        }
        return false;
    }

    // 获得可走的邻居
    public CSMapPoint GetCanWalkNeighbour()
    {
        // Scans only the filled slots in insertion order and returns the first one whose Status is
        // Walkable, or null when none is.
        for (int i = 0; i < neighbournum; i++)
        {
            CSMapPoint neighbour = neighbours[i];
            if (neighbour.Status == (byte)GridStatus.Walkable)
            {
                return neighbour;
            }
        }
        return null;
    }

    public void AddNeighbour(CSMapPoint point)
    {
        neighbours[neighbournum] = point;
        neighbournum++;
    }

    /// <summary>
    /// Compares grid coordinates only, ignoring costs, status and world position.
    /// </summary>
    public bool MyEquals(CSMapPoint other)
    {
        if ((X == other.X) && (Y == other.Y))
        {
            return true;
        }
        return false;
    }

    public void Print()
    {
        Debug.Log("CSMapPoint: x=" + X + ",y=" + Y + ",status=" + Status + ",F="+ F + ",G=" +G+" ,H="+H+",xx="+WorldPosition.x +",yy="+WorldPosition.y  +",isopen="+ IsOpen+",isclose="+IsClose);
    }

    public void Print1()
    {
        Debug.Log("判断到已经走过 CSMapPoint: x=" + X + ",y=" + Y + ",status=" + Status + ",F=" + F + ",G=" + G + " ,H=" + H);
    }
    public void Print2()
    {
        Debug.Log("判断到不可走 CSMapPoint: x=" + X + ",y=" + Y + ",status=" + Status + ",F=" + F + ",G=" + G + " ,H=" + H);
    }
    /// <summary>
    /// Leaves G, H, F, Source and IsNeighboursInit untouched; the old neighbour slots stay in the
    /// array until later AddNeighbour calls overwrite them.
    /// </summary>
    public void Reset()
    {
		IsOpen = 0;
		IsClose = 0;
		neighbournum = 0;
	}
}
