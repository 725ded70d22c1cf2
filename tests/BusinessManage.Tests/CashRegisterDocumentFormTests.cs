/*
 * Drives the cash-register billing screen: Open reseeds one product, one item with a fixed 180
 * performance for 美疗师 and one employee, and Ticket builds a two-line bill on it. Checkout goes
 * through the shared MemberSaleScreens helpers, and the tests check the walk-in customer, sale and
 * profit rows, or that an empty bill writes nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessManage.Billing;
using DevExpress.XtraGrid.Views.Grid;
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.Model.Business;
using Lanvotor.Spa.Model.Member;
using Xunit;
using static BusinessManage.Tests.MemberSaleScreens;

namespace BusinessManage.Tests
{
    public class CashRegisterDocumentFormTests
    {
        /// <summary>产品 P001 玫瑰精油 120，项目 X001 全身按摩 200（美疗师固定业绩 180），美疗师 2001；主窗口 收银 › menuText 打开的开单界面。</summary>
        public static CashRegisterDocumentForm Open(string menuText = "散客消费")
        {
            TestDb.Reset();
            DbHelperSQL.ExecuteSql(@"insert into Product (物品编号ID, 物品编号, 物品名称, 类别名称, 单价, 提成方案) values (gen_random_uuid(), 'P001', '玫瑰精油', '精油', 120, 1);
                insert into Item (项目ID, 项目编号, 项目名称, 类别名称, 销售单价, 提成方案) values (gen_random_uuid(), 'X001', '全身按摩', '按摩', 200, 1);
                insert into SalesCommission (TCGUID, 职位名称, 业绩方式, 业绩值, 提成方式, 提成值, 赠送提成) select 项目ID, '美疗师', '固定金额', 180, '', 0, 0 from Item;
                insert into EmployeeDetails (员工编号, 姓名, 职位名称, 分店编号) values ('2001', '李美', '美疗师', '01')");
            return Screens.Open<CashRegisterDocumentForm>(0, menuText);
        }

        /// <summary>收银单号 S001、姓名 王芳，一件产品和一个项目，项目记美疗师 2001 的业绩。</summary>
        public static CashRegisterDocumentForm Ticket(string menuText = "散客消费")
        {
            var form = Open(menuText);
            Dialogs.Field<TextBox>(form, "收银单号textBox").Text = "S001";
            Dialogs.Field<TextBox>(form, "姓名textBox1").Text = "王芳";
            Dialogs.Answer(Dialogs.Press("button确定_Click"));
            Dialogs.Invoke(form, "BuyProductSimpleButton_Click", form, EventArgs.Empty);
            Dialogs.Answer(Dialogs.Press("button确定_Click"));
            Dialogs.Invoke(form, "BuyServerSimpleButton_Click", form, EventArgs.Empty);
            // Row 1 is focused so the employee added next goes on the item line, which was added
            // after the product.
            Dialogs.Field<GridView>(form, "OrderInfoGridView").FocusedRowHandle = 1;
            AddEmployee(form);
            return form;
        }

        [Fact]
        public void CheckOutWritesTheCustomerAndThePaidSale()
        {
            var texts = new List<string>();
            var form = Ticket("顾客体验");

            // 320 pays the whole bill: product 120 plus item 200.
            string 流水号 = CheckOut(form, Pay(320), Dialogs.Close(DialogResult.OK, texts));

            Assert.Equal(new[] { "本次业务操作成功!" }, texts);
            Assert.Equal(new long[] { 1, 2, 1, 1 }, Rows(流水号));
            var customer = DbHelperSQL.GetModel<HY散客资料Info>("select * from HY散客资料");
            // Only the name is typed; consumption class 体验 follows from opening through 顾客体验.
            Assert.Equal(new[] { "王芳", "体验", "女", "01" }, new[] { customer.姓名, customer.消费类别, customer.性别, customer.分店编号 });
            var sale = DbHelperSQL.GetModel<SaleMainInfo>("select * from SaleMain where 流水号=@p0", 流水号);
            Assert.Equal(customer.散客资料Id, sale.会员ID);
            Assert.Equal(new object[] { "散客", "S001", true, 320m, 120m, 200m, 320m }, new object[] { sale.会员编号, sale.收据单号, sale.是否结账, sale.应收款, sale.产品消费, sale.项目消费, sale.实收款 });
            var profit = DbHelperSQL.GetModel<SaleProfitInfo>("select * from SaleProfit");
            // The performance is the fixed 180 from SalesCommission, not the item price 200.
            Assert.Equal(new object[] { "2001", 180m, true }, new object[] { profit.员工编号, profit.付现金业绩, profit.状态 });
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void CheckOutWithoutLinesIsRefused()
        {
            var texts = new List<string>();
            var form = Open();
            Dialogs.Field<TextBox>(form, "收银单号textBox").Text = "S001";
            Dialogs.Field<TextBox>(form, "姓名textBox1").Text = "王芳";

            CheckOut(form, Dialogs.Close(DialogResult.OK, texts));

            Assert.Equal(new[] { "请选择消费的项目或购买的产品" }, texts);
            // Nothing is written and the form stays open, so it is closed here.
            Assert.Equal(0L, Convert.ToInt64(DbHelperSQL.GetSingle("select count(*) from SaleMain")));
            Assert.False(form.IsDisposed);
            form.Close();
        }
    }
}
