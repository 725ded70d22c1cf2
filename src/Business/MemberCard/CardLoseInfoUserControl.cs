/*
 * Card loss control: the shared reason input with loss-report texts.
 */
namespace BusinessManage.MemberCard
{
    public class CardLoseInfoUserControl : CardReasonUserControl
    {
        public CardLoseInfoUserControl()
            : base("会员卡挂失", "１请填写会员卡挂失原因；")
        {
        }
    }
}
