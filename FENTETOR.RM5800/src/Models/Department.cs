/*
 * Takes the SM120 department unchanged, adding no properties of its own.
 */
namespace FENTETOR.RM5800.Models
{
    public class Department : FENTETOR.SM120.Models.Department
    {
    }
}
