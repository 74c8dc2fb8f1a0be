/*
 * Tests CSMapManager's walkability, point-to-grid conversion and path search, and NavEditArea's
 * edge-crossing check. WriteMap turns row strings into a JSON map file in a per-test temp folder,
 * and Load feeds that file to the shared singleton. Two tests instead go through the generated Lua
 * bindings in a bare state. Dispose deletes the temp folder.
 */
using System;
using System.IO;
using System.Linq;
using Game.NavMesh;
using SLua;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class MapTests : IDisposable
{
    /// <summary>
    /// xUnit creates a new instance for each test, so every test gets its own folder.
    /// </summary>
    readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "map" + Guid.NewGuid())).FullName;

    public void Dispose()
    {
        Directory.Delete(dir, true);
    }

    // Each string is one z row, one char per x: '#' is a peak (blocked) tile.
    internal static string WriteMap(string dir, params string[] rows)
    {
        // The outer JSON array is indexed by x and each inner array by z, so rows "..", "#."
        // become [[{"peakArea":"0"},{"peakArea":"1"}],[{"peakArea":"0"},{"peakArea":"0"}]];
        // peakArea is written as a string.
        var columns = Enumerable.Range(0, rows[0].Length).Select(x =>
            "[" + string.Join(",", rows.Select(r => "{\"peakArea\":\"" + (r[x] == '#' ? 1 : 0) + "\"}")) + "]");
        string path = Path.Combine(dir, Guid.NewGuid() + ".map");
        File.WriteAllText(path, "[" + string.Join(",", columns) + "]");
        return path;
    }

    CSMapManager Load(params string[] rows)
    {
        // The progress callback is ignored here.
        CSMapManager.GetInstance().LoadDataBinary(WriteMap(dir, rows), p => { });
        return CSMapManager.GetInstance();
    }

    [Fact]
    public void LuaLoadsMapAndAsksCanWalkAndGetPath()
    {
        using (var state = new LuaState())
        {
            // Only the CSMapManager binding is registered, so the script can reach nothing else.
            Zenvivio_Lua_CSMapManager.reg(state.L);
            state["mapPath"] = WriteMap(dir, "...", ".#.", "...");
            // On the 3x3 map, (-1, _, -1) and (1, _, 1) map to cells (0, 0) and (2, 2), and y
            // plays no part; the path must go round the blocked centre, giving 5 cells.
            state["from"] = new Vector3(-1, 5, -1);
            state["to"] = new Vector3(1, 0, 1);
            var r = (LuaTable)state.doString(@"
                local m = CSMapManager.GetInstance()
                local progress = 0
                m:LoadDataBinary(mapPath, function(p) progress = p end)
                local path = m:GetPath(from, to, 0)
                return { progress, m:CanWalk(0, 0), m:CanWalk(1, 1), #path, path[1], path[#path] }");
            // Progress ends at 100 once loading finishes.
            Assert.Equal(100.0, r[1]);
            Assert.Equal(true, r[2]);
            Assert.Equal(false, r[3]);
            Assert.Equal(5.0, r[4]);
            Assert.Equal(new Vector2(0, 0), r[5]);
            Assert.Equal(new Vector2(2, 2), r[6]);
        }
    }

    [Fact]
    public void LuaResetOfAMapPointClearsItsOpenAndCloseFlags()
    {
        using (var state = new LuaState())
        {
            Zenvivio_Lua_CSMapPoint.reg(state.L);
            Assert.Equal("0 0", state.doString("local p = CSMapPoint() p.IsOpen = 1 p.IsClose = 1 p:Reset() return p.IsOpen .. ' ' .. p.IsClose"));
        }
    }

    [Fact]
    public void CanWalkTellsWalkableFromBlockedAndOutside()
    {
        var map = Load("..", "#.");
        Assert.True(map.CanWalk(0, 0));
        Assert.False(map.CanWalk(0, 1));
        // Besides blocked cells, CanWalk is false for cells past the map's edge, as (2, 0) on a
        // 2-wide map shows.
        Assert.False(map.CanWalk(new Vector2(0.9f, 1.5f)));
        Assert.False(map.CanWalk(2, 0));
    }

    [Fact]
    public void PointToGridAddsCentreOffsetAndTruncatesTowardZero()
    {
        var map = Load(".....", ".....", ".....", ".....", ".....");
        // An offset of 2 on this 5-wide map fits both asserts: 1.7 + 2 = 3.7 gives 3 and -0.5 + 2
        // = 1.5 gives 1.
        Assert.Equal(new Vector2(3, 1), map.PointToGrid(1.7f, -0.5f));
        // -2.5 + 2 = -0.5 and -2.9 + 2 = -0.9 both truncate to 0, not down to -1.
        Assert.Equal(new Vector2(0, 0), map.PointToGrid(-2.5f, -2.9f));
    }

    [Fact]
    public void PathGoesRoundWallFromStartToTargetByNeighbours()
    {
        var map = Load(".....", "..#..", "..#..", "..#..", "..#..");
        // The start is cell (0, 4) and the target is (4, 4), with a wall at x = 2 for z from 1 to
        // 4, so the path drops to z = 0 and climbs back: 4 + 4 + 4 = 12 steps, or 13 cells.
        Vector2[] path = map.GetPath(new Vector3(-2, 0, 2), new Vector3(2, 0, 2), 0);
        Assert.Equal(13, path.Length);
        Assert.Equal(new Vector2(0, 4), path[0]);
        Assert.Equal(new Vector2(4, 4), path[path.Length - 1]);
        for (int i = 1; i < path.Length; i++)
        {
            // Each step moves exactly one cell along one axis, never diagonally.
            Assert.Equal(1, Mathf.Abs(path[i].x - path[i - 1].x) + Mathf.Abs(path[i].y - path[i - 1].y));
            Assert.True(map.CanWalk(path[i]));
        }
    }

    [Fact]
    public void PathIsNullWhenTargetIsWalledOff()
    {
        var map = Load(".#.", ".#.", ".#.");
        // Column x = 1 is blocked on every row, so no route from (0, 1) to (2, 1) exists, and
        // GetPath returns null instead of a partial path.
        Assert.Null(map.GetPath(new Vector3(-1, 0, 0), new Vector3(1, 0, 0), 0));
    }

    [Fact]
    public void PoolRangeCountsItsBoundaryAsInside()
    {
        var map = Load(".....", ".....", ".....", ".....", ".....");
        // On this map, 82 lies on the boundary and counts as inside, while 83 is outside.
        Assert.True(map.isPositionInPoolRange(62, 82));
        Assert.False(map.isPositionInPoolRange(62, 83));
    }

    [Fact]
    public void CheckLineCrossFailsCrossingPolygonAndPassesSimpleOne()
    {
        // The points in this order form a bow-tie whose edges cross, so the check fails; the same
        // points in square order pass.
        Assert.False(Area(0, 0, 1, 1, 1, 0, 0, 1).CheckLineCross());
        Assert.True(Area(0, 0, 1, 0, 1, 1, 0, 1).CheckLineCross());
    }

    /// <summary>
    /// Builds an area from flat x, z pairs, with one GameObject per point at height 0.
    /// </summary>
    static NavEditArea Area(params float[] xz)
    {
        var area = new NavEditArea();
        for (int i = 0; i < xz.Length; i += 2)
        {
            var point = new GameObject("p" + i);
            point.transform.position = new Vector3(xz[i], 0, xz[i + 1]);
            area.Add(point);
        }
        return area;
    }
}
