namespace ScaleExpertCommon.ScaleTypes.BaseData
{
    /// <summary>
    /// Values of the Download flag of group-scale records.
    /// </summary>
    public enum DownloadState
    {
        DonotDownload = 0,
        Download = 1,
        DeletePLU = 3
    }
}
