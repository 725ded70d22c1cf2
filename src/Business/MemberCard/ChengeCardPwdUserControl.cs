namespace BusinessManage.MemberCard
{
    /// <summary>
    /// Only passes a title and a reason prompt to the CardReasonUserControl base constructor.
    /// </summary>
    public class ChengeCardPwdUserControl : CardReasonUserControl
    {
        public ChengeCardPwdUserControl()
            : base("更改密码", "１请填写更改密码原因；")
        {
        }
    }
}
