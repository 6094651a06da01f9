/*
 * Takes the SM120 main group unchanged, adding no properties of its own.
 */
namespace FENTETOR.RM5800.Models
{
    public class MainGroup : FENTETOR.SM120.Models.MainGroup
    {
    }
}
