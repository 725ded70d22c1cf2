/*
 * Card cancel control: the shared reason input with cancel texts.
 */
namespace BusinessManage.MemberCard
{
    public class CardLogOutUserControl : CardReasonUserControl
    {
        public CardLogOutUserControl()
            : base("会员卡注销", "１请填写会员卡注销原因；")
        {
        }
    }
}
