// Map file read by ReadTileData: UTF-8 JSON, an array of columns (index x), each an array of tiles
// (index z), each tile an object of CSMapManager.XMapFileNode's string fields, e.g.
//   [[{"position":"0/0","size":"1/1","level":"0","peakArea":"0","peakInfo":"0","peakLeft":"0",
//      "peakRight":"0","peakTop":"0","peakDown":"0"}, ...], ...]
// A tile is walkable when its peakArea is "0". Fields left out stay null.
using System;
using System.IO;
using System.Text;
using Game.Logic;
using LitJson;

public class CSMapLoader
{
    // 地图中心格子
    public static int xCenter;
    public static int zCenter;

    static CSMapLoader sInstance;
    CSMapManager.XMapFileNode[][] tiles;

    public static CSMapLoader GetInstance()
    {
        if (sInstance == null)
        {
            sInstance = new CSMapLoader();
        }
        return sInstance;
    }

    /// <summary>
    /// Reads the map file at path, or LocalTableConfig's copy when it checks maps and holds one.
    /// progress gets the percent read after each column.
    /// </summary>
    public CSMapManager.XMapFileNode[][] ReadTileData(string path, Action<int> progress)
    {
        LocalTableConfig config = LocalTableConfig.GetInstance();
        byte[] data = config.IsCheckMap() && config.MapExists(path) ? config.GetMapData(path) : File.ReadAllBytes(path);
        JsonData columns = JsonMapper.ToObject(Encoding.UTF8.GetString(data));
        tiles = new CSMapManager.XMapFileNode[columns.Count][];
        for (int x = 0; x < tiles.Length; x++)
        {
            tiles[x] = JsonMapper.ToObject<CSMapManager.XMapFileNode[]>(columns[x].ToJson());
            progress((x + 1) * 100 / tiles.Length);
        }
        xCenter = tiles.Length / 2;
        zCenter = tiles[0].Length / 2;
        return tiles;
    }

    /// <summary>
    /// Cells outside the map are not walkable.
    /// </summary>
    public bool IsCanMove(int x, int z)
    {
        return x >= 0 && x < tiles.Length && z >= 0 && z < tiles[x].Length && tiles[x][z].peakArea == "0";
    }
}
