using UnityEngine;
using SLua;

namespace Game.Asset
{
    /// <summary>
    /// A component holding asset references for its object; they are given back when it is
    /// destroyed.
    /// </summary>
    [CustomLuaClass]
    public abstract class IAutoReleaser : MonoBehaviour
    {
        /// <summary>
        /// Takes the references again for a copy made by Instantiate.
        /// </summary>
        public abstract void OnClone();

        /// <summary>
        /// Gives back the path's reference now; false when it is not held.
        /// </summary>
        public abstract bool RemovePath(string path);
    }
}
