using System.Collections.Generic;
using UnityEngine;

namespace Game.Asset
{
    /// <summary>
    /// Puts loaded assets back into a component from an AssetEntry's tokens. Parse is the
    /// AssetBridge.Parse handler: each entry's asset names its assembler (the class name without
    /// "Assembler"), which is given the entry's tokens.
    /// </summary>
    public abstract class ComponentAssembler
    {
        private static readonly Dictionary<string, ComponentAssembler> _assemblerDict = new Dictionary<string, ComponentAssembler>
        {
            { "LightMapRecord", new LightMapRecordAssembler() },
            { "MeshFilter", new MeshFilterAssembler() },
            { "ParticleSystemRendererMesh", new ParticleSystemRendererMeshAssembler() },
            { "RendererMaterial", new RendererMaterialAssembler() },
            { "RendererMaterialTexture", new RendererMaterialTextureAssembler() },
            { "SkinnedMeshRendererMesh", new SkinnedMeshRendererMeshAssembler() },
            { "TextMeshFont", new TextMeshFontAssembler() },
        };

        public abstract void Assemble(GameObject go, string[] tokens);

        public static void Parse(GameObject go, AssetEntry[] entries)
        {
            for (int i = 0; i < entries.Length; i++)
            {
                _assemblerDict[entries[i].asset].Assemble(go, entries[i].tokens);
            }
        }
    }
}
