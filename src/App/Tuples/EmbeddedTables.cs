namespace App.Tuples
{
    /// <summary>
    /// Stand-ins for the hidden tables that the code reads its strings and constants from. They
    /// decode nothing: xw hands back a name made from the offset, xq the offset itself.
    /// </summary>
    internal static class EmbeddedData
    {
        /// <summary>
        /// For example, xw(12) gives "s12".
        /// </summary>
        internal static string xw(int offset) => "s" + offset;
    }

    internal static class EmbeddedConfig
    {
        /// <summary>
        /// For example, xq(12) gives 12, so xq(0) != 0 is false.
        /// </summary>
        internal static int xq(int offset) => offset;
    }
}
