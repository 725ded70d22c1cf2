namespace Lanvotor.Spa.Bll.Member
{
    /// <summary>
    /// 收入归类业务逻辑（MemberCardChangeForm 只创建它，不调用任何成员）。
    /// </summary>
    public class BEarnType
    {
    }
}
