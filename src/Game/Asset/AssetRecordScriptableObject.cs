/*
 * Serializable asset listing dependency entries, each mapping one path string to an array of
 * physical paths.
 */
using UnityEngine;
using System;

namespace Game.Asset {
public class AssetRecordScriptableObject : ScriptableObject
{
    public AssetDependencyEntry[] dependencyEntries;
}

[Serializable]
public class AssetDependencyEntry
{
    public string path;
    public string[] physicalPaths;
}
}
