/*
 * A Text subclass that builds the glyph mesh itself. It generates vertices with the cached text
 * generator and logs every vertex position. It then scales the vertices to local units, applies
 * pixel snapping and adds them to the mesh as quads of four. The constructor reads the private
 * font data of Text by reflection so that the alignment can set the snapping reference point.
 */
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class RichTextTest : Text
{
    private FontData fontData = FontData.defaultFontData;
    private readonly UIVertex[] m_TempVerts = new UIVertex[4];

    protected RichTextTest()
    {
        fontData = typeof(Text).GetField("m_FontData", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this) as FontData;
    }

    protected override void OnPopulateMesh(VertexHelper toFill)
    {
        if (font == null)
            return;

        m_DisableFontTextureRebuiltCallback = true;

        Vector2 extents = rectTransform.rect.size;

        var settings = GetGenerationSettings(extents);
        cachedTextGenerator.Populate(text, settings);

        Rect rect = rectTransform.rect;
        Vector2 textAnchorPivot = GetTextAnchorPivot(fontData.alignment);
        Vector2 refPoint = Vector2.zero;
        refPoint.x = Mathf.Lerp(rect.xMin, rect.xMax, textAnchorPivot.x);
        refPoint.y = Mathf.Lerp(rect.yMin, rect.yMax, textAnchorPivot.y);

        // The snap offset is taken at the alignment anchor. For upper-left alignment the pivot is
        // (0, 1), so refPoint is the rect's top-left corner, and the offset is how far that corner
        // sits from the nearest pixel.
        Vector2 roundingOffset = PixelAdjustPoint(refPoint) - refPoint;
        IList<UIVertex> verts = cachedTextGenerator.verts;
        // Generator output is in pixels. With pixelsPerUnit 2, a vertex at (100, 40) becomes (50,
        // 20).
        float unitsPerPixel = 1 / pixelsPerUnit;
        int vertCount = verts.Count;
        for (int i = 0; i < vertCount; i++)
        {
            if (i % 4 == 0)
                Debug.Log("--------------------");
            Debug.LogWarning(verts[i].position);
        }

        toFill.Clear();
        if (roundingOffset != Vector2.zero)
        {
            for (int j = 0; j < vertCount; j++)
            {
                int tempIndex = j % 4;
                m_TempVerts[tempIndex] = verts[j];
                m_TempVerts[tempIndex].position *= unitsPerPixel;
                m_TempVerts[tempIndex].position.x += roundingOffset.x;
                m_TempVerts[tempIndex].position.y += roundingOffset.y;
                // The generator emits four vertices per glyph, so a quad is added each time the
                // fourth vertex is filled.
                if (tempIndex == 3)
                {
                    toFill.AddUIVertexQuad(m_TempVerts);
                }
            }
        }
        else
        {
            for (int k = 0; k < vertCount; k++)
            {
                int tempIndex = k % 4;
                m_TempVerts[tempIndex] = verts[k];
                m_TempVerts[tempIndex].position *= unitsPerPixel;
                if (tempIndex == 3)
                {
                    toFill.AddUIVertexQuad(m_TempVerts);
                }
            }
        }

        m_DisableFontTextureRebuiltCallback = false;
    }
}
