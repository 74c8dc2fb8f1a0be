/*
 * Each assembler fetches assets by key through AssetManager.GetAssemblyObject and plugs them into
 * a component of the given GameObject: meshes, materials, material textures, fonts, or lightmaps.
 * For most assemblers tokens[0] is the asset key. The two renderer-material assemblers use
 * tokens[0] as the component type name, followed by groups of slot indices and keys. The lightmap
 * assembler ignores tokens; it reads a LightMapRecord component on the object and writes the
 * global LightmapSettings and RenderSettings. Fetched objects are cast with "as", so a key that
 * resolves to the wrong type assigns null.
 */
using Game.Asset;
using UnityEngine;

namespace Game.Asset
{
    /// <summary>
    /// Applies lightmap and fog data stored in a LightMapRecord to the scene.
    /// </summary>
    public class LightMapRecordAssembler : ComponentAssembler
    {



        /// <summary>
        /// Runs in four steps: per-renderer lightmap index and scale/offset, sizing the global
        /// lightmap array, filling its slots, then fog and lightmap mode.
        /// </summary>
        public override void Assemble(GameObject go, string[] tokens)
        {
            LightMapRecord record = go.GetComponent<LightMapRecord>();
            LightingRendererData[] _rendererData = record.rendererData;
            LightingMapData[] _mapData = record.mapData;
            LightingFogData _fogData = record.fogData;
            if (_rendererData != null)
            {
                foreach (LightingRendererData lightRendererData in _rendererData)
                {
                    // Entries with an index of 65535 or more leave that renderer's lightmap
                    // settings untouched.
                    if (lightRendererData.lightmapIndex < 65535)
                    {
                        lightRendererData.renderer.lightmapIndex = lightRendererData.lightmapIndex;
                        lightRendererData.renderer.lightmapScaleOffset = lightRendererData.lightmapScaleOffset;
                    }
                }
            }

            LightmapData[] _tempLightMap=null;
            // The global array must have at least 10 slots; a null or shorter array (say length 6)
            // is replaced by 10 fresh empty LightmapData entries, dropping whatever it held.
            if (LightmapSettings.lightmaps == null)
            {
                _tempLightMap = new LightmapData[10];
                for (int v = 0; v < 10; v++)
                {
                    _tempLightMap[v] = new LightmapData();
                }
                LightmapSettings.lightmaps = _tempLightMap;
            }
            else if(LightmapSettings.lightmaps.Length<10)
            {
                _tempLightMap = new LightmapData[10];
                for (int v = 0; v < 10; v++)
                {
                    _tempLightMap[v] = new LightmapData();
                }
                LightmapSettings.lightmaps = _tempLightMap;            
            }


            // Work on the array and assign it back at the end so the changes reach
            // LightmapSettings.
            _tempLightMap = LightmapSettings.lightmaps;
            // Slots 0–4 and 5–9 are treated as two halves: if every originIndex is 4 or less only
            // 0–4 are cleared, otherwise only 5–9. With indices {0,3} slots 0–4 are cleared; with
            // {2,7} slots 5–9 are cleared and 0–4 keep their old textures. An empty mapData counts
            // as low and clears 0–4.
            bool isLowLod = true;
            for (int i = 0; i < _mapData.Length; i++)
            {
                int originIndex = _mapData[i].originIndex;
                if (originIndex > 4)
                {
                    isLowLod = false;
                    break;
                }
            }
            if (isLowLod)
            {
                for (int i = 0; i < 5; i++)
                {
                    _tempLightMap[i].lightmapColor = null;
                    _tempLightMap[i].lightmapDir = null;
                }
            }
            else
            {
                for (int i = 5; i < 10; i++)
                {
                    _tempLightMap[i].lightmapColor = null;
                    _tempLightMap[i].lightmapDir = null;
                }
            }
            // Each record entry replaces its slot outright; originIndex must be a valid index into
            // the array, which has at least 10 slots.
            for (int i = 0; i < _mapData.Length; i++)
            {
                int originIndex = _mapData[i].originIndex;
                _tempLightMap[originIndex] = new LightmapData();
                _tempLightMap[originIndex].lightmapColor = AssetManager.GetAssemblyObject(_mapData[i].keyFar) as Texture2D;
                // The direction map is set only for a non-empty keyNear; otherwise it is cleared
                // so no stale texture stays in the slot.
                if (_mapData[i].keyNear != null && _mapData[i].keyNear.Length > 0)
                {
                    _tempLightMap[originIndex].lightmapDir = AssetManager.GetAssemblyObject(_mapData[i].keyNear) as Texture2D;
                }
                else
                {
                    _tempLightMap[originIndex].lightmapDir = null;
                }
            }
            LightmapSettings.lightmaps = _tempLightMap;




            // Without fog data the current RenderSettings fog stays as it was.
            if (_fogData!=null)
            {
                RenderSettings.fog = _fogData.isFog;
                RenderSettings.fogMode = _fogData.fogMode;
                RenderSettings.fogColor = _fogData.fogColor;
                RenderSettings.fogStartDistance = _fogData.fogStartDistance;
                RenderSettings.fogEndDistance=_fogData.fogEndDistance;
                RenderSettings.fogDensity = _fogData.fogDensity;
            }
            // Set after the slots are filled, regardless of whether any lightmapDir textures were
            // assigned.
            LightmapSettings.lightmapsMode = LightmapsMode.NonDirectional;
        }
    }

