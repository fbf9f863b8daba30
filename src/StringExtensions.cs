using System;

namespace libmpv.Extensions
{
    /// <summary>
    /// Provides extension methods for strings.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Determines whether the string is an absolute http or https address.
        /// </summary>
        /// <param name="address">The address.</param>
        /// <returns>True for an absolute http or https address; otherwise, false.</returns>
        public static bool IsHttp(this string address)
            => Uri.TryCreate(address, UriKind.Absolute, out var uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
    }
}
