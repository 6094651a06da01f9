/*
 * Names the distinct reasons an operation can be abandoned, with Other as catch-all.
 */
namespace Scale_Expert_Server
{
    public enum AbortionReason
    {
        NoImportFiles,
        NoGroupScales,
        NothingToUpload,
        Other
    }
}
