/*
 * Plugs member-card details into CheckedPwdForm: Load shows _PubCardID in the label, and GetMember
 * loads the member by _MemberId. Callers set both fields before showing the form.
 */
using System;
using System.Collections.Generic;
using Lanvotor.Spa.Bll.Member;
using Lanvotor.Spa.Model.Member;

namespace BusinessManage.MemberCard
{
    /// <summary>
    /// 会员密码验证：输入会员卡密码，与会员（_MemberId）的会员卡密码一致才返回 OK。
    /// </summary>
    public class MemberPwdCheckedForm : CheckedPwdForm
    {
        public string _PubCardID = string.Empty;
        public Guid _MemberId;

        private Member m_Member = new Member();

        public MemberPwdCheckedForm()
        {
            ShowInTaskbar = false;
            Text = "会员密码验证";
        }

        protected override void CheckedPwdForm_Load(object sender, EventArgs e)
        {
            label会员.Text = "会员卡号：" + _PubCardID;
        }

        protected override MemberInfo GetMember()
        {
            List<MemberInfo> list = m_Member.GetListArray(string.Format(" 会员ID='{0}'", _MemberId));
            // No match gives null.
            return list.Count > 0 ? list[0] : null;
        }
    }
}
