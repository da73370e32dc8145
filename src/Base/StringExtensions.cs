using System.Globalization;

namespace GallaTor.Extensions;

/// <summary>
/// Extensions of <see cref="string"/>
/// </summary>
public static class StringExtensions
{
    /// <summary>
    /// The string formatted with the invariant culture
    /// </summary>
    /// <param name="format">Composite format string</param>
    /// <param name="args">Objects to format</param>
    /// <returns>The formatted string</returns>
    public static string ToFormatInvariant(this string format, params object[] args)
    {
        return string.Format(CultureInfo.InvariantCulture, format, args);
    }
}
