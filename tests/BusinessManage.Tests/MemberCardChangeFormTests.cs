/*
 * Exercises MemberCardChangeForm, opened for member M001, whose only account is a 1000 card with
 * 使用期限 365 and 备注 购卡. One test saves a new 使用期限 and a reason after the manager check. The other
 * saves with no reason and expects a refusal that changes nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessManage.MemberCard;
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.Model.Business;
using Xunit;

namespace BusinessManage.Tests
{
    public class MemberCardChangeFormTests
    {
        private static readonly Guid 会员账户ID = Guid.NewGuid();

        /// <summary>会员 M001 的金卡（有效 365 天），从主窗口 会员卡 › 会员卡变更 打开并录入会员。</summary>
        private static MemberCardChangeForm Open()
        {
            // Runs before every test, so each starts with just the member and its one account.
            TestDb.Reset();
            DbHelperSQL.ExecuteSql(@"insert into Member (会员ID, 会员编号, 姓名) values (@p0, 'M001', '张三');
                insert into MemberAccount (会员账户ID, 会员ID, 套餐编号, 套餐名称, 简码, 类别, 类别名称, 收入归类名称, 套餐类型, 套餐金额, 价格, 项目金额, 产品金额, 材料成本, 尾款,
                    消耗比例, 充值折率, 购卡金额比例, 可转卡比率, 提醒比率, 提成方案, 补尾期限, 使用次数, 已用次数, 使用期限, 使用期限类型, 购买日期, 备注)
                values (@p1, @p0, 'JK', '金卡', 'JK', gen_random_uuid(), '储值卡', '储值收入', 2, 1000, 1000, 0, 0, 0, 0, 1, 0, 0, 0, 10, 1, 0, 0, 0, 365, 1, '2025-01-01', '购卡')",
                Guid.NewGuid(), 会员账户ID);
            return Screens.OpenForMember<MemberCardChangeForm>("会员卡变更");
        }

        [Fact]
        public void SavesTheChangedValidityAndReasonAfterTheManagersCheck()
        {
            var form = Open();
            Assert.Equal("365", Dialogs.Field<TextBox>(form, "txtLimitDay").Text);
            Dialogs.Field<TextBox>(form, "txtLimitDay").Text = "180";
            Dialogs.Field<TextBox>(form, "txtRemark").Text = "延期";
            var texts = new List<string>();
            // Screens.Manager answers the manager check first; the message box comes second and
            // its text is recorded.
            Dialogs.Answer(Screens.Manager, Dialogs.Close(DialogResult.OK, texts));
            Dialogs.Invoke(form, "btnUpdate_Click", form, EventArgs.Empty);
            Assert.Equal(new[] { "账户修改成功!" }, texts);
            MemberAccountInfo account = new BMemberAccount().GetModel(会员账户ID);
            Assert.Equal(180, account.使用期限);
            // The reason is appended to the existing 备注, so 购卡 plus 延期 gives 购卡延期, while 购买日期 is
            // left as seeded.
            Assert.Equal("购卡延期", account.备注);
            Assert.Equal(new DateTime(2025, 1, 1), account.购买日期);
            Assert.Equal("更改", DbHelperSQL.GetSingle("select 操作 from Log where 标题='变更套餐信息' and 表名='HY_会员账户'"));
            form.Dispose();
        }

        [Fact]
        public void RefusesToSaveWithoutAReason()
        {
            var form = Open();
            Dialogs.Field<TextBox>(form, "txtLimitDay").Text = "180";
            var texts = new List<string>();
            Dialogs.Answer(Dialogs.Close(DialogResult.OK, texts));
            Dialogs.Invoke(form, "btnUpdate_Click", form, EventArgs.Empty);
            Assert.Equal(new[] { "请输入变更原因!" }, texts);
            Assert.Equal(365, new BMemberAccount().GetModel(会员账户ID).使用期限);
            // count(*) comes back as a 64-bit value, hence 0L. No Log row shows the refusal wrote
            // nothing.
            Assert.Equal(0L, DbHelperSQL.GetSingle("select count(*) from Log"));
            form.Dispose();
        }
    }
}
