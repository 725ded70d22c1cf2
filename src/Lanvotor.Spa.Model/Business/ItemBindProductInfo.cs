/*
 * ItemBindProductInfo declares no members, so its instances carry no data.
 */
namespace Lanvotor.Spa.Model.Business
{
    public class ItemBindProductInfo
    {
    }
}
