/*
 * Exercises the 即时订单 screen, which binds sales from a background load and reloads when a UDP
 * message arrives. It also covers the 消费明细 prompt that opens Frm_SaleDetailInfo. The static
 * constructor points the 广播端口 setting at a free loopback port before any form opens. InsertSales
 * seeds three sales across two days and two shops, and AssertOrders polls the grid until it shows
 * the expected orders.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BusinessManage.EmployeeAchivement;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.Model.Business;
using Xunit;

namespace BusinessManage.Tests
{
    public class OrderInfoFormTests
    {
        static OrderInfoFormTests()
        {
            // 测试进程各用一个空闲端口，免得与同机的其他进程争收广播。
            using (var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                var settings = ConfigurationManager.AppSettings;
                // AppSettings is read-only once loaded. Clearing NameObjectCollectionBase's
                // non-public IsReadOnly flag through reflection lets the port be written.
                typeof(System.Collections.Specialized.NameObjectCollectionBase).GetProperty("IsReadOnly", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(settings, false);
                settings["广播端口"] = ((IPEndPoint)probe.Client.LocalEndPoint).Port.ToString();
            }
        }

        private static void InsertSales()
        {
            TestDb.Reset();
            DbHelperSQL.ExecuteSql(@"insert into SaleMain (流水号, 会员编号, 姓名, 应收款, 开单日期, 分店编号) values
                ('T1', 'M001', '张三', 280, now(), '01'), ('Y1', 'M002', '李四', 99, now() - interval '1 day', '01'), ('T2', 'M003', '王五', 500, now(), '02');
                insert into SaleDetail (MXGuid, 流水号, 项目名称, 合计) values
                ('11111111-1111-1111-1111-111111111111', 'T1', '面部护理', 200), (gen_random_uuid(), 'T1', '洁面乳', 80),
                (gen_random_uuid(), 'Y1', '肩颈', 99), (gen_random_uuid(), 'T2', '全身SPA', 500)");
        }

        /// <summary>即时订单的表格：每张单据 "流水号:各明细名称"。</summary>
        private static string[] Orders(Form form)
        {
            var view = Dialogs.Field<GridView>(form, "saleGridView");
            var column = Dialogs.Field<GridColumn>(form, "gridColumn流水号");
            // Each row becomes its 流水号, a colon and its child rows' names in sorted order, e.g.
            // "T1:洁面乳,面部护理".
            return Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, column) + ":" + string.Join(",",
                view.GetDataRow(i).GetChildRows("消费明细").Select(d => d["项目名称"]).OrderBy(n => n))).ToArray();
        }

        /// <summary>等后台线程 "LoadData" 把订单绑上表格。</summary>
        private static void AssertOrders(Form form, params string[] expected)
        {
            var watch = Stopwatch.StartNew();
            // Pumps the message loop between 20 ms sleeps for up to 10 seconds. If the grid never
            // matches, the final Assert.Equal reports the difference.
            while (!Orders(form).SequenceEqual(expected) && watch.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.Equal(expected, Orders(form));
        }

        [Fact]
        public void RefreshShowsTodaysSalesOfTheShopAndABroadcastReloadsForTheShopItNames()
        {
            InsertSales();
            var form = Screens.Open<Form>(0, "即时订单");
            Assert.IsType<OrderInfoForm>(form);
            Dialogs.Field<ToolStripButton>(form, "刷新ToolStripButton").PerformClick();
            // Refresh shows only today's sale from shop 01, leaving out Y1 and T2.
            AssertOrders(form, "T1:洁面乳,面部护理");
            using (var sender = new UdpClient())
            {
                // The message carries shop number 02, and the form reloads for that shop.
                byte[] message = Encoding.UTF8.GetBytes("02");
                sender.Send(message, message.Length, new IPEndPoint(IPAddress.Loopback, int.Parse(ConfigurationManager.AppSettings["广播端口"])));
            }
            AssertOrders(form, "T2:全身SPA");
            form.Close();
        }

        [Fact]
        public void SaleDetailInfoShowsTheLineAndTheTicketTyped()
        {
            InsertSales();
            var prompt = Screens.Open<Form>(0, "消费明细");
            // The first text box takes the 流水号, and the last takes the line's MXGuid.
            prompt.Controls.OfType<TextBox>().First().Text = "T1";
            prompt.Controls.OfType<TextBox>().Last().Text = "11111111-1111-1111-1111-111111111111";
            Exception error = null;
            ThreadExceptionEventHandler record = (s, e) => error = e.Exception; // Mono 把 Load 中的异常交给 ThreadException
            Application.ThreadException += record;
            prompt.Controls.OfType<Button>().First().PerformClick();
            Application.ThreadException -= record;
            Assert.Null(error);
            var form = Application.OpenForms.OfType<Frm_SaleDetailInfo>().Single();
            // Only the line with that MXGuid is listed, and gridControl2 holds T1's ticket.
            Assert.Equal(new[] { "面部护理" }, form._NewTempList.Select(d => d.项目名称));
            var ticket = (System.Collections.Generic.List<SaleMainInfo>)Dialogs.Field<DevExpress.XtraGrid.GridControl>(form, "gridControl2").DataSource;
            Assert.Equal(new[] { "张三" }, ticket.Select(m => m.姓名));
            form.Close();
        }
    }
}
