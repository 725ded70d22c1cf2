/*
 * Tests for the member-card business screen reached through the main menu: report lost, enable,
 * freeze, change card, add card, password, member number and log-out. NewMember resets the
 * database with a card holder M001 and a second member M002. Open clicks a 会员卡 menu item and
 * answers the lookup dialog. 办理 fills the business control and clicks 办理 while answering the
 * dialogs that follow in order. Records and Member read back the card log and the member row for
 * the assertions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessManage.MemberCard;
using DevExpress.XtraEditors;
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.Model.Member;
using Xunit;

namespace BusinessManage.Tests
{
    public class CardLoseFormTests
    {
        private static readonly Guid 会员ID = Guid.NewGuid();

        /// <summary>会员 M001，卡号 C001（表面号 F001，密码 888），卡状态 正常；另一会员 M002 持卡 C002。</summary>
        private static void NewMember(string 卡号 = "C001")
        {
            TestDb.Reset();
            DbHelperSQL.ExecuteSql(@"insert into Member (会员ID, 会员编号, 姓名, 会员卡卡号, 会员卡表面号, 会员卡密码, 卡状态) values (@p0, 'M001', '张三', @p1, 'F001', '888', '正常');
                insert into Member (会员ID, 会员编号, 姓名, 会员卡卡号) values (gen_random_uuid(), 'M002', '李四', 'C002')", 会员ID, 卡号);
        }

        private static MemberInfo Member()
        {
            return DbHelperSQL.GetModel<MemberInfo>("select * from Member where 会员ID=@p0", 会员ID);
        }

        private static List<string> Records()
        {
            // Each card record is turned into one pipe-joined string, ordered by 处理日期, so whole
            // sequences can be compared at once.
            return DbHelperSQL.GetModelList<CardRecordInfo>("select * from CardRecord order by 处理日期")
                .Select(r => r.处理类型 + "|" + r.会员编号 + "|" + r.会员卡号 + "|" + r.操作员 + "|" + r.备注).ToList();
        }

        /// <summary>在对话框中填入文本框，再点确定（由消息循环调用，以便其中再弹出的窗口也能被应答）。</summary>
        private static Action<Form> Fill(params string[] boxAndText)
        {
            return f =>
            {
                // The arguments come as pairs of box name and text, so an odd count would index
                // past the end.
                for (int i = 0; i < boxAndText.Length; i += 2)
                    Dialogs.Field<TextBox>(f, boxAndText[i]).Text = boxAndText[i + 1];
                // Confirm is posted with BeginInvoke so it runs after this answer returns, letting
                // any dialog it opens take the next queued answer.
                f.BeginInvoke(new Action(() => Dialogs.Invoke(f, "button确定_Click", f, EventArgs.Empty)));
            };
        }

        /// <summary>主窗口 › 会员卡 › 菜单项，录入会员编号或卡号（再应答载入时弹出的窗口）。</summary>
        private static CardLoseForm Open(string 菜单项, string 编号, params Action<Form>[] answers)
        {
            var main = new MainForm();
            // Menu item 2 of the main form is taken as the card menu, so this depends on menu
            // order.
            var cards = (ToolStripMenuItem)main.MainMenuStrip.Items[2];
            // The lookup answer goes first, followed by answers for dialogs raised while the
            // screen loads.
            Dialogs.Answer(new[] { Fill("textBox编号", 编号) }.Concat(answers).ToArray());
            cards.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == 菜单项).PerformClick();
            // The newest CardLoseForm is returned, so one left open by an earlier call is not
            // picked.
            return Application.OpenForms.OfType<CardLoseForm>().LastOrDefault();
        }

        /// <summary>在业务控件中填写，点办理，依次应答弹出的窗口。</summary>
        private static void 办理(CardLoseForm form, string[] boxAndText, params Action<Form>[] answers)
        {
            // The business control is the first child of panelControl1, and its text boxes are
            // filled there rather than on the form.
            Control control = Dialogs.Field<PanelControl>(form, "panelControl1").Controls[0];
            for (int i = 0; i < boxAndText.Length; i += 2)
                Dialogs.Field<TextBox>(control, boxAndText[i]).Text = boxAndText[i + 1];
            Dialogs.Answer(answers);
            Dialogs.Invoke(form, "button办理_Click", form, EventArgs.Empty);
        }

        [Fact]
        public void LoseEnableAndFreezeSetTheCardStateAndWriteCardRecords()
        {
            NewMember();
            var texts = new List<string>();
            var form = Open("挂失", "C001");
            Assert.Equal("挂失【会员：张三　卡号：C001】", form.Text);
            DbHelperSQL.ExecuteSql("update Member set 欠款=50 where 会员ID=@p0", 会员ID);
            // The first password 111 is rejected and answered; the second try with 888 goes
            // through.
            办理(form, new[] { "txtRemark", "卡丢了" }, Fill("textBox密码", "111"), Dialogs.Close(DialogResult.OK, texts),
                Fill("textBox密码", "888"), Dialogs.Close(DialogResult.OK, texts));
            // Reporting the card lost leaves it 冻结, keeps the 欠款 of 50, and leaves 最后消费时间 null.
            Assert.Equal(new object[] { "冻结", 50m, null }, new object[] { Member().卡状态, Member().欠款, DbHelperSQL.GetSingle("select 最后消费时间 from Member where 会员ID=@p0", 会员ID) });
            Assert.True(form.IsDisposed);

            // Opening report-lost again on the frozen card shows a message and disposes the
            // screen.
            Assert.True(Open("挂失", "M001", Dialogs.Close(DialogResult.OK, texts)).IsDisposed);

            form = Open("启用", "M001");
            办理(form, new[] { "txtRemark", "找到了" }, Dialogs.Close(DialogResult.OK, texts));
            Assert.Equal("正常", Member().卡状态);

            form = Open("冻结", "M001");
            办理(form, new[] { "txtRemark", "欠款" }, Dialogs.Close(DialogResult.OK, texts));
            Assert.Equal("冻结", Member().卡状态);
            Assert.Equal(new[] { "密码错误，请重新输入!", "卡号挂失已成功！", "该卡已经冻结,请启用后操作！", "会员卡启用成功！", "会员卡冻结成功！" }, texts);
            Assert.Equal(new[] { "会员卡挂失|M001|C001|1001|管理员|卡丢了", "会员卡启用|M001|C001|1001|管理员|找到了", "会员卡冻结|M001|C001|1001|管理员|欠款" }, Records());
        }

        [Fact]
        public void AnEmptyReasonIsRefusedByTheControl()
        {
            NewMember();
            var texts = new List<string>();
            var form = Open("冻结", "M001");
            办理(form, new[] { "txtRemark", " " }, Dialogs.Close(DialogResult.OK, texts));
            Assert.Equal(new[] { "请输入业务办理原因" }, texts);
            Assert.Equal("正常", Member().卡状态);
            Assert.Empty(Records());
            form.Close();
        }

        [Fact]
        public void ChangeCardAndAddCardChangeTheCardNumber()
        {
            NewMember();
            var texts = new List<string>();
            var form = Open("更改卡号", "C001");
            // A blank face number leaves F001 in place.
            办理(form, new[] { "txtRemark", "卡坏了", "txtNewCard", "C009", "txtFaceCard", "" }, Dialogs.Close(DialogResult.OK, texts));
            Assert.Equal("C009", Member().会员卡卡号);
            Assert.Equal("F001", Member().会员卡表面号);

            // The card number is cleared first because 补办 is refused while the member still has
            // one.
            DbHelperSQL.ExecuteSql("update Member set 会员卡卡号='' where 会员ID=@p0", 会员ID);
            form = Open("补办会员卡", "M001");
            办理(form, new[] { "txtRemark", "补卡", "txtNewCard", "C010", "txtFaceNo", "" },
                Fill("textBox新密码", "666", "textBox确认密码", "666"), Dialogs.Close(DialogResult.OK, texts));
            MemberInfo member = Member();
            // With a blank face number, the face number takes the new card number C010, and the
            // password comes from the dialog.
            Assert.Equal(new[] { "C010", "C010", "666", "正常" }, new[] { member.会员卡卡号, member.会员卡表面号, member.会员卡密码, member.卡状态 });

            Assert.True(Open("补办会员卡", "M001", Dialogs.Close(DialogResult.OK, texts)).IsDisposed);
            Assert.Equal(new[] { "更换会员卡号成功！", "补办会员卡成功！", "该会员已经拥有会员卡【C010】无需补办！" }, texts);
            Assert.Equal(new[] { "会员卡更换|M001|C009|1001|管理员|卡坏了", "补办会员卡|M001|C010|1001|管理员|补卡" }, Records());
        }

        [Fact]
        public void ForgetAndChangePasswordSetTheNewPassword()
        {
            NewMember();
            var texts = new List<string>();
            var form = Open("找回密码", "M001");
            // The first manager check with password x fails; 1001/123456 passes and then sets 111
            // as the new card password.
            办理(form, new[] { "txtRemark", "忘记密码" }, Fill("textBox编号", "1001", "textBox密码", "x"), Dialogs.Close(DialogResult.OK, texts),
                Fill("textBox编号", "1001", "textBox密码", "123456"), Fill("textBox新密码", "111", "textBox确认密码", "111"), Dialogs.Close(DialogResult.OK, texts));
            Assert.Equal("111", Member().会员卡密码);
            // The staff password read from Users is not the plain 123456 typed at the check.
            Assert.NotEqual("123456", DbHelperSQL.GetSingle("select 密码 from Users where 员工编号='1001'"));

            form = Open("更改密码", "M001");
            办理(form, new[] { "txtRemark", "换密码" },
                Fill("textBox旧密码", "888", "textBox新密码", "222", "textBox确认密码", "222"), Dialogs.Close(DialogResult.OK, texts),
                Fill("textBox旧密码", "111", "textBox新密码", "222", "textBox确认密码", "222"), Dialogs.Close(DialogResult.OK, texts));
            Assert.Equal("222", Member().会员卡密码);
            Assert.Equal(new[] { "员工编号或密码错误，请重新输入!", "更改会员卡密码成功！", "旧密码不正确，请重新输入!", "更改会员卡密码成功！" }, texts);
            Assert.Equal(2, Records().Count(r => r.StartsWith("更改会员卡密码|M001|C001")));
        }

        [Fact]
        public void ChangeMemberIdChangesTheNumberAndLogOutStopsAfterTheManager()
        {
            NewMember();
            var texts = new List<string>();
            var form = Open("会员编号更改", "C001");
            办理(form, new[] { "txtRemark", "重新编号", "txtMemberId", "M100" }, Dialogs.Close(DialogResult.OK, texts));
            Assert.Equal("M100", Member().会员编号);
            Assert.Equal(new[] { "会员编号更改|M100|C001|1001|管理员|重新编号" }, Records());

            form = Open("注销", "M100");
            // After the manager check the log-out only reports it is under construction, so the
            // state stays 正常 and no record is added.
            办理(form, new[] { "txtRemark", "退会" }, Fill("textBox编号", "1001", "textBox密码", "123456"), Dialogs.Close(DialogResult.OK, texts));
            Assert.Equal(new[] { "更换会员编号成功！", "此功能暂在建设..." }, texts);
            Assert.Equal("正常", Member().卡状态);
            Assert.Single(Records());
        }
    }
}
