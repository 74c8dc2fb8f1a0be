/*
 * Defines four integer load-mode constants and two predicates that report whether a mode makes the
 * F side or the A side asynchronous.
 */
using UnityEngine;

namespace Game.Asset
{
    public class AssetLoadMode
    {
        public const int BothAsync = 1;
        public const int BothSync = 2;

        public const int FSyncAAsync = 3;
        public const int FAsyncASync = 4;

        /// <summary>
        /// Returns true only for modes 1 and 4, and false for 2, 3 or any other value.
        /// </summary>
        public static bool IsFAsync(int mode)
        {
            if (mode == BothAsync || mode == FAsyncASync)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true only for modes 1 and 3, so an unknown value such as 0 returns false.
        /// </summary>
        public static bool IsAAsync(int mode)
        {
            if (mode == BothAsync || mode == FSyncAAsync)
            {
                return true;
            }

            return false;
        }
    }
}
