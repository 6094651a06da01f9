namespace ScaleExpertCommon
{
    public static class CEnums
    {
        /// <summary>
        /// Result codes of a load. NotFound is the scale's reply byte E2 (not found / end of list);
        /// ImagesFileNotFound is the result of an E2 reply to a write, the code SM300 gives it too.
        /// </summary>
        public enum LoadErrorCodes
        {
            NotFound = 0xE2,
            ImagesFileNotFound = 266
        }
    }
}
