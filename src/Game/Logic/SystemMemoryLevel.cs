/*
 * A singleton that sorts the device into a memory level by SystemInfo.systemMemorySize. Init fills
 * CurLev, CurRateLev and CurResolutionLev with the same level. SetResolution reruns Init, records
 * the screen size, and on levels 0 and 1 caps fullscreen height at 720, keeping the aspect ratio.
 */
using UnityEngine;

namespace Game.Logic
{
    /// <summary>
    /// 按系统内存分级(0到3, 单位MB): 级别决定加载线程数和分辨率, 低内存机器把分辨率降到720p
    /// </summary>
    [SLua.CustomLuaClass]
    public class SystemMemoryLevel
    {
        /// <summary>
        /// These thresholds are static fields rather than constants, so they can be changed before
        /// Init runs.
        /// </summary>
        public static int MemLow = 1024;
        public static int MemMedium = 2048;
        public static int MemHigh = 3072;
        public const int Version = 1;

        public int OriginalResolutionWidth;
        public int OriginalResolutionHeight;
        public int ResolutionWidth;
        public int ResolutionHeight;
        public int sysMemSize;
        public int CurLev;
        public int CurRateLev;
        public int CurResolutionLev;

        private static SystemMemoryLevel instance = null;

        private SystemMemoryLevel() { }

        public static SystemMemoryLevel GetInstance()
        {
            if (instance == null)
            {
                instance = new SystemMemoryLevel();
            }
            return instance;
        }

        public int GetSystemMemorySize()
        {
            return SystemInfo.systemMemorySize;
        }

        public void Init()
        {
            sysMemSize = GetSystemMemorySize();
            // For example, 1536 MB is at least 1024 and below 2048, so it gives level 1, and
            // exactly 3072 MB gives level 3.
            if (sysMemSize < MemLow)
                CurLev = 0;
            else if (sysMemSize < MemMedium)
                CurLev = 1;
            else if (sysMemSize < MemHigh)
                CurLev = 2;
            else
                CurLev = 3;
            CurRateLev = CurLev;
            CurResolutionLev = CurLev;
        }

        public void SetResolution()
        {
            Init();
            OriginalResolutionWidth = Screen.width;
            OriginalResolutionHeight = Screen.height;
            ResolutionWidth = OriginalResolutionWidth;
            ResolutionHeight = OriginalResolutionHeight;
            if (CurResolutionLev <= 1 && OriginalResolutionHeight > 720)
            {
                ResolutionHeight = 720;
                // Multiplying before dividing keeps precision. For example, 2340x1080 gives
                // 2340*720/1080 = 1560 wide, and integer division truncates any remainder.
                ResolutionWidth = OriginalResolutionWidth * 720 / OriginalResolutionHeight;
                Screen.SetResolution(ResolutionWidth, ResolutionHeight, true);
            }
        }
    }
}
