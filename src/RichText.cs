using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Text whose underline tags, such as &lt;material=underline c=#FF0000 h=2 n=buy p=7&gt;shop&lt;/material&gt;,
/// show an underline under each line of the tagged characters. A click on an underlined span calls
/// the listener with the tag's n and p.
/// </summary>
public class RichText : Text, IPointerClickHandler
{
    private readonly RichTextParser parser = new RichTextParser();
    private readonly List<GameObject> underlines = new List<GameObject>();
    private readonly List<KeyValuePair<Rect, RichTextUnderlineTag>> clickAreas = new List<KeyValuePair<Rect, RichTextUnderlineTag>>();
    private Action<string, string> listener;

    public void SetListener(Action<string, string> listener)
    {
        this.listener = listener;
    }

    protected override void OnPopulateMesh(VertexHelper toFill)
    {
        base.OnPopulateMesh(toFill);

        // The underlines of the previous population go back to the pool.
        foreach (var go in underlines)
        {
            RichTextResourceManager.Instance.SetPoolObject(RichTextResourceType.Image, go);
        }
        underlines.Clear();
        clickAreas.Clear();
        if (font == null)
            return;

        List<RichTextTag> tags;
        parser.Parse(text, out tags);
        IList<UIVertex> verts = cachedTextGenerator.verts;
        foreach (var tag in tags)
        {
            if (tag.tagType != RichTextTagType.Underline)
                continue;
            var underlineTag = (RichTextUnderlineTag)tag;
            // Each glyph is a quad of four vertices, top left first and bottom right third.
            // Zero-width glyphs (tags, line breaks) are skipped; a glyph whose left edge lies left
            // of the previous glyph's right edge starts a new underline, as a wrapped or broken
            // line starts again at the left. A line spans its lowest bottom to its highest top.
            Rect line = new Rect();
            bool hasLine = false;
            for (int i = tag.start; i <= tag.end && i * 4 + 3 < verts.Count; i++)
            {
                Vector3 topLeft = verts[i * 4].position;
                Vector3 bottomRight = verts[i * 4 + 2].position;
                if (bottomRight.x <= topLeft.x)
                    continue;
                if (hasLine && topLeft.x < line.xMax)
                {
                    AddUnderline(line, underlineTag);
                    hasLine = false;
                }
                if (!hasLine)
                    line = new Rect(topLeft.x, bottomRight.y, 0, topLeft.y - bottomRight.y);
                float top = Math.Max(line.yMax, topLeft.y);
                line.y = Math.Min(line.y, bottomRight.y);
                line.height = top - line.y;
                line.width = bottomRight.x - line.x;
                hasLine = true;
            }
            if (hasLine)
                AddUnderline(line, underlineTag);
        }
    }

    /// <summary>
    /// Lays a pooled image of the tag's colour, h high, right under the glyphs of one line.
    /// </summary>
    private void AddUnderline(Rect glyphs, RichTextUnderlineTag tag)
    {
        var go = RichTextResourceManager.Instance.GetPoolObject(RichTextResourceType.Image);
        go.transform.SetParent(transform);
        var image = go.GetComponent<Image>();
        image.color = tag.color;
        image.rectTransform.sizeDelta = new Vector2(glyphs.width, tag.height);
        image.rectTransform.localPosition = new Vector3(glyphs.x + glyphs.width / 2, glyphs.y - tag.height / 2, 0);
        underlines.Add(go);
        clickAreas.Add(new KeyValuePair<Rect, RichTextUnderlineTag>(new Rect(glyphs.x, glyphs.y - tag.height, glyphs.width, glyphs.height + tag.height), tag));
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        Vector2 local;
        if (listener == null || !RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, eventData.position, eventData.pressEventCamera, out local))
            return;
        foreach (var area in clickAreas)
        {
            if (area.Key.Contains(local))
            {
                listener(area.Value.eventName, area.Value.eventParameter);
                return;
            }
        }
    }
}
