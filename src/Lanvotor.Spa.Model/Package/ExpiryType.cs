namespace Lanvotor.Spa.Model.Package
{
    /// <summary>使用期限类型的值（1 购买时算起，永远有效也记为 1；2 第一次使用时算起）。</summary>
    public enum ExpiryType
    {
        无限期 = 1
    }
}
