using System;
using UnityEngine;
using SLua;
using Game.Logic;
using Game.NavMesh;
using System.Collections.Generic;

[CustomLuaClass]
public class CSMapManager
{
    public static int poolRange = 15000;

    private static CSMapManager instance;
    private LuaTableProxy luaSceneManager;

    private CSMapManager()
    {
        luaSceneManager = new LuaTableProxy("MapManager");
    }

    public static CSMapManager GetInstance()
    {
        if (instance == null)
        {
            instance = new CSMapManager();
        }
        return instance;
    }

    /// <summary>
    /// For example "town" reads "town.map", and copies of its triangles replace the seeker's
    /// walkable data.
    /// </summary>
    public void LoadDataBinary(string mapname, Action<int> callback)
    {
        string FileName = string.Format("{0}.map", mapname);
        List<Triangle> trilist = new List<Triangle>();
        NavMeshGen.sInstance.LoadNavMeshFromFile(FileName, out trilist);
        List<NavTriangle> navTriangleList = new List<NavTriangle>();
        foreach (var item in trilist)
        {
            NavTriangle p = item.CloneNavTriangle();
            navTriangleList.Add(p);
        }
        // CanWalk and GetPath query this data, so a map must be loaded first.
        Seeker.GetInstance().NavMeshData = navTriangleList;
    }

    public bool CanWalk(Vector2 posi)
    {
        return Seeker.GetInstance().PosCanWalk(posi);
    }

    public bool CanWalk(int x, int y)
    {
        return Seeker.GetInstance().PosCanWalk(new Vector2(x, y));
    }

    public Vector2 PointToGrid(float x, float z)
    {
        return Vector2.zero;
    }

    /// <summary>
    /// Paths are planar: y is dropped, so (3, 5, 7) becomes (3, 7).
    /// </summary>
    public Vector2[] GetPath(Vector3 startPos, Vector3 endPos, int group = 0)
    {
        Vector2 startCoord = new Vector2(startPos.x, startPos.z);
        Vector2 endCoord = new Vector2(endPos.x, endPos.z);
        List<Vector2> nodeList;
        Seeker.GetInstance().Seek(startCoord, endCoord, out nodeList, group);
        return nodeList.ToArray();
    }
}
