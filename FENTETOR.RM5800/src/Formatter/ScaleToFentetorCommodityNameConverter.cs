namespace FENTETOR.RM5800.Formatter
{
    /// <summary>
    /// A line of a name or text as a quoted CSV field: quotes are doubled, CR dropped; null gives "".
    /// </summary>
    public static class ScaleToFentetorCommodityNameConverter
    {
        public static string Convert(string name)
        {
            return "\"" + (name ?? string.Empty).Replace("\r", string.Empty).Replace("\"", "\"\"") + "\"";
        }
    }
}
