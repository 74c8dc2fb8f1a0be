// Plain stand-in of Unity's font and text layout types: Font, FontStyle, CharacterInfo, UICharInfo, UILineInfo, TextGenerator.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum FontStyle { Normal = 0, Bold = 1, Italic = 2, BoldAndItalic = 3 }
	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

	public sealed class Font : Object
	{
		public Font() { }
		public Font(string name) { this.name = name; }
	}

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
		public float topY;
		public float leading;
	}

	public sealed class TextGenerator
	{
		public readonly List<UICharInfo> characters = new List<UICharInfo>();
		public readonly List<UILineInfo> lines = new List<UILineInfo>();
		public int characterCount { get { return characters.Count; } }
		public int lineCount { get { return lines.Count; } }
	}
}
