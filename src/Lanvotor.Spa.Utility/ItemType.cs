namespace Lanvotor.Spa.Utility
{
    /// <summary>
    /// 消费明细的类型（SaleDetail.类型 存其名称）。
    /// </summary>
    public enum ItemType
    {
        产品,
        项目,
        套餐
    }
}
