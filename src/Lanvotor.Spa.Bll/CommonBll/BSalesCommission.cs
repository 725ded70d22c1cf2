namespace Lanvotor.Spa.Bll.CommonBll
{
    public class BSalesCommission
    {
    }
}