    class MeshFilterAssembler : ComponentAssembler
    {
        public MeshFilterAssembler() : base()
        {

        }

        /// <summary>
        /// tokens[0] is the mesh key; nothing happens if the object has no MeshFilter.
        /// </summary>
        public override void Assemble(GameObject go, string[] tokens)
        {
            MeshFilter filter = go.GetComponent<MeshFilter>();
            if (filter != null)
            {
                string key = tokens[0];
                filter.mesh = AssetManager.GetAssemblyObject(key) as Mesh;
            }
        }
    }

    class ParticleSystemRendererMeshAssembler : ComponentAssembler
    {
        public ParticleSystemRendererMeshAssembler() : base()
        {

        }

        /// <summary>
        /// tokens[0] is the mesh key; objects without a ParticleSystemRenderer are skipped.
        /// </summary>
        public override void Assemble(GameObject go, string[] tokens)
        {
            ParticleSystemRenderer render = go.GetComponent<ParticleSystemRenderer>();
            if (render != null)
            {
                string key = tokens[0];
                render.mesh = AssetManager.GetAssemblyObject(key) as Mesh;
            }
        }
    }

    class RendererMaterialAssembler : ComponentAssembler
    {
        public RendererMaterialAssembler() : base()
        {

        }

        /// <summary>
        /// tokens is laid out as [rendererType, index, key, index, key, …]; e.g.
        /// {"MeshRenderer","0","matA","2","matB"} puts matA in slot 0 and matB in slot 2, leaving
        /// the other slots as they were.
        /// </summary>
        public override void Assemble(GameObject go, string[] tokens)
        {

            string rendererType = tokens[0];
            // The renderer is looked up by its type name, so tokens[0] must name a Renderer
            // subclass present on the object.
            Renderer render = go.GetComponent(rendererType) as Renderer;
            if (render != null)
            {
                Material[] shares = render.materials;  //sharedMaterials 将改变所有model使用此mtl
                int i = 1;
                while (i < tokens.Length)
                {
                    // Indices must parse as integers and lie within the renderer's material count;
                    // a trailing unpaired token would read past the end.
                    int index = int.Parse(tokens[i++]);
                    string key = tokens[i++];
                    shares[index] = AssetManager.GetAssemblyObject(key) as Material;
                }
                // The edited array is assigned back because changing elements of the fetched array
                // alone does not update the renderer.
                render.materials = shares;
            }
        }
    }

    class RendererMaterialTextureAssembler : ComponentAssembler
    {
        public RendererMaterialTextureAssembler() : base()
        {

        }

        /// <summary>
        /// After tokens[0] come groups of [materialIndex, textureCount, name, key, …], with two
        /// extra tokens between consecutive textures. E.g.
        /// {"R","0","2","_MainTex","k1","x","y","_BumpMap","k2"}: slot 0, two textures; _MainTex
        /// gets k1, "x","y" are skipped, _BumpMap gets k2, and i ends at 9.
        /// </summary>
        public override void Assemble(GameObject go, string[] tokens)
        {
            string rendererType = tokens[0];
            Renderer render = go.GetComponent(rendererType) as Renderer;
            if (render != null)
            {
                Material[] shares = render.sharedMaterials;  //sharedMaterials 将改变所有model使用此mtl
                int i = 1;
                while (i < tokens.Length)
                {
                    int index = int.Parse(tokens[i++]);
                    Material share = shares[index];
                    int textureNum = int.Parse(tokens[i++]);
                    for (int j = 0; j < textureNum; j++)
                    {
                        string textureName = tokens[i++];
                        string key = tokens[i++];
                        // A null material slot still consumes its name and key so the following
                        // groups stay aligned.
                        if (share != null)
                        {
                            share.SetTexture(textureName, AssetManager.GetAssemblyObject(key) as Texture);
                        }
                        // The two extra tokens are skipped only between textures, never after the
                        // last one of a group.
                        if (j + 1 < textureNum)
                        {
                            i += 2; //如果是多个，去掉offset and scale
                        }
                    }

                }
                render.materials = shares;
            }
        }
    }

    class SkinnedMeshRendererMeshAssembler : ComponentAssembler
    {
        public SkinnedMeshRendererMeshAssembler() : base()
        {

        }

        /// <summary>
        /// Assigns sharedMesh from the key in tokens[0]; objects without a SkinnedMeshRenderer are
        /// skipped.
        /// </summary>
        public override void Assemble(GameObject go, string[] tokens)
        {
            SkinnedMeshRenderer render = go.GetComponent<SkinnedMeshRenderer>();
            if (render != null)
            {
                string key = tokens[0];
                render.sharedMesh = AssetManager.GetAssemblyObject(key) as Mesh;
            }
        }
    }

    class TextMeshFontAssembler : ComponentAssembler
    {
        public TextMeshFontAssembler() : base()
        {

        }

        /// <summary>
        /// tokens[0] is the font key; objects without a TextMesh are skipped.
        /// </summary>
        public override void Assemble(GameObject go, string[] tokens)
        {
            TextMesh textMesh = go.GetComponent<TextMesh>();
            if (textMesh != null)
            {
                string key = tokens[0];
                textMesh.font = AssetManager.GetAssemblyObject(key) as Font;
            }
        }
    }
}
