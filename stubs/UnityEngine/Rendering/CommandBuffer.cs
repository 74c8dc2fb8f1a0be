// Plain stand-in of UnityEngine.Rendering's CommandBuffer and CameraEvent: counts the instances it is given, draws nothing.
namespace UnityEngine.Rendering
{
	public enum CameraEvent { AfterForwardOpaque = 4 }

	public class CommandBuffer
	{
		public string name = "";
		public int instancedCount;

		public void Clear() { instancedCount = 0; }
		public void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, int shaderPass, Matrix4x4[] matrices, int count, MaterialPropertyBlock properties)
		{
			instancedCount += count;
		}
	}
}
