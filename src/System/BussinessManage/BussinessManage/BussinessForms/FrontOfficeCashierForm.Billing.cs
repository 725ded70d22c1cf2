/*
 * Runs the front-office cashier screen for one member: it collects sale lines for products and
 * services, then either saves them as an unpaid order or takes payment through PaymentForm and
 * writes a checked-out sale. Both buttons first call SetSaleMainModel to rebuild m_SaleMainInfo.
 * They then insert the main record, the detail rows, the staff profit lists from
 * m_SaleProfitHashTable and the ingredient DataSets from m_配料Hashtable. Room and staff names
 * gathered while saving feed the work ticket. The card-account list built during checkout feeds
 * the receipt. Both tickets read the saved sale back by its 流水号, so printing has to come after the
 * inserts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.Bll.CommonBll;
using Lanvotor.Spa.ControlLibrary;
using Lanvotor.Spa.Model.Business;
using Lanvotor.Spa.Model.CommonModel;
using Lanvotor.Spa.Model.Member;
using Lanvotor.Spa.Model.Personnel;
using Lanvotor.Spa.Utility;

namespace BusinessManage
{
    public partial class FrontOfficeCashierForm : Form
    {
        Lanvotor.Spa.Bll.CommonBll.BMemberPresentMoney m_BMemberPresentMoney = new Lanvotor.Spa.Bll.CommonBll.BMemberPresentMoney();
        /// <summary>
        /// Filled during checkout as a comma-separated list of quoted card-account GUIDs, for
        /// example 'A','B'. GetPrintContent passes it to GetMemberCards to print the package
        /// section. It stays empty on the save path and in the IsCust branch.
        /// </summary>
        private string m_会员账户ID = string.Empty;
        private BMemberAccount m_BMemberAccount = new BMemberAccount();
        /// <summary>
        /// Shared by checkout, which adds the payment row, and by GetPrintContent, which reads the
        /// payment lines back.
        /// </summary>
        private BSalePayforDetail m_BSalePayforDetail = new BSalePayforDetail();
        private BSaleMain m_BSaleMain = new BSaleMain();
        private Lanvotor.Spa.Bll.Member.Member m_Member = new Lanvotor.Spa.Bll.Member.Member();
        private List<MemberInfo> m_MemberInfoList = new List<MemberInfo>();
        private List<MemberAccountInfo> m_MemberAccountInfoList = new List<MemberAccountInfo>();
        /// <summary>
        /// The cart: every detail line shown in the order grid. It is inserted row by row on save
        /// and checkout, and SetSaleMainModel totals it.
        /// </summary>
        private List<SaleDetailInfo> m_SaleDetailList = new List<SaleDetailInfo>();

        private MemberAccountInfo m_FocusedMemberAccountModel = null;
        /// <summary>
        /// Set by the data constructor, but SetSaleMainModel replaces it with a new object before
        /// each save or checkout.
        /// </summary>
        private SaleMainInfo m_SaleMainInfo = null;
        // key:SaleDetail.MXGuid, value:List<SaleProfit>
        private Hashtable m_SaleProfitHashTable = new Hashtable();
        private List<SalesCommissionInfo> m_SalesCommissionList = new List<SalesCommissionInfo>();
        private List<SalesCommissionTwoInfo> m_SalesCommissionTwoList = new List<SalesCommissionTwoInfo>();
        // key:SaleDetail.Guid, value:List<ItemBindProduct>
        private Hashtable m_ItemBindProductHashTable = new Hashtable();
        private List<ItemBindProductInfo> m_ItemBindProductList = new List<ItemBindProductInfo>();

        /// <summary>
        /// Chooses the checkout branch. When false, new sale, detail and profit rows are inserted.
        /// When true, the existing order is only marked as checked out through MemberCheckOut.
        /// </summary>
        public bool IsCust = false;
        public bool LoadPay = false;

        /// <summary>
        /// Each value is a DataSet handed to 项目扣配料Bll.Save on both save and checkout. The keys are
        /// never read here.
        /// </summary>
        private Hashtable m_配料Hashtable = new Hashtable();
        private Lanvotor.Spa.Bll.Business.项目扣配料Bll m_项目扣配料Bll = new Lanvotor.Spa.Bll.Business.项目扣配料Bll();
        List<MemberAccountBindProductInfo> m_PList = new List<MemberAccountBindProductInfo>();
        /// <summary>
        /// button保存_Click appends to both strings with a trailing comma per entry, and they are
        /// never cleared here. GetString removes repeats and the empty tail before they are
        /// printed.
        /// </summary>
        private string m_Therapist = string.Empty;   //打印小票时技师
        private string m_room=string.Empty;         //打印小票时房间号码
        /// <summary>
        /// Set only by the data constructor. The Load handler uses it to close the form when no
        /// member name was loaded.
        /// </summary>
        private bool IsInCome = false;
        private double discount = 1;
        Hashtable ht = new Hashtable();
        private decimal m_buckleCard = 0; 

        bool m_IsTrue = false;
        private decimal m_BindItemBindPrice = 0;

        // 错误信息高亮显示
        DevExpress.Utils.AppearanceDefault appError = new DevExpress.Utils.AppearanceDefault(Color.White, Color.LightCoral, Color.Empty, Color.Red, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);

        private System.ComponentModel.IContainer components = null;

        public FrontOfficeCashierForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Opens the form on an existing order. Member entry, the save button and member lookup are
        /// disabled, so only checkout stays possible.
        /// </summary>
        public FrontOfficeCashierForm(MemberInfo memberinfo, SaleMainInfo saleMainInfo, List<SaleDetailInfo> saledetailList, Hashtable saleProfitHashTable)
            : this()
        {
            IsInCome = true;

            m_MemberInfo = memberinfo;
            m_SaleMainInfo = saleMainInfo;

            this.buttonEdit会员卡号.Enabled = false;
            this.button保存.Enabled = false;
            this.button会员进入.Enabled = false;

            LoadMemberDefaultValue(this.m_MemberInfo);
            
            this.m_SaleDetailList = saledetailList;

            // Each card-paid line is flagged IsAdd and given the account model found by its
            // 划卡GUID.
            foreach (SaleDetailInfo model in m_SaleDetailList)
            {
                if (model.是否划卡)
                {
                    model.IsAdd = true;
                    model.MemberAccountInfo = new BMemberAccount().GetModel(model.划卡GUID);
                }
            }

            this.LoadDataSource();

            // The caller's table replaces the default empty one before
            // LoadAllSaleProfitToHashTable runs, so that call works on the passed-in profits.
            this.m_SaleProfitHashTable = saleProfitHashTable;
            LoadAllSaleProfitToHashTable();
        }

        /// <summary>
        /// The second tab is removed before the data loads. In the data-constructor path
        /// LoadDataSource runs a second time here.
        /// </summary>
        private void FrontOfficeCashierForm_Load(object sender, EventArgs e)
        {
            this.tabControl2.TabPages.Remove(this.tabPage2);
            IntData();
            this.LoadDataSource();

            // When the form was opened with order data but no member name came through, checkout
            // is disabled and the form closes straight away.
            if (IsInCome && this.textBox姓名.Text == "")
            {
                button结账.Enabled = false;
                this.Close();
            }
            Load_床位号();
        }

        /// <summary>
        /// Builds a fresh main record from the form fields and m_MemberInfo. Callers check that
        /// m_MemberInfo is not null first. It fills no database ids and persists nothing.
        /// </summary>
        private SaleMainInfo SetSaleMainModel()
        {
            m_SaleMainInfo = new SaleMainInfo();
            m_SaleMainInfo.备注 = this.textBox开单备注.Text.Trim();
            m_SaleMainInfo.操作员 = CommonAttribute.EmployeeInfo.员工编号;
            m_SaleMainInfo.分店编号 = CommonAttribute.ShopInfo.分店编号;
            m_SaleMainInfo.付现金 = 0;
            m_SaleMainInfo.划卡 = 0;
            m_SaleMainInfo.会员ID = m_MemberInfo.会员ID;
            m_SaleMainInfo.会员编号 = m_MemberInfo.会员编号;
            m_SaleMainInfo.经理授权 = string.Empty;

            // 先判断单据为新开单还是对单
            foreach (SaleDetailInfo model in this.m_SaleDetailList)
            {
                if (model.类型 == "产品" || model.类型 == "扣次产品")
                {
                    m_SaleMainInfo.产品消费 = m_SaleMainInfo.产品消费 + model.合计;
                }
                if (model.类型 == "项目")
                {
                    m_SaleMainInfo.项目消费 = m_SaleMainInfo.项目消费 + model.合计;
                }
            }
            // 应收款 comes from the grid's 合计 summary rather than from the list. That is why both
            // buttons call RefreshDataSource before calling this method.
            m_SaleMainInfo.应收款 = Convert.ToDecimal(this.合计gridColumn.SummaryItem.SummaryValue);

            m_SaleMainInfo.实收款 = m_SaleMainInfo.应收款;
            m_SaleMainInfo.折扣 = 1;
            m_SaleMainInfo.卡项消费 = 0;
            m_SaleMainInfo.开单日期 = this.dateTimePicker开单日期.Value;
            m_SaleMainInfo.老客 = 0;
            m_SaleMainInfo.流水号 = this.textBox流水号.Text.Trim();
            m_SaleMainInfo.男客 = 0;
            m_SaleMainInfo.女客 = 0;
            m_SaleMainInfo.欠款 = 0;
            m_SaleMainInfo.实收款 = 0;
            m_SaleMainInfo.是否结账 = false;
            m_SaleMainInfo.是否审核 = false;
            m_SaleMainInfo.收据单号 = this.textBox收银单号.Text.Trim();
            // Every record built here is stamped with the 存费 sale type.
            m_SaleMainInfo.消费类型 = SellType.存费.ToString();
            m_SaleMainInfo.新客 = 0;
            m_SaleMainInfo.姓别 = m_MemberInfo.性别;
            m_SaleMainInfo.姓名 = m_MemberInfo.姓名;

            return m_SaleMainInfo;
        }

        /// <summary>
        /// Saves the order without payment: 是否结账 stays false and every profit row is written with
        /// 状态 false. After a successful run, or after an error message, the finally block closes
        /// the form.
        /// </summary>
        private void button保存_Click(object sender, EventArgs e)
        {
            this.OrderInofGridControl.RefreshDataSource();
            this.gridControl2.RefreshDataSource();

            if (m_MemberInfo == null)
            {
                MessageBox.Show("请输入会员信息!", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (m_SaleDetailList.Count <= 0)
            {
                MessageBox.Show("没有消费任何项目，无法结账，请选择要消费的项目!", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Switches the tab control to index 1 so the user can add lines.
                this.tabControl2.SelectedIndex = 1;
                return;
            }

            SetSaleMainModel();             
           

            try
            {
                this.Cursor = Cursors.WaitCursor;

                BSaleMain bllSaleMain = new BSaleMain();
                bllSaleMain.Add(m_SaleMainInfo);

                BSaleDetail bllSaleDetail = new BSaleDetail();
                // Each line's 床位号 is appended to m_room. For example, beds 3, 3 and 5 give
                // "3,3,5,", which GetString prints as "3 5 ".
                foreach (SaleDetailInfo model in m_SaleDetailList)
                {
                    bllSaleDetail.Add(model);
                    m_room = m_room + model.床位号 + ",";
                }

                // 保存美容师提成信息
                foreach (DictionaryEntry de in this.m_SaleProfitHashTable)
                {
                    List<SaleProfitInfo> profitList = de.Value as List<SaleProfitInfo>;
                    foreach (SaleProfitInfo profitModel in profitList)
                    {
                        // Profit rows from an unpaid save get 状态 false. The checkout path writes
                        // true and also sets 服务日期.
                        profitModel.状态 =false;
                        BSaleProfit bllSaleProfit = new BSaleProfit();
                        bllSaleProfit.Add(profitModel);

                        m_Therapist = m_Therapist + profitModel.姓名 + ",";
                    }
                }
                // 保存项目的 配料
                foreach (DictionaryEntry de in m_配料Hashtable)
                {
                    DataSet ds = de.Value as DataSet;
                    this.m_项目扣配料Bll.Save(ds);
                }

                // The work ticket is offered only when auto-print is on, and only after every
                // insert. GetPrintWorkPaper reads the sale back by its 流水号, so it needs the saved
                // rows.
                if (CommonAttribute.UserSettingsInfo.IsAotoPrintWorkTicket)
                {
                    if (System.Windows.Forms.MessageBox.Show("是否打工作印小票？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        if(CommonAttribute.UserSettingsInfo.IsAotoPrintWorkTicket)
                        {
                            PrintService ps = new PrintService(GetPrintWorkPaper());
                            ps.Print();
                        }
                    }
                }

                MessageBox.Show("本次业务操作成功!", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            catch (Exception ex)
            {
                MessageBox.Show("数据保存失败，详细信息: " + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                // Because this is in finally, the form closes whether the save worked or failed.
                this.Close();
            }
        }

        /// <summary>
        /// Checks out the order. Nothing is written unless PaymentForm returns OK. A cancelled
        /// payment leaves the form open with the cart intact.
        /// </summary>
        private void button结账_Click(object sender, EventArgs e)
        {
            this.OrderInofGridControl.RefreshDataSource();
            this.gridControl2.RefreshDataSource();

            if (m_MemberInfo == null)
            {
                MessageBox.Show("请输入会员信息!", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (m_SaleDetailList.Count <= 0)
            {
                MessageBox.Show("没有消费任何项目，无法结账，请选择要消费的项目!", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Switches the tab control to index 3 when the cart is empty.
                this.tabControl2.SelectedIndex = 3;
                return;
            }

            SetSaleMainModel();

            // The payment dialog gets the same m_SaleMainInfo instance and detail list that are
            // persisted below.
            PaymentForm frm = new PaymentForm(m_MemberInfo, m_SaleMainInfo, m_SaleDetailList);

            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;                 

                    if (!IsCust)
                    {
                        // The account list is reset before it is rebuilt from this order's lines.
                        m_会员账户ID = string.Empty;
                        BSaleMain bllSaleMain = new BSaleMain();
                        bllSaleMain.Add(m_SaleMainInfo);

                        BSaleDetail bllSaleDetail = new BSaleDetail();
                        foreach (SaleDetailInfo model in this.m_SaleDetailList)
                        {
                            SaleDetailInfo detailModel = model;
                            bllSaleDetail.Add(detailModel);

                            //会员余额划卡
                            if (detailModel.划卡GUID.ToString() != "00000000-0000-0000-0000-000000000000")
                            {
                                m_会员账户ID += string.Format("'{0}',", detailModel.划卡GUID);
                            }
                        }

                        if (m_会员账户ID != string.Empty)
                        {
                            // Removes the trailing comma: "'A','B'," becomes "'A','B'".
                            m_会员账户ID = m_会员账户ID.Substring(0, m_会员账户ID.Length - 1);
                        }

                        // 保存美容师提成信息
                        foreach (DictionaryEntry de in this.m_SaleProfitHashTable)
                        {
                            List<SaleProfitInfo> profitList = de.Value as List<SaleProfitInfo>;
                            foreach (SaleProfitInfo profitModel in profitList)
                            {
                                // Checkout profit rows are marked 状态 true and dated from the
                                // bill-date picker rather than the current time.
                                profitModel.状态 = true;
                                profitModel.服务日期 = dateTimePicker开单日期.Value;
                                BSaleProfit bllSaleProfit = new BSaleProfit();

                                bllSaleProfit.Add(profitModel);
                            }
                        }
                    }
                    // 如果是结账，则会员账户表中的金额已经保存了，这里不用继续保存账户信息，仅仅保存结账信息即可
                    else if (IsCust)
                    {
                        // The serial number comes from the first detail line. The empty-cart check
                        // above guarantees index 0 exists.
                        m_SaleMainInfo.是否结账 = true;
                        m_SaleMainInfo.流水号 = m_SaleDetailList[0].流水号.ToString();
                        new BSaleMain().MemberCheckOut(m_SaleMainInfo.流水号.ToString(), m_SaleMainInfo.结账日期.Value, m_SaleMainInfo.实收款, m_SaleMainInfo.欠款);
                    }                 
                   
                    // 保存付款属性

                    m_BSalePayforDetail.Add(frm.ReturnedSalePayForDetailModel);

                    // 保存产品划卡信息
                    foreach (SaleDetailInfo model in this.m_SaleDetailList)
                    {
                        SaleDetailInfo detailModel = model;

                        // A bound-product record is written only for lines with 套合 true and 扣套合
                        // false. Its 合计 is 单价 × 数量 in double and ignores the line discount, so 单价
                        // 50 and 数量 3 give 150 even at 折扣率 0.8. 已用次数 starts at 0 and the line's
                        // 限制次数 is copied over.
                        if (detailModel.套合 == true && detailModel.扣套合 == false)
                        {
                            MemberAccountBindProductInfo mInfo = new MemberAccountBindProductInfo();
                            mInfo.ID = Guid.NewGuid();
                            mInfo.绑定价 = detailModel.绑定价;
                            mInfo.保质期 = 0;
                            mInfo.备注 = detailModel.备注;
                            mInfo.产品编号 = detailModel.项目编号;
                            mInfo.产品名称 = detailModel.项目名称;
                            mInfo.单价 = Convert.ToDouble(detailModel.单价);
                            mInfo.单位 = "";
                            mInfo.购买会所 = CommonAttribute.ShopInfo.分店名称;
                            mInfo.购买日期 = this.dateTimePicker开单日期.Value;
                            mInfo.规格 = ""; 
                            mInfo.数量 = detailModel.数量;
                            mInfo.合计 = mInfo.单价 * mInfo.数量;
                            mInfo.会员ID = this.m_MemberInfo.会员ID;
                            mInfo.类别名称 = detailModel.项目类别;
                            mInfo.流水号 = this.textBox流水号.Text;
                            mInfo.生产日期 = this.dateTimePicker开单日期.Value;
                            mInfo.是否带走 = true;
                            mInfo.是否赠送 = detailModel.是否赠送;
                            mInfo.限制次数 = detailModel.限制次数;
                            mInfo.已用次数 = 0;
                            new BMemberAccountBindProduct().Add(mInfo);
                        }
                    }

                    // 保存项目的 配料
                    foreach (DictionaryEntry de in m_配料Hashtable)
                    {
                        DataSet ds = de.Value as DataSet;
                        this.m_项目扣配料Bll.Save(ds);
                    }

                    // The receipt prints only after the payment row is added, because
                    // GetPrintContent reads the payment lines back by serial number.
                    if (CommonAttribute.UserSettingsInfo.IsAotoPrintSmallTicket)
                    {
                        PrintService PS = new PrintService(this.GetPrintContent());
                        PS.Print();
                    }

                    MessageBox.Show("本次业务操作成功!", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("数据保存失败，详细信息: " + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                finally
                {
                    this.Cursor = Cursors.Arrow;
                    // The form closes after checkout whether it succeeded or failed.
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Finds the member to bill. Typed text with a black fore colour is run as a search. Any
        /// other fore colour, or empty text, opens the member picker.
        /// </summary>
        private void button会员进入_Click(object sender, EventArgs e)
        {
            string strFilter;
            
            if (!string.IsNullOrEmpty(this.buttonEdit会员卡号.Text.Trim()))
            {
                if (this.buttonEdit会员卡号.ForeColor == Color.Black)
                {
                    // Single quotes in the input are doubled before it goes into the filter. AND
                    // binds tighter than OR, so 1=1 only pairs with the 会员编号 test and a match on
                    // any listed field qualifies. Name and 简码 match anywhere in the text; the
                    // other fields must match exactly.
                    strFilter = string.Format(" 1=1 AND 会员编号='{0}' OR 姓名 LIKE '%{0}%' OR 简码 LIKE '%{0}%' OR 电话='{0}' OR 手机='{0}' OR 会员卡卡号='{0}' OR 会员卡表面号='{0}'", this.buttonEdit会员卡号.Text.Trim().Replace("'", "''"));
                    SearchMemberInfo(strFilter);
                    return;
                }
                else
                {
                    Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedMemberForm frm = new Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedMemberForm();
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        m_MemberInfo = frm.SelectedMemberModel;
                        LoadMemberDefaultValue(m_MemberInfo);
                    }
                    return;
                }                
            }
            else
            {
                Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedMemberForm frm = new Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedMemberForm();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    m_MemberInfo = frm.SelectedMemberModel;
                    LoadMemberDefaultValue(m_MemberInfo);
                }
                return;
            }
        }        

        #region 热键处理

        /// <summary>
        /// Adds the chosen product as a new line. It starts with quantity 1, no discount and a new
        /// MXGuid, which keys its profit list.
        /// </summary>
        private void BuyProductSimpleButton_Click(object sender, EventArgs e)
        {
            Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedGoodsForm form = new Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedGoodsForm(false);
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                m_SaleDetailModel = new SaleDetailInfo();

                m_SaleDetailModel.项目ID = form.PublicProductInfo.物品编号ID;
                m_SaleDetailModel.IsAdd = false;
                m_SaleDetailModel.MXGuid = Guid.NewGuid();
                m_SaleDetailModel.备注 = "";
                m_SaleDetailModel.划卡名称 = "";
                m_SaleDetailModel.类型 = "产品";
                m_SaleDetailModel.扣卡折扣Id = form.PublicProductInfo.扣卡折扣Id;
                m_SaleDetailModel.流水号 = this.textBox流水号.Text;
                m_SaleDetailModel.是否划卡 = false;
                m_SaleDetailModel.是否赠送 = false;
                m_SaleDetailModel.项目编号 = form.PublicProductInfo.物品编号;
                m_SaleDetailModel.项目名称 = form.PublicProductInfo.物品名称;
                m_SaleDetailModel.项目类别 = form.PublicProductInfo.类别名称;
                m_SaleDetailModel.单价 = form.PublicProductInfo.单价;
                m_SaleDetailModel.折扣率 = 1;
                m_SaleDetailModel.刷卡折扣 = 1;
                m_SaleDetailModel.折扣价 = 0;
                m_SaleDetailModel.数量 = 1;
                m_SaleDetailModel.提成方案 = form.PublicProductInfo.提成方案;
                // Rounded to one decimal place with decimal's default midpoint rule, which rounds
                // to the even digit: 单价 88.25 gives 88.2, while 88.35 gives 88.4.
                m_SaleDetailModel.合计 = Math.Round(m_SaleDetailModel.单价 * m_SaleDetailModel.折扣率 * (decimal)m_SaleDetailModel.数量 * (Convert.ToDecimal(m_SaleDetailModel.刷卡折扣)), 1);
                m_SaleDetailModel.计业绩 = m_SaleDetailModel.合计;
                // Only product lines start with their whole quantity marked as not yet collected.
                m_SaleDetailModel.未取货数量 = m_SaleDetailModel.数量;          

                // A product already in the cart is rejected, and the message asks the user to
                // change the quantity instead.
                if (!IsExistOfSaleDetailModel(m_SaleDetailModel, ItemType.产品))
                {
                    m_SaleDetailList.Add(m_SaleDetailModel);
                    this.OrderInfoGridView.RefreshData();
                    OrderInfoGridView.BestFitColumns();
                    // The new last row is focused. The profit copy runs after the add because
                    // CopyFirstProfitToSaleDetail only acts when the cart has more than one line.
                    OrderInfoGridView.FocusedRowHandle = OrderInfoGridView.RowCount - 1;
                    CopyFirstProfitToSaleDetail(m_SaleDetailModel);
                }
                else
                {
                    MessageBox.Show("您已经购买了该产品，如果要重复购买请改变数量!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Adds a service line the same way as a product, using only the first item returned by the
        /// picker. Service lines get no 未取货数量.
        /// </summary>
        private void BuyServerSimpleButton_Click(object sender, EventArgs e)
        {
            Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedItemForm form = new Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedItemForm(false);
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                m_SaleDetailModel = new SaleDetailInfo();

                m_SaleDetailModel.项目ID = form.PublicSelectedItemList[0].项目ID;
                m_SaleDetailModel.IsAdd = false;
                m_SaleDetailModel.MXGuid = Guid.NewGuid();
                m_SaleDetailModel.备注 = "";
                m_SaleDetailModel.划卡名称 = "";
                m_SaleDetailModel.类型 = "项目";
                m_SaleDetailModel.扣卡折扣Id = form.PublicSelectedItemList[0].扣卡折扣ID;
                m_SaleDetailModel.流水号 = this.textBox流水号.Text;
                m_SaleDetailModel.是否划卡 = false;
                m_SaleDetailModel.是否赠送 = false;
                m_SaleDetailModel.项目编号 = form.PublicSelectedItemList[0].项目编号;
                m_SaleDetailModel.项目名称 = form.PublicSelectedItemList[0].项目名称;
                m_SaleDetailModel.项目类别 = form.PublicSelectedItemList[0].类别名称;
                m_SaleDetailModel.单价 = form.PublicSelectedItemList[0].销售单价;
                m_SaleDetailModel.折扣率 = 1;
                m_SaleDetailModel.刷卡折扣 = 1;
                m_SaleDetailModel.折扣价 = 0;
                m_SaleDetailModel.数量 = 1;
                m_SaleDetailModel.提成方案 = form.PublicSelectedItemList[0].提成方案;
                m_SaleDetailModel.合计 = Math.Round(m_SaleDetailModel.单价 * m_SaleDetailModel.折扣率 * (decimal)m_SaleDetailModel.数量 * (Convert.ToDecimal(m_SaleDetailModel.刷卡折扣)), 1);
                m_SaleDetailModel.计业绩 = m_SaleDetailModel.合计;

                if (!IsExistOfSaleDetailModel(m_SaleDetailModel, ItemType.项目))
                {
                    m_SaleDetailList.Add(m_SaleDetailModel);
                    this.OrderInfoGridView.RefreshData();
                    OrderInfoGridView.BestFitColumns();
                    OrderInfoGridView.FocusedRowHandle = OrderInfoGridView.RowCount - 1;
                    CopyFirstProfitToSaleDetail(m_SaleDetailModel);
                }
                else
                {
                    MessageBox.Show("您已经购买了该项目，如果要重复购买请改变数量!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        #region 打印小票
        /// <summary>
        /// 打印小票
        /// </summary> 
        public string GetPrintContent()
        {
            // num1 totals the quantities and num2 totals the amounts over the rows read back for
            // this serial number.
            int num1 = 0;
            decimal num2 = 0;
            PrintSmallTicket printSmallTicket = new PrintSmallTicket();
            StringBuilder printString = new StringBuilder();

            printSmallTicket.SmallTicketInfo.单号 = m_SaleMainInfo.流水号;
            // Reads the saved sale back by its serial number, so the sale must already be
            // persisted. The first row's 结账日期 becomes the ticket date, so at least one row must
            // exist.
            DataTable ds1 = m_BSaleMain.Get收银单据(printSmallTicket.SmallTicketInfo.单号).Tables[0];

            printSmallTicket.SmallTicketInfo.日期 = Convert.ToDateTime(ds1.Rows[0]["结账日期"]);

            printSmallTicket.SmallTicketInfo.会员编号 = m_SaleMainInfo.会员编号;
            printSmallTicket.SmallTicketInfo.顾客姓名 = m_SaleMainInfo.姓名;

            printString.AppendLine("名称\t单价\t数量\t金额");
            printString.AppendLine("----------------------------------------------------------------------------------------");

            for (int i = 0; i < ds1.Rows.Count; i++)
            {
                DataRow dr = ds1.Rows[i];
                printString.AppendLine(dr["项目名称"].ToString());
                printString.AppendLine("    \t" + dr["单价"] + "\t" + dr["数量"]
                    + "\t" + dr["金额"]);
                // Each row adds to the footer totals. For example, rows of quantity 2 at 60 and
                // quantity 1 at 40 give a footer of 3 and 100.
                num1 += Convert.ToInt32(dr["数量"]);
                num2 += Convert.ToDecimal(dr["金额"]);

            }

            printString.AppendLine("-----------------------------------------------------------------------------------------");
            printString.AppendLine("合计：\t\t" + num1 + "\t" + num2);



            printString.AppendLine("---------------付款方式----------------------------------------------");
            // Adds one text line per saved payment entry for this serial number.
            foreach (string str in m_BSalePayforDetail.GetPays(printSmallTicket.SmallTicketInfo.单号))
            {
                printString.AppendLine(str);
            }

            // The package section appears only when GetMemberCards returns entries for the
            // accounts collected at checkout.
            ArrayList strList = m_BMemberAccount.GetMemberCards(m_会员账户ID);
            if (strList.Count > 0)
            {
                printString.AppendLine("---------------套餐信息----------------------------------------------");
                foreach (string str in strList)
                {
                    printString.AppendLine(str);
                }
            }

            printSmallTicket.MasterData = printString;
            return printSmallTicket.GetPrintContent(1);
        }
        #endregion

        #region 美疗小票
        /// <summary>
        /// Builds the work ticket from the same saved rows as the receipt. It adds room and staff
        /// names and has no payment section.
        /// </summary>
        public string GetPrintWorkPaper()
        {
            int num1 = 0;
            decimal num2 = 0;
            PrintSmallTicket printSmallTicket = new PrintSmallTicket();
            StringBuilder printString = new StringBuilder();

            printSmallTicket.SmallTicketInfo.单号 = m_SaleMainInfo.流水号;
            DataTable ds1 = m_BSaleMain.Get收银单据(printSmallTicket.SmallTicketInfo.单号).Tables[0];

            // Today's date is turned into a short-date string and parsed back, which keeps the
            // date and sets the time to midnight.
            printSmallTicket.SmallTicketInfo.日期 = Convert.ToDateTime(System.DateTime.Now.ToShortDateString());

            printSmallTicket.SmallTicketInfo.会员编号 = m_SaleMainInfo.会员编号;
            printSmallTicket.SmallTicketInfo.顾客姓名 = m_SaleMainInfo.姓名;
            // The room and staff strings come from m_room and m_Therapist as built during save.
            // GetString de-duplicates them before they are printed.
            if (m_room == string.Empty)
                printSmallTicket.SmallTicketInfo.房间号 = "";
            else
                printSmallTicket.SmallTicketInfo.房间号 = GetString(m_room);
            if (m_Therapist == string.Empty)
                printSmallTicket.SmallTicketInfo.美疗师 = "";
            else
                printSmallTicket.SmallTicketInfo.美疗师 = GetString(m_Therapist);

            printString.AppendLine("名称\t单价\t数量\t金额");
            printString.AppendLine("----------------------------------------------------------------------------------------");

            for (int i = 0; i < ds1.Rows.Count; i++)
            {
                DataRow dr = ds1.Rows[i];
                printString.AppendLine(dr["项目名称"].ToString());
                printString.AppendLine("    \t" + dr["单价"] + "\t" + dr["数量"]
                    + "\t" + dr["金额"]);
                num1 += Convert.ToInt32(dr["数量"]);
                num2 += Convert.ToDecimal(dr["金额"]);
            }

            printString.AppendLine("-----------------------------------------------------------------------------------------");
            printString.AppendLine("合计：\t\t" + num1 + "\t" + num2);


            // m_会员账户ID is only filled at checkout, so on the save path this passes whatever that
            // field holds at the time.
            ArrayList strList = m_BMemberAccount.GetMemberCards(m_会员账户ID);
            if (strList.Count > 0)
            {
                printString.AppendLine("---------------套餐信息----------------------------------------------");
                foreach (string str in strList)
                {
                    printString.AppendLine(str);
                }
            }

            printSmallTicket.MasterData = printString;
            return printSmallTicket.GetPrintContent(2);
        }
        #endregion

        #region 字符串截取

        /// <summary>
        /// Splits on commas, drops repeats in first-seen order and joins the pieces with a space
        /// after each one. For example, "A,B,A," splits into A, B, A and an empty piece, so the
        /// result is "A B  " with the empty entry kept once.
        /// </summary>
        private string GetString(string str)
        {
            string strs = string.Empty;

            string[] strArray = str.Split(',');
            string[] ss = strArray.Distinct().ToArray();
            for (int i = 0; i < ss.Length; i++)
            {
                strs =strs+ ss[i].ToString()+" ";
            }
            return strs;
        }
        #endregion

        #endregion
        /// <summary>
        /// When the cart has more than one line, the staff on the first line's profit list are
        /// added to the new line through AddEmployeeSaleProfit. The current m_SaleDetailModel is
        /// the line that gets them, and both callers pass that same object. With a single line
        /// nothing is copied.
        /// </summary>
        private void CopyFirstProfitToSaleDetail(SaleDetailInfo saleDetailInfo)
        {
            if (this.m_SaleDetailList.Count > 1)
            {
                List<SaleProfitInfo> profitList1 = GetSaleProfitList(saleDetailInfo.MXGuid);

                // 从第一行找到的美容师作为缺省的分配人
                List<SaleProfitInfo> profitList = GetSaleProfitList(this.m_SaleDetailList[0].MXGuid);
                foreach (SaleProfitInfo profitModel in profitList)
                {
                    EmployeeDetailsInfo model = new EmployeeDetailsInfo();
                    model.员工编号 = profitModel.员工编号;
                    model.职位名称 = profitModel.职位名称;
                    model.姓名 = profitModel.姓名;

                    AddEmployeeSaleProfit(m_SaleDetailModel, model);
                }
            }
        }

        /// <summary>
        /// Registers the bound-product list for a line only the first time its key is seen. Later
        /// calls with the same key leave the stored list unchanged.
        /// </summary>
        private void SetItemConsumeProductList(Guid mxGuid, List<ItemBindProductInfo> itemList)
        {
            if (m_ItemBindProductHashTable.Contains(mxGuid))
            {
            }
            else
            {
                m_ItemBindProductHashTable.Add(mxGuid, itemList);
            }
        }
    }
}
