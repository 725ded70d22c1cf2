namespace BusinessManage.MemberCard
{
    /// <summary>
    /// Only passes a title and a reason prompt to the CardReasonUserControl base constructor.
    /// </summary>
    public class ForgetCardPwdUserControl : CardReasonUserControl
    {
        public ForgetCardPwdUserControl()
            : base("找回密码", "１请填写找回密码原因；")
        {
        }
    }
}
