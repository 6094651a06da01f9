/*
 * Codes 0 to 3 stand for rotations of 0, 90, 180 and 270 degrees.
 */
namespace FENTETOR.SM120.Models.Enums
{
    public enum LabelFieldAngleEnum
    {
        Angle0Degree = 0,
        Angle90Degree = 1,
        Angle180Degree = 2,
        Angle270Degree = 3
    }
}
