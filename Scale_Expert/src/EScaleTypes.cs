namespace Scale_Expert
{
    /// <summary>
    /// Номера типов весов CAS в T_SCALETYPE (ScaleExpertCommon.ScaleTypes.ScaleType их не содержит).
    /// </summary>
    public enum EScaleTypes
    {
        STCAS1000 = 1,
        STCAS2000 = 2,
        STCASAP = 3
    }
}
