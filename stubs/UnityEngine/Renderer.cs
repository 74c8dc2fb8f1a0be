// Plain stand-in of Unity's meshes and renderers: Mesh, MeshFilter, Renderer family, TextMesh; state kept, nothing drawn.
namespace UnityEngine
{
	public sealed class Mesh : Object { }

	public sealed class MeshFilter : Component
	{
		[SerializeField] Mesh m_Mesh;
		public Mesh sharedMesh { get { return m_Mesh; } set { m_Mesh = value; } }
		/// <summary>
		/// Unity copies the shared mesh on first read of mesh; this stub hands back the shared mesh
		/// itself.
		/// </summary>
		public Mesh mesh { get { return sharedMesh; } set { sharedMesh = value; } }
	}

	public class Renderer : Component
	{
		[SerializeField] Material[] m_Materials = new Material[0];
		bool instanced;

		[SerializeField] int m_LightmapIndex = -1;
		[SerializeField] Vector4 m_LightmapTilingOffset = new Vector4(1f, 1f, 0f, 0f);
		public int lightmapIndex { get { return m_LightmapIndex; } set { m_LightmapIndex = value; } }
		[SerializeField] int m_SortingOrder;
		public int sortingOrder { get { return m_SortingOrder; } set { m_SortingOrder = value; } }
		public Vector4 lightmapScaleOffset { get { return m_LightmapTilingOffset; } set { m_LightmapTilingOffset = value; } }
		/// <summary>
		/// Unity asks whether any camera sees the renderer; this stub only checks
		/// activeInHierarchy.
		/// </summary>
		public bool isVisible { get { return gameObject.activeInHierarchy; } }

		public Material[] sharedMaterials { get { return (Material[])m_Materials.Clone(); } set { m_Materials = value == null ? new Material[0] : (Material[])value.Clone(); instanced = false; } }
		public Material[] materials
		{
			get
			{
				if (!instanced)
				{
					for (int i = 0; i < m_Materials.Length; i++) if (m_Materials[i] != null) m_Materials[i] = new Material(m_Materials[i]) { name = m_Materials[i].name + " (Instance)" };
					instanced = true;
				}
				return (Material[])m_Materials.Clone();
			}
			set { sharedMaterials = value; instanced = true; }
		}
	}

	public class MeshRenderer : Renderer { }
	public class SkinnedMeshRenderer : Renderer { public Mesh sharedMesh; }
	public class ParticleSystemRenderer : Renderer { public Mesh mesh; }

	public sealed class TextMesh : Component
	{
		public Font font;
	}
}
