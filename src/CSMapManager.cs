using System;
using UnityEngine;
using SLua;
using Game.Logic;
using System.Collections.Generic;

// 地图走格最多 1000000 个
// 格子由X 轴的坐标*10000 + Z 轴的坐标 得到 格子的ID

/// <summary>
/// 坐标轴： P(X, Z), 以左上角开始，Z 轴方向为行走方向左转90度后的方向
///           x                       x        x        x
///         \ /                     \ /      \ /      \ /
///   z ——→ z      X轴   ——→   ——→ z 方向—→ z 对象→ z 对象
///         / \                     / \      / \      / \
///           x                       x        x        x
/// </summary>

[CustomLuaClass]
public class CSMapManager  {
	/// <summary>
	/// A星寻路算法 的数据格式
	/// </summary>
	public class CSPathData{
		public List<XVector2> mListClosedMap = new List<XVector2>();//关闭列表
		public List<XVector2> mListOpenMap = new List<XVector2>();

		/// <summary>
		/// Empties both lists in place; any other holder of the same list objects sees them emptied
		/// too.
		/// </summary>
		public void Destory(){
			mListClosedMap.Clear();
			mListOpenMap.Clear();
		}
	}

	public class XTerrainInfo
	{
		public int x;   // x
		public int z;   // 深度
		public int layer;   // 层含，一层坐标叠加，一层高度
		public int layerTile;   // 格子所属层
		public bool walk;   // 可以行走
		public int mapID;   // 0 offmesh 1 walk area (其它自定义)

		/// <summary>
		/// -1 in x, z and mapID marks a cell not yet filled from map data. Cells start walkable
		/// until told otherwise.
		/// </summary>
		public XTerrainInfo()
		{
			x = -1;
			z = -1;
			layer = 0;
			layerTile = 0;
			walk = true;
			mapID = -1;
		}
	}

	/// <summary>
	/// 地图文件数据类型
	/// </summary>
	public class XMapFileNode
	{
		public string     position;           //区域x/Z坐标,相对左下角的尺寸
		public string     size;               // 区域x/z的大小，相对于下角的尺寸
		public string     level;              //层级 0 地面  1 飞行
		public string     peakArea;           //附近海拔大于阈值的区域 1 是  0 否
		public string     peakInfo;           //区域信息 种类对应规则
		public string     peakLeft;           //距离区域左边的最近地形海拔高度
		public string     peakRight;          //距离右边最近地形海拔高度
		public string     peakTop;            //距离上边最近地形海拔高度
		public string     peakDown;           //距离下边最近地形海拔高度
	};

    /// <summary>
    /// 地表地图
    /// </summary>
	public XMapFileNode[][] csMap;

    static CSMapManager sInstance;
    private LuaTableProxy luaMapManager;

    private CSMapManager()
    {
        luaMapManager = new LuaTableProxy("MapManager");
    }

    /// <summary>
    /// Created lazily on the first call; every later call returns that same instance.
    /// </summary>
    public static CSMapManager GetInstance()
    {
        if (sInstance == null)
        {
            sInstance = new CSMapManager();
        }
        return sInstance;
    }

    // 控制的范围
    public static int poolRange = 100;
	// 地块寻路的格子ID 对应的坐标
	private Dictionary<int, CSPathData> mDictPathData = new Dictionary<int, CSPathData>();

    public void LoadDataBinary(string path,Action<int> progAction)
    {
        Debug.Log(path);
        // The loader reports progress through progAction while it reads.
        csMap = CSMapLoader.GetInstance().ReadTileData(path,progAction);
        // Indexing csMap[0] throws if the loaded map has no rows.
        Debug.Log(csMap.Length + ","+ csMap[0].Length);
    }

    /// <summary>
    /// 当前点是否可以行走
    /// </summary>
    /// <param name="vPos"></param>
    /// <returns></returns>
    public bool CanWalk(Vector2 vPos )
    {
        // The float to int cast truncates toward zero, and the vector's y is used as the grid z.
        return CanWalk((int)vPos.x, (int)vPos.y);
    }

