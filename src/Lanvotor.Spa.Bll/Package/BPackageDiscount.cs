namespace Lanvotor.Spa.Bll.Package
{
    public class BPackageDiscount
    {
    }
}
