/*
 * Card reissue control: the new-card inputs with its own texts; _PublictxtFaceNo returns the saved
 * face number.
 */
namespace BusinessManage.MemberCard
{
    public class AddCardUserControl : NewCardUserControl
    {
        private System.Windows.Forms.TextBox txtFaceNo;

        public string _PublictxtFaceNo { get { return _表面号; } }

        public AddCardUserControl()
            : base("补办会员卡", "１请填写补办会员卡原因；")
        {
            txtFaceNo = txtFace;
        }
    }
}
