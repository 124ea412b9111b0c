/*
 * Small text helpers.
 */
using System;

namespace Obsalin;

public static class StringHelper
{
    /// <summary>
    /// The text between the first start and the next end after it; "" when either is missing.
    /// </summary>
    public static string GetBetween(string text, string start, string end)
    {
        var from = text.IndexOf(start, StringComparison.Ordinal);
        if (from < 0)
            return "";
        from += start.Length;
        var to = text.IndexOf(end, from, StringComparison.Ordinal);
        return to < 0 ? "" : text.Substring(from, to - from);
    }

    /// <summary>
    /// Splits on the whole separator, as .NET Framework 4.8 has no Split(string, options).
    /// </summary>
    public static string[] Split(this string text, string separator, StringSplitOptions options)
    {
        return text.Split(new[] { separator }, options);
    }
}
