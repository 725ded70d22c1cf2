namespace BusinessManage.MemberCard
{
    /// <summary>
    /// Only passes a title and a reason prompt to the CardReasonUserControl base constructor.
    /// </summary>
    public class UseCardInfoUserControl : CardReasonUserControl
    {
        public UseCardInfoUserControl()
            : base("会员卡启用", "１请填写会员卡启用原因；")
        {
        }
    }
}
