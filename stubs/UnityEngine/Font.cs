// Plain stand-in of Unity's font and text layout types: Font, FontStyle, CharacterInfo, UICharInfo, UILineInfo,
// TextGenerationSettings, TextGenerator (no glyph metrics: every character is a fontSize square).
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Only Normal is defined; Unity's enum also has Bold, Italic and BoldAndItalic.
	/// </summary>
	public enum FontStyle { Normal = 0 }

	public sealed class Font : Object { }

	public struct CharacterInfo
	{
		public int index;
		public int size;
		public FontStyle style;
		public int advance;
		public int glyphWidth;
		public int glyphHeight;
		public int bearing;
		public int minY;
		public int maxY;
		public int minX;
		public int maxX;
		public Vector2 uvBottomLeft;
		public Vector2 uvBottomRight;
		public Vector2 uvTopRight;
		public Vector2 uvTopLeft;
	}

	public struct UICharInfo
	{
		public Vector2 cursorPos;
		public float charWidth;
	}

	public struct UILineInfo
	{
		public int startCharIdx;
		public int height;
		public float leading;
	}

	public struct TextGenerationSettings
	{
		public Color color;
		public int fontSize;
		public float lineSpacing;
		public Vector2 generationExtents;
	}

	public sealed class TextGenerator
	{
		public readonly List<UICharInfo> characters = new List<UICharInfo>();
		public readonly List<UILineInfo> lines = new List<UILineInfo>();
		public readonly List<UIVertex> verts = new List<UIVertex>();
		public int characterCount { get { return characters.Count; } }
		public int lineCount { get { return lines.Count; } }
		public Rect rectExtents { get; private set; }

		// Lines break after '\n' and where a character would pass the extents' width (0: no wrap); one quad per character.
		public bool Populate(string str, TextGenerationSettings settings)
		{
			characters.Clear();
			lines.Clear();
			verts.Clear();
			float s = settings.fontSize, x = 0f, y = 0f, w = 0f, leading = s * (settings.lineSpacing - 1f);
			lines.Add(new UILineInfo { startCharIdx = 0, height = settings.fontSize, leading = leading });
			for (int i = 0; i < str.Length; i++)
			{
				float cw = str[i] == '\n' ? 0f : s;
				if (i > 0 && (str[i - 1] == '\n' || settings.generationExtents.x > 0f && x > 0f && x + cw > settings.generationExtents.x))
				{
					x = 0f;
					y -= s * settings.lineSpacing;
					lines.Add(new UILineInfo { startCharIdx = i, height = settings.fontSize, leading = leading });
				}
				characters.Add(new UICharInfo { cursorPos = new Vector2(x, y), charWidth = cw });
				UIVertex v = UIVertex.simpleVert;
				v.color = settings.color;
				foreach (Vector2 p in new[] { new Vector2(x, y), new Vector2(x + cw, y), new Vector2(x + cw, y - s), new Vector2(x, y - s) })
				{
					v.position = p;
					verts.Add(v);
				}
				x += cw;
				w = Mathf.Max(w, x);
			}
			rectExtents = new Rect(0f, y - s, w, s - y);
			return true;
		}
	}
}
