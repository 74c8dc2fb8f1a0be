using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using SLua;

/// <summary>
/// A Text whose layout Lua reads and whose mesh it shapes: Init lays the text out in generator,
/// SetVertsInfo names characters left out of the mesh, populateAction adds to the mesh, and
/// NotFresh stops changes from rebuilding it.
/// </summary>
[CustomLuaClass]
public class TextPopulate : Text
{
    public Action<VertexHelper> populateAction;
    public bool NotFresh = false;
    public TextGenerator generator = new TextGenerator();
    private List<int> hideChars = new List<int>();

    /// <summary>
    /// Lays content out within width (0: no wrapping); width and height come back as its size.
    /// </summary>
    public void Init(string content, ref float width, ref float height)
    {
        text = content;
        generator.Populate(content, GetGenerationSettings(new Vector2(width, height)));
        width = generator.rectExtents.width;
        height = generator.rectExtents.height;
    }

    /// <summary>
    /// Width of the character at index charLen and height of its line.
    /// </summary>
    public void GetCharWidth(int charLen, ref float width, ref float height)
    {
        width = generator.characters[charLen].charWidth;
        height = generator.lines[LineOf(charLen)].height;
    }

    /// <summary>
    /// For the line holding character lenIndex: its height, the gap after that character when
    /// another follows on the line, and the leading between lines.
    /// </summary>
    public void GetLineInfo(int lenIndex, ref float lineHeight, ref float letterSpacing, ref float lineSpacing)
    {
        int line = LineOf(lenIndex);
        lineHeight = generator.lines[line].height;
        lineSpacing = generator.lines[line].leading;
        int next = line + 1 < generator.lineCount ? generator.lines[line + 1].startCharIdx : generator.characterCount;
        if (lenIndex + 1 < next)
        {
            UICharInfo c = generator.characters[lenIndex];
            letterSpacing = generator.characters[lenIndex + 1].cursorPos.x - c.cursorPos.x - c.charWidth;
        }
    }

    private int LineOf(int index)
    {
        int line = 0;
        while (line + 1 < generator.lineCount && generator.lines[line + 1].startCharIdx <= index)
        {
            line++;
        }
        return line;
    }

    /// <summary>
    /// msgtable lists the indices of the characters to leave out, e.g. where pictures go.
    /// </summary>
    public void SetVertsInfo(LuaTable msgtable)
    {
        hideChars.Clear();
        for (int i = 1; i <= msgtable.length(); i++)
        {
            hideChars.Add(Convert.ToInt32(msgtable[i]));
        }
        SetVerticesDirty();
    }

    public void DisableFontTextureRebuiltCallback(bool disable)
    {
        if (disable)
        {
            FontUpdateTracker.UntrackText(this);
        }
        else
        {
            FontUpdateTracker.TrackText(this);
        }
    }

    public override void SetVerticesDirty()
    {
        if (!NotFresh)
        {
            base.SetVerticesDirty();
        }
    }

    protected override void OnPopulateMesh(VertexHelper toFill)
    {
        toFill.Clear();
        UIVertex[] quad = new UIVertex[4];
        for (int i = 0; i < generator.characterCount; i++)
        {
            if (hideChars.Contains(i))
            {
                continue;
            }
            for (int j = 0; j < 4; j++)
            {
                quad[j] = generator.verts[i * 4 + j];
            }
            toFill.AddUIVertexQuad(quad);
        }
        if (populateAction != null)
        {
            populateAction(toFill);
        }
    }
}
