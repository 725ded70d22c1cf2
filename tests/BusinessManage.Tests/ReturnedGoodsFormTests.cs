/*
 * Tests the 退货 screen against one paid sale, S1, of two products: one paid in cash and one charged
 * to a treatment card. Each test seeds the data with NewSale, looks S1 up by member number and
 * presses 退货. The press carries a queue of answers for the payment window, the manager
 * authorization window and any message. The asserts then read back the return sale, its lines, its
 * payment and performance rows, and the card and member balances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessManage.TakeGoods;
using DevExpress.XtraEditors;
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.Model.Business;
using Xunit;

namespace BusinessManage.Tests
{
    public class ReturnedGoodsFormTests
    {
        /// <summary>
        /// These ids are fixed once for the class and reused by every reset, so the seeded card and
        /// bound item can be read back by id.
        /// </summary>
        private static readonly Guid 会员ID = Guid.NewGuid();
        private static readonly Guid 疗程卡ID = Guid.NewGuid();
        private static readonly Guid 绑定项目ID = Guid.NewGuid();

        /// <summary>
        /// 会员 M001（订金 100），疗程卡（余额 800，已用 3 次，绑定项目限 5 次已用 2 次）；已结账单据 S1：
        /// 精华液 100 付现金，面膜 200 划疗程卡（数量 1），每行一条业绩。
        /// </summary>
        private static void NewSale()
        {
            TestDb.Reset();
            DbHelperSQL.ExecuteSql(@"insert into Member (会员ID, 会员编号, 姓名, 性别, 订金, 欠款, 可用积分) values (@p0, 'M001', '张三', '女', 100, 0, 0);
                insert into MemberAccount (会员账户ID, 会员ID, 套餐编号, 套餐名称, 套餐类型, 套餐金额, 尾款, 使用次数, 已用次数, 购买日期)
                values (@p1, @p0, 'LC', '疗程卡', 1, 800, 0, 10, 3, now());
                insert into MemberAccountBindItem (会员账户绑定项目ID, 会员账户ID, 类型, 项目编号, 项目名称, 限制次数, 已用次数)
                values (@p2, @p1, '产品', 'P02', '面膜', 5, 2);
                insert into SaleMain (流水号, 会员ID, 会员编号, 姓名, 消费类型, 产品消费, 应收款, 实收款, 开单日期, 结账日期, 是否结账, 分店编号)
                values ('S1', @p0, 'M001', '张三', '会员消费', 300, 300, 100, now(), now(), true, '01');
                insert into SaleDetail (MXGuid, 流水号, 类型, 项目编号, 项目名称, 单价, 数量, 合计, 是否划卡, 划卡名称, 划卡GUID, MemberAccountBindItemID, 划卡金额)
                values ('00000000-0000-0000-0000-000000000001', 'S1', '产品', 'P01', '精华液', 100, 1, 100, false, null, default, null, 0),
                       ('00000000-0000-0000-0000-000000000002', 'S1', '产品', 'P02', '面膜', 200, 1, 200, true, '疗程卡', @p1, @p2, 200);
                insert into SaleProfit (YJGUID, MXGUID, 流水号, 员工编号, 姓名, 产品业绩, 卡扣产品业绩, 业绩比例, 消耗业绩比例, 状态)
                values (gen_random_uuid(), '00000000-0000-0000-0000-000000000001', 'S1', '1001', '管理员', 100, 0, 1, 1, true),
                       (gen_random_uuid(), '00000000-0000-0000-0000-000000000002', 'S1', '1001', '管理员', 0, 200, 1, 1, true)", 会员ID, 疗程卡ID, 绑定项目ID);
        }

        /// <summary>销售 › 退货：按会员编号查出 S1。</summary>
        private static ReturnedGoodsForm Open(bool 退业绩)
        {
            var form = Screens.Open<ReturnedGoodsForm>(1, "退货");
            Dialogs.Field<TextBox>(form, "textBox查询").Text = "M001";
            Dialogs.Invoke(form, "button查询_Click", form, EventArgs.Empty);
            Dialogs.Field<CheckBox>(form, "checkBox退业绩").Checked = 退业绩;
            return form;
        }

        /// <summary>退货结算：填入现金与订金，点确定（经理授权在其中打开）。</summary>
        private static Action<Form> Pay(string 现金, string 订金)
        {
            return pay =>
            {
                Dialogs.Field<TextEdit>(pay, "txtRMB").Text = 现金;
                Dialogs.Field<TextEdit>(pay, "downPaymentTextEdit").Text = 订金;
                // The OK click is posted with BeginInvoke, so this timer tick returns first. The
                // handler then opens the manager window, which the next queued answer handles.
                pay.BeginInvoke(new Action(() => Dialogs.Invoke(pay, "simpleButtonOK_Click", pay, EventArgs.Empty)));
            };
        }

        private static SaleMainInfo ReturnSale()
        {
            // SingleOrDefault gives null when no return was saved and throws if two were, so
            // callers also prove that the return is written at most once.
            return new BSaleMain().GetModelList(" AND 消费类型='退货'").SingleOrDefault();
        }

        [Fact]
        public void ReturnWritesTheSaleItsLinesAndThePaymentWithoutPerformance()
        {
            NewSale();
            var form = Open(false);

            // OtherManager inserts user 1002 at this point, when its answer is built, which is
            // before 退货 is pressed.
            Dialogs.Answer(Pay("-60", "-40"), Screens.OtherManager());
            Dialogs.Invoke(form, "button退货_Click", form, EventArgs.Empty);

            SaleMainInfo sale = ReturnSale();
            // S1's 300 of products comes back negated. -60 cash, -40 deposit and -200 from the
            // card add up to -300.
            Assert.Equal(-300m, sale.产品消费);
            Assert.Equal("1002", sale.经理授权);
            var lines = new BSaleDetail().GetModelList(" AND 流水号='" + sale.流水号 + "' ORDER BY 项目编号");
            Assert.Equal(new[] { -100m, -200m }, lines.Select(l => l.合计));
            Assert.Equal(-100m, lines[0].计业绩);
            Assert.Equal(-200m, lines[1].计消耗);
            SalePayforDetailInfo pay = new BSalePayforDetail().GetModel(sale.流水号);
            Assert.Equal(new[] { -60m, -40m, -200m }, new[] { pay.现金, pay.订金, pay.会员卡 });
            // Refunding -40 as deposit raises the member's 订金 from 100 to 140.
            Assert.Equal(140m, Convert.ToDecimal(DbHelperSQL.GetSingle("select 订金 from Member where 会员编号='M001'")));
            // With 退业绩 off, no performance rows are written.
            Assert.Empty(new BSaleProfit().GetModelList(" AND 流水号='" + sale.流水号 + "'"));
            form.Close();
        }

        /// <summary>经理授权先取消，再点确定并授权：退货只写一次。</summary>
        [Fact]
        public void CardGetsItsMoneyAndItsUseBackOnce()
        {
            NewSale();
            var form = Open(true);

            // After the first manager window is cancelled, the payment window is on top again and
            // counts as a new window. The second Pay therefore answers it, and manager 1001 then
            // authorizes.
            Dialogs.Answer(Pay("-100", ""), Dialogs.Close(DialogResult.Cancel), Pay("-100", ""), Screens.Manager);
            Dialogs.Invoke(form, "button退货_Click", form, EventArgs.Empty);

            MemberAccountInfo card = new BMemberAccount().GetModel(疗程卡ID);
            // The card gets back the 200 charged on S1 (800 to 1000) and one use (3 to 2). Its
            // bound item also drops from 2 uses to 1.
            Assert.Equal(1000m, card.套餐金额);
            Assert.Equal(2, card.已用次数);
            Assert.Equal(1, new BMemberAccountBindItem().GetModel(绑定项目ID).已用次数);
            Assert.Equal(new[] { -100m, -200m }, new BSaleDetail().GetModelList(" AND 流水号='" + ReturnSale().流水号 + "' ORDER BY 项目编号").Select(l => l.合计));
            var profits = new BSaleProfit().GetModelList(" AND 流水号='" + ReturnSale().流水号 + "' ORDER BY 产品业绩");
            // With 退业绩 on, each line gets a negated performance row: -100 product performance for
            // the cash line and -200 card performance for the card line.
            Assert.Equal(new[] { -100m, 0m }, profits.Select(p => p.产品业绩));
            Assert.Equal(new[] { 0m, -200m }, profits.Select(p => p.卡扣产品业绩));
            form.Close();
        }

        [Fact]
        public void RefusesASplitThatDoesNotAddUp()
        {
            NewSale();
            var texts = new List<string>();
            var form = Open(false);

            // -50 does not cover the -100 that is not charged to the card, so it is refused. The
            // message is closed, and then the payment window, still open, is cancelled.
            Dialogs.Answer(Pay("-50", ""), Dialogs.Close(DialogResult.OK, texts), Dialogs.Close(DialogResult.Cancel));
            Dialogs.Invoke(form, "button退货_Click", form, EventArgs.Empty);

            Assert.Equal(new[] { "付款金额不正确，请重新输入" }, texts);
            Assert.Null(ReturnSale());
            Assert.Equal(800m, new BMemberAccount().GetModel(疗程卡ID).套餐金额);
            form.Close();
        }
    }
}
