/*
 * Records a refund for returned goods against an earlier sale. On load the form takes a new flow
 * number and reads the original sale's detail lines. It turns each card-paid product line into a
 * card refund row and shows those rows in a grid. On OK it checks that the entered cash, bank
 * card, coupon and deposit amounts plus the grid's card total equal the refund due. It then builds
 * a negated sale header, detail lines, profit reversals and a payment record in the form's fields.
 * After manager authorization it writes all of them and the member account updates in one database
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lanvotor.Spa.ControlLibrary;
using Lanvotor.Spa.Model;
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.Model.Business;
using Lanvotor.Spa.Utility;


namespace BusinessManage.TakeGoods
{
    public partial class ReturnedGoodsPayForm : Form
    {
        //待退款业务对象列表（外部调用参数）
        private List<SaleMainInfo > m_SaleMainInfoList = null;

        //待退款业务主表（外部调用参数）
        private SaleMainInfo m_SaleMainInfo = null;
        /// <summary>
        /// 业务详细列表（内部数据）
        /// </summary>
        private List<SaleDetailInfo> m_SaleDetailList = new List<SaleDetailInfo>();
        /// <summary>
        /// 划卡消费信息（内部数据）
        /// </summary>
        private List<BrushCardInfo> m_BrushCardList = new List<BrushCardInfo>();

        /// <summary>
        /// Sale header for the refund. SetSaleMain fills it and the OK handler saves it.
        /// </summary>
        private SaleMainInfo m_SaleMainInfoModel = new SaleMainInfo();

        /// <summary>
        /// New detail lines for the refund. SetSaleDetial rebuilds this list on each OK click.
        /// </summary>
        private List<SaleDetailInfo> m_SaleDetailInfoList = new List<SaleDetailInfo>();

        /// <summary>
        /// Payment breakdown for the refund. SetPayMement fills it from the amount boxes and the
        /// grid total.
        /// </summary>
        private SalePayforDetailInfo m_SalePayforDetailInfo = new SalePayforDetailInfo(); 

        /// <summary>
        /// Profit reversal rows built by SetSaleDetial. They are saved only when
        /// ReturnedGoodsForm.Is退业绩 is set.
        /// </summary>
        private List<SaleProfitInfo> m_SaleProfitList=new List<SaleProfitInfo>();

        #region "窗体初始化"
        public ReturnedGoodsPayForm()
        {
            InitializeComponent();
        }

        public ReturnedGoodsPayForm(List<SaleMainInfo > m_List)
            : this()
        {
            m_SaleMainInfoList = m_List;
        }

        /// <summary>
        /// Only this overload sets m_SaleMainInfo, which Load, CheckData, SetSaleMain and the save
        /// code all read.
        /// </summary>
        public ReturnedGoodsPayForm(SaleMainInfo  m_Model)
            : this()
        {
            m_SaleMainInfo = m_Model;
        }
        private void InitData()
        { 
            //生成流水号
            textBox流水号.Text = new BSaleMain().GetFlowNo(DateTime.Now.ToString("yyyyMMddHHmm"), CommonAttribute.ShopInfo.分店编号);
        }

        private void PushCardConsume()
        {
            if (m_SaleMainInfo != null)
            {
                // Single quotes in the flow number are doubled before it is placed inside the
                // quoted SQL filter. This loads the detail lines that belong to the original sale.
                m_SaleDetailList = new BSaleDetail().GetModelList(string.Format(" AND 流水号='{0}'", (m_SaleMainInfo.流水号 ?? string.Empty).Replace("'", "''")));
            }

            //划卡消费
            foreach (SaleDetailInfo info in m_SaleDetailList)
            {
                // Only product lines that were paid by member card produce a card refund row.
                // Cash-paid lines are refunded through the amount boxes instead.
                if (info.类型 == "产品" && info.是否划卡)
                {
                    BrushCardInfo m_BrushCard = new BrushCardInfo();
                    m_BrushCard.MemberAccountGuid = info.划卡GUID;
                    m_BrushCard.MemberAccountBindGuid = info.MemberAccountBindItemID;
                    m_BrushCard.BrushCardName = info.划卡名称;

                    // The account is looked up by the card GUID stored on the detail line. It
                    // supplies the balance and the card type used below.
                    MemberAccountInfo memberAccountInfo = new BMemberAccount().GetModel(info.划卡GUID);
                    if (memberAccountInfo != null)
                    {
                        //如果为金额卡，账户余额取账户的“套餐金额”
                        if (memberAccountInfo.套餐名称 != string.Empty)
                        {
                            // A non-empty package name makes the row show the account's package
                            // amount as its balance. Otherwise BlanceMoney keeps its default.
                            m_BrushCard.BlanceMoney = memberAccountInfo.套餐金额;
                        }
                    }
                    // The refund amount is the line total with its sign reversed. For example, a
                    // total of -50 gives 50. The grid's sum of this column is what CheckData and
                    // SetPayMement read.
                    m_BrushCard.ConsumeMoney= -info.合计;

                    //如果为金额卡，消费次数为0；如果不为金额卡，即为“计次卡”或“时间卡”，消费次数取该卡购物车中消费次数
                    if ( memberAccountInfo !=null && memberAccountInfo.套餐类型 == 1)
                    {
                        m_BrushCard.ConsumeTime = -info.数量;
                    }
                    else
                    {
                        m_BrushCard.ConsumeTime = 0;
                    }

                    MemberAccountBindItemInfo memberAccountBindItemModel = new MemberAccountBindItemInfo();
                    memberAccountBindItemModel = new BMemberAccountBindItem().GetModel(m_BrushCard.MemberAccountBindGuid);
                    if (memberAccountBindItemModel != null)
                    {
                        // A bound item with a use limit above zero overrides the choice above.
                        // Such a line always gets the negative quantity as its use count, whatever
                        // the account type.
                        if (memberAccountBindItemModel.限制次数  > 0)
                        {
                            m_BrushCard.ConsumeTime = -info.数量;
                        }
                    }

                    // Each refund row gets its own GUID, separate from the account and bound-item
                    // GUIDs it carries.
                    m_BrushCard.GUID = Guid.NewGuid();
                    this.m_BrushCardList.Add(m_BrushCard);
                }
            }

            // Binding the list lets the grid compute the ConsumeMoney column summary that the
            // amount check depends on.
            gridControl1.DataSource = m_BrushCardList;

            //依照某一列来自动调整列宽初始值能够将所有的列宽都保证在有效宽度内
            gridView1.BestFitColumns();
        }

        /// <summary>
        /// 付款金额检测是否正确
        /// </summary>
        /// <returns>ture-正确，false-不正确</returns>
        private bool CheckData()
        {
            decimal m_SalesPrice = 0;
            //检测输入的金额是否合计数是否正确
            if (!string.IsNullOrEmpty(txtRMB.Text.Trim()))
            {
                m_SalesPrice = Convert.ToDecimal(txtRMB.Text);
            }
            if (!string.IsNullOrEmpty(txtBandCard.Text.Trim()))
            {
                m_SalesPrice += Convert.ToDecimal(txtBandCard.Text);
            }
            if (!string.IsNullOrEmpty(txtCoupons.Text.Trim()))
            {
                m_SalesPrice += Convert.ToDecimal(txtCoupons.Text);
            }
            if (!string.IsNullOrEmpty(downPaymentTextEdit.Text.Trim()))
            {
                m_SalesPrice += Convert.ToDecimal(downPaymentTextEdit.Text);
            }

            m_SalesPrice += Convert.ToDecimal(gridColumnConsumeMoney.SummaryItem.SummaryValue);

            if (m_SalesPrice != - m_SaleMainInfo.产品消费)
            {
                return false;
            }
            return true;
        }
        #endregion
        #region "窗体事件"
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void ReturnedGoodsPayForm_Load(object sender, EventArgs e)
        {
            //根据会员编码，收否散客类型设置界面
            if (this.m_SaleMainInfo == null)
            {
                // Without a source sale there is no member to credit, so the deposit box is
                // locked. The deposit refund is posted to the member number when saving.
                downPaymentTextEdit.Properties.ReadOnly = true;
            }
            else
            {
                if (m_SaleMainInfo.会员编号 == "散客" || m_SaleMainInfo.会员编号=="")
                {
                    // Walk-in customers and blank member numbers also cannot take a deposit
                    // refund.
                    downPaymentTextEdit.Properties.ReadOnly = true;
                }
                // The refund due is shown as the negated product spend, formatted as currency in
                // the current culture.
                textBox合计退款.Text = (-m_SaleMainInfo.产品消费).ToString("c");
            }

            InitData();
            PushCardConsume();
        }

        /// <summary>
        /// 窗体显示时设置掩码
        /// </summary>
        private void ReturnedGoodsPayForm_Shown(object sender, EventArgs e)
        {
            //人民币掩码设置
            txtRMB.Properties.Mask.EditMask = CommonMethod.RegexNegativeFloat;
            //刷卡掩码设置

            txtBandCard.Properties.Mask.EditMask = CommonMethod.RegexNegativeFloat;
            //优惠券掩码设置

            txtCoupons.Properties.Mask.EditMask = CommonMethod.RegexNegativeFloat;

            //订金掩码设置
            downPaymentTextEdit.Properties.Mask.EditMask = CommonMethod.RegexNegativeFloat;
        }
        /// <summary>
        /// 确定按钮
        /// </summary>
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // Nothing is built or saved until the entered amounts balance. For example, with 产品消费
            // = -300, cash 100 plus a grid card total of 200 passes, while cash 100 alone fails.
            if (!CheckData())
            {
                MessageBox.Show("付款金额不正确，请重新输入", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The three builders must run before saving, because the transaction below only writes
            // the fields they fill. They run again on every click, so changed inputs are picked
            // up.
            SetSaleMain();
            SetSaleDetial();
            SetPayMement();

            //弹出经理授权窗口
            MemberCard.ManagerCheckedForm managerCheckedForm = new MemberCard.ManagerCheckedForm();
            // If the manager dialog is not confirmed, the click ends without writing anything.
            if (managerCheckedForm.ShowDialog() == DialogResult.OK)
            {
                //获取经理授权姓名
                 m_SaleMainInfoModel.经理授权 =managerCheckedForm.员工编号;

                try
                {
                    Cursor = Cursors.WaitCursor;
                    // The header, details, profit rows, payment record and account changes commit
                    // together. Any exception rolls all of them back.
                    DbHelperSQL.BeginTransaction();
                    //数据库操作
                    new BSaleMain().Add(m_SaleMainInfoModel);

                    foreach (SaleDetailInfo info in m_SaleDetailInfoList)
                    {
                        new BSaleDetail().Add(info);
                    }

                   
                    //退业绩,退款的同时退业绩
                    if (ReturnedGoodsForm.Is退业绩)
                    { 
                        foreach(SaleProfitInfo info in m_SaleProfitList)
                        {
                            new BSaleProfit().Add(info);
                        }
                    }
                         
                    new BSalePayforDetail().Add(m_SalePayforDetailInfo);

                    //判断会员消费类型，如果为订金方式消费，在会员帐户中增加订金消费记录
                    if (!string.IsNullOrEmpty(downPaymentTextEdit.Text.Trim()))
                    {
                        // A non-empty deposit box posts a "订金付款" operation with the entered amount
                        // to the source sale's member number.
                        BusinessOperator m_BusinessOperator = new BusinessOperator();
                        m_BusinessOperator.MemberNo= m_SaleMainInfo.会员编号;
                        m_BusinessOperator.OperatorType = "订金付款";
                        m_BusinessOperator.Smoney = Convert.ToDecimal(downPaymentTextEdit.Text);
                        new BMemberAccount().BusOperator(m_BusinessOperator);
                    }

                        //划卡消费数据，更新帐户余额，或帐户循环次数
                    if (m_BrushCardList.Count > 0)
                    {
                        for(int i=0;i < m_BrushCardList.Count;i++)
                        {
                            MemberAccountInfo m_MemberAccount=new MemberAccountInfo();
                            // Rows with a zero amount are skipped. Each other row passes its
                            // amount to UpdateDeductCard through the package amount field, keyed
                            // by account and member.
                            if(m_BrushCardList[i].ConsumeMoney !=0)
                            {
                                m_MemberAccount.套餐金额= m_BrushCardList[i].ConsumeMoney;
                                m_MemberAccount.会员账户ID= m_BrushCardList[i].MemberAccountGuid;
                                m_MemberAccount.会员ID= m_SaleMainInfo.会员ID;
                                //更新账户余额，或账户消费次数
                                new BMemberAccount().UpdateDeductCard(m_MemberAccount);
                            }
                        }
                       
                        //判断是否为消费次数账户，更新账户循环次数
                        foreach(BrushCardInfo brushCardInfo in m_BrushCardList)
                        {
                            // Use counts are updated in a separate pass. Only rows whose count was
                            // set non-zero in PushCardConsume adjust the bound item's usage.
                            if (brushCardInfo.ConsumeTime != 0)
                            {
                                new BMemberAccount().UpdateUseTime(brushCardInfo.MemberAccountGuid,
                                    brushCardInfo.MemberAccountBindGuid,
                                    brushCardInfo.ConsumeTime);
                            }
                        }
                    }

                    DbHelperSQL.CommitTransaction();
                    Cursor = Cursors.Arrow;
                    // Setting DialogResult on a modal form closes it and reports success to the
                    // caller.
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    DbHelperSQL.RollbackTransaction();
                    MessageBox.Show("数据保存失败，详细信息: " + ex.Message, "提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            // Closing without a save leaves the caller with a result other than OK.
            this.Close();
        }

        #endregion
        #region "组织对象数据结构"
        /// <summary>
        /// 组织主表数据结构
        /// </summary>
        private void SetSaleMain()
        {
            // The header copies member identity from the source sale and stamps the current
            // operator, shop and time. Most counters and payment fields are set to zero.
            m_SaleMainInfoModel.备注 = textBox开单备注.Text.Trim();
            m_SaleMainInfoModel.操作员 = CommonAttribute.EmployeeInfo.员工编号;
            m_SaleMainInfoModel.分店编号 = CommonAttribute.ShopInfo.分店编号;
            m_SaleMainInfoModel.付现金 =0;
            m_SaleMainInfoModel.划卡 =0;
            m_SaleMainInfoModel.会员ID = m_SaleMainInfo.会员ID;
            m_SaleMainInfoModel.会员编号 = m_SaleMainInfo.会员编号;
            m_SaleMainInfoModel.结账日期 =DateTime.Now;
            m_SaleMainInfoModel.经理授权 =string.Empty;
            // Product spend and receivable are the source sale's product spend negated, matching
            // the amount CheckData requires.
            m_SaleMainInfoModel.产品消费 = -m_SaleMainInfo.产品消费;
            m_SaleMainInfoModel.项目消费 =0;
            m_SaleMainInfoModel.应收款 = -m_SaleMainInfo.产品消费;

            m_SaleMainInfoModel.实收款 = -m_SaleMainInfo.应收款;
            m_SaleMainInfoModel.折扣 = 1;
            m_SaleMainInfoModel.卡项消费 =0;
            m_SaleMainInfoModel.开单日期 = dateTimePicker开单日期.Value;
            m_SaleMainInfoModel.老客 = 0;
            m_SaleMainInfoModel.流水号 = textBox流水号.Text.Trim();
            m_SaleMainInfoModel.男客 = 0;
            m_SaleMainInfoModel.女客 = 0;
            m_SaleMainInfoModel.欠款 = 0;
            m_SaleMainInfoModel.实收款 = 0;
            m_SaleMainInfoModel.是否结账 = true;
            m_SaleMainInfoModel.是否审核 = false;
            m_SaleMainInfoModel.收据单号 = txtHandList.Text.Trim();
            // The consumption type marks this header as a return. It is saved already settled and
            // not yet audited.
            m_SaleMainInfoModel.消费类型 = SellType.退货.ToString();
            m_SaleMainInfoModel.新客 = 0;
            m_SaleMainInfoModel.姓别 = "";
            m_SaleMainInfoModel.姓名 = m_SaleMainInfo.姓名;

        }

        /// <summary>
        /// 设置SaleDetial数据结构
        /// </summary>
        private void SetSaleDetial()
        {
            // Both lists are cleared first, so that repeated OK clicks do not save duplicate lines
            // or profit rows.
            m_SaleDetailInfoList.Clear();
            m_SaleProfitList.Clear();
            foreach (SaleDetailInfo info in m_SaleDetailList)
            {
                // Only product lines not flagged 扣套合 are copied. Every other line is left out of
                // the refund detail and its profit is not reversed.
                if (info.类型 == "产品" && info.扣套合 == false)
                { 
                    //业绩服务项目
                    SaleDetailInfo m_InfoTmp = new SaleDetailInfo();
                    m_InfoTmp.项目ID = info.项目ID;
                    m_InfoTmp.IsAdd = info.IsAdd;
                    // A fresh MXGuid identifies the new line, and the profit reversal rows below
                    // point to it.
                    m_InfoTmp.MXGuid = Guid.NewGuid();
                    m_InfoTmp.备注 = "产品退货";
                    m_InfoTmp.划卡名称 = info.划卡名称;
                    m_InfoTmp.类型 = "产品";
                    m_InfoTmp.流水号 = textBox流水号.Text;
                    m_InfoTmp.是否划卡 = info.是否划卡;
                    m_InfoTmp.是否赠送 = info.是否赠送;
                    m_InfoTmp.项目编号 = info.项目编号;
                    m_InfoTmp.项目名称 = info.项目名称;
                    m_InfoTmp.项目类别 = info.项目类别;
                    m_InfoTmp.单价 = info.单价;
                    m_InfoTmp.折扣率 = info.折扣率;
                    m_InfoTmp.刷卡折扣 = info.刷卡折扣;
                    m_InfoTmp.折扣价 = info.折扣价;
                    m_InfoTmp.数量 = info.数量;
                    // The copied line keeps quantity and prices but reverses the total's sign.
                    m_InfoTmp.合计 = -info.合计;
                    m_InfoTmp.划卡GUID = info.划卡GUID;
                    m_InfoTmp.MemberAccountBindItemID = info.MemberAccountBindItemID;
                    m_InfoTmp.是否取货 = info.是否取货;
                    m_InfoTmp.扣套合 = info.扣套合;
                    m_InfoTmp.取货日期 = info.取货日期;
                    m_InfoTmp.取货备注 = info.取货备注;
                    //计业绩与计消耗
                    if (info.是否划卡)
                    {
                        // Card-paid lines count the negated total as consumption. Other lines
                        // count it as performance.
                        m_InfoTmp.计消耗 = m_InfoTmp.合计;
                    }
                    else
                    {
                        m_InfoTmp.计业绩 = m_InfoTmp.合计;
                    }

                    m_SaleDetailInfoList.Add(m_InfoTmp);

                //退业绩

                //获取要退业绩的业绩

                    List<SaleProfitInfo> m_List = new List<SaleProfitInfo> ();

                    // The original profit rows are found by the source line's MXGuid. Each one
                    // yields one reversal row.
                    m_List = new BSaleProfit().GetModelList(string.Format(" AND MXGUID='{0}'", info.MXGuid));

                    foreach (SaleProfitInfo infoY in m_List)
                    {

                        SaleProfitInfo m_InfoYTmp = new SaleProfitInfo ();

                        // Reversals attach to the new refund line and flow number, not to the
                        // original ones.
                        m_InfoYTmp.MXGUID = m_InfoTmp.MXGuid;
                        m_InfoYTmp.YJGUID = System.Guid.NewGuid();
                        m_InfoYTmp.操作分店 = CommonAttribute.ShopInfo.分店编号;
                        // Only product profit and card product profit are negated. Every other
                        // profit category is zeroed, while staff, position and ratios are copied.
                        m_InfoYTmp.产品业绩 = -infoY.产品业绩;
                        m_InfoYTmp.独立卡项业绩 = 0;
                        m_InfoYTmp.服务日期 =dateTimePicker开单日期.Value;
                        m_InfoYTmp.服务提成 = 0;
                        m_InfoYTmp.付现金业绩 = 0;
                        m_InfoYTmp.卡扣产品业绩 = -infoY.卡扣产品业绩;
                        m_InfoYTmp.卡项业绩 = 0;
                        m_InfoYTmp.流水号 = textBox流水号.Text;
                        m_InfoYTmp.其它业绩 = 0;
                        m_InfoYTmp.权益卡扣卡卡项 = 0;
                        m_InfoYTmp.权益卡扣卡消耗 = 0;
                        m_InfoYTmp.是否点客 = infoY.是否点客;
                        m_InfoYTmp.特殊产品业绩 = 0;
                        m_InfoYTmp.特殊卡项业绩 = 0;
                        m_InfoYTmp.特殊消耗业绩 = 0;
                        m_InfoYTmp.消耗业绩 = 0;
                        m_InfoYTmp.姓名 = infoY.姓名;
                        m_InfoYTmp.员工编号 = infoY.员工编号;
                        m_InfoYTmp.职位名称 = infoY.职位名称;
                        m_InfoYTmp.状态 = true;
                        m_InfoYTmp.消耗业绩比例 = infoY.消耗业绩比例;
                        m_InfoYTmp.业绩比例 = infoY.业绩比例;
                        m_SaleProfitList.Add(m_InfoYTmp);
                    }
                }
            }
        }

        /// <summary>
        /// 设置付款方式
        /// </summary>
        private void SetPayMement()
        {
            // Each amount box that is not empty is written to its own payment field.
            m_SalePayforDetailInfo.流水号 = textBox流水号.Text.Trim();
            if (!string.IsNullOrEmpty(this.txtRMB.Text.Trim()))
            {
                m_SalePayforDetailInfo.现金 = Convert.ToDecimal(txtRMB.Text);
            }
            if (!string.IsNullOrEmpty(this.txtBandCard.Text.Trim()))
            {
                m_SalePayforDetailInfo.银行刷卡 = Convert.ToDecimal(txtBandCard.Text);
            }
            if (!string.IsNullOrEmpty(this.txtCoupons.Text.Trim()))
            {
                m_SalePayforDetailInfo.现金券 = Convert.ToDecimal(txtCoupons.Text);
            }
            if (!string.IsNullOrEmpty(this.downPaymentTextEdit.Text.Trim()))
            {
                m_SalePayforDetailInfo.订金 = Convert.ToDecimal(downPaymentTextEdit.Text);
            }

            if (m_BrushCardList.Count > 0)
            {
                // The member card payment is the grid's ConsumeMoney sum, which is the same value
                // CheckData counts. It is set only when card refund rows exist.
                m_SalePayforDetailInfo.会员卡 = Convert.ToDecimal(gridColumnConsumeMoney.SummaryItem.SummaryValue);
            }
        }
        #endregion
    }
}
