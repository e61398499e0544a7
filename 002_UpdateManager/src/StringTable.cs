// Stand-in: the program's hidden strings are not part of this project, so GetString returns
// string.Empty for every id. Both programs compile this one class.
internal static partial class StringTable {
    private static System.IO.BinaryReader reader;
    private static byte[] buffer;
    private static short keyValue;
    private static bool initialized;
    private static byte[] keyBytes;
    /// <summary>
    /// Starts with room for 61 entries and grows when more are added.
    /// </summary>
    private static readonly System.Collections.Generic.Dictionary<int, string> cache = new System.Collections.Generic.Dictionary<int, string>(61);

    public static string GetString(int id) {
        return string.Empty;
    }
}
