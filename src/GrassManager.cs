using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// All grass blades (allList, also kept by ground cell), those in the camera's view
/// (tempGrassList) and those swaying fast after a hero came within Grass.hitRange (movingList).
/// hitRange is how many cells around a hero are searched.
/// </summary>
public class GrassManager
{
    public static GrassManager _Instance;
    public static int hitRange = 1;
    public static Camera camera;
    public static Transform cameraTransform;

    public List<Grass> allList = new List<Grass>();
    public List<Grass> tempGrassList = new List<Grass>();
    public List<Transform> heroList = new List<Transform>();
    public List<Grass> movingList = new List<Grass>();

    private Dictionary<int, List<Grass>> cells = new Dictionary<int, List<Grass>>();

    public static GrassManager Instance
    {
        get
        {
            if (_Instance == null)
                _Instance = new GrassManager();
            return _Instance;
        }
    }

    public void ClearAll()
    {
        allList.Clear();
        tempGrassList.Clear();
        movingList.Clear();
        heroList.Clear();
        cells.Clear();
    }

    public void AddItem(Grass grass)
    {
        allList.Add(grass);
        List<Grass> cell;
        if (!cells.TryGetValue(grass.posKey, out cell))
            cells[grass.posKey] = cell = new List<Grass>();
        cell.Add(grass);
    }

    public void AddHero(Transform hero)
    {
        if (!heroList.Contains(hero))
            heroList.Add(hero);
    }

    public void RemoveHero(int index)
    {
        heroList.RemoveAt(index);
    }

    public void RemoveHero(Transform hero)
    {
        heroList.Remove(hero);
    }

    /// <summary>
    /// Whether the point falls on the camera's screen between its clip planes; false with no camera.
    /// </summary>
    public bool IsInView(Vector3 pos)
    {
        if (camera == null)
            return false;
        Vector3 p = camera.WorldToScreenPoint(pos);
        return p.z >= camera.nearClipPlane && p.z <= camera.farClipPlane
            && p.x >= 0f && p.x <= camera.pixelWidth && p.y >= 0f && p.y <= camera.pixelHeight;
    }

    public void CheckGrassInView()
    {
        tempGrassList.Clear();
        foreach (Grass grass in allList)
        {
            grass.isshow = IsInView(grass.pos);
            if (grass.isshow)
                tempGrassList.Add(grass);
        }
    }

    /// <summary>
    /// One step: the heroes of heroList and of heroPos (id -> position, may be null) set off the
    /// blades near them, the blades in view sway and the fast ones go on until they stop.
    /// </summary>
    public void UpdateAllList(Dictionary<int, Vector3> heroPos)
    {
        Grass.MoveStep();
        foreach (Transform hero in heroList)
            Touch(hero.position);
        if (heroPos != null)
            foreach (Vector3 p in heroPos.Values)
                Touch(p);
        foreach (Grass grass in tempGrassList)
            if (!grass.isplay)
                grass.Move();
        foreach (Grass grass in movingList)
            grass.Move();
        movingList.RemoveAll(g => !g.isplay);
    }

    private void Touch(Vector3 p)
    {
        int x = Mathf.FloorToInt(p.x), z = Mathf.FloorToInt(p.z);
        for (int i = -hitRange; i <= hitRange; i++)
            for (int j = -hitRange; j <= hitRange; j++)
            {
                List<Grass> cell;
                if (!cells.TryGetValue(Grass.GetPosKey(x + i, z + j), out cell))
                    continue;
                foreach (Grass grass in cell)
                    if (!grass.isplay && (grass.pos - p).sqrMagnitude <= Grass.hitRange * Grass.hitRange)
                    {
                        grass.StartMove();
                        movingList.Add(grass);
                    }
            }
    }
}
