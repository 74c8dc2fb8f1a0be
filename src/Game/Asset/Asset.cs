using System.Collections.Generic;
using UnityEngine;

namespace Game.Asset
{
    /// <summary>
    /// What the pool keeps for one physical path: the bundle, its objects and when its reference
    /// count last fell to zero. An empty asset (a failed load) has no bundle and no objects.
    /// </summary>
    public class Asset
    {
        public AssetBundle assetBundle;

        public bool loadAssetsDone;

        public bool loadingAssets;

        public int holdTime;

        public float zeroTime;

        public Object mainObject;

        public List<Object> objList = new List<Object>();
    }
}
