/*
 * Branch shop record with the branch number and branch name.
 */
namespace Lanvotor.Spa.Model.Personnel
{
    public class ShopInfo
    {
        public string 分店编号 { get; set; }
        public string 分店名称 { get; set; }
    }
}
