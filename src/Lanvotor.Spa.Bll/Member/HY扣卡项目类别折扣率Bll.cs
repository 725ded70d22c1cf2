namespace Lanvotor.Spa.Bll.Member
{
    public class HY扣卡项目类别折扣率Bll
    {
    }
}
