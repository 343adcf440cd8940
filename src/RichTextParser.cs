/*
 * Finds material tags in a rich-text string and turns each closed, non-empty span into a
 * RichTextTag. RichTextParser walks the opening and closing tags in order and pairs each closing
 * tag with the most recent unclosed opening one on a stack. RichTextTagParser then reads the tag
 * name and its key=value parameters, and RichTextUnderlineTag stores those values. Spans are given
 * as character indexes into the parsed string.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using UnityEngine;

public class RichTextParser
{
    /// <summary>
    /// Matches both an opening tag such as &lt;material=underline h=2&gt; and the closing
    /// &lt;/material&gt;. The two are told apart by an exact comparison with endStr.
    /// </summary>
    private static readonly Regex regex = new Regex("</*material[^>]*>");
    private const string endStr = "</material>";
    private Stack<RichTextTagParser> tagParserStack;
    private List<RichTextTag> tagList;

    public RichTextParser()
    {
        tagParserStack = new Stack<RichTextTagParser>();
        tagList = new List<RichTextTag>();
    }

    public void Parse(string richText, out List<RichTextTag> tags)
    {
        tagParserStack.Clear();
        tagList.Clear();

        var matches = regex.Match(richText);
        while (matches.Success)
        {
            if (matches.Value == endStr)
            {
                if (tagParserStack.Count > 0)
                {
                    var tagParser = tagParserStack.Pop();
                    // end is inclusive. In <material=underline>ab</material> the opening tag ends
                    // before index 20 and the closing tag starts at 22, which gives start 20 and
                    // end 21. Empty spans, where end falls below start, are skipped, and a closing
                    // tag with nothing open is ignored.
                    tagParser.end = matches.Index - 1;
                    if (tagParser.end >= tagParser.start)
                    {
                        var tag = tagParser.Parse();
                        if (tag != null)
                            tagList.Add(tag);
                    }
                }
            }
            else
            {
                var tagParser = new RichTextTagParser();
                tagParser.content = matches.Value;
                tagParser.start = matches.Index + matches.Length;
                tagParserStack.Push(tagParser);
            }

            matches = matches.NextMatch();
        }
        // tags refers to this parser's own list, which the next Parse call clears. Tags appear in
        // closing order, so an inner span comes before its outer one, and openings that are never
        // closed are dropped.
        tags = tagList;
    }
}

public class RichTextTagParser
{
    public string content;
    public int start, end;

    private static readonly Regex tagRegex = new Regex("<material=([^>\\s]+)([^>]*)>");
    private static readonly Regex paraRegex = new Regex("(\\w+)=([^\\s]+)");

    public RichTextTag Parse()
    {
        RichTextTag tag = null;

        var matches = tagRegex.Match(content);
        if (matches.Success)
        {
            var mainName = matches.Groups[1].Value;
            // Names that begin with # yield no tag, and neither does any name other than
            // underline, so Parse returns null for them.
            if (!mainName.StartsWith("#"))
            {
                var paraMatches = paraRegex.Matches(matches.Groups[2].Value);
                if (mainName == "underline")
                {
                    tag = new RichTextUnderlineTag();
                }

                if (tag != null)
                {
                    tag.start = start;
                    tag.end = end;
                    for (int i = 0; i < paraMatches.Count; i++)
                    {
                        var p = paraMatches[i].Groups[1].Value;
                        var v = paraMatches[i].Groups[2].Value;
                        tag.SetValue(p, v);
                    }
                }
            }
        }

        return tag;
    }
}

public abstract class RichTextTag
{
    public int start, end;
    public abstract RichTextTagType tagType { get; }
    public abstract void SetValue(string key, string value);
}

public class RichTextUnderlineTag : RichTextTag
{
    public Color color = Color.white;
    public float height = 1;
    public string eventName;
    public string eventParameter;

    public override RichTextTagType tagType
    {
        get { return RichTextTagType.Underline; }
    }

    public override void SetValue(string key, string value)
    {
        // Keys other than c, h, n and p are ignored. For example, c=#ff0000 h=2 gives a red
        // underline of height 2, and a height that fails to parse becomes 0.
        if (key == "c")
        {
            ColorUtility.TryParseHtmlString(value, out color);
        }
        else if (key == "h")
        {
            float.TryParse(value, out this.height);
        }
        else if (key == "n")
        {
            eventName = value;
        }
        else if (key == "p")
        {
            eventParameter = value;
        }
    }

}
