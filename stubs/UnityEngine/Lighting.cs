// Plain stand-in of Unity's lights, lightmaps and fog settings: values kept, nothing lit.
namespace UnityEngine
{
	public enum LightmapsMode { NonDirectional = 0, CombinedDirectional = 1 }
	public enum FogMode { Linear = 1, ExponentialSquared = 3 }

	public sealed class Light : Behaviour
	{
		public int cullingMask = -1;
	}

	public sealed class LightmapData
	{
		public Texture2D lightmapColor { get; set; }
		public Texture2D lightmapDir { get; set; }
	}

	public sealed class LightmapSettings : Object
	{
		public static LightmapData[] lightmaps { get; set; }
		public static LightmapsMode lightmapsMode { get; set; }
	}

	public sealed class RenderSettings : Object
	{
		public static bool fog { get; set; }
		public static FogMode fogMode { get; set; } = FogMode.ExponentialSquared;
		public static Color fogColor { get; set; } = Color.gray;
		public static float fogDensity { get; set; } = 0.01f;
		public static float fogStartDistance { get; set; }
		public static float fogEndDistance { get; set; } = 300f;
	}
}
