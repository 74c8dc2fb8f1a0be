// Plain stand-in of Unity's Graphics and Handheld: each call is recorded, nothing is drawn or played.
namespace UnityEngine
{
	public enum FullScreenMovieControlMode { CancelOnInput = 2, Hidden = 3 }

	public class Graphics
	{
		public static Texture lastBlitSource;
		public static RenderTexture lastBlitDest;
		public static Material lastBlitMaterial;

		public static void Blit(Texture source, RenderTexture dest) { Blit(source, dest, null); }
		public static void Blit(Texture source, RenderTexture dest, Material mat)
		{
			lastBlitSource = source;
			lastBlitDest = dest;
			lastBlitMaterial = mat;
		}

		public static Material lastInstancedMaterial;
		public static Matrix4x4[] lastInstancedMatrices;
		public static MaterialPropertyBlock lastInstancedProperties;

		public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, Matrix4x4[] matrices, int count, MaterialPropertyBlock properties)
		{
			lastInstancedMaterial = material;
			lastInstancedMatrices = System.Array.ConvertAll(matrices, m => m);
			System.Array.Resize(ref lastInstancedMatrices, count);
			lastInstancedProperties = properties;
		}
	}

	public class Handheld
	{
		public static string lastMoviePath;
		public static FullScreenMovieControlMode lastMovieControlMode;

		public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode)
		{
			lastMoviePath = path;
			lastMovieControlMode = controlMode;
			return true;
		}
	}
}
