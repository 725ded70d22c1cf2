namespace Lanvotor.Spa.Model.Package
{
    /// <summary>套餐类型的值（1 疗程卡、3 特殊储值卡在代码中直接写数字）。</summary>
    public enum PackageType
    {
        综合卡 = 2
    }
}
