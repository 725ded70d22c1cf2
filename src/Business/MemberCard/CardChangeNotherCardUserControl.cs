/*
 * Card-number change control: the new-card inputs with its own texts; _PublicfaceCard returns the
 * face number saved by IsDataPass.
 */
namespace BusinessManage.MemberCard
{
    public class CardChangeNotherCardUserControl : NewCardUserControl
    {
        private System.Windows.Forms.TextBox txtFaceCard;

        public string _PublicfaceCard { get { return _表面号; } }

        public CardChangeNotherCardUserControl()
            : base("更改卡号", "１请填写更换会员卡原因；")
        {
            txtFaceCard = txtFace;
        }
    }
}
