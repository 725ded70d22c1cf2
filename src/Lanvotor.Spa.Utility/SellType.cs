/*
 * Names of sale kinds, from member consumption and package sales to deposits, card cancellation,
 * upgrades and returns.
 */
namespace Lanvotor.Spa.Utility
{
    /// <summary>
    /// 消费类型（SaleMain.消费类型 存其名称）。
    /// </summary>
    public enum SellType
    {
        会员消费,
        套餐销售,
        套餐,
        卡项,
        存款,
        存费,
        预存款,
        注销卡,
        升级,
        套餐打包转卡,
        退货
    }
}
