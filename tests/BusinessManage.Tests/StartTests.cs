/*
 * Checks program start-up state and one member-card control against a freshly reset database. The
 * first test reads the shop, employee, user and settings that TestDb.Reset loads, then deletes a
 * permission row to see HasPermission follow the table. The second hosts ChangMemberIdUserControl
 * on a plain form and steps it through empty remark, empty number, a taken number and a free
 * number, recording each message box text.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessManage.MemberCard;
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.Bll.SystemSettings;
using Lanvotor.Spa.ControlLibrary;
using Xunit;

namespace BusinessManage.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartLoadsShopOperatorSettingsAndPermissions()
        {
            TestDb.Reset();
            // These values come from the shop and employee numbers in the app settings that Reset
            // passes to LoadCommonAttribute.
            Assert.Equal("总店", CommonAttribute.ShopInfo.分店名称);
            Assert.Equal("管理员", CommonAttribute.EmployeeInfo.姓名);
            Assert.Equal("1001", Permissions.UserInfo.用户编号);
            Assert.False(CommonAttribute.UserSettingsInfo.IsAotoPrintSmallTicket);
            Assert.True(Permissions.HasPermission(Permissions.前台收银.购买套餐.打折.Value));
            DbHelperSQL.ExecuteSql("delete from UserPermission where 权限值='060101'");
            // The row is removed after start-up and the check turns false, so HasPermission must
            // see the table's current contents rather than a copy taken at load.
            Assert.False(Permissions.HasPermission("060101"));
        }

        [Fact]
        public void ChangMemberIdUserControlRefusesEmptyInputAndTakenNumber()
        {
            TestDb.Reset();
            DbHelperSQL.ExecuteSql("insert into Member (会员ID, 会员编号, 姓名) values (gen_random_uuid(), 'M001', '张三')");
            var control = new ChangMemberIdUserControl();
            var form = new Form();
            form.Controls.Add(control);
            form.Show();
            var texts = new List<string>();
            var remark = Dialogs.Field<TextBox>(control, "txtRemark");
            var number = Dialogs.Field<TextBox>(control, "txtMemberId");

            // Each failing IsDataPass shows one message box, so a fresh answer is armed before
            // every call. The first call fails on the empty remark, the second on the empty
            // number.
            Dialogs.Answer(Dialogs.Close(DialogResult.OK, texts));
            Assert.False(control.IsDataPass());
            remark.Text = "卡号重复";
            Dialogs.Answer(Dialogs.Close(DialogResult.OK, texts));
            Assert.False(control.IsDataPass());

            number.Text = "M001";
            Dialogs.Answer(Dialogs.Close(DialogResult.OK, texts));
            // M001 already exists from the insert above, so leaving the box shows the third
            // message and clears the number.
            Dialogs.Invoke(control, "txtMemberId_Leave", control, System.EventArgs.Empty);
            Assert.Equal("", number.Text);
            Assert.Equal(new[] { "请输入业务办理原因", "请输入新的会员编号", "您输入的编号已存在，请重新输入" }, texts);

            number.Text = "M002";
            // With a remark and an unused number M002 the check passes and the value is copied to
            // _PublictxtMemberId.
            Assert.True(control.IsDataPass());
            Assert.Equal("M002", control._PublictxtMemberId);
            form.Close();
        }
    }
}
