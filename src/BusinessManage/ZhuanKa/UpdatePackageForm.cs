/*
 * Runs a membership-card upgrade at the till. After a member is identified, the user picks an
 * existing type-2 account to retire and a higher-priced type-2 package to replace it, and the form
 * computes the difference to pay. Control goes from the Load handler, through the old-package and
 * then the new-package buttons (in that order), to the checkout button. Checkout builds the sale
 * header, opens the payment dialog, and writes sale, profit, payment, account, bound-item and
 * category-discount records inside one database transaction. The fields carry the state shared
 * between these steps. The visibility of lablMsg also serves as the flag for an old balance below
 * 60 percent of its price, and that flag changes both the amount charged and the new account's
 * balance.
 */
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.Bll.Member;
using Lanvotor.Spa.Bll.Package;
using Lanvotor.Spa.ControlLibrary;
using Lanvotor.Spa.Model.Package;
using Lanvotor.Spa.Model.Business;
using Lanvotor.Spa.Model.Member;
using Lanvotor.Spa.Utility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace BusinessManage.ZhuanKa
{
    /// <summary>
    /// One instance handles one upgrade. It closes itself after a successful save or when member
    /// selection is cancelled during Load.
    /// </summary>
    public class UpdatePackageForm : Form
    {
        /// <summary>
        /// Designer component container, released in Dispose when it is non-null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Member returned by the MemberEnterForm dialog during Load; the later handlers read it
        /// and assume it is set.
        /// </summary>
        private MemberInfo m_MemberInfo = null;

        /// <summary>
        /// Old account to be upgraded, assigned only after it passes every check in
        /// simpleButtonSelectOldPackage_Click; its 套餐金额 is zeroed on save.
        /// </summary>
        private MemberAccountInfo m_MemberAccountInfo = null;

        /// <summary>
        /// Target package. It stays null until a valid one is chosen and is reset to null whenever
        /// another old account is accepted, so checkout requires the target to be chosen again.
        /// </summary>
        private PackageInfo m_PackageInfo = null;

        /// <summary>
        /// Category discount rows for the target package: loaded when it is chosen, handed to the
        /// discount dialog, and written out for the new account on save.
        /// </summary>
        private DataTable m_DiscountPackageTable;

        /// <summary>
        /// Sale lines for checkout. simpleButtonNewPackage_Click clears it and then adds one line,
        /// so it holds at most one entry.
        /// </summary>
        private List<SaleDetailInfo> m_SaleDetailInfoList = new List<SaleDetailInfo>();

        /// <summary>
        /// Staff performance split entries; the whole list is replaced by the 添加员工业绩Form result,
        /// and each entry is saved as one row.
        /// </summary>
        private List<SaleProfitInfo> m_SaleProfitInfoList = new List<SaleProfitInfo>();

        /// <summary>
        /// Items bound to the target package, queried by its 套餐ID.
        /// </summary>
        private List<PackageBindItemInfo> m_PackageBindItemList = new List<PackageBindItemInfo>();

        private string m_会员账户ID = string.Empty;

        /// <summary>
        /// Maps a sale line's MXGuid to its List&lt;PackageBindItemInfo&gt;; on save every list is
        /// copied into bound items of the new account.
        /// </summary>
        private Hashtable m_PackageBindItemHashtable = new Hashtable();

        /// <summary>
        /// Sale header. SetSaleMainModel builds it, and the model returned by the payment dialog
        /// replaces it before it is stored.
        /// </summary>
        private SaleMainInfo m_SaleMainInfo;

        /// <summary>
        /// Current sale line. SetSaleDetailModel fills this field in place rather than a local, so
        /// a fresh instance must be assigned before calling it.
        /// </summary>
        private SaleDetailInfo m_SaleDetailInfo;

        /// <summary>
        /// Payment breakdown returned by PaymentForm; its 欠款 drives the new account's 尾款 and the
        /// success message.
        /// </summary>
        private SalePayforDetailInfo m_SalePayforDetailInfo;

        /// <summary>
        /// Scratch object for bound items; a new instance is created for each item before it is
        /// added.
        /// </summary>
        private MemberAccountBindItemInfo m_MemberAccountBindItemInfo;

        /// <summary>
        /// New account built by SetMemberAccountModel; its 会员账户ID links the bound items and
        /// category discounts written afterwards.
        /// </summary>
        private MemberAccountInfo m_Model;

        /// <summary>
        /// Business object used by GetPrintContent to read the stored bill back.
        /// </summary>
        private BSaleMain m_BSaleMain = new BSaleMain();

        private BSalePayforDetail m_BSalePayforDetail = new BSalePayforDetail();

        private BMemberAccount m_BMemberAccount = new BMemberAccount();

        /// <summary>
        /// Controls below are created and laid out in InitializeComponent.
        /// </summary>
        private GroupBox groupBox1;
        private TextBox textBox上次来店;
        private TextBox textBox订金;
        private TextBox textBox欠款;
        private TextBox textBox积分;
        private Label label7;
        private TextBox textBox备注;
        private Label label11;
        private Label label15;
        private Label label10;
        private Label label9;
        private TextBox textBox性别;
        private TextBox textBox会员卡号;
        private TextBox textBox编号;
        private Label label13;
        private Label label4;
        private Label label12;
        private TextBox textBox卡表面号;
        private TextBox textBox姓名;
        private Label label5;
        private Label label6;
        private Panel panel2;
        private Button buttonClose;
        private TextBox textBox备注说明;
        private Button buttonOK;
        private Label label19;
        private DateTimePicker dateTimePicker开单日期;
        private TextBox textBox流水号;
        private Label label20;
        private Label label21;
        private TextBox textBox收银单号;
        private Label label22;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Panel panel1;
        private GroupBox groupBox2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSelectOldPackage;
        private Label label1;
        private GroupBox groupBox3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEmployeeMoney;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNewPackage;
        private GroupBox groupBox4;
        private TextBox textBox套餐类型;
        private Label label3;
        private TextBox textBox套餐名称;
        private Label label8;
        private TextBox textBox卡内金额;
        private Label label14;
        private TextBox textBox套餐备注;
        private Label label18;
        private TextBox textBox销售价格;
        private Label label23;
        private TextBox textBox套餐编号;
        private Label label24;
        private GroupBox groupBox5;
        private TextBox textBox套餐尾款;
        private TextBox textBoxPackageOldPrice;
        private TextBox textBoxPackageCardMoney;
        private TextBox textBox有效期;
        private TextBox textBox购买日期;
        private Label label30;
        private TextBox textBoxPackageName;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private TextBox textBoxPackageType;
        private Label label31;
        private TextBox textBoxRemark;
        private Label label32;
        private GroupBox groupBox6;
        private RadioButton radioButton第一次使用时算起;
        private RadioButton radioButton购买时算起;
        private TextBox textBox天数;
        private Label label16;
        private CheckBox checkBox套餐有效期;
        private GroupBox groupBox7;
        private Label label17;
        private TextBox textBox实际差价;
        private Label label33;
        private TextBox textBox比例;
        /// <summary>
        /// Warning label whose Visible state is also read as data: true means the old balance was
        /// under 60 percent of the old price.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lablMsg;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Consumption amount for the sale line. It has a numeric N0 mask, starts at 0, and is
        /// parsed with Convert.ToDecimal at save.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit 计消耗TextEdit;
        /// <summary>
        /// Performance amount, prefilled with the computed difference when the target is chosen;
        /// the user may edit it before checkout.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit 计业绩TextEdit;
        private Label label34;
        private Label label35;
        private DevExpress.XtraEditors.SimpleButton 折扣类别设置Button;
        #region 属性区域
        /// <summary>
        /// Builds the controls only; choosing the member happens in the Load handler.
        /// </summary>
        public UpdatePackageForm()
        {
            InitializeComponent();
        }
        #endregion
        #region 成员方法
        /// <summary>
        /// Replaces m_DiscountPackageTable with the first table of the discount query filtered by
        /// 套餐ID. The id is put into the filter text as a quoted string.
        /// </summary>
        private void LoadPackageDisountList(Guid p_套餐Id)
        {
            string strWhere = string.Format(" AND 套餐ID='{0}'", p_套餐Id);
            BPackageDiscount bPackageDiscount = new BPackageDiscount();
            //得到套餐类别折扣
            m_DiscountPackageTable = bPackageDiscount.GetList(strWhere).Tables[0];
        }

        /// <summary>
        /// 保存套餐类别折扣
        /// </summary>
        /// <param name="p_会员账户Id"></param>
        /// <param name="p_套餐Id"></param>
        private void Save套餐类别折扣(Guid p_会员账户Id, Guid p_套餐Id, DataTable discountPackageTable)
        {
            // Adds one 折扣率 record per row of discountPackageTable for the given account and
            // package; an empty table adds nothing. When called from buttonOK_Click the adds are
            // issued while its transaction is open.
            HY扣卡项目类别折扣率Bll bll = new HY扣卡项目类别折扣率Bll();
           
            foreach (DataRow dr in discountPackageTable.Rows)
            {
                HY扣卡项目类别折扣率Info hY扣卡项目类别折扣率Info = new HY扣卡项目类别折扣率Info();
                hY扣卡项目类别折扣率Info.会员账户Id = p_会员账户Id;
                hY扣卡项目类别折扣率Info.套餐Id = p_套餐Id;
                // Each row needs an ID column castable to Guid and a Discount column convertible
                // to decimal; otherwise the conversion throws into the caller's catch.
                hY扣卡项目类别折扣率Info.折扣类别Id = (Guid)dr["ID"];
                hY扣卡项目类别折扣率Info.类别折扣率 = Convert.ToDecimal(dr["Discount"]);
                hY扣卡项目类别折扣率Info.类别折扣名称 = dr["类型名称"].ToString();
                // PID is optional: a null or DBNull value leaves 上级折扣类别Id unset, and any other
                // value must be a Guid.
                if (dr["PID"] != null && dr["PID"] != System.DBNull.Value)
                {
                    hY扣卡项目类别折扣率Info.上级折扣类别Id = (Guid)dr["PID"];
                }
                bll.Add(hY扣卡项目类别折扣率Info);
            }
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void IntData()
        {
            //得到单号
            this.textBox流水号.Text = new BSaleMain().GetFlowNo(DateTime.Now.ToString("yyMMddHHmmss"), CommonAttribute.ShopInfo.分店编号);
            //开单日期
            if (CommonAttribute.PublicBillingDataTime.HasValue)
            {
                // When a shared billing date is set it overrides the picker; otherwise the picker
                // keeps its designer default.
                this.dateTimePicker开单日期.Value = Convert.ToDateTime(CommonAttribute.PublicBillingDataTime);
            }
            //开单日期
            if (CommonAttribute.PublicBillingDataTime.HasValue)
            {
                this.dateTimePicker开单日期.Value = Convert.ToDateTime(CommonAttribute.PublicBillingDataTime);
            } 
        }
        #endregion

        #region 界面事件
        /// <summary>
        /// Fills the serial number first, then hides this form while MemberEnterForm runs modally.
        /// Only an OK result shows the form and loads the member, so every later handler can rely
        /// on m_MemberInfo.
        /// </summary>
        private void UpdatePackageForm_Load(object sender, EventArgs e)
        {
            IntData();
            this.Visible = false;
            BusinessManage.MemberCard.MemberEnterForm memberEnterForm = new BusinessManage.MemberCard.MemberEnterForm();
            memberEnterForm.Hide();
            if (memberEnterForm.ShowDialog() == DialogResult.OK)
            {
                this.Visible = true;
                m_MemberInfo = memberEnterForm.m_MemberInfo;
                this.LoadMemberData(m_MemberInfo);
            }
            else
            {
                // Any result other than OK ends the upgrade before the user sees the form.
                this.Close();
            }
        }

        /// <summary>
        /// Shows read-only member details. The consumption count and money come from the first row
        /// of a table queried by 会员编号, so that query must return at least one row.
        /// </summary>
        private void LoadMemberData(MemberInfo model)
        {
            this.textBox编号.Text = model.会员编号;
            this.textBox姓名.Text = model.姓名;
            this.textBox性别.Text = model.性别;
            DataTable dateTable = new Lanvotor.Spa.Bll.Member.Member().GetDateTable(model.会员编号);
            // For ConsumeTime 3 and ConsumeMoney 450 the box reads "3 次 ︱ 450 元".
            this.textBox积分.Text = ((dateTable.Rows[0]["ConsumeTime"].ToString() + " 次 ︱ ") + dateTable.Rows[0]["ConsumeMoney"].ToString()) + " 元";
            // The "c" format uses the current culture's currency symbol and decimals.
            this.textBox欠款.Text = model.欠款.ToString("c");
            this.textBox上次来店.Text = model.最后消费时间.ToShortDateString();
            this.textBox备注.Text = model.备注 + "[开户分店:" + model.分店名称 + "]、[手机:" + model.手机 + "]";
            this.textBox会员卡号.Text = model.会员卡卡号;
            this.textBox卡表面号.Text = model.会员卡表面号;
            this.textBox订金.Text = model.订金.ToString("c");
        }

        /// <summary>
        /// Displays the old account: amounts in the culture's currency format, and the purchase
        /// date as yyyy-MM-dd.
        /// </summary>
        private void LoadMemeberPackageInfo(MemberAccountInfo model)
        {
            this.textBoxPackageName.Text = model.套餐名称;
            this.textBoxPackageOldPrice.Text = model.价格.ToString("C");
            this.textBoxPackageType.Text = model.套餐类型说明;
            this.textBoxPackageCardMoney.Text = model.套餐金额.ToString("C");
            this.textBox套餐尾款.Text = model.尾款.ToString("C");
            this.textBox购买日期.Text = model.购买日期.ToString("yyyy-MM-dd");
            this.textBox有效期.Text = model.有效期限;
            this.textBoxRemark.Text = model.备注;
        }

        /// <summary>
        /// Lets the member brush a card and pick one of its accounts, then applies the checks in
        /// order and shows only the first failing message. A rejected pick leaves any previous
        /// selection in place. The account must belong to a card in status 正常, be type 2, have 套餐金额
        /// above zero and no 尾款 above zero, not be a gift, and not be expired.
        /// </summary>
        private void simpleButtonSelectOldPackage_Click(object sender, EventArgs e)
        {
            BrushCardForm brushCardForm = new BrushCardForm(m_MemberInfo);
            if (brushCardForm.ShowDialog() == DialogResult.OK)
            {
                // The status tested is the member's from the Load dialog, not a value of the
                // account picked here.
                if (m_MemberInfo.卡状态 != "正常")
                {
                    MessageBox.Show("您的卡目前处于冻结状态无不法消费!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    if (brushCardForm.SelectedMemberAccountModel.套餐类型 != 2)
                    {
                        MessageBox.Show("待升级的卡必须是会籍卡，请重新选择!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        if (brushCardForm.SelectedMemberAccountModel.套餐金额 <= 0)
                        {
                            MessageBox.Show("卡内金额不能小于等于零，请重新选择!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            if (brushCardForm.SelectedMemberAccountModel.尾款 > 0)
                            {
                                MessageBox.Show("待升级的套餐不能有尾款，请补完尾款或重新选择!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            else
                            {
                                if (brushCardForm.SelectedMemberAccountModel.是否赠送)
                                {
                                    MessageBox.Show("赠送套餐不参与升级，请重新选择!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }
                                else
                                {
                                    // Type 1 counts 使用期限 days from 购买日期. A 使用期限 of zero or below,
                                    // such as the -1 meaning unlimited, skips both expiry tests.
                                    // Example: 365 days from a purchase 400 days ago lies before
                                    // DateTime.Now, so the account is rejected.
                                    if (brushCardForm.SelectedMemberAccountModel.使用期限 > 0 && brushCardForm.SelectedMemberAccountModel.使用期限类型 == 1 && brushCardForm.SelectedMemberAccountModel.购买日期.AddDays(brushCardForm.SelectedMemberAccountModel.使用期限) < DateTime.Now)
                                    {
                                        MessageBox.Show("该卡已过有效期，请重新选择!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    }
                                    else
                                    {
                                        // Type 2 counts from the first use date; an account with
                                        // no 使用日期 passes.
                                        if (brushCardForm.SelectedMemberAccountModel.使用期限 > 0 && brushCardForm.SelectedMemberAccountModel.使用期限类型 == 2 && brushCardForm.SelectedMemberAccountModel.使用日期.HasValue && Convert.ToDateTime(brushCardForm.SelectedMemberAccountModel.使用日期).AddDays(brushCardForm.SelectedMemberAccountModel.使用期限) < DateTime.Now)
                                        {
                                            MessageBox.Show("该卡已过有效期，请重新选择!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        }
                                        else
                                        {
                                            // Accepting a new old account drops any chosen target,
                                            // so the difference and the sale line must be rebuilt
                                            // by choosing the target again.
                                            m_MemberAccountInfo = brushCardForm.SelectedMemberAccountModel;
                                            this.m_PackageInfo = null;
                                            LoadMemeberPackageInfo(brushCardForm.SelectedMemberAccountModel);
                                            // Ratio of 卡内金额 to the original 价格 as a percentage
                                            // rounded to one decimal; for example, 600 of 1000
                                            // gives 0.6, displayed as 60.
                                            this.textBox比例.Text = Math.Round((Convert.ToDecimal(m_MemberAccountInfo.卡内金额) / m_MemberAccountInfo.价格) * 100, 1).ToString();
                                            // At exactly 60 percent the warning stays hidden.
                                            // Below it lablMsg becomes visible, which later makes
                                            // the new price minus 卡内金额 payable and gives the new
                                            // account the package's full 套餐金额.
                                            if (Convert.ToDecimal(m_MemberAccountInfo.卡内金额) / m_MemberAccountInfo.价格 >= 0.6m)
                                            {
                                                this.lablMsg.Visible = false;
                                            }
                                            else
                                            {
                                                this.lablMsg.Visible = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Closes without saving; nothing is written before checkout.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checkout. It needs both packages chosen, builds the header, and lets PaymentForm settle
        /// it. It then stores header, line, profit split, payment, old and new accounts, bound
        /// items, the cancel operation and category discounts in one transaction, and finally
        /// reports, optionally prints, and closes.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            //1．插入一条SaleMain
            if (m_MemberAccountInfo == null)
            {
                MessageBox.Show("请先选升级前的套餐!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                if (m_PackageInfo == null)
                {
                    MessageBox.Show("请先选升级后的套餐!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    //保存SaleMain
                    //保存SaleDetail
                    //保存SaleProfit
                    //保存SalePayforDetail
                    //生成会员账户
                    this.SetSaleMainModel();
                    // The payment dialog gets the header and lines. Cancelling returns before any
                    // database write and leaves the form open for changes.
                    PaymentForm paymentForm = new PaymentForm(this.m_MemberInfo, this.m_SaleMainInfo, this.m_SaleDetailInfoList);
                    if (paymentForm.ShowDialog() == DialogResult.OK)
                    {
                        // The returned header replaces the one built above, and it is what gets
                        // stored and printed.
                        this.m_SaleMainInfo = paymentForm.ReturnSaleMainModel;
                        this.m_SalePayforDetailInfo = paymentForm.ReturnedSalePayForDetailModel;
                    }
                    else
                    {
                        return;
                    }
                    try
                    {
                        base.Cursor = Cursors.WaitCursor;
                        // Every write up to CommitTransaction runs in this transaction; any
                        // exception goes to the catch, which rolls back and shows the message.
                        DbHelperSQL.BeginTransaction();
                        new BSaleMain().Add(this.m_SaleMainInfo);
                        // The edited performance and consumption amounts overwrite the line just
                        // before it is stored; text that does not convert throws and rolls back.
                        this.m_SaleDetailInfoList[0].计业绩 = Convert.ToDecimal(this.计业绩TextEdit.Text);
                        this.m_SaleDetailInfoList[0].计消耗 = Convert.ToDecimal(this.计消耗TextEdit.Text);
                        // Only the first line is stored, which covers the list because it never
                        // holds more than one entry.
                        new BSaleDetail().Add(this.m_SaleDetailInfoList[0]);
                        foreach (SaleProfitInfo current in this.m_SaleProfitInfoList)
                        {
                            new BSaleProfit().Add(current);
                        }
                        new BSalePayforDetail().Add(this.m_SalePayforDetailInfo);
                        // Runs once per sale line: builds the new account, applies any debt,
                        // empties the old account, and copies every bound item. With the single
                        // line it runs once.
                        foreach (SaleDetailInfo current2 in this.m_SaleDetailInfoList)
                        {
                            SetMemberAccountModel(current2);
                            //更新尾款
                            if (this.m_SalePayforDetailInfo.欠款 > 0)
                            {
                                // The unpaid part becomes the new account's 尾款 and is taken off
                                // its balance; a balance of 3300 with 欠款 500 leaves 2800 and 尾款
                                // 500.
                                this.m_Model.套餐金额 = this.m_Model.套餐金额 - this.m_SalePayforDetailInfo.欠款;
                                this.m_Model.尾款 = Convert.ToDouble(this.m_SalePayforDetailInfo.欠款);

                            }
                            //旧卡好办，就是清空套餐金额
                            m_MemberAccountInfo.套餐金额 = 0m;
                            // The old account is updated with a zero 套餐金额 before the new account
                            // is added, and later it is passed to BusOperator with 注销套餐.
                            new BMemberAccount().Update(m_MemberAccountInfo);
                            new BMemberAccount().Add(m_Model);

                            //保存绑定项目
                            foreach (DictionaryEntry de in m_PackageBindItemHashtable)
                            {
                                // Each value is the bind-item list stored by SetPacageBindItemList
                                // for a sale line.
                                List<PackageBindItemInfo> list = de.Value as List<PackageBindItemInfo>;
                                foreach (PackageBindItemInfo model in list)
                                {
                                    m_MemberAccountBindItemInfo = new MemberAccountBindItemInfo();
                                    m_MemberAccountBindItemInfo.绑定价 = model.绑定价;
                                    m_MemberAccountBindItemInfo.备注 = "";
                                    m_MemberAccountBindItemInfo.单价 = model.单价;
                                    m_MemberAccountBindItemInfo.单位 = model.单位;
                                    m_MemberAccountBindItemInfo.规格 = "";
                                    m_MemberAccountBindItemInfo.护理周期 = 0;
                                    m_MemberAccountBindItemInfo.会员账户ID = m_Model.会员账户ID;
                                    m_MemberAccountBindItemInfo.是否赠送 = model.是否赠送;
                                    // Gift items without their own expiry get the new purchase
                                    // date plus three calendar months; AddMonths clamps the day,
                                    // so the 31st lands on the 30th of a 30-day month. Gift items
                                    // with an expiry keep it, and non-gift items leave 有效期 at its
                                    // default.
                                    if (model.是否赠送 && !model.有效期.HasValue)
                                    {
                                        m_MemberAccountBindItemInfo.有效期 = new DateTime?(m_Model.购买日期.AddMonths(3));
                                    }
                                    if (model.是否赠送 && model.有效期.HasValue)
                                    {
                                        m_MemberAccountBindItemInfo.有效期 = model.有效期;
                                    }
                                    // The package's 可用次数 becomes the limit, and usage starts at
                                    // zero.
                                    m_MemberAccountBindItemInfo.限制次数 = model.可用次数;
                                    m_MemberAccountBindItemInfo.项目ID = model.项目ID;
                                    m_MemberAccountBindItemInfo.项目编号 = model.项目编号;
                                    m_MemberAccountBindItemInfo.项目类别 = model.项目类别;
                                    m_MemberAccountBindItemInfo.项目名称 = model.项目名称;
                                    m_MemberAccountBindItemInfo.已用次数 = 0;
                                    m_MemberAccountBindItemInfo.允许提成 = true;
                                    m_MemberAccountBindItemInfo.类型 = model.类型;
                                    // A fresh id for every copy lets the same package items be
                                    // bound to many accounts.
                                    m_MemberAccountBindItemInfo.会员账户绑定项目ID = Guid.NewGuid();
                                    new BMemberAccountBindItem().Add(m_MemberAccountBindItemInfo);
                                }
                            }
                        }
                        // Records a 注销套餐 operation against the old account id and the member
                        // number.
                        BusinessOperator model2 = new BusinessOperator();
                        //明确升级操作类型
                        model2.MemberAccountID = m_MemberAccountInfo.会员账户ID;
                        model2.MemberNo = m_MemberInfo.会员编号;
                        model2.OperatorType = "注销套餐";
                        new BMemberAccount().BusOperator(model2);
                        //保存套餐类别折扣
                        {
                            // Writes category discounts under the new account id and the target
                            // 套餐ID, using whatever rows m_DiscountPackageTable holds now.
                            Save套餐类别折扣(m_Model.会员账户ID, m_PackageInfo.套餐ID, m_DiscountPackageTable);
                        }
                        DbHelperSQL.CommitTransaction();
                        // When the payment left a debt, the success message states the remaining
                        // 尾款.
                        if (this.m_SalePayforDetailInfo.欠款 > 0)
                        {
                            MessageBox.Show("数据保存成功，本次购买套餐尾款 " + this.m_SalePayforDetailInfo.欠款.ToString("c"), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("数据保存成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                        // Printing happens after the commit and inside the try; it reads the bill
                        // back from storage by its 流水号.
                        if (CommonAttribute.UserSettingsInfo.IsAotoPrintSmallTicket)
                        {
                            PrintService printService = new PrintService(this.GetPrintContent());
                            printService.Print();
                        }
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        // Undoes this checkout's writes; the form stays open so the user can
                        // retry.
                        DbHelperSQL.RollbackTransaction();
                        MessageBox.Show("数据保存失败,错误信息：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    finally
                    {
                        base.Cursor = Cursors.Arrow;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the receipt text from the stored bill. Each bill row gives a name line and a
        /// tab-separated price, quantity and amount line, followed by quantity and amount totals,
        /// payment lines, and card lines when any exist. PrintSmallTicket then turns the text into
        /// printable content.
        /// </summary>
        public string GetPrintContent()
        {
            int num = 0;
            decimal num2 = 0m;
            PrintSmallTicket printSmallTicket = new PrintSmallTicket();
            StringBuilder stringBuilder = new StringBuilder();
            printSmallTicket.SmallTicketInfo.单号 = this.m_SaleMainInfo.流水号;
            printSmallTicket.SmallTicketInfo.会员编号 = this.m_SaleMainInfo.会员编号;
            printSmallTicket.SmallTicketInfo.顾客姓名 = this.m_SaleMainInfo.姓名;
            DataTable dataTable = this.m_BSaleMain.Get收银单据(printSmallTicket.SmallTicketInfo.单号).Tables[0];
            // The date comes from the first row, so the bill must have at least one row.
            printSmallTicket.SmallTicketInfo.日期 = Convert.ToDateTime(dataTable.Rows[0]["结账日期"]);
            stringBuilder.AppendLine("名称\t单价\t数量\t金额");
            stringBuilder.AppendLine("----------------------------------------------------------------------------------------");
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                DataRow dataRow = dataTable.Rows[i];
                stringBuilder.AppendLine(dataRow["项目名称"].ToString());
                stringBuilder.AppendLine("    \t" + dataRow["单价"].ToString() + "\t" + dataRow["数量"].ToString() + "\t" + dataRow["金额"].ToString());
                // Running totals: rows of quantity 1 with amounts 2000 and 500 give 合计 2 and 2500.
                num += Convert.ToInt32(dataRow["数量"]);
                num2 += Convert.ToDecimal(dataRow["金额"]);
            }
            stringBuilder.AppendLine("-----------------------------------------------------------------------------------------");
            stringBuilder.AppendLine("合计: \t\t" + num + "\t" + num2);
            stringBuilder.AppendLine("---------------付款方式----------------------------------------------");
            // Each payment entry is cast to string and appended as one line.
            IEnumerable enumerable = this.m_BSalePayforDetail.GetPays(printSmallTicket.SmallTicketInfo.单号);
            foreach (object current in enumerable)
            {
                string value = (string)current;
                stringBuilder.AppendLine(value);
            }
            // The package section is added only when this query returns entries.
            ArrayList memberCards = this.m_BMemberAccount.GetMemberCards(this.m_会员账户ID);
            if (memberCards.Count > 0)
            {
                stringBuilder.AppendLine("---------------套餐信息----------------------------------------------");
                foreach (object current2 in memberCards)
                {
                    string value2 = (string)current2;
                    stringBuilder.AppendLine(value2);
                }
            }
            printSmallTicket.MasterData = stringBuilder;
            return printSmallTicket.GetPrintContent(1);
        }

        /// <summary>
        /// Builds the new account in m_Model from the sale line's package, the current operator and
        /// shop, the member and the form's controls, with a fresh account id. The returned object
        /// is the one held in m_Model.
        /// </summary>
        private MemberAccountInfo SetMemberAccountModel(SaleDetailInfo model)
        {
            this.m_Model = new MemberAccountInfo();
            //获取上一张的卡的备注信息～当前卡本身的备注、上一张卡的备注、套餐名称、余额
            this.m_Model.备注 = this.textBox备注说明.Text.Trim() + "升级前 [" + m_MemberAccountInfo.套餐名称 + "] | 余额：" + m_MemberAccountInfo.套餐金额.ToString("C1");
            this.m_Model.补尾期限 = model.PackageInfo.补尾期限;
            this.m_Model.材料成本 = model.PackageInfo.材料成本;
            this.m_Model.操作员 = CommonAttribute.EmployeeInfo.姓名;
            this.m_Model.产品金额 = model.PackageInfo.产品金额;
            this.m_Model.产品折扣 = model.PackageInfo.产品折扣;
            this.m_Model.充值折率 = model.PackageInfo.充值折率;
            this.m_Model.分店编号 = CommonAttribute.ShopInfo.分店编号;
            // The round trip through the short date string drops the time of day, so 购买日期 is
            // midnight of the billing date.
            this.m_Model.购买日期 = Convert.ToDateTime(this.dateTimePicker开单日期.Value.ToShortDateString());
            this.m_Model.会员ID = this.m_MemberInfo.会员ID;
            this.m_Model.会员账户ID = Guid.NewGuid();
            this.m_Model.价格 = model.PackageInfo.价格;
            this.m_Model.简码 = model.PackageInfo.简码;
            this.m_Model.可欠款 = model.PackageInfo.可欠款;
            this.m_Model.可欠款比率 = model.PackageInfo.可欠款比率;
            this.m_Model.可消费赠送 = model.PackageInfo.可消费赠送;
            this.m_Model.可转卡 = model.PackageInfo.可转卡;
            this.m_Model.可转卡比率 = model.PackageInfo.可转卡比率;
            this.m_Model.类别 = model.PackageInfo.类别;
            this.m_Model.类别名称 = model.PackageInfo.类别名称;
            this.m_Model.流水号 = this.textBox流水号.Text;
            this.m_Model.录入日期 = DateTime.Now;
            this.m_Model.使用次数 = model.PackageInfo.使用次数;
            // Overwritten below in both branches.
            this.m_Model.使用期限 = model.PackageInfo.有效期限;
            // Checked means unlimited: type 1 with 使用期限 -1. Otherwise type 1 counts from purchase,
            // type 2 from first use, and the day count is parsed from textBox天数. groupBox6 is
            // created disabled, so these controls normally hold what LoadNewPackageInfo set.
            if (this.checkBox套餐有效期.Checked)
            {
                this.m_Model.使用期限类型 = 1;
                this.m_Model.使用期限 = -1;
            }
            else
            {
                if (this.radioButton购买时算起.Checked)
                {
                    this.m_Model.使用期限类型 = 1;
                }
                else
                {
                    this.m_Model.使用期限类型 = 2;
                }
                // An empty or non-numeric day count makes Convert.ToInt32 throw inside
                // buttonOK_Click's try, which rolls back.
                this.m_Model.使用期限 = Convert.ToInt32(this.textBox天数.Text);
            }
            this.m_Model.收银单号 = this.textBox收银单号.Text;
            this.m_Model.套餐编号 = model.PackageInfo.套餐编号;
            // With the under-60-percent warning shown the member pays the larger difference, so
            // the new balance is the package's full 套餐金额. Otherwise the old account's used part,
            // 价格 minus 套餐金额, is deducted: new 3500, old price 1000 and remaining 800 give 3500 −
            // 200 = 3300.
            if (this.lablMsg.Visible)
            {
                this.m_Model.套餐金额 = model.PackageInfo.套餐金额;
            }
            else
            {
                this.m_Model.套餐金额 = model.PackageInfo.套餐金额 - (m_MemberAccountInfo.价格 - m_MemberAccountInfo.套餐金额);
            }
            this.m_Model.套餐类型 = model.PackageInfo.套餐类型;
            this.m_Model.套餐名称 = model.PackageInfo.套餐名称;
            this.m_Model.提醒比率 = model.PackageInfo.提醒比率;
            this.m_Model.项目金额 = model.PackageInfo.项目金额;
            this.m_Model.项目折扣 = model.PackageInfo.项目折扣;
            this.m_Model.消耗比例 = model.PackageInfo.消耗比例;

            this.m_Model.姓名 = this.m_MemberInfo.姓名;
            this.m_Model.已用次数 = 0;
            this.m_Model.允许充值 = model.PackageInfo.允许充值;
            this.m_Model.收入归类名称 = model.PackageInfo.收入归类名称;
            this.m_Model.是否可购卡 = model.PackageInfo.是否可购卡;
            this.m_Model.提成方案 = model.PackageInfo.提成方案;
            this.m_Model.购卡金额比例 = model.PackageInfo.购卡金额比例;
            return this.m_Model;
        }

        /// <summary>
        /// Requires the old account first. It accepts only a type-2 package that is on sale now and
        /// priced above the old price, then builds the sale line, bound items, difference and
        /// discount rows for it.
        /// </summary>
        private void simpleButtonNewPackage_Click(object sender, EventArgs e)
        {
            if (this.m_MemberAccountInfo == null)
            {
                MessageBox.Show("请先选升级前的套餐!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedPackageForm selectedPackageForm = new Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedPackageForm();
            if (selectedPackageForm.ShowDialog() == DialogResult.OK)
            {
                if (selectedPackageForm.SelectedPackageModel.套餐类型 != 2)
                {
                    MessageBox.Show("只能从会籍卡升级到会籍卡，请重新选择!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    // Both sale-window bounds are exclusive; a time exactly at 销售开始时间 or 销售结束时间 is
                    // rejected.
                    if (DateTime.Now <= selectedPackageForm.SelectedPackageModel.销售开始时间 || DateTime.Now >= selectedPackageForm.SelectedPackageModel.销售结束时间)
                    {
                        MessageBox.Show("您选择的卡已过销售有效期，请重新选择!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        // An equal price is rejected too; the target must cost strictly more.
                        if (selectedPackageForm.SelectedPackageModel.价格 <= this.m_MemberAccountInfo.价格)
                        {
                            MessageBox.Show("升级后的会籍卡销售价格不能低于原卡销售价格，请重新选择!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            this.m_PackageInfo = selectedPackageForm.SelectedPackageModel;
                            this.LoadNewPackageInfo(selectedPackageForm.SelectedPackageModel);
                            // A fresh instance is needed because SetSaleDetailModel writes into
                            // this field; without it the previous line object would be reused.
                            this.m_SaleDetailInfo = new SaleDetailInfo();
                            this.m_SaleDetailInfo = this.SetSaleDetailModel(selectedPackageForm.SelectedPackageModel);
                            // Clearing both collections leaves one line and one bind-item entry,
                            // both for the current target only.
                            this.m_SaleDetailInfoList.Clear();
                            this.m_PackageBindItemHashtable.Clear();
                            this.m_SaleDetailInfoList.Add(this.m_SaleDetailInfo);
                            string strWhere = string.Format(" AND 套餐ID='{0}'", this.m_SaleDetailInfo.PackageInfo.套餐ID);
                            this.m_PackageBindItemList = new Lanvotor.Spa.Bll.Package.BPackageBindItem().GetlModelList(strWhere);
                            this.SetPacageBindItemList(this.m_SaleDetailInfo.MXGuid, this.m_PackageBindItemList);
                            // Difference due: with the warning shown it is the new price minus the
                            // old 卡内金额, otherwise the new price minus the old price, rounded to
                            // one decimal. With new 3000 and old 1000, a balance of 800 gives
                            // 2000, and a balance of 500 gives 2500.
                            if (this.lablMsg.Visible)
                            {
                                this.m_SaleDetailInfo.合计 = Math.Round(selectedPackageForm.SelectedPackageModel.价格 - Convert.ToDecimal(this.m_MemberAccountInfo.卡内金额), 1);
                            }
                            else
                            {
                                this.m_SaleDetailInfo.合计 = Math.Round(selectedPackageForm.SelectedPackageModel.价格 - this.m_MemberAccountInfo.价格, 1);
                            }
                            this.textBox实际差价.Text = this.m_SaleDetailInfo.合计.ToString("c");
                            // Prefills 计业绩 with the difference, which the user may edit before
                            // checkout.
                            this.计业绩TextEdit.Text = this.m_SaleDetailInfo.合计.ToString();
                            // Reloads the discount rows for the target and enables the dialog that
                            // works on them.
                            this.m_DiscountPackageTable = new Lanvotor.Spa.Bll.Package.BPackageDiscount().GetPackageDiscount(m_PackageInfo.套餐ID).Tables[0];
                            this.折扣类别设置Button.Enabled = true;

                        }

                    }
                }
            }
        }

        /// <summary>
        /// Adds only when the key is absent and keeps any existing entry, so callers clear the
        /// table first when replacing it.
        /// </summary>
        private void SetPacageBindItemList(Guid mxGuid, List<PackageBindItemInfo> TempList)
        {
            if (!this.m_PackageBindItemHashtable.ContainsKey(mxGuid))
            {
                this.m_PackageBindItemHashtable.Add(mxGuid, TempList);
            }
        }

        /// <summary>
        /// Displays the target package and mirrors its validity into the validity controls used by
        /// SetMemberAccountModel.
        /// </summary>
        private void LoadNewPackageInfo(PackageInfo model)
        {
            this.textBox套餐编号.Text = model.套餐编号;
            this.textBox套餐类型.Text = model.套餐类型.ToString();
            this.textBox套餐名称.Text = model.套餐名称;
            this.textBox销售价格.Text = model.价格.ToString("C");
            this.textBox卡内金额.Text = model.套餐金额.ToString("C");
            this.textBox套餐备注.Text = model.备注;
            // -1 means unlimited: check the box and blank the day count. Changing Checked to true
            // raises the CheckedChanged handler, which also blanks the days and selects 购买时算起.
            if (model.有效期限 == -1)
            {
                this.radioButton购买时算起.Checked = true;
                this.checkBox套餐有效期.Checked = true;
                this.textBox天数.Text = "";
                return;
            }
            // The days are set before the box is unchecked; the unchecked branch of the handler
            // does not clear them, so this order keeps the value.
            this.textBox天数.Text = model.有效期限.ToString();
            // 有效期类型 1 counts from purchase; any other value selects first use.
            if (model.有效期类型 == 1)
            {
                this.radioButton购买时算起.Checked = true;
            }
            else
            {
                this.radioButton第一次使用时算起.Checked = true;
            }
            this.checkBox套餐有效期.Checked = false;
        }

        /// <summary>
        /// Keystroke filtering for the day count is delegated to CommonMethod.ValidateData.
        /// </summary>
        private void textBox天数_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonMethod.ValidateData(sender, e);
        }

        /// <summary>
        /// Unchecked enables first-use and day entry. Checked disables them, blanks the days and
        /// forces 购买时算起, so an unlimited package always saves type 1.
        /// </summary>
        private void checkBox套餐有效期_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.checkBox套餐有效期.Checked)
            {
                this.radioButton第一次使用时算起.Enabled = true;
                this.textBox天数.Enabled = true;
                return;
            }
            this.radioButton第一次使用时算起.Enabled = false;
            this.textBox天数.Enabled = false;
            this.textBox天数.Text = "";
            this.radioButton购买时算起.Checked = true;
        }

        /// <summary>
        /// Opens the staff-performance dialog for the current sale line and its existing split; on
        /// OK the returned list replaces m_SaleProfitInfoList.
        /// </summary>
        private void simpleButtonEmployeeMoney_Click(object sender, EventArgs e)
        {
            Lanvotor.Spa.CommonForms.业绩.添加员工业绩Form profitForm = new Lanvotor.Spa.CommonForms.业绩.添加员工业绩Form(this.m_SaleDetailInfo, this.m_SaleProfitInfoList);
            if (profitForm.ShowDialog() == DialogResult.OK)
            {
                this.m_SaleProfitInfoList = profitForm.SelectedSaleProfitInfoList;
            }
        }

        /// <summary>
        /// Fills m_SaleDetailInfo in place as one undiscounted package line with quantity 1 and
        /// rate 1, so 合计 equals 价格 until the caller overwrites it with the difference.
        /// </summary>
        private SaleDetailInfo SetSaleDetailModel(PackageInfo model)
        {
            m_SaleDetailInfo.是否赠送 = false;
            m_SaleDetailInfo.MXGuid = Guid.NewGuid();
            m_SaleDetailInfo.流水号 = this.textBox流水号.Text;
            m_SaleDetailInfo.项目编号 = model.套餐编号;
            m_SaleDetailInfo.项目类别 = model.类别名称;
            m_SaleDetailInfo.项目名称 = model.套餐名称;
            this.m_SaleDetailInfo.单价 = model.价格;
            this.m_SaleDetailInfo.数量 = 1;
            this.m_SaleDetailInfo.折扣率 = 1m;
            this.m_SaleDetailInfo.折扣价 = 0m;
            this.m_SaleDetailInfo.合计 = this.m_SaleDetailInfo.单价 * (decimal)m_SaleDetailInfo.数量 * this.m_SaleDetailInfo.折扣率;
            //获取上一张的卡的备注信息～当前卡本身的备注、上一张卡的备注、套餐名称、余额
            this.m_SaleDetailInfo.备注 = "升级前 [" + m_MemberAccountInfo.套餐名称 + "] | 余额：" + m_MemberAccountInfo.套餐金额.ToString("C1");
            this.m_SaleDetailInfo.是否划卡 = false;
            this.m_SaleDetailInfo.划卡名称 = "";
            this.m_SaleDetailInfo.类型 = "套餐";
            // Keeps the whole package so SetMemberAccountModel can copy its settings at save.
            this.m_SaleDetailInfo.PackageInfo = model;
            return this.m_SaleDetailInfo;
        }

        /// <summary>
        /// Creates a new unpaid, unaudited header for a 升级 sale. 卡项消费 and 应收款 both take the line's
        /// 合计, so it must run after the target is chosen and the difference computed; the paid
        /// amounts stay zero here.
        /// </summary>
        private SaleMainInfo SetSaleMainModel()
        {
            this.m_SaleMainInfo = new SaleMainInfo();
            this.m_SaleMainInfo.备注 = "套餐升级";
            this.m_SaleMainInfo.操作员 = CommonAttribute.EmployeeInfo.员工编号;
            this.m_SaleMainInfo.产品消费 = 0m;
            this.m_SaleMainInfo.分店编号 = CommonAttribute.ShopInfo.分店编号;
            this.m_SaleMainInfo.付现金 = 0m;
            this.m_SaleMainInfo.划卡 = 0m;
            this.m_SaleMainInfo.会员ID = this.m_MemberInfo.会员ID;
            this.m_SaleMainInfo.会员编号 = this.m_MemberInfo.会员编号;
            // 结账日期 and 开单日期 both come from the picker.
            this.m_SaleMainInfo.结账日期 = new DateTime?(this.dateTimePicker开单日期.Value);
            this.m_SaleMainInfo.经理授权 = string.Empty;
            this.m_SaleMainInfo.卡项消费 = this.m_SaleDetailInfo.合计;
            this.m_SaleMainInfo.应收款 = this.m_SaleDetailInfo.合计;
            this.m_SaleMainInfo.折扣 = 1m;
            this.m_SaleMainInfo.开单日期 = this.dateTimePicker开单日期.Value;
            this.m_SaleMainInfo.老客 = 0;
            this.m_SaleMainInfo.流水号 = this.textBox流水号.Text;
            this.m_SaleMainInfo.男客 = 0;
            this.m_SaleMainInfo.女客 = 0;
            this.m_SaleMainInfo.欠款 = 0m;
            this.m_SaleMainInfo.实收款 = 0m;
            this.m_SaleMainInfo.是否结账 = false;
            this.m_SaleMainInfo.是否审核 = false;
            this.m_SaleMainInfo.收据单号 = this.textBox收银单号.Text;
            this.m_SaleMainInfo.项目消费 = 0m;
            this.m_SaleMainInfo.消费类型 = Lanvotor.Spa.Utility.SellType.升级.ToString();
            this.m_SaleMainInfo.新客 = 0;
            this.m_SaleMainInfo.姓别 = this.m_MemberInfo.性别;
            this.m_SaleMainInfo.姓名 = this.m_MemberInfo.姓名;
            return this.m_SaleMainInfo;
        }

        /// <summary>
        /// Passes the discount table to the category-discount dialog; at checkout Save套餐类别折扣 writes
        /// the rows that table then holds.
        /// </summary>
        private void 折扣类别设置Button_Click(object sender, EventArgs e)
        {
            new MemberForms.扣卡项目类别折扣率设置Form(m_DiscountPackageTable).ShowDialog();
        }
        #endregion
        /// <summary>
        /// Standard disposal: the component container first, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// Designer layout. It wires the Load, Click, KeyPress and CheckedChanged handlers. The
        /// form starts with lablMsg hidden, the discount button and groupBox6 disabled, and the
        /// unlimited box checked, and both amount editors start at 0 with an N0 numeric mask.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UpdatePackageForm));
            this.groupBox1 = new GroupBox();
            this.textBox上次来店 = new TextBox();
            this.textBox订金 = new TextBox();
            this.textBox欠款 = new TextBox();
            this.textBox积分 = new TextBox();
            this.label7 = new Label();
            this.textBox备注 = new TextBox();
            this.label11 = new Label();
            this.label15 = new Label();
            this.label10 = new Label();
            this.label9 = new Label();
            this.textBox性别 = new TextBox();
            this.textBox会员卡号 = new TextBox();
            this.textBox编号 = new TextBox();
            this.label13 = new Label();
            this.label4 = new Label();
            this.label12 = new Label();
            this.textBox卡表面号 = new TextBox();
            this.textBox姓名 = new TextBox();
            this.label5 = new Label();
            this.label6 = new Label();
            this.panel2 = new Panel();
            this.buttonClose = new Button();
            this.textBox备注说明 = new TextBox();
            this.buttonOK = new Button();
            this.label19 = new Label();
            this.dateTimePicker开单日期 = new DateTimePicker();
            this.textBox流水号 = new TextBox();
            this.label20 = new Label();
            this.label21 = new Label();
            this.textBox收银单号 = new TextBox();
            this.label22 = new Label();
            this.计消耗TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.计业绩TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.label34 = new Label();
            this.label35 = new Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new Panel();
            this.groupBox2 = new GroupBox();
            this.groupBox5 = new GroupBox();
            this.textBoxRemark = new TextBox();
            this.groupBox7 = new GroupBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lablMsg = new DevExpress.XtraEditors.LabelControl();
            this.textBox实际差价 = new TextBox();
            this.label33 = new Label();
            this.textBox比例 = new TextBox();
            this.label17 = new Label();
            this.textBox套餐尾款 = new TextBox();
            this.textBoxPackageType = new TextBox();
            this.textBoxPackageOldPrice = new TextBox();
            this.textBoxPackageCardMoney = new TextBox();
            this.textBox有效期 = new TextBox();
            this.label31 = new Label();
            this.textBox购买日期 = new TextBox();
            this.label30 = new Label();
            this.textBoxPackageName = new TextBox();
            this.label32 = new Label();
            this.label25 = new Label();
            this.label26 = new Label();
            this.label27 = new Label();
            this.label28 = new Label();
            this.label29 = new Label();
            this.simpleButtonSelectOldPackage = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new Label();
            this.groupBox3 = new GroupBox();
            this.折扣类别设置Button = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox4 = new GroupBox();
            this.groupBox6 = new GroupBox();
            this.radioButton第一次使用时算起 = new RadioButton();
            this.radioButton购买时算起 = new RadioButton();
            this.textBox天数 = new TextBox();
            this.label16 = new Label();
            this.checkBox套餐有效期 = new CheckBox();
            this.textBox套餐类型 = new TextBox();
            this.label3 = new Label();
            this.textBox套餐名称 = new TextBox();
            this.label8 = new Label();
            this.textBox卡内金额 = new TextBox();
            this.label14 = new Label();
            this.textBox套餐备注 = new TextBox();
            this.label18 = new Label();
            this.textBox销售价格 = new TextBox();
            this.label23 = new Label();
            this.textBox套餐编号 = new TextBox();
            this.label24 = new Label();
            this.simpleButtonEmployeeMoney = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonNewPackage = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.计消耗TextEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.计业绩TextEdit.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox上次来店);
            this.groupBox1.Controls.Add(this.textBox订金);
            this.groupBox1.Controls.Add(this.textBox欠款);
            this.groupBox1.Controls.Add(this.textBox积分);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.textBox备注);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.textBox性别);
            this.groupBox1.Controls.Add(this.textBox会员卡号);
            this.groupBox1.Controls.Add(this.textBox编号);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.textBox卡表面号);
            this.groupBox1.Controls.Add(this.textBox姓名);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(845, 82);
            this.groupBox1.TabIndex = 38;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "会员信息";
            // 
            // textBox上次来店
            // 
            this.textBox上次来店.BackColor = System.Drawing.Color.OldLace;
            this.textBox上次来店.Location = new System.Drawing.Point(341, 51);
            this.textBox上次来店.Name = "textBox上次来店";
            this.textBox上次来店.ReadOnly = true;
            this.textBox上次来店.Size = new System.Drawing.Size(88, 21);
            this.textBox上次来店.TabIndex = 29;
            this.textBox上次来店.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox订金
            // 
            this.textBox订金.BackColor = System.Drawing.Color.OldLace;
            this.textBox订金.ForeColor = System.Drawing.Color.Red;
            this.textBox订金.Location = new System.Drawing.Point(185, 51);
            this.textBox订金.Name = "textBox订金";
            this.textBox订金.ReadOnly = true;
            this.textBox订金.Size = new System.Drawing.Size(82, 21);
            this.textBox订金.TabIndex = 29;
            this.textBox订金.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox欠款
            // 
            this.textBox欠款.BackColor = System.Drawing.Color.OldLace;
            this.textBox欠款.ForeColor = System.Drawing.Color.Blue;
            this.textBox欠款.Location = new System.Drawing.Point(57, 51);
            this.textBox欠款.Name = "textBox欠款";
            this.textBox欠款.ReadOnly = true;
            this.textBox欠款.Size = new System.Drawing.Size(78, 21);
            this.textBox欠款.TabIndex = 29;
            this.textBox欠款.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox积分
            // 
            this.textBox积分.BackColor = System.Drawing.Color.OldLace;
            this.textBox积分.Cursor = Cursors.Hand;
            this.textBox积分.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox积分.ForeColor = System.Drawing.Color.Blue;
            this.textBox积分.Location = new System.Drawing.Point(704, 22);
            this.textBox积分.Name = "textBox积分";
            this.textBox积分.ReadOnly = true;
            this.textBox积分.Size = new System.Drawing.Size(131, 21);
            this.textBox积分.TabIndex = 40;
            this.textBox积分.TextAlign = HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(642, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 39;
            this.label7.Text = "本月消费：";
            // 
            // textBox备注
            // 
            this.textBox备注.BackColor = System.Drawing.Color.OldLace;
            this.textBox备注.Location = new System.Drawing.Point(474, 51);
            this.textBox备注.Name = "textBox备注";
            this.textBox备注.ReadOnly = true;
            this.textBox备注.Size = new System.Drawing.Size(361, 21);
            this.textBox备注.TabIndex = 38;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(433, 56);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 37;
            this.label11.Text = "备注：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(138, 56);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 32;
            this.label15.Text = "订金：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(271, 56);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 33;
            this.label10.Text = "上次来店：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 56);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 31;
            this.label9.Text = "欠款：";
            // 
            // textBox性别
            // 
            this.textBox性别.BackColor = System.Drawing.Color.OldLace;
            this.textBox性别.Location = new System.Drawing.Point(596, 22);
            this.textBox性别.Name = "textBox性别";
            this.textBox性别.ReadOnly = true;
            this.textBox性别.Size = new System.Drawing.Size(43, 21);
            this.textBox性别.TabIndex = 27;
            this.textBox性别.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox会员卡号
            // 
            this.textBox会员卡号.BackColor = System.Drawing.Color.OldLace;
            this.textBox会员卡号.Location = new System.Drawing.Point(185, 22);
            this.textBox会员卡号.Name = "textBox会员卡号";
            this.textBox会员卡号.ReadOnly = true;
            this.textBox会员卡号.Size = new System.Drawing.Size(82, 21);
            this.textBox会员卡号.TabIndex = 28;
            this.textBox会员卡号.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox编号
            // 
            this.textBox编号.BackColor = System.Drawing.Color.OldLace;
            this.textBox编号.Location = new System.Drawing.Point(57, 22);
            this.textBox编号.Name = "textBox编号";
            this.textBox编号.ReadOnly = true;
            this.textBox编号.Size = new System.Drawing.Size(78, 21);
            this.textBox编号.TabIndex = 29;
            this.textBox编号.TextAlign = HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(557, 26);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 22;
            this.label13.Text = "性别：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 21;
            this.label4.Text = "编号：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(138, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 23;
            this.label12.Text = "卡号：";
            // 
            // textBox卡表面号
            // 
            this.textBox卡表面号.BackColor = System.Drawing.Color.OldLace;
            this.textBox卡表面号.Location = new System.Drawing.Point(341, 22);
            this.textBox卡表面号.Name = "textBox卡表面号";
            this.textBox卡表面号.ReadOnly = true;
            this.textBox卡表面号.Size = new System.Drawing.Size(88, 21);
            this.textBox卡表面号.TabIndex = 30;
            this.textBox卡表面号.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox姓名
            // 
            this.textBox姓名.BackColor = System.Drawing.Color.OldLace;
            this.textBox姓名.Location = new System.Drawing.Point(474, 22);
            this.textBox姓名.Name = "textBox姓名";
            this.textBox姓名.ReadOnly = true;
            this.textBox姓名.Size = new System.Drawing.Size(78, 21);
            this.textBox姓名.TabIndex = 26;
            this.textBox姓名.TextAlign = HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(271, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 25;
            this.label5.Text = "卡表面号：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(433, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 24;
            this.label6.Text = "姓名：";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.buttonClose);
            this.panel2.Controls.Add(this.textBox备注说明);
            this.panel2.Controls.Add(this.buttonOK);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.dateTimePicker开单日期);
            this.panel2.Controls.Add(this.textBox流水号);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.textBox收银单号);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(845, 70);
            this.panel2.TabIndex = 39;
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(745, 27);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(87, 31);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "关闭";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // textBox备注说明
            // 
            this.textBox备注说明.Location = new System.Drawing.Point(71, 39);
            this.textBox备注说明.Name = "textBox备注说明";
            this.textBox备注说明.Size = new System.Drawing.Size(569, 21);
            this.textBox备注说明.TabIndex = 110;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(650, 27);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(87, 31);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "结账";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(33, 42);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 12);
            this.label19.TabIndex = 109;
            this.label19.Text = "备注：";
            // 
            // dateTimePicker开单日期
            // 
            this.dateTimePicker开单日期.Location = new System.Drawing.Point(302, 10);
            this.dateTimePicker开单日期.Name = "dateTimePicker开单日期";
            this.dateTimePicker开单日期.Size = new System.Drawing.Size(125, 21);
            this.dateTimePicker开单日期.TabIndex = 107;
            // 
            // textBox流水号
            // 
            this.textBox流水号.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.textBox流水号.Location = new System.Drawing.Point(71, 10);
            this.textBox流水号.Name = "textBox流水号";
            this.textBox流水号.ReadOnly = true;
            this.textBox流水号.Size = new System.Drawing.Size(161, 21);
            this.textBox流水号.TabIndex = 108;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Blue;
            this.label20.Location = new System.Drawing.Point(238, 15);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 103;
            this.label20.Text = "开单日期：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Blue;
            this.label21.Location = new System.Drawing.Point(9, 15);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 104;
            this.label21.Text = "流 水 号：";
            // 
            // textBox收银单号
            // 
            this.textBox收银单号.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.textBox收银单号.CharacterCasing = CharacterCasing.Upper;
            this.textBox收银单号.Location = new System.Drawing.Point(502, 10);
            this.textBox收银单号.Name = "textBox收银单号";
            this.textBox收银单号.Size = new System.Drawing.Size(138, 21);
            this.textBox收银单号.TabIndex = 106;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(438, 15);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 105;
            this.label22.Text = "收银单号：";
            // 
            // 计消耗TextEdit
            // 
            this.计消耗TextEdit.EditValue = 0;
            this.计消耗TextEdit.Location = new System.Drawing.Point(321, 175);
            this.计消耗TextEdit.Name = "计消耗TextEdit";
            this.计消耗TextEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.计消耗TextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.计消耗TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.计消耗TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.计消耗TextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.计消耗TextEdit.Properties.Mask.EditMask = "N0";
            this.计消耗TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.计消耗TextEdit.Size = new System.Drawing.Size(79, 19);
            this.计消耗TextEdit.TabIndex = 112;
            // 
            // 计业绩TextEdit
            // 
            this.计业绩TextEdit.EditValue = 0;
            this.计业绩TextEdit.Location = new System.Drawing.Point(321, 138);
            this.计业绩TextEdit.Name = "计业绩TextEdit";
            this.计业绩TextEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.计业绩TextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.计业绩TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.计业绩TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.计业绩TextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.计业绩TextEdit.Properties.Mask.EditMask = "N0";
            this.计业绩TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.计业绩TextEdit.Size = new System.Drawing.Size(79, 19);
            this.计业绩TextEdit.TabIndex = 111;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(269, 179);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(53, 12);
            this.label34.TabIndex = 114;
            this.label34.Text = "计消耗：";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(269, 142);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 12);
            this.label35.TabIndex = 113;
            this.label35.Text = "计业绩：";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(14, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(821, 16);
            this.labelControl1.TabIndex = 40;
            this.labelControl1.Text = "说明：套餐升级必须是会籍卡升级到会籍卡，其它类型卡不可参与升级；待升级的卡项余额不能少于该卡原价的60%的金额。";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 152);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(845, 27);
            this.panel1.TabIndex = 41;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Controls.Add(this.simpleButtonSelectOldPackage);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Dock = DockStyle.Left;
            this.groupBox2.Location = new System.Drawing.Point(0, 179);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(402, 294);
            this.groupBox2.TabIndex = 42;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "升级前的旧套餐";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.textBoxRemark);
            this.groupBox5.Controls.Add(this.groupBox7);
            this.groupBox5.Controls.Add(this.textBox套餐尾款);
            this.groupBox5.Controls.Add(this.textBoxPackageType);
            this.groupBox5.Controls.Add(this.textBoxPackageOldPrice);
            this.groupBox5.Controls.Add(this.textBoxPackageCardMoney);
            this.groupBox5.Controls.Add(this.textBox有效期);
            this.groupBox5.Controls.Add(this.label31);
            this.groupBox5.Controls.Add(this.textBox购买日期);
            this.groupBox5.Controls.Add(this.label30);
            this.groupBox5.Controls.Add(this.textBoxPackageName);
            this.groupBox5.Controls.Add(this.label32);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.label28);
            this.groupBox5.Controls.Add(this.label29);
            this.groupBox5.Dock = DockStyle.Bottom;
            this.groupBox5.Location = new System.Drawing.Point(3, 52);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(396, 239);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "套餐信息";
            // 
            // textBoxRemark
            // 
            this.textBoxRemark.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.textBoxRemark.Location = new System.Drawing.Point(66, 126);
            this.textBoxRemark.Multiline = true;
            this.textBoxRemark.Name = "textBoxRemark";
            this.textBoxRemark.ReadOnly = true;
            this.textBoxRemark.Size = new System.Drawing.Size(324, 41);
            this.textBoxRemark.TabIndex = 15;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.labelControl2);
            this.groupBox7.Controls.Add(this.lablMsg);
            this.groupBox7.Controls.Add(this.textBox实际差价);
            this.groupBox7.Controls.Add(this.label33);
            this.groupBox7.Controls.Add(this.textBox比例);
            this.groupBox7.Controls.Add(this.label17);
            this.groupBox7.Dock = DockStyle.Bottom;
            this.groupBox7.Location = new System.Drawing.Point(3, 164);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(390, 72);
            this.groupBox7.TabIndex = 16;
            this.groupBox7.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(198, 17);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "%";
            // 
            // lablMsg
            // 
            this.lablMsg.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lablMsg.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lablMsg.Appearance.Options.UseFont = true;
            this.lablMsg.Appearance.Options.UseForeColor = true;
            this.lablMsg.Location = new System.Drawing.Point(224, 22);
            this.lablMsg.Name = "lablMsg";
            this.lablMsg.Size = new System.Drawing.Size(161, 32);
            this.lablMsg.TabIndex = 4;
            this.lablMsg.Text = "您的卡内余额不足原卡\r\n金额的60%；请先充值。";
            this.lablMsg.Visible = false;
            // 
            // textBox实际差价
            // 
            this.textBox实际差价.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.textBox实际差价.ForeColor = System.Drawing.Color.Red;
            this.textBox实际差价.Location = new System.Drawing.Point(118, 41);
            this.textBox实际差价.Name = "textBox实际差价";
            this.textBox实际差价.ReadOnly = true;
            this.textBox实际差价.Size = new System.Drawing.Size(84, 21);
            this.textBox实际差价.TabIndex = 1;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(8, 45);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(113, 12);
            this.label33.TabIndex = 2;
            this.label33.Text = "实际补交差价金额：";
            // 
            // textBox比例
            // 
            this.textBox比例.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.textBox比例.Location = new System.Drawing.Point(158, 13);
            this.textBox比例.Name = "textBox比例";
            this.textBox比例.ReadOnly = true;
            this.textBox比例.Size = new System.Drawing.Size(35, 21);
            this.textBox比例.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 17);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(149, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "卡内余额占卡原价比例为：";
            // 
            // textBox套餐尾款
            // 
            this.textBox套餐尾款.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.textBox套餐尾款.Location = new System.Drawing.Point(249, 72);
            this.textBox套餐尾款.Name = "textBox套餐尾款";
            this.textBox套餐尾款.ReadOnly = true;
            this.textBox套餐尾款.Size = new System.Drawing.Size(141, 21);
            this.textBox套餐尾款.TabIndex = 2;
            // 
            // textBoxPackageType
            // 
            this.textBoxPackageType.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.textBoxPackageType.Location = new System.Drawing.Point(249, 45);
            this.textBoxPackageType.Name = "textBoxPackageType";
            this.textBoxPackageType.ReadOnly = true;
            this.textBoxPackageType.Size = new System.Drawing.Size(141, 21);
            this.textBoxPackageType.TabIndex = 2;
            // 
            // textBoxPackageOldPrice
            // 
            this.textBoxPackageOldPrice.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.textBoxPackageOldPrice.ForeColor = System.Drawing.Color.Blue;
            this.textBoxPackageOldPrice.Location = new System.Drawing.Point(66, 45);
            this.textBoxPackageOldPrice.Name = "textBoxPackageOldPrice";
            this.textBoxPackageOldPrice.ReadOnly = true;
            this.textBoxPackageOldPrice.Size = new System.Drawing.Size(116, 21);
            this.textBoxPackageOldPrice.TabIndex = 2;
            // 
            // textBoxPackageCardMoney
            // 
            this.textBoxPackageCardMoney.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.textBoxPackageCardMoney.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.textBoxPackageCardMoney.Location = new System.Drawing.Point(66, 72);
            this.textBoxPackageCardMoney.Name = "textBoxPackageCardMoney";
            this.textBoxPackageCardMoney.ReadOnly = true;
            this.textBoxPackageCardMoney.Size = new System.Drawing.Size(116, 21);
            this.textBoxPackageCardMoney.TabIndex = 2;
            // 
            // textBox有效期
            // 
            this.textBox有效期.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.textBox有效期.Location = new System.Drawing.Point(249, 99);
            this.textBox有效期.Name = "textBox有效期";
            this.textBox有效期.ReadOnly = true;
            this.textBox有效期.Size = new System.Drawing.Size(141, 21);
            this.textBox有效期.TabIndex = 2;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(187, 50);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(65, 12);
            this.label31.TabIndex = 1;
            this.label31.Text = "套餐类型：";
            // 
            // textBox购买日期
            // 
            this.textBox购买日期.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.textBox购买日期.Location = new System.Drawing.Point(66, 99);
            this.textBox购买日期.Name = "textBox购买日期";
            this.textBox购买日期.ReadOnly = true;
            this.textBox购买日期.Size = new System.Drawing.Size(116, 21);
            this.textBox购买日期.TabIndex = 2;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(4, 50);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(65, 12);
            this.label30.TabIndex = 1;
            this.label30.Text = "销售原价：";
            // 
            // textBoxPackageName
            // 
            this.textBoxPackageName.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.textBoxPackageName.Location = new System.Drawing.Point(66, 18);
            this.textBoxPackageName.Name = "textBoxPackageName";
            this.textBoxPackageName.ReadOnly = true;
            this.textBoxPackageName.Size = new System.Drawing.Size(324, 21);
            this.textBoxPackageName.TabIndex = 2;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(28, 131);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(41, 12);
            this.label32.TabIndex = 4;
            this.label32.Text = "备注：";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(4, 77);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 12);
            this.label25.TabIndex = 1;
            this.label25.Text = "卡内余额：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(4, 23);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 1;
            this.label26.Text = "套餐名称：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(187, 104);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 12);
            this.label27.TabIndex = 1;
            this.label27.Text = "有效期限：";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(187, 77);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 12);
            this.label28.TabIndex = 1;
            this.label28.Text = "套餐尾款：";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(4, 104);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(65, 12);
            this.label29.TabIndex = 1;
            this.label29.Text = "购买日期：";
            // 
            // simpleButtonSelectOldPackage
            // 
            this.simpleButtonSelectOldPackage.Location = new System.Drawing.Point(137, 23);
            this.simpleButtonSelectOldPackage.Name = "simpleButtonSelectOldPackage";
            this.simpleButtonSelectOldPackage.Size = new System.Drawing.Size(116, 23);
            this.simpleButtonSelectOldPackage.TabIndex = 1;
            this.simpleButtonSelectOldPackage.Text = "选择旧卡项...";
            this.simpleButtonSelectOldPackage.Click += new EventHandler(this.simpleButtonSelectOldPackage_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "请选择要升级的卡项：";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.折扣类别设置Button);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.simpleButtonEmployeeMoney);
            this.groupBox3.Controls.Add(this.simpleButtonNewPackage);
            this.groupBox3.Dock = DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(402, 179);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(443, 294);
            this.groupBox3.TabIndex = 43;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "升级后的新套餐";
            // 
            // 折扣类别设置Button
            // 
            this.折扣类别设置Button.Enabled = false;
            this.折扣类别设置Button.Location = new System.Drawing.Point(125, 29);
            this.折扣类别设置Button.Name = "折扣类别设置Button";
            this.折扣类别设置Button.Size = new System.Drawing.Size(93, 23);
            this.折扣类别设置Button.TabIndex = 4;
            this.折扣类别设置Button.Text = "设置折扣类别...";
            this.折扣类别设置Button.Click += new EventHandler(this.折扣类别设置Button_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.计消耗TextEdit);
            this.groupBox4.Controls.Add(this.label34);
            this.groupBox4.Controls.Add(this.groupBox6);
            this.groupBox4.Controls.Add(this.计业绩TextEdit);
            this.groupBox4.Controls.Add(this.textBox套餐类型);
            this.groupBox4.Controls.Add(this.label35);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.textBox套餐名称);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.textBox卡内金额);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.textBox套餐备注);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.textBox销售价格);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.textBox套餐编号);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Dock = DockStyle.Bottom;
            this.groupBox4.Location = new System.Drawing.Point(3, 52);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(437, 239);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radioButton第一次使用时算起);
            this.groupBox6.Controls.Add(this.radioButton购买时算起);
            this.groupBox6.Controls.Add(this.textBox天数);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.checkBox套餐有效期);
            this.groupBox6.Enabled = false;
            this.groupBox6.Location = new System.Drawing.Point(18, 123);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(251, 110);
            this.groupBox6.TabIndex = 24;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "使用有效期设置";
            // 
            // radioButton第一次使用时算起
            // 
            this.radioButton第一次使用时算起.AutoSize = true;
            this.radioButton第一次使用时算起.Enabled = false;
            this.radioButton第一次使用时算起.Location = new System.Drawing.Point(9, 55);
            this.radioButton第一次使用时算起.Name = "radioButton第一次使用时算起";
            this.radioButton第一次使用时算起.Size = new System.Drawing.Size(119, 16);
            this.radioButton第一次使用时算起.TabIndex = 3;
            this.radioButton第一次使用时算起.Text = "第一次使用时算起";
            this.radioButton第一次使用时算起.UseVisualStyleBackColor = true;
            // 
            // radioButton购买时算起
            // 
            this.radioButton购买时算起.AutoSize = true;
            this.radioButton购买时算起.Checked = true;
            this.radioButton购买时算起.Location = new System.Drawing.Point(9, 28);
            this.radioButton购买时算起.Name = "radioButton购买时算起";
            this.radioButton购买时算起.Size = new System.Drawing.Size(83, 16);
            this.radioButton购买时算起.TabIndex = 2;
            this.radioButton购买时算起.TabStop = true;
            this.radioButton购买时算起.Text = "购买时算起";
            this.radioButton购买时算起.UseVisualStyleBackColor = true;
            // 
            // textBox天数
            // 
            this.textBox天数.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.textBox天数.Enabled = false;
            this.textBox天数.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox天数.Location = new System.Drawing.Point(129, 53);
            this.textBox天数.MaxLength = 6;
            this.textBox天数.Name = "textBox天数";
            this.textBox天数.Size = new System.Drawing.Size(56, 21);
            this.textBox天数.TabIndex = 1;
            this.textBox天数.TextAlign = HorizontalAlignment.Center;
            this.textBox天数.KeyPress += new KeyPressEventHandler(this.textBox天数_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(191, 58);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 4;
            this.label16.Text = "天后失效";
            // 
            // checkBox套餐有效期
            // 
            this.checkBox套餐有效期.AutoSize = true;
            this.checkBox套餐有效期.Checked = true;
            this.checkBox套餐有效期.CheckState = CheckState.Checked;
            this.checkBox套餐有效期.ForeColor = System.Drawing.Color.Red;
            this.checkBox套餐有效期.Location = new System.Drawing.Point(9, 82);
            this.checkBox套餐有效期.Name = "checkBox套餐有效期";
            this.checkBox套餐有效期.Size = new System.Drawing.Size(108, 16);
            this.checkBox套餐有效期.TabIndex = 7;
            this.checkBox套餐有效期.Text = "该套餐永远有效";
            this.checkBox套餐有效期.UseVisualStyleBackColor = true;
            this.checkBox套餐有效期.CheckedChanged += new EventHandler(this.checkBox套餐有效期_CheckedChanged);
            // 
            // textBox套餐类型
            // 
            this.textBox套餐类型.BackColor = System.Drawing.Color.White;
            this.textBox套餐类型.Location = new System.Drawing.Point(264, 17);
            this.textBox套餐类型.Name = "textBox套餐类型";
            this.textBox套餐类型.ReadOnly = true;
            this.textBox套餐类型.Size = new System.Drawing.Size(136, 21);
            this.textBox套餐类型.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(194, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "套餐类型：";
            // 
            // textBox套餐名称
            // 
            this.textBox套餐名称.BackColor = System.Drawing.Color.White;
            this.textBox套餐名称.Location = new System.Drawing.Point(86, 43);
            this.textBox套餐名称.Name = "textBox套餐名称";
            this.textBox套餐名称.ReadOnly = true;
            this.textBox套餐名称.Size = new System.Drawing.Size(314, 21);
            this.textBox套餐名称.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 9;
            this.label8.Text = "套餐名称：";
            // 
            // textBox卡内金额
            // 
            this.textBox卡内金额.BackColor = System.Drawing.Color.White;
            this.textBox卡内金额.Location = new System.Drawing.Point(264, 69);
            this.textBox卡内金额.Name = "textBox卡内金额";
            this.textBox卡内金额.ReadOnly = true;
            this.textBox卡内金额.Size = new System.Drawing.Size(136, 21);
            this.textBox卡内金额.TabIndex = 13;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(194, 74);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 3;
            this.label14.Text = "卡内金额：";
            // 
            // textBox套餐备注
            // 
            this.textBox套餐备注.BackColor = System.Drawing.Color.White;
            this.textBox套餐备注.Location = new System.Drawing.Point(86, 96);
            this.textBox套餐备注.Name = "textBox套餐备注";
            this.textBox套餐备注.Size = new System.Drawing.Size(314, 21);
            this.textBox套餐备注.TabIndex = 15;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(16, 100);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 4;
            this.label18.Text = "备注说明：";
            // 
            // textBox销售价格
            // 
            this.textBox销售价格.BackColor = System.Drawing.Color.White;
            this.textBox销售价格.ForeColor = System.Drawing.Color.Red;
            this.textBox销售价格.Location = new System.Drawing.Point(86, 69);
            this.textBox销售价格.Name = "textBox销售价格";
            this.textBox销售价格.ReadOnly = true;
            this.textBox销售价格.Size = new System.Drawing.Size(98, 21);
            this.textBox销售价格.TabIndex = 11;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(16, 74);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 6;
            this.label23.Text = "销售价格：";
            // 
            // textBox套餐编号
            // 
            this.textBox套餐编号.BackColor = System.Drawing.Color.White;
            this.textBox套餐编号.Location = new System.Drawing.Point(86, 17);
            this.textBox套餐编号.Name = "textBox套餐编号";
            this.textBox套餐编号.ReadOnly = true;
            this.textBox套餐编号.Size = new System.Drawing.Size(98, 21);
            this.textBox套餐编号.TabIndex = 10;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(16, 22);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 8;
            this.label24.Text = "套餐编号：";
            // 
            // simpleButtonEmployeeMoney
            // 
            this.simpleButtonEmployeeMoney.Location = new System.Drawing.Point(287, 29);
            this.simpleButtonEmployeeMoney.Name = "simpleButtonEmployeeMoney";
            this.simpleButtonEmployeeMoney.Size = new System.Drawing.Size(116, 23);
            this.simpleButtonEmployeeMoney.TabIndex = 1;
            this.simpleButtonEmployeeMoney.Text = "添加员工业绩...";
            this.simpleButtonEmployeeMoney.Click += new EventHandler(this.simpleButtonEmployeeMoney_Click);
            // 
            // simpleButtonNewPackage
            // 
            this.simpleButtonNewPackage.Location = new System.Drawing.Point(9, 29);
            this.simpleButtonNewPackage.Name = "simpleButtonNewPackage";
            this.simpleButtonNewPackage.Size = new System.Drawing.Size(116, 23);
            this.simpleButtonNewPackage.TabIndex = 1;
            this.simpleButtonNewPackage.Text = "选择新卡项...";
            this.simpleButtonNewPackage.Click += new EventHandler(this.simpleButtonNewPackage_Click);
            // 
            // UpdatePackageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 473);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UpdatePackageForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "套餐升级";
            this.Load += new EventHandler(this.UpdatePackageForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)(this.计消耗TextEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.计业绩TextEdit.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
