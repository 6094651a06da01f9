/*
 * Takes the SM120 shop name unchanged, adding no properties of its own.
 */
namespace FENTETOR.RM5800.Models
{
    public class ShopName : FENTETOR.SM120.Models.ShopName
    {
    }
}
