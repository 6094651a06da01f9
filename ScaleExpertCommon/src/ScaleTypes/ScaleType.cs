/*
 * Scale models with explicit codes from 4 to 13. No member has 0, so default(ScaleType) matches no
 * name.
 */
namespace ScaleExpertCommon.ScaleTypes
{
    public enum ScaleType
    {
        FentetorSM120 = 13,
        FentetorRM5800 = 12,
        FentetorSM300 = 10,
        FentetorSM700 = 11,
        FentetorAW3600 = 9,
        BizerbaSENDFULL = 7,
        BizerbaSENDBASIC = 8,
        FentetorAW4600 = 6,
        FentetorSM5000 = 5,
        PelnoTro = 4
    }
}
