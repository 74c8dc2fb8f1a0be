// Plain stand-in of Unity UI's graphics: Graphic, MaskableGraphic, Image, RawImage, Text, FontUpdateTracker; state kept, nothing drawn.
using System;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public abstract class Graphic : UIBehaviour
	{
		static Material s_Default;
		[SerializeField] protected Material m_Material;
		[SerializeField] Color m_Color = Color.white;

		public static Material defaultGraphicMaterial { get { return s_Default ?? (s_Default = new Material(Shader.Find("UI/Default"))); } }

		public virtual Color color { get { return m_Color; } set { if (m_Color == value) return; m_Color = value; SetVerticesDirty(); } }
		public virtual Material defaultMaterial { get { return defaultGraphicMaterial; } }
		/// <summary>
		/// Unity's setter also marks the material dirty; this one only stores the value.
		/// </summary>
		public virtual Material material { get { return m_Material != null ? m_Material : defaultMaterial; } set { m_Material = value; } }
		public RectTransform rectTransform { get { return transform as RectTransform; } }
		public Canvas canvas { get { return GetComponentInParent<Canvas>(); } }

		public bool verticesDirty { get; private set; }
		public virtual void SetVerticesDirty() { verticesDirty = true; }

		// The frame's rebuild of dirty vertices: the mesh is kept, nothing is drawn.
		public VertexHelper lastMesh { get; private set; }
		internal void Rebuild()
		{
			var vh = new VertexHelper();
			OnPopulateMesh(vh);
			foreach (var m in gameObject.GetComponents<IMeshModifier>())
				if (!(m is Behaviour) || ((Behaviour)m).enabled) m.ModifyMesh(vh);
			lastMesh = vh;
			verticesDirty = false;
		}

		protected virtual void OnPopulateMesh(VertexHelper vh)
		{
			Rect r = rectTransform != null ? rectTransform.rect : new Rect();
			Color32 c = color;
			vh.Clear();
			vh.AddVert(new Vector3(r.xMin, r.yMin), c, new Vector2(0f, 0f));
			vh.AddVert(new Vector3(r.xMin, r.yMax), c, new Vector2(0f, 1f));
			vh.AddVert(new Vector3(r.xMax, r.yMax), c, new Vector2(1f, 1f));
			vh.AddVert(new Vector3(r.xMax, r.yMin), c, new Vector2(1f, 0f));
			vh.AddTriangle(0, 1, 2);
			vh.AddTriangle(2, 3, 0);
		}

		protected override void OnEnable() { base.OnEnable(); SetVerticesDirty(); }
	}

	public abstract class MaskableGraphic : Graphic { }

	public class Image : MaskableGraphic
	{
		public static Func<string, Object> GetMaterial;
		public static Func<string, Object> GetSprite;

		[SerializeField] Sprite m_Sprite;
		public Sprite sprite { get { return m_Sprite; } set { if (m_Sprite == value) return; m_Sprite = value; SetVerticesDirty(); } }
	}

	public class RawImage : MaskableGraphic
	{
		[SerializeField] Texture m_Texture;
		/// <summary>
		/// Unity's setter also marks vertices and material dirty; this one only stores the texture.
		/// </summary>
		public Texture texture { get { return m_Texture; } set { m_Texture = value; } }
	}

	public class Text : MaskableGraphic
	{
		[SerializeField] protected string m_Text = string.Empty;
		[SerializeField] int m_FontSize = 14;

		public virtual string text { get { return m_Text; } set { value = value ?? string.Empty; if (m_Text == value) return; m_Text = value; SetVerticesDirty(); } }
		public int fontSize { get { return m_FontSize; } set { m_FontSize = value; SetVerticesDirty(); } }
		[SerializeField] float m_LineSpacing = 1f;
		public float lineSpacing { get { return m_LineSpacing; } set { m_LineSpacing = value; SetVerticesDirty(); } }

		public TextGenerationSettings GetGenerationSettings(Vector2 extents)
		{
			return new TextGenerationSettings { color = color, fontSize = fontSize, lineSpacing = lineSpacing, generationExtents = extents };
		}
	}

	public static class FontUpdateTracker
	{
		/// <summary>
		/// Both methods are empty here: Unity re-dirties tracked texts when their font atlas is
		/// rebuilt, and this stub tracks nothing.
		/// </summary>
		public static void TrackText(Text t) { }
		public static void UntrackText(Text t) { }
	}
}
