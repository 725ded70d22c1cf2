namespace Lanvotor.Spa.Bll.CommonBll
{
    public class BMemberPresentMoney
    {
    }
}
