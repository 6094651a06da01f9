/*
 * Reuses the SM120 text model unchanged under the RM5800 models namespace.
 */
namespace FENTETOR.RM5800.Models
{
    public class Text : FENTETOR.SM120.Models.Text
    {
    }
}
