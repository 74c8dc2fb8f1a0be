// Plain stand-in of Unity UI's canvas side: Canvas, GraphicRaycaster, BaseMeshEffect.
using UnityEngine.EventSystems;

namespace UnityEngine
{
	[System.Flags]
	public enum AdditionalCanvasShaderChannels { None = 0, TexCoord1 = 1, TexCoord2 = 2 }

	public sealed class Canvas : Behaviour
	{
		[SerializeField] AdditionalCanvasShaderChannels m_AdditionalShaderChannels;
		public AdditionalCanvasShaderChannels additionalShaderChannels { get { return m_AdditionalShaderChannels; } set { m_AdditionalShaderChannels = value; } }
	}
}

namespace UnityEngine.UI
{
	public interface IMeshModifier { void ModifyMesh(VertexHelper verts); }

	public abstract class BaseMeshEffect : UIBehaviour, IMeshModifier
	{
		Graphic m_Graphic;
		protected Graphic graphic { get { return m_Graphic ?? (m_Graphic = GetComponent<Graphic>()); } }

		protected override void OnEnable() { base.OnEnable(); if (graphic != null) graphic.SetVerticesDirty(); }
		protected override void OnDisable() { if (graphic != null) graphic.SetVerticesDirty(); base.OnDisable(); }
		public abstract void ModifyMesh(VertexHelper vh);
	}

	/// <summary>
	/// Empty: unlike Unity's raycaster, this one does no raycasting.
	/// </summary>
	public class GraphicRaycaster : UIBehaviour { }
}