    public bool CanWalk( int x , int z ){
		return CSMapLoader.GetInstance ().IsCanMove (x, z);
	}
    /// <summary>
    /// The offset moves world space into grid space before truncation. With x = 3.7 and offset.x =
    /// 10, the cell is 13. Values between -1 and 0 also truncate to 0.
    /// </summary>
    public Vector2 PointToGrid(float x , float z){
        Vector3 offset = zenvivio.math.MapMath.CalcOffset();
        return new Vector2((int)(x + offset.x), (int)(z + offset.z));
    }

    public bool isPositionInPoolRange(int x , int z){
        return isPositionInPoolRange(x, z, CSMapLoader.xCenter, CSMapLoader.zCenter);
    }

    /// <summary>
    /// 判断坐标是否在控制范围内
    /// </summary>
    /// <param name="x"></param>
    /// <param name="z"></param>
    /// <param name="pre_x"></param>
    /// <param name="pre_z"></param>
    public bool isPositionInPoolRange(int x , int z, float pre_x, float pre_z)
    {
        // A point exactly poolRange away counts as inside. With the centre at (0,0) and poolRange
        // 100, (60,80) gives a distance of 100 and returns true.
        float dis = Vector2.Distance(new Vector2(x, z), new Vector2(pre_x, pre_z));

        // 如果在范围外面, 清除地图的数据 （和服务器交互）
        if (Mathf.Abs(dis) > poolRange)
        {
            Debug.Log("清理 Terrain 数据 或者 交互服务器 ");
            return false;
        }

        return true;
    }
    
    /// <summary>
    /// 寻找路径,获取地图数据 
    /// </summary>
    /// <param name="startPos"></param>
    /// <param name="tragetPos"></param>
    /// <returns></returns>
    public Vector2[] GetPath(Vector3 startPos, Vector3 tragetPos , int LowWalk){
        // A new path finder is made for each request, so no search state carries over between
        // calls.
        ASTAR.FindPath pFind = new ASTAR.FindPath ();

        Vector2 vStart = CSMapManager.GetInstance().PointToGrid(startPos.x, startPos.z);
        Vector2 vEnd = CSMapManager.GetInstance().PointToGrid(tragetPos.x , tragetPos.z);
        // The target cell is passed before the start cell. Keep this order, or the returned list
        // will run the other way.
        List<Vector2> list = pFind.Search((int)vEnd.x,(int)vEnd.y,(int)vStart.x,(int)vStart.y, LowWalk);
        
        if (list != null)
        {
            Debug.Log("寻路成功");
            // On failure the method returns null, not an empty array, so callers must check for
            // null.
            return list.ToArray();
        }
        else
        {
            Debug.Log("寻路失败");
            return null;
        }
    }

	/// <summary>
	/// 提供给寻路类的接口
	/// </summary>
	/// <param name="x"></param>
	/// <param name="z"></param>
	/// <returns></returns>
	public XTerrainInfo getTileInfo( int x , int z){
		return null;
	}

	/// <summary>
	/// 判断当前位置是不是可以行走
	/// </summary>
	/// <returns></returns>
	public bool isTileWalkable( int x , int z ){
		return false;
	}
	/// <summary>
	/// 加载寻路的数据集合 
	/// XVector2 里面包含了格子的ID 用于判断 当前点在队列 Q1 or Q2 中
	/// IData 保存的是 父节点 F H G  这些寻路节点的数据格式
	/// </summary>
	/// <param name="closedList"></param>
	/// <param name="openList"></param>
	public void loadPathData( List<XVector2> closedList,List<XVector2> openList ){
		int gid = XVector2.createGameId (get_tcx (), get_tcz ());
		// Ids of zero or below are ignored, and nothing is stored for them.
		if (gid <= 0) {
			return ;
		}

		// One entry per id. Calling again with the same id replaces both lists rather than adding
		// a second entry.
		if (!mDictPathData.ContainsKey (gid)) {
			mDictPathData.Add (gid, new CSPathData ());
		}

		// The passed lists are stored by reference, so later changes by the caller show up here.
		mDictPathData [gid].mListClosedMap = closedList;
		mDictPathData [gid].mListOpenMap = openList;
	}


	/// <summary>
	/// 地图当前大格子的坐标 主角所在的坐标
	/// pX , pZ 为当前地块的坐标
	/// </summary>
	/// <returns></returns>
	public int get_tcx(  ){
		return 1;
	}

	public int get_tcz(  ){
		return 1;
	}

}
