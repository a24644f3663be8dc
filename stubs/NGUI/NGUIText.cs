// Stand-in for the NGUI widget library: text measuring with fixed-width characters. Not NGUI's code.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

public static class NGUIText
{
    public enum Alignment { Automatic, Left, Center, Right, Justified }

    /// <summary>The font size set by the last UpdateNGUIText.</summary>
    public static int finalSize = 20;
    public static int spacingY;

    /// <summary>Each character is finalSize wide (half that for ASCII); lines are finalSize high.</summary>
    public static float CharWidth(char c)
    {
        return c < 128 ? finalSize / 2f : finalSize;
    }

    public static Vector2 CalculatePrintedSize(string text)
    {
        return CalculatePrintedSize(text, int.MaxValue);
    }

    public static Vector2 CalculatePrintedSize(string text, int maxWidth)
    {
        string plain = StripUrls(text ?? "", out _);
        float x = 0, widest = 0;
        int lines = 1;
        foreach (char c in plain)
        {
            float w = CharWidth(c);
            if (c == '\n' || x + w > maxWidth)
            {
                lines++;
                widest = Mathf.Max(widest, x);
                x = c == '\n' ? 0 : w;
                continue;
            }
            x += w;
        }
        widest = Mathf.Max(widest, x);
        return new Vector2(widest, lines * finalSize + (lines - 1) * spacingY);
    }

    /// <summary>The index of the character at x on the first line.</summary>
    public static int CharacterAt(string plain, float x)
    {
        float at = 0;
        for (int i = 0; i < plain.Length; i++)
        {
            at += CharWidth(plain[i]);
            if (x < at) return i;
        }
        return plain.Length;
    }

    /// <summary>
    /// The text without its [url=..][/url] and [color] tags, with where each url's text lies.
    /// </summary>
    public static string StripUrls(string text, out List<(int start, int end, string url)> urls)
    {
        urls = new List<(int, int, string)>();
        System.Text.StringBuilder plain = new System.Text.StringBuilder();
        string url = null;
        int start = 0;
        foreach (Match m in Regex.Matches(text, @"\[url=([^\]]*)\]|\[/url\]|\[[0-9a-fA-F]{6}\]|\[-\]|\[/?[bius]\]|\[c\]|\[/c\]|([^\[]+|\[)"))
        {
            if (m.Groups[2].Success)
            {
                plain.Append(m.Value);
            }
            else if (m.Value.StartsWith("[url="))
            {
                url = m.Groups[1].Value;
                start = plain.Length;
            }
            else if (m.Value == "[/url]" && url != null)
            {
                urls.Add((start, plain.Length, url));
                url = null;
            }
        }
        return plain.ToString();
    }
}
