namespace uyeTakip
{
    /// <summary>
    /// Stand-in for the original's hidden string table: the real texts are hidden from a reader
    /// and are not restored here. Each id gives a placeholder made from the id itself (never
    /// empty, so the callers' Replace calls don't throw).
    /// </summary>
    static class StringTable
    {
        public static string r(int id)
        {
            return "[" + id + "]";
        }
    }
}
