using UnityEngine;

namespace zenvivio.math
{
    public static class MapMath
    {
        /// <summary>
        /// World (0, 0) lies on the loaded map's centre cell.
        /// </summary>
        public static Vector3 CalcOffset()
        {
            return new Vector3(CSMapLoader.xCenter, 0, CSMapLoader.zCenter);
        }
    }
}
