using System.Globalization;

namespace GallaTor.Extensions;

/// <summary>
/// Provides String extensions.
/// </summary>
internal static class StringExtensions
{
    /// <summary>
    /// Formats the string with the invariant culture.
    /// </summary>
    /// <param name="format">The composite format string.</param>
    /// <param name="args">The objects to format.</param>
    /// <returns>The formatted string.</returns>
    public static string ToFormatInvariant(this string format, params object?[] args)
    {
        return string.Format(CultureInfo.InvariantCulture, format, args);
    } // ToFormatInvariant()
} // class
