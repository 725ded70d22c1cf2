/*
 * Branch number and name pair, set together in the constructor and still writable afterwards.
 */
namespace Lanvotor.Spa.Model.Personnel
{
    public class ShopSimpleInfo
    {
        public ShopSimpleInfo(string 分店编号, string 分店名称)
        {
            this.分店编号 = 分店编号;
            this.分店名称 = 分店名称;
        }

        public string 分店编号 { get; set; }
        public string 分店名称 { get; set; }
    }
}
