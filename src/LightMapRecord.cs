/*
 * Restores baked lighting recorded on a scene object. On Awake it applies each recorded renderer's
 * lightmap index and scale-offset, places the recorded lightmap textures into the global lightmap
 * array, and applies the recorded fog settings. On destroy it clears the slots it filled. The
 * global array is kept at least ten slots long and treated as two halves of five, and the recorded
 * origin indices decide which half is emptied first.
 */
using UnityEngine;
using System;
using SLua;

[CustomLuaClass]
[DisallowMultipleComponent]
public class LightMapRecord : MonoBehaviour
{
    [SerializeField]
    public LightingRendererData[] rendererData = new LightingRendererData[0];

    [SerializeField]
    public LightingMapData[] mapData = new LightingMapData[0];

    [SerializeField]
    public LightingFogData fogData = new LightingFogData();

    /// <summary>
    /// Guards Awake so a second call on the same component does not reapply the settings.
    /// </summary>
    bool init = false;

    protected void Awake()
    {
        if (init)
            return;
        init = true;

        LightingRendererData[] rendererData = this.rendererData;
        LightingMapData[] mapData = this.mapData;
        LightingFogData fogData = this.fogData;

        if (rendererData != null)
        {
            foreach (var data in rendererData)
            {
                // Index values of 65535 or more are skipped, which leaves that renderer's existing
                // lightmap assignment untouched.
                if (data.lightmapIndex < 65535)
                {
                    data.renderer.lightmapIndex = data.lightmapIndex;
                    data.renderer.lightmapScaleOffset = data.lightmapScaleOffset;
                }
            }//end foreach
        }

        LightmapData[] mapMgr;

#region 扩充原有区域
        // An array that is missing or shorter than ten is replaced by ten empty entries,
        // discarding its previous contents, so that slots 0 to 9 can be addressed below.
        if (LightmapSettings.lightmaps == null)
        {
            mapMgr = new LightmapData[10];
            for (int i = 0; i < 10; i++)
            {
                mapMgr[i] = new LightmapData();
            }
            LightmapSettings.lightmaps = mapMgr;
        }
        else
        {
            if (LightmapSettings.lightmaps.Length < 10)
            {
                mapMgr = new LightmapData[10];
                for (int i = 0; i < 10; i++)
                {
                    mapMgr[i] = new LightmapData();
                }
                LightmapSettings.lightmaps = mapMgr;
            }
        }
#endregion

        mapMgr = LightmapSettings.lightmaps;

        // When every origin index is 4 or less, slots 0 to 4 are cleared; when any index exceeds
        // 4, slots 5 to 9 are cleared instead. For example, indices {1, 3} clear slots 0–4, while
        // {1, 6} clear slots 5–9. An empty mapData also clears slots 0–4.
        bool isLowLod = true;
        for (int i = 0; i < mapData.Length; ++i)
        {
            int ori = mapData[i].originIndex;
            if (ori > 4)
            {
                isLowLod = false;
                break;
            }
        }

        if (isLowLod)
        {
            for (int i = 0; i < 5; i++)
            {
                mapMgr[i].lightmapColor = null;
                mapMgr[i].lightmapDir = null;
            }
        }
        else
        {
            for (int i = 5; i < 10; i++)
            {
                mapMgr[i].lightmapColor = null;
                mapMgr[i].lightmapDir = null;
            }
        }

        // Each record replaces its slot with a fresh LightmapData holding the far texture as the
        // color map. The near texture becomes the directional map only when keyNear is non-empty.
        for (int i = 0; i < mapData.Length; ++i)
        {
            int ori = mapData[i].originIndex;
            mapMgr[ori] = new LightmapData();
            mapMgr[ori].lightmapColor = mapData[i].lightMapFar;
            if (mapData[i].keyNear != null && mapData[i].keyNear.Length > 0)
            {
                mapMgr[ori].lightmapDir = mapData[i].lightMapNear;
            }
            else
            {
                mapMgr[ori].lightmapDir = null;
            }
        }
        LightmapSettings.lightmaps = mapMgr;


        if (fogData != null)
        {
            RenderSettings.fog = fogData.isFog;
            RenderSettings.fogMode = fogData.fogMode;
            RenderSettings.fogColor = fogData.fogColor;
            RenderSettings.fogStartDistance = fogData.fogStartDistance;
            RenderSettings.fogEndDistance = fogData.fogEndDistance;
            RenderSettings.fogDensity = fogData.fogDensity;
        }

        // Set after the textures are assigned, whether or not any near textures were loaded.
        LightmapSettings.lightmapsMode = LightmapsMode.NonDirectional;
    }

#region  场景切换清理光照信息
    /// <summary>
    /// Resets a slot only if it still holds a color texture whose lower-cased name appears within
    /// the record's keyFar string, so a slot since filled by a different texture is left alone.
    /// Origin indices past the current array length are skipped.
    /// </summary>
    private void OnDestroy()
    {
        LightmapData[] mapMgr = LightmapSettings.lightmaps;

        // 遍历所有保存的数据
        for (int i = 0; i < mapData.Length; ++i)
        {
            if(mapData[i].originIndex < mapMgr.Length)
            {
                // 清理Lightmap
                LightmapData lightmap = mapMgr[mapData[i].originIndex];
                if (lightmap.lightmapColor != null
                    && mapData[i].keyFar.Contains(lightmap.lightmapColor.name.ToLower()))
                {
                    mapMgr[mapData[i].originIndex] = new LightmapData();
                }
            }
        }

        LightmapSettings.lightmaps = mapMgr;
    }
#endregion
}

[Serializable]
public class LightingMapData
{
    public int originIndex;
    public Texture2D lightMapFar;
    public Texture2D lightMapNear;
    public string keyFar;
    public string keyNear;
}

[Serializable]
public class LightingFogData
{
    public bool isFog;
    public FogMode fogMode;
    public Color fogColor;
    public float fogStartDistance;
    public float fogEndDistance;
    public float fogDensity;

    public bool forceRef = true;
}//end class LightingFogData

[Serializable]
public class LightingRendererData
{
    public Renderer renderer;//LightMappedGroup的绑定的mesh
    public int lightmapIndex;//原始的lightmap在数组中的index
    public Vector4 lightmapScaleOffset;//原始tex上的offset和scale
}//end class LightingRendererData
