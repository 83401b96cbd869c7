namespace bribeTix
{
    /// <summary>
    /// Constants of a tool's profile as the geometry controls store them.
    /// </summary>
    public static class ToolProfile
    {
        /// <summary>
        /// Whether a broach has a corner radius: the stored UseCornerRadius value, 0 or 1, the
        /// same numbers the other broach controls use.
        /// </summary>
        public enum ToolCornerConstants
        {
            tmNoCornerRad = 0,
            tmToolCornerRad = 1
        }
    }
}
