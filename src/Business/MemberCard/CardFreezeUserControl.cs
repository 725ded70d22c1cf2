/*
 * Card freeze control: the shared reason input with freeze texts.
 */
namespace BusinessManage.MemberCard
{
    public class CardFreezeUserControl : CardReasonUserControl
    {
        public CardFreezeUserControl()
            : base("会员卡冻结", "１请填写会员卡冻结原因；")
        {
        }
    }
}
