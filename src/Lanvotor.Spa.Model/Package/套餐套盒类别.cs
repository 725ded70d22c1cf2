/*
 * Package kind enum; only 散列套餐 is named, with value 0.
 */
namespace Lanvotor.Spa.Model.Package
{
    /// <summary>套餐是散列的项目，还是成套的套盒（套合）。</summary>
    public enum 套餐套盒类别
    {
        散列套餐 = 0
    }
}
