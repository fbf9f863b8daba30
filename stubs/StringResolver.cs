// Stand-in for the hidden string table that the library reads through StringResolver.Resolve(number).
// The table is not part of this project, and this stand-in decodes nothing: it returns each id's own
// number as text, so that the callers get a distinct, non-blank string for each id.
using System.Globalization;

/// <summary>
/// Stands in for the hidden string table; returns the id itself as text.
/// </summary>
internal static class StringResolver
{
    /// <summary>
    /// Returns the given id as text, in the invariant culture.
    /// </summary>
    /// <param name="id">The id of the hidden string.</param>
    /// <returns>The id's own number as text.</returns>
    public static string Resolve(int id) => id.ToString(CultureInfo.InvariantCulture);
}
