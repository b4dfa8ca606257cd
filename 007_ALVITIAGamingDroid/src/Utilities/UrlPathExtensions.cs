namespace ALVITIA.Gaming.Droid.Utilities
{
    /// <summary>
    /// Joins URL path pieces as DomainUtil builds a path from a URI's segments.
    /// </summary>
    public static class UrlPathExtensions
    {
        /// <summary>
        /// Appends a segment with exactly one slash between it and the path: "/a/" and "b/" give
        /// "/a/b/"; an empty segment leaves the path as it is.
        /// </summary>
        public static string ConcatToUrlPath(this string path, string segment)
        {
            if (string.IsNullOrEmpty(segment))
                return path ?? string.Empty;
            if (string.IsNullOrEmpty(path))
                return segment;
            return path.TrimEnd('/') + "/" + segment.TrimStart('/');
        }
    }
}
