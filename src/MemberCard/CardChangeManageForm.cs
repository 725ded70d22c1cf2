/*
 * Lets an operator add, gift, edit and delete a member card's packages (member account rows) and
 * the items and products bound to them, writing each change through the business-layer classes and
 * a system log entry. On load it asks for a member through MemberEnterForm, refuses frozen cards,
 * and fills gridControl1 through getMemberAccountInfo. Clicking an account row stores it in
 * m_MemberAccountInfo, and GetMemberAccountBindItem then loads that account's bound rows into
 * gridControl2 and MemberAccountBindItemList. The handlers share these fields as current state:
 * most build a record in m_MemberAccountBindItemInfo, check it with CheckAccountPackgeItem against
 * the loaded list, insert it and reload. Package creation needs flowNum set before
 * SetMemberAccountModel copies it into the new account.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;
using Lanvotor.Spa.Bll.SystemSettings;
using Lanvotor.Spa.Bll.Member;
using Lanvotor.Spa.Bll.Package;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.Bll.Item;
using Lanvotor.Spa.Bll.Irregularity;
using Lanvotor.Spa.Bll.Basis;
using Lanvotor.Spa.ControlLibrary;
using Lanvotor.Spa.Model.Member;
using Lanvotor.Spa.Model.Package;
using Lanvotor.Spa.Model.Business;
using Lanvotor.Spa.Model.Item;
using Lanvotor.Spa.Model.Irregularity;
using Lanvotor.Spa.Model.Basis;
using Lanvotor.Spa.Model.Product;


using MemberForms;


namespace BusinessManage.MemberCard
{
    public partial class CardChangeManageForm : Form
    {
        /// <summary>
        /// Business object for the per-account category discount rates that the 修改类别折扣 button loads
        /// into a DataSet and writes back.
        /// </summary>
        private HY扣卡项目类别折扣率Bll m_HY扣卡项目类别折扣率Bll = new HY扣卡项目类别折扣率Bll();
        /// <summary>
        /// Used only to look up a package by its 套餐编号, so the discount-rate query can get the
        /// package's 套餐ID.
        /// </summary>
        private BPackage m_BPackage = new BPackage();
        /// <summary>
        /// Member picker shown modally on load; its m_MemberInfo becomes this form's member after
        /// an OK result.
        /// </summary>
        MemberEnterForm m_EnterForm = new MemberEnterForm();
        /// <summary>
        /// The member whose card is being edited. It is replaced on load and is read by
        /// getMemberAccountInfo, SetMemberAccountModel and the log entries.
        /// </summary>
        MemberInfo m_MemberInfo = new MemberInfo();
        /// <summary>
        /// Accounts of the current member, bound to gridControl1. Grid row handles are mapped to
        /// indexes in this list through GetDataSourceRowIndex, so the list must stay the grid's
        /// data source for those indexes to match.
        /// </summary>
        List<MemberAccountInfo> MemberAccountInfoList = new List<MemberAccountInfo>();
        BMemberAccount m_BMemberAccount = new BMemberAccount();
        /// <summary>
        /// The "current" account. It is set by a row click, by the item and product handlers, and
        /// by SetMemberAccountModel. GetMemberAccountBindItem uses its 会员账户ID to choose which bound
        /// rows to load, and the log entries read from it.
        /// </summary>
        MemberAccountInfo m_MemberAccountInfo = new MemberAccountInfo();
        BMemberAccountBindItem m_BMemberAccountBindItem = new BMemberAccountBindItem();
        /// <summary>
        /// Bound rows of the current account, shown in gridControl2. Cell edits in gridView2 change
        /// these objects, and btnSave_Click saves them. CheckAccountPackgeItem also scans this list
        /// for duplicates.
        /// </summary>
        List<MemberAccountBindItemInfo> MemberAccountBindItemList = new List<MemberAccountBindItemInfo>();
        /// <summary>
        /// Scratch record that the add and gift handlers fill before inserting it, and that the
        /// edit handlers point at the focused bound row.
        /// </summary>
        MemberAccountBindItemInfo m_MemberAccountBindItemInfo = new MemberAccountBindItemInfo();
        /// <summary>
        /// Bound items of the package chosen in the package picker; each one is copied into a new
        /// account bound row.
        /// </summary>
        List<PackageBindItemInfo> m_PackageBindItemList = new List<PackageBindItemInfo>();
        PackageInfo m_PackageInfo = new PackageInfo();
        ItemInfo m_ItemInfo = new ItemInfo();
        /// <summary>
        /// Cache keyed by Guid and filled only through SetPacageBindItemList, where the first list
        /// stored for a key is kept.
        /// </summary>
        Hashtable m_PackageBindItemHashtable = new Hashtable();
        /// <summary>
        /// Serial number copied into new accounts by SetMemberAccountModel. It must be assigned
        /// before that call; btnAddPackage_Click clears it afterwards.
        /// </summary>
        string flowNum = string.Empty;
        /// <summary>
        /// Product last chosen in the goods picker by the add-product or gift-product handler.
        /// </summary>
        ProductInfo m_ProductInfo = new ProductInfo();


        /// <summary>
        /// Cell style applied by gridView1_RowCellStyle: a white-to-light-coral diagonal gradient
        /// with red text.
        /// </summary>
        DevExpress.Utils.AppearanceDefault appError
= new DevExpress.Utils.AppearanceDefault
    (Color.White, Color.LightCoral, Color.Empty, Color.Red, LinearGradientMode.ForwardDiagonal); 


        /// <summary>
        /// 初始化页面
        /// </summary>
        public CardChangeManageForm()
        {
            // Builds the grids, columns, menus and buttons and wires their events, so it must run
            // before Load touches gridView1 or gridView2.
            InitializeComponent();        
        }

        /// <summary>
        /// 页面加载，输入用户信息
        /// </summary>
        private void CardChangeManageForm_Load(object sender, EventArgs e)
        {
            // Any exception from the picker or the data loading is shown in a message box. The
            // form then stays open with empty grids.
            try
            {
                // Hides the main form while the member picker is shown, so only the modal dialog
                // is on screen.
                this.Visible = false;
                // Hide is called first because ShowDialog is only accepted for a form that is not
                // already visible.
                m_EnterForm.Hide();
                // Any result other than OK, such as closing the picker, closes this form without
                // loading anything.
                if (m_EnterForm.ShowDialog() == DialogResult.OK)
                {
                    m_MemberInfo = m_EnterForm.m_MemberInfo;

                    // Shows the member number and name in the title so the operator can see whose
                    // card is being edited.
                    this.Text = string.Format("增减卡项信息-【 {0} | {1} 】", m_MemberInfo.会员编号, m_MemberInfo.姓名);

                    // A frozen card (卡状态 equal to "冻结") may not be changed here. The form closes
                    // right after the warning, before any account is loaded.
                    if (m_MemberInfo.卡状态 == "冻结")
                    {
                        MessageBox.Show("该卡已经冻结,请启用后修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.Close();
                    }
                    else
                    {
                        // Fills the package grid. The bound-item grid stays empty until a package
                        // row is clicked.
                        getMemberAccountInfo();
                    }
                }
                else
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 添加套餐
        /// </summary>
        private void btnAddPackage_Click(object sender, EventArgs e)
        {
            // Each action handler starts with its own permission check and stops before any data
            // access when the check fails.
            if (!Permissions.HasPermission(Permissions.会员管理.增减卡项信息.添加套餐.Value)) { MessageBox.Show("您没有【添加套餐】操作权限", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }  
            // Builds the serial number for this purchase: the shop number followed by a 14-digit
            // yyyyMMddHHmmss timestamp. It must be set before SetMemberAccountModel, which copies
            // it into the new account, and the gift accounts below reuse it.
            flowNum = CommonAttribute.ShopInfo.分店编号 + DateTime.Now.ToString("yyyyMMddHHmmss");
            // Only a null member is rejected here; on load m_MemberInfo is replaced only after the
            // picker returns OK.
            if (m_MemberInfo == null) { MessageBox.Show("请先选择会员!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }

            //弹出查找窗体
            Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedPackageForm SPF = new Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedPackageForm();
            // Cancelling the picker leaves everything as it was. The account record is built only
            // after a package is chosen, and it is saved only after the Yes confirmation.
            if (SPF.ShowDialog() == DialogResult.OK)
            {
                //获得选择的套餐
                m_PackageInfo = SPF.SelectedPackageModel;
                //获得套餐绑定项目
                m_PackageBindItemList = new BPackageBindItem().GetlModelList(string.Format(" AND 套餐ID='{0}'", m_PackageInfo.套餐ID));
                //给会员账户实体赋值
                SetMemberAccountModel(m_PackageInfo);

                // The confirmation shows the name that SetMemberAccountModel copied into
                // m_MemberAccountInfo. Answering No discards the built record, and nothing is
                // written.
                if (MessageBox.Show("你确定要添加套餐【" + m_MemberAccountInfo.套餐名称 + "】吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //向数据库插入一条会员账户记录
                    m_BMemberAccount.Add(m_MemberAccountInfo);
                    //向数据库插入会员账户绑定项目记录
                    foreach (PackageBindItemInfo model in m_PackageBindItemList)
                    { 
                        // Each package bound item becomes one account bound row that refers to the
                        // new account through its 会员账户ID. This is why the account must be inserted
                        // first.
                        PackageBindItemInfo pModel=model;
                        m_MemberAccountBindItemInfo = new MemberAccountBindItemInfo();
                        m_MemberAccountBindItemInfo.绑定价 = pModel.绑定价;
                        m_MemberAccountBindItemInfo.备注 = "";
                        m_MemberAccountBindItemInfo.单价 = pModel.单价;
                        m_MemberAccountBindItemInfo.单位 = pModel.单位;
                        m_MemberAccountBindItemInfo.规格 = "";
                        m_MemberAccountBindItemInfo.护理周期 = 0;
                        m_MemberAccountBindItemInfo.会员账户ID = m_MemberAccountInfo.会员账户ID;
                        m_MemberAccountBindItemInfo.是否赠送 = pModel.是否赠送;
                        // The package's 可用次数 becomes the account row's 限制次数, and 已用次数 starts at 0.
                        m_MemberAccountBindItemInfo.限制次数 = pModel.可用次数;
                        m_MemberAccountBindItemInfo.项目ID = pModel.项目ID;
                        m_MemberAccountBindItemInfo.项目编号 = pModel.项目编号;
                        m_MemberAccountBindItemInfo.项目类别 = pModel.项目类别;
                        m_MemberAccountBindItemInfo.项目名称 = pModel.项目名称;
                        m_MemberAccountBindItemInfo.已用次数 = 0;
                        m_MemberAccountBindItemInfo.允许提成 = true;
                        m_MemberAccountBindItemInfo.类型 = pModel.类型;
                        // Each bound row gets its own new Guid. Reusing one would give two rows
                        // the same key, so the delete and update calls that go by this ID could no
                        // longer tell them apart.
                        m_MemberAccountBindItemInfo.会员账户绑定项目ID = Guid.NewGuid();
                        BMemberAccountBindItem bBindItem = new BMemberAccountBindItem();
                        bBindItem.Add(m_MemberAccountBindItemInfo);
                    }

                    //查询此套餐下增送的明细
                    List<PackageInfo> plist = new BPackage().GetModelList(string.Format(" AND PID='{0}'", m_PackageInfo.套餐ID));
                    // Child packages are the ones whose PID equals the chosen package's 套餐ID. Each
                    // becomes a gift account under the same flowNum as the parent account.
                    if (plist != null)
                    {
                        //添加一笔
                        foreach (PackageInfo pageModel in plist)
                        {
                            // Starts a new account for each child. m_MemberAccountInfo is
                            // overwritten, so after the loop it holds the last gift account, and
                            // the log entry below is built from that account.
                            m_MemberAccountInfo = new MemberAccountInfo();
                            m_MemberAccountInfo.备注 = pageModel.备注;
                            m_MemberAccountInfo.补尾期限 = pageModel.补尾期限;
                            m_MemberAccountInfo.材料成本 = pageModel.材料成本;

                            // Operator and shop come from the logged-in session in
                            // CommonAttribute, not from the child package.
                            m_MemberAccountInfo.操作员 = CommonAttribute.EmployeeInfo.姓名;

                            m_MemberAccountInfo.产品金额 = pageModel.产品金额;
                            m_MemberAccountInfo.产品折扣 = pageModel.产品折扣;
                            m_MemberAccountInfo.充值折率 = pageModel.充值折率;
                            m_MemberAccountInfo.分店编号 = CommonAttribute.ShopInfo.分店编号;
                            m_MemberAccountInfo.购买日期 = DateTime.Now;
                            //会员信息
                            m_MemberAccountInfo.会员ID = this.m_MemberInfo.会员ID;
                            // New key for the gift account; its bound rows below are linked to it
                            // through 会员账户ID.
                            m_MemberAccountInfo.会员账户ID = Guid.NewGuid();
                            m_MemberAccountInfo.价格 = pageModel.价格;
                            m_MemberAccountInfo.简码 = pageModel.简码;
                            m_MemberAccountInfo.可欠款 = pageModel.可欠款;
                            m_MemberAccountInfo.可欠款比率 = pageModel.可欠款比率;
                            m_MemberAccountInfo.可消费赠送 = pageModel.可消费赠送;
                            m_MemberAccountInfo.可转卡 = pageModel.可转卡;
                            m_MemberAccountInfo.可转卡比率 = pageModel.可转卡比率;
                            m_MemberAccountInfo.类别 = pageModel.类别;
                            m_MemberAccountInfo.类别名称 = pageModel.类别名称;
                            // The shared flowNum ties the gift accounts to the purchased account
                            // they came with.
                            m_MemberAccountInfo.流水号 = flowNum;
                            m_MemberAccountInfo.录入日期 = DateTime.Now;
                            m_MemberAccountInfo.使用次数 = pageModel.使用次数;
                            m_MemberAccountInfo.使用期限 = pageModel.有效期限;
                            // Same rule as in SetMemberAccountModel: a package 有效期限 of -1 is
                            // stored with 使用期限类型 1; any other value keeps the package's own 有效期类型.
                            if (pageModel.有效期限 == -1)
                            {
                                m_MemberAccountInfo.使用期限类型 = 1; 
                            }
                            else
                            {
                                m_MemberAccountInfo.使用期限类型 = pageModel.有效期类型;
                            }
                           
                            // No receipt number is stored, because this form adds packages
                            // directly and not through a sale.
                            m_MemberAccountInfo.收银单号 = string.Empty;
                            m_MemberAccountInfo.套餐编号 = pageModel.套餐编号;
                            m_MemberAccountInfo.套餐金额 = pageModel.套餐金额;
                            m_MemberAccountInfo.套餐类型 = pageModel.套餐类型;
                            m_MemberAccountInfo.套餐名称 = pageModel.套餐名称;
                            m_MemberAccountInfo.提醒比率 = pageModel.提醒比率;
                            m_MemberAccountInfo.项目金额 = pageModel.项目金额;
                            m_MemberAccountInfo.项目折扣 = pageModel.项目折扣;
                            m_MemberAccountInfo.消耗比例 = pageModel.消耗比例;

                            m_MemberAccountInfo.姓名 = this.m_MemberInfo.姓名;
                            m_MemberAccountInfo.已用次数 = 0;
                            m_MemberAccountInfo.允许充值 = pageModel.允许充值;
                            m_MemberAccountInfo.收入归类名称 = pageModel.收入归类名称;
                            m_MemberAccountInfo.是否可购卡 = pageModel.是否可购卡;
                            m_MemberAccountInfo.提成方案 = pageModel.提成方案;
                            m_MemberAccountInfo.购卡金额比例 = pageModel.购卡金额比例;
                            // Child accounts are always marked as gifts, whatever the child
                            // package itself says.
                            m_MemberAccountInfo.是否赠送 = true;
                            //插入数据库
                            m_BMemberAccount.Add(m_MemberAccountInfo);

                            //查询赠送套餐的绑定项目
                            List<PackageBindItemInfo> ptmp = new BPackageBindItem().GetlModelList(string.Format(" AND 套餐ID='{0}'", pageModel.套餐ID));
                            // The child's bound items are copied the same way as the parent's, but
                            // they are linked to the gift account just inserted.
                            foreach (PackageBindItemInfo model in ptmp)
                            {
                                PackageBindItemInfo pModel = model;
                                m_MemberAccountBindItemInfo = new MemberAccountBindItemInfo();
                                m_MemberAccountBindItemInfo.绑定价 = pModel.绑定价;
                                m_MemberAccountBindItemInfo.备注 = "";
                                m_MemberAccountBindItemInfo.单价 = pModel.单价;
                                m_MemberAccountBindItemInfo.单位 = pModel.单位;
                                m_MemberAccountBindItemInfo.规格 = "";
                                m_MemberAccountBindItemInfo.护理周期 = 0;
                                m_MemberAccountBindItemInfo.会员账户ID = m_MemberAccountInfo.会员账户ID;
                                m_MemberAccountBindItemInfo.是否赠送 = pModel.是否赠送;
                                m_MemberAccountBindItemInfo.限制次数 = pModel.可用次数;
                                m_MemberAccountBindItemInfo.项目ID = pModel.项目ID;
                                m_MemberAccountBindItemInfo.项目编号 = pModel.项目编号;
                                m_MemberAccountBindItemInfo.项目类别 = pModel.项目类别;
                                m_MemberAccountBindItemInfo.项目名称 = pModel.项目名称;
                                m_MemberAccountBindItemInfo.已用次数 = 0;
                                m_MemberAccountBindItemInfo.允许提成 = true;
                                m_MemberAccountBindItemInfo.类型 = pModel.类型;
                                m_MemberAccountBindItemInfo.会员账户绑定项目ID = Guid.NewGuid();

                                BMemberAccountBindItem bBindItem = new BMemberAccountBindItem();
                                bBindItem.Add(m_MemberAccountBindItemInfo);
                            }
                        }
                        // The grids are reloaded only inside this branch. The bound-item grid
                        // shows the account now held in m_MemberAccountInfo, which after the loop
                        // is the last gift account when any child exists.
                        getMemberAccountInfo();
                        GetMemberAccountBindItem();
                    }

                    // Clears the serial number so that a later call cannot reuse it by mistake.
                    // btnSetPackage_Click assigns its own before use.
                    flowNum = string.Empty;
                    //写系统日志
                    string content = string.Format("会员ID:{0} |套餐编号： {1}|套餐金额：{2}", m_MemberAccountInfo.会员ID, m_MemberAccountInfo.套餐编号, m_MemberAccountInfo.套餐金额);
                    //写系统日志
                    Log.AddCategory("日志");
                    // The log key is the member ID. The content records the package number and
                    // amount taken from m_MemberAccountInfo at this point.
                    Log.Write("增减卡项信息", content, "HY_会员账户", "添加套餐", m_MemberAccountInfo.会员ID.ToString());
                }
            }
        }
        /// <summary>
        /// 添加绑定项目
        /// </summary>
        private void btnAddItem_Click(object sender, EventArgs e)
        {
            // Adds a bound item to the package focused in gridView1, not the one whose rows are
            // shown in gridView2.
            if (!Permissions.HasPermission(Permissions.会员管理.增减卡项信息.添加绑定项目.Value)) { MessageBox.Show("您没有【添加绑定项目】操作权限", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }  
            // GetDataSourceRowIndex turns the focused row handle into an index in
            // MemberAccountInfoList, so sorting the grid does not change which account is chosen.
            // It is negative when no data row is focused, for example when the grid is empty.
            int index = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
            if (index < 0) { MessageBox.Show("请选择要赠送项目的套餐!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }

            // Makes the focused account the current one, so that the new row and the log entry use
            // its ID.
            m_MemberAccountInfo = MemberAccountInfoList[index];

            try
            {
                Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedItemForm SIF = new Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedItemForm();
                if (SIF.ShowDialog() == DialogResult.OK)
                {
                    // Only the first item picked in the item picker is used.
                    m_ItemInfo = SIF.PublicSelectedItemList[0];
                    // The new row has 是否赠送 false, 限制次数 0 and 绑定价 0, and it takes its price from
                    // the item's 销售单价.
                    SetMemberAccountItemModel(m_ItemInfo);
                    // The duplicate check scans MemberAccountBindItemList, which holds the rows
                    // last loaded by GetMemberAccountBindItem, i.e. the account most recently
                    // shown in gridView2.
                    if (CheckAccountPackgeItem())
                    {
                        if (MessageBox.Show("你确定为套餐【" + m_MemberAccountInfo.套餐名称 + "】添加绑定项目【" + m_ItemInfo.项目名称 + "】？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) 
                        {
                            // The key and the link to the account are set only after confirmation.
                            // The reload then lists the new row.
                            m_MemberAccountBindItemInfo.会员账户绑定项目ID = Guid.NewGuid();
                            m_MemberAccountBindItemInfo.会员账户ID = m_MemberAccountInfo.会员账户ID;
                            m_BMemberAccountBindItem.Add(m_MemberAccountBindItemInfo);
                            GetMemberAccountBindItem();
                            //写系统日志
                            string content = string.Format("会员ID:{0} |套餐编号： {1}|项目编号：{2}", m_MemberAccountInfo.会员ID, m_MemberAccountInfo.套餐编号, m_ItemInfo.项目编号);
                            //写系统日志
                            Log.AddCategory("日志");
                            Log.Write("增减卡项信息", content, "HY_会员账户", "添加绑定项目", m_MemberAccountInfo.会员ID.ToString());
                        }
                    }
                    else { MessageBox.Show("该套餐中已经存此项目", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// 删除套餐
        /// </summary>
        private void btnDeletePackge_Click(object sender, EventArgs e)
        {
            // Deleting goes by the focused package row. With no row focused, the handler returns
            // without a message.
            if (!Permissions.HasPermission(Permissions.会员管理.增减卡项信息.删除套餐.Value)) { MessageBox.Show("您没有【删除套餐】操作权限", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }  
            int index = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
            if (index < 0) { return; }
            try
            {
                // The row is read from MemberAccountInfoList at the same index each time, so the
                // list must not be reloaded before the log entry is written.
                if (MessageBox.Show("你确定要删除【" + MemberAccountInfoList[index].套餐名称 + "】套餐吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes) 
                {
                    //删除此套餐
                    m_BMemberAccount.DeleteByFlowNo(MemberAccountInfoList[index].流水号, MemberAccountInfoList[index].会员账户ID, MemberAccountInfoList[index].是否赠送);
                    //写系统日志
                    string content = string.Format("会员ID:{0} |套餐编号： {1}|套餐金额：{2}", MemberAccountInfoList[index].会员ID, MemberAccountInfoList[index].套餐编号, MemberAccountInfoList[index].套餐金额);
                    //写系统日志
                    Log.AddCategory("日志");
                    Log.Write("增减卡项信息", content, "HY_会员账户", "删除套餐", MemberAccountInfoList[index].会员ID.ToString());
                    MessageBox.Show("删除套餐成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); 
                    // Both grids are reloaded. The bound-item grid reloads for
                    // m_MemberAccountInfo, which is not changed by this handler.
                    getMemberAccountInfo();
                    GetMemberAccountBindItem();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 删除绑定项目
        /// </summary>
        private void btnDeleteItem_Click(object sender, EventArgs e)
        {
            // Deletes the bound row focused in gridView2. That row belongs to whichever account
            // was last loaded into MemberAccountBindItemList.
            if (!Permissions.HasPermission(Permissions.会员管理.增减卡项信息.删除绑定项目.Value)) { MessageBox.Show("您没有【删除绑定项目】操作权限", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }
            int index = gridView2.GetDataSourceRowIndex(gridView2.FocusedRowHandle);
            if (index < 0) { return; }

            // The index maps the focused handle to MemberAccountBindItemList in the same way as
            // for gridView1.
            m_MemberAccountBindItemInfo = MemberAccountBindItemList[index];

            if (MessageBox.Show("你确定要删除【" + m_MemberAccountBindItemInfo.项目名称.ToString() + "】该绑定项目吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes) 
            {
                try
                {
                    // The row is deleted by its 会员账户绑定项目ID. The log then names the current
                    // account's member and package.
                    this.m_BMemberAccountBindItem.Delete(m_MemberAccountBindItemInfo.会员账户绑定项目ID);
                    //写系统日志
                    string content = string.Format("会员ID:{0} |套餐编号： {1}|会员账户绑定项目ID：{2}", m_MemberAccountInfo.会员ID, m_MemberAccountInfo.套餐编号, m_MemberAccountBindItemInfo.会员账户绑定项目ID.ToString());
                    //写系统日志
                    Log.AddCategory("日志");
                    Log.Write("增减卡项信息", content, "HY_会员账户", "删除绑定项目", m_MemberAccountInfo.会员ID.ToString());
                    // Reloads only the bound-item grid; the package grid is unchanged.
                    GetMemberAccountBindItem();
                    MessageBox.Show("删除成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Context-menu 删除 on the package grid runs the same path as the 删除套餐 button, permission
        /// check included.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnDeletePackge.PerformClick();
        }

        /// <summary>
        /// Context-menu 删除 on the bound-item grid runs the 删除绑定项目 button's path.
        /// </summary>
        private void 删除ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            btnDeleteItem.PerformClick();
        }
        /// <summary>
        /// 显示套餐明细
        /// </summary>
        private void gridView1_Click(object sender, EventArgs e)
        {
           
            // A click anywhere in gridView1 uses the focused row. A negative index, for example
            // from clicking an empty grid, does nothing.
            int index = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
            if (index < 0) { return; }
            //读取数据
            m_MemberAccountInfo = MemberAccountInfoList[index];

            //显示绑定项目
            GetMemberAccountBindItem();

        }

        /// <summary>
        /// 保存对绑定项目的修改
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // gridView2 is editable (columns such as 是否赠送, 绑定价, 限制次数, 有效期 and 备注 allow edits), so
            // the focused row object already holds the operator's changes and is saved as it
            // stands.
            if (!Permissions.HasPermission(Permissions.会员管理.增减卡项信息.修改.Value)) { MessageBox.Show("您没有【修改】操作权限", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }
            // Only the focused row is saved. Edits made on other rows stay in memory until each of
            // those rows is saved.
            int index = gridView2.GetDataSourceRowIndex(gridView2.FocusedRowHandle);
            if (index < 0) { return; }
            m_MemberAccountBindItemInfo = MemberAccountBindItemList[index];
            // A gift row needs a positive 限制次数. For example, a gift row with 限制次数 0 is rejected
            // and nothing is saved.
            if (m_MemberAccountBindItemInfo.是否赠送 && m_MemberAccountBindItemInfo.限制次数 <= 0) { MessageBox.Show("赠送项目必须输入赠送次数!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }  

            // A gift row without an expiry gets one three months after the moment of saving.
            if (m_MemberAccountBindItemInfo.是否赠送 && m_MemberAccountBindItemInfo.有效期 == null)
            {
                m_MemberAccountBindItemInfo.有效期 = DateTime.Now.AddMonths(3);
            }
            // A row that is not a gift has its expiry cleared before the update, so that only gift
            // rows keep an 有效期.
            if (!m_MemberAccountBindItemInfo.是否赠送 && m_MemberAccountBindItemInfo.有效期 != null)
            {
                m_MemberAccountBindItemInfo.有效期 = null;
            }
            // The whole row object is written back, so every edited column is saved in one call.
            m_BMemberAccountBindItem.Update(m_MemberAccountBindItemInfo);

            //写系统日志
            string content = string.Format("会员账户ID:{0} |套餐编号： {1}|会员账户绑定项目ID：{2}", m_MemberAccountInfo.会员账户ID, m_MemberAccountInfo.套餐编号, m_MemberAccountBindItemInfo.会员账户绑定项目ID);
            //写系统日志
            Log.AddCategory("日志");
            Log.Write("增减卡项信息", content, "HY_会员账户", "修改", m_MemberAccountInfo.会员ID.ToString());
            MessageBox.Show("修改成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); 
        }


        /// <summary>
        /// Context-menu 修改 on the bound-item grid runs the save button's path.
        /// </summary>
        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnSave.PerformClick();
        }

        /// <summary>
        /// 赠送套餐
        /// </summary>
        private void btnSetPackage_Click(object sender, EventArgs e)
        {
            // Gifts a package. Unlike 添加套餐, this path asks for no confirmation after the package
            // is chosen.
            if (!Permissions.HasPermission(Permissions.会员管理.增减卡项信息.赠送套餐.Value)) { MessageBox.Show("您没有【赠送套餐】操作权限", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }  
            // The serial number here comes from BSaleMain.GetFlowNo, given a yyMMddHHmmss
            // timestamp and the shop number. It must be set before SetMemberAccountModel copies
            // it.
            flowNum = new BSaleMain().GetFlowNo(DateTime.Now.ToString("yyMMddHHmmss"), CommonAttribute.ShopInfo.分店编号);
            // This check runs after the serial number is already drawn, so a rejected call has
            // still called GetFlowNo.
            if (m_MemberInfo == null) { MessageBox.Show("请先选择会员!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }   
            //弹出查找窗体
            Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedPackageForm SPF = new Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedPackageForm();
            // Cancelling the picker writes nothing.
            if (SPF.ShowDialog() == DialogResult.OK)
            {
                //获得选择的套餐
                m_PackageInfo = SPF.SelectedPackageModel;
                //获得套餐绑定项目
                m_PackageBindItemList = new BPackageBindItem().GetlModelList(string.Format(" AND 套餐ID='{0}'", m_PackageInfo.套餐ID));
                //给会员账户实体赋值
                SetMemberAccountModel(m_PackageInfo);
                // The account is marked as a gift after SetMemberAccountModel, which does not set
                // 是否赠送 itself.
                m_MemberAccountInfo.是否赠送 = true;               
                //向数据库插入一条会员账户记录
                m_BMemberAccount.Add(m_MemberAccountInfo);
                //向数据库插入会员账户绑定项目记录
                foreach (PackageBindItemInfo model in m_PackageBindItemList)
                {
                    // Every bound row of a gifted package is a gift, whatever the package's own
                    // flag says. 限制次数 again comes from 可用次数.
                    m_MemberAccountBindItemInfo = new MemberAccountBindItemInfo();
                    m_MemberAccountBindItemInfo.绑定价 = model.绑定价;
                    m_MemberAccountBindItemInfo.备注 = "";
                    m_MemberAccountBindItemInfo.单价 = model.单价;
                    m_MemberAccountBindItemInfo.单位 = model.单位;
                    m_MemberAccountBindItemInfo.规格 = "";
                    m_MemberAccountBindItemInfo.护理周期 = 0;
                    m_MemberAccountBindItemInfo.会员账户ID = m_MemberAccountInfo.会员账户ID;
                    m_MemberAccountBindItemInfo.是否赠送 = true;
                    m_MemberAccountBindItemInfo.限制次数 = model.可用次数;
                    m_MemberAccountBindItemInfo.项目ID = model.项目ID;
                    m_MemberAccountBindItemInfo.项目编号 = model.项目编号;
                    m_MemberAccountBindItemInfo.项目类别 = model.项目类别;
                    m_MemberAccountBindItemInfo.项目名称 = model.项目名称;
                    m_MemberAccountBindItemInfo.已用次数 = 0;
                    m_MemberAccountBindItemInfo.允许提成 = true;
                    m_MemberAccountBindItemInfo.类型 = model.类型;
                    m_MemberAccountBindItemInfo.会员账户绑定项目ID = Guid.NewGuid();

                    // Each row is inserted as soon as it is built. A failure partway through
                    // leaves the account and the rows inserted so far.
                    BMemberAccountBindItem bBindItem = new BMemberAccountBindItem();
                    bBindItem.Add(m_MemberAccountBindItemInfo);
                }
                MessageBox.Show("添加成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Both grids are reloaded. gridView2 shows the gifted account, because
                // m_MemberAccountInfo still refers to it.
                getMemberAccountInfo();
                GetMemberAccountBindItem();

                // Logged with the gifted account's member, package number and amount.
                string content = string.Format("会员ID:{0} |套餐编号： {1}|套餐金额：{2}", m_MemberAccountInfo.会员ID, m_MemberAccountInfo.套餐编号, m_MemberAccountInfo.套餐金额);
              
                Log.AddCategory("日志");
                Log.Write("增减卡项信息", content, "HY_会员账户", "赠送套餐", m_MemberAccountInfo.会员ID.ToString());
            }
        }

        /// <summary>
        /// 赠送项目
        /// </summary>
        private void btnSetItem_Click(object sender, EventArgs e)
        {
            // Gifts one item to the focused package, with one use and a three-month expiry.
            if (!Permissions.HasPermission(Permissions.会员管理.增减卡项信息.赠送项目.Value)) { MessageBox.Show("您没有【赠送项目】操作权限", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }  
            // Same focused-row mapping as the other package handlers; a negative index means no
            // package is selected.
            int index = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
            if (index < 0) { MessageBox.Show("请选择要赠送项目的套餐!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }

            // Makes the focused account current, so that the new row is linked to it.
            m_MemberAccountInfo = MemberAccountInfoList[index];

            try
            {
                // Any exception from the picker or the insert is shown in the error box instead of
                // being raised.
                Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedItemForm SIF = new Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedItemForm();
                if (SIF.ShowDialog() == DialogResult.OK)
                {
                    // Takes the first picked item only.
                    m_ItemInfo = SIF.PublicSelectedItemList[0];
                    // Builds the row with 是否赠送 false. The next two lines then override the expiry
                    // and the use count for the gift.
                    SetMemberAccountItemModel(m_ItemInfo);
                    // Example: a gift made now expires three months later, with 限制次数 1.
                    m_MemberAccountBindItemInfo.有效期     = DateTime.Now.AddMonths(3);
                    m_MemberAccountBindItemInfo.限制次数 = 1;
                    // The duplicate check runs while 是否赠送 is still false, so it matches rows with
                    // the same 项目编号 that are not gifts.
                    if (CheckAccountPackgeItem())
                    {
                        // The gift flag, the key and the account link are set only after the check
                        // passes.
                        m_MemberAccountBindItemInfo.是否赠送 = true;
                        m_MemberAccountBindItemInfo.会员账户绑定项目ID = Guid.NewGuid();
                        m_MemberAccountBindItemInfo.会员账户ID = m_MemberAccountInfo.会员账户ID;

                        m_BMemberAccountBindItem.Add(m_MemberAccountBindItemInfo);
                        // No confirmation and no log entry on this path; the grid is reloaded to
                        // show the new row.
                        GetMemberAccountBindItem();
                    }
                    else { MessageBox.Show("该套餐中已经存此项目", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// 添加绑定产品
        /// </summary>
        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            // Adds a product to the focused package as a bound row with 类型 "产品".
            if (!Permissions.HasPermission(Permissions.会员管理.增减卡项信息.添加绑定产品.Value)) { MessageBox.Show("您没有【添加绑定产品】操作权限", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }  
            // A negative index means no package row is focused, so the handler stops with a
            // message.
            int index = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
            if (index < 0) { MessageBox.Show("请选择要赠送产品的套餐!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }
            
            // Makes the focused account current, so that the new row and the log entry use it.
            m_MemberAccountInfo = MemberAccountInfoList[index];
            
            try
            {
                // Goods picker; its PublicProductInfo is the chosen product.
                Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedGoodsForm SGF = new Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedGoodsForm();
                                
                if (SGF.ShowDialog() == DialogResult.OK)
                {
                    // Product fields are mapped onto the bound-row record: 物品编号ID goes to 项目ID,
                    // 物品编号 to 项目编号, 物品名称 to 项目名称.
                    m_ProductInfo = SGF.PublicProductInfo;
                    // A fresh record is built here instead of through SetMemberAccountItemModel,
                    // because the source is a product, not an item.
                    m_MemberAccountBindItemInfo = new MemberAccountBindItemInfo();

                    m_MemberAccountBindItemInfo.项目ID = m_ProductInfo.物品编号ID;
                    m_MemberAccountBindItemInfo.项目编号 = m_ProductInfo.物品编号;
                    m_MemberAccountBindItemInfo.项目类别 = m_ProductInfo.类别名称;
                    m_MemberAccountBindItemInfo.项目名称 = m_ProductInfo.物品名称;
                    m_MemberAccountBindItemInfo.已用次数 = 0;
                    m_MemberAccountBindItemInfo.允许提成 = m_ProductInfo.允许提成;
                    m_MemberAccountBindItemInfo.类型 = "产品";
                    m_MemberAccountBindItemInfo.剩余次数 = 0;
                    m_MemberAccountBindItemInfo.是否赠送 = false;
                    // An added (non-gift) product starts with 限制次数 0 and 绑定价 0; both can then be
                    // edited in gridView2 and saved.
                    m_MemberAccountBindItemInfo.限制次数 = 0;
                    m_MemberAccountBindItemInfo.护理周期 = 0;
                    m_MemberAccountBindItemInfo.规格 = m_ProductInfo.规格;
                    m_MemberAccountBindItemInfo.单位 = m_ProductInfo.单位;
                    m_MemberAccountBindItemInfo.单价 = m_ProductInfo.单价;
                    m_MemberAccountBindItemInfo.绑定价 = 0;
                    // The note records when the row was added, using the current time.
                    m_MemberAccountBindItemInfo.备注 = DateTime.Now.ToString() + "新增";
                    // Duplicate means the same 项目编号 and the same 是否赠送 (false here) among the rows
                    // in MemberAccountBindItemList.
                    if (CheckAccountPackgeItem())
                    {
                        // Cancelling here inserts nothing, but the grid below is still reloaded.
                        if (MessageBox.Show("你确定为套餐【" + m_MemberAccountInfo.套餐名称 + "】添加绑定项目【" + m_ProductInfo.物品名称 + "】？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {

                            // Key and account link are assigned only after confirmation.
                            m_MemberAccountBindItemInfo.会员账户绑定项目ID = Guid.NewGuid();
                            m_MemberAccountBindItemInfo.会员账户ID = m_MemberAccountInfo.会员账户ID;
                            m_BMemberAccountBindItem.Add(m_MemberAccountBindItemInfo);
                            //写系统日志
                            string content = string.Format("会员ID:{0} |套餐编号： {1}|项目编号：{2}", m_MemberAccountInfo.会员ID, m_MemberAccountInfo.套餐编号, m_ProductInfo.物品编号);
                            //写系统日志
                            Log.AddCategory("日志");
                            Log.Write("增减卡项信息", content, "HY_会员账户", "添加绑定产品", m_MemberAccountInfo.会员ID.ToString());
                        }

                        // Reloads the bound-item grid for the current account whether or not the
                        // operator confirmed.
                        GetMemberAccountBindItem();
                    }
                    else { MessageBox.Show("该套餐中已经存此产品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }


        /// <summary>
        /// 赠送产品
        /// </summary>
        private void btnSetProduct_Click(object sender, EventArgs e)
        {
            // Gifts a product to the focused package, with one use and a three-month expiry.
            if (!Permissions.HasPermission(Permissions.会员管理.增减卡项信息.赠送产品.Value)) { MessageBox.Show("您没有【赠送产品】操作权限", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }  
            // Same focused-row mapping and empty-selection message as the add-product handler.
            int index = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
            if (index < 0) { MessageBox.Show("请选择要赠送产品的套餐!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }

            // Makes the focused account current, so that the gift row is linked to it.
            m_MemberAccountInfo = MemberAccountInfoList[index];

            try
            {
                // Goods picker; cancelling it writes nothing.
                Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedGoodsForm SGF = new Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedGoodsForm();
                if (SGF.ShowDialog() == DialogResult.OK)
                {
                    // The chosen product is mapped onto a new bound-row record in the same way as
                    // in btnAddProduct_Click.
                    m_ProductInfo = SGF.PublicProductInfo;
                    m_MemberAccountBindItemInfo = new MemberAccountBindItemInfo();
                    m_MemberAccountBindItemInfo.项目ID = m_ProductInfo.物品编号ID;
                    m_MemberAccountBindItemInfo.项目编号 = m_ProductInfo.物品编号;
                    m_MemberAccountBindItemInfo.项目类别 = m_ProductInfo.类别名称;
                    m_MemberAccountBindItemInfo.项目名称 = m_ProductInfo.物品名称;
                    m_MemberAccountBindItemInfo.已用次数 = 0;
                    m_MemberAccountBindItemInfo.允许提成 = m_ProductInfo.允许提成;
                    m_MemberAccountBindItemInfo.类型 = "产品";
                    m_MemberAccountBindItemInfo.剩余次数 = 0;
                    // 是否赠送 stays false until after the duplicate check, so the check matches rows
                    // with the same 项目编号 that are not gifts.
                    m_MemberAccountBindItemInfo.是否赠送 = false;
                    // A gifted product allows one use.
                    m_MemberAccountBindItemInfo.限制次数 = 1;
                    m_MemberAccountBindItemInfo.护理周期 = 0;
                    m_MemberAccountBindItemInfo.规格 = m_ProductInfo.规格;
                    m_MemberAccountBindItemInfo.单位 = m_ProductInfo.单位;
                    m_MemberAccountBindItemInfo.单价 = m_ProductInfo.单价;
                    m_MemberAccountBindItemInfo.绑定价 = 0;
                    m_MemberAccountBindItemInfo.备注 = DateTime.Now.ToString() + "新增";
                    // When the check passes, the row is turned into a gift and inserted without
                    // confirmation or a log entry.
                    if (CheckAccountPackgeItem())
                    {
                        m_MemberAccountBindItemInfo.是否赠送 = true;
                        // Expiry is three months after the moment of the gift, as for gifted
                        // items.
                        m_MemberAccountBindItemInfo.有效期 = DateTime.Now.AddMonths(3);
                        m_MemberAccountBindItemInfo.会员账户绑定项目ID = Guid.NewGuid();
                        m_MemberAccountBindItemInfo.会员账户ID = m_MemberAccountInfo.会员账户ID;
                        m_BMemberAccountBindItem.Add(m_MemberAccountBindItemInfo);
                        // Reloads gridView2 so the new gift row appears.
                        GetMemberAccountBindItem();
                    }
                    else { MessageBox.Show("该套餐中已经存此产品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        } 
              
        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            // Closes the form; the grids hold no unsaved state apart from edits in gridView2 that
            // were not saved.
            this.Close();
        }
        /// <summary>
        /// 尾款大于零的单元格标为醒目颜色
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // The cell value is read through the grid so that it matches the bound object. Only
            // the 尾款 column is styled.
            object val = gridView1.GetRowCellValue( e.RowHandle, e.Column );
            if( e.Column.FieldName == "尾款" )
            {
                // Convert.ToDecimal treats a null value as 0, so a null 尾款 is not highlighted.
                // Example: 尾款 150 is highlighted, 0 is not.
                if( Convert.ToDecimal( val ) > 0 )
                {
                    // Copies appError's colors and gradient into this cell's appearance for this
                    // paint only.
                    DevExpress.Utils.AppearanceHelper.Apply( e.Appearance, appError );
                }
            }
           
        }

        /// <summary>
        /// Uses the same 修改 permission as saving, because it also updates the bound row.
        /// </summary>
        private void 清除有效期ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Permissions.HasPermission(Permissions.会员管理.增减卡项信息.修改.Value)) { MessageBox.Show("您没有【修改】操作权限", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }
            // Acts on the bound row focused in gridView2; with none focused, it does nothing.
            int index = gridView2.GetDataSourceRowIndex(gridView2.FocusedRowHandle);
            if (index < 0) { return; }
            m_MemberAccountBindItemInfo = MemberAccountBindItemList[index];
            // Only gift rows carry an expiry, so rows that are not gifts only get a message.
            if (m_MemberAccountBindItemInfo.是否赠送)
            {
                // The cleared expiry is saved at once. A later save of this row through
                // btnSave_Click sets it again to three months ahead, since that handler fills an
                // empty 有效期 on gift rows.
                m_MemberAccountBindItemInfo.有效期 = null;
                m_BMemberAccountBindItem.Update(m_MemberAccountBindItemInfo);
                MessageBox.Show("有效期清除成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                MessageBox.Show("该项目不是赠送项目无需清除有效期!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        /// <summary>
        /// Discount-rate rows for the selected account, loaded by the button below and passed to
        /// the edit dialog, which edits it in place.
        /// </summary>
        private DataSet m_类别折扣率DataSet;

        /// <summary>
        /// Loads the category discount rates of the focused account and its package, lets the
        /// operator edit them in 修改类别折扣率Form, and writes them back on OK.
        /// </summary>
        private void 修改类别折扣Button_Click(object sender, EventArgs e)
        {
            // A negative index means no package is focused, so the else branch asks for a
            // selection.
            int index = gridView1.GetDataSourceRowIndex( gridView1.FocusedRowHandle );
            if( index >= 0 )
            {
                MemberAccountInfo model = MemberAccountInfoList[index];
                // The package 套餐ID is looked up from the account's 套餐编号 via BPackage.GetModelByNo,
                // because the rate query needs both the account ID and the package ID.
                m_类别折扣率DataSet = m_HY扣卡项目类别折扣率Bll.GetList(model.会员账户ID,m_BPackage.GetModelByNo( model.套餐编号 ).套餐ID);
                // The first table is keyed on 折扣类别Id, so rows can be found and matched by that
                // column while the dialog edits the DataSet.
                m_类别折扣率DataSet.Tables[0].PrimaryKey = new DataColumn[] { m_类别折扣率DataSet.Tables[0].Columns["折扣类别Id"] };
                // The dialog gets the same DataSet instance, so its edits are what Update writes
                // below.
                修改类别折扣率Form form = new 修改类别折扣率Form( m_类别折扣率DataSet );
                if( form.ShowDialog() == DialogResult.OK )
                {
                    // Writes the edited DataSet back only when the dialog returns OK; any other
                    // result discards the in-memory edits.
                    m_HY扣卡项目类别折扣率Bll.Update(m_类别折扣率DataSet);
                    //写系统日志
                    string content = string.Format("会员ID:{0} |套餐编号： {1}|套餐金额：{2}", MemberAccountInfoList[index].会员ID, MemberAccountInfoList[index].套餐编号, MemberAccountInfoList[index].套餐金额);
                    //写系统日志
                    Log.AddCategory("日志");
                    // Logged under the account's member, with the package number and amount.
                    Log.Write("增减卡项信息", content, "HY_会员账户", "修改类别折扣", MemberAccountInfoList[index].会员ID.ToString());
                }
            }    
            else
            {
                // Shown when no package row is focused; nothing is loaded.
                MessageBox.Show( "请先选择需要修改类别折扣的套餐", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information );
            }
        }

        /// <summary>
        /// 根据套餐生成会员账户实体
        /// </summary>
        private MemberAccountInfo SetMemberAccountModel(PackageInfo model)
        {
            // Builds a new account from a package and also stores it in m_MemberAccountInfo, so
            // callers can use either the return value or the field.
            m_MemberAccountInfo = new MemberAccountInfo();
            // The note records the creation time, using the current time.
            m_MemberAccountInfo.备注 = DateTime.Now.ToString() + "新增";
            m_MemberAccountInfo.补尾期限 = model.补尾期限;
            m_MemberAccountInfo.材料成本 = model.材料成本;
            // Operator name and shop number come from the session state in CommonAttribute.
            m_MemberAccountInfo.操作员 = CommonAttribute.EmployeeInfo.姓名;
            m_MemberAccountInfo.产品金额 = model.产品金额;
            m_MemberAccountInfo.产品折扣 = model.产品折扣;
            m_MemberAccountInfo.充值折率 = model.充值折率;
            m_MemberAccountInfo.分店编号 = CommonAttribute.ShopInfo.分店编号;
            m_MemberAccountInfo.购买日期 = DateTime.Now;
            //会员信息
            m_MemberAccountInfo.会员ID = this.m_MemberInfo.会员ID;
            // Each call creates a new account key. Bound rows built afterwards must read it from
            // m_MemberAccountInfo.
            m_MemberAccountInfo.会员账户ID = Guid.NewGuid();
            m_MemberAccountInfo.价格 = model.价格;
            m_MemberAccountInfo.简码 = model.简码;
            m_MemberAccountInfo.可欠款 = model.可欠款;
            m_MemberAccountInfo.可欠款比率 = model.可欠款比率;
            m_MemberAccountInfo.可消费赠送 = model.可消费赠送;
            m_MemberAccountInfo.可转卡 = model.可转卡;
            m_MemberAccountInfo.可转卡比率 = model.可转卡比率;
            m_MemberAccountInfo.类别 = model.类别;
            m_MemberAccountInfo.类别名称 = model.类别名称;
            // Copies the current flowNum. Callers must assign it first; otherwise the empty value
            // left by btnAddPackage_Click is stored.
            m_MemberAccountInfo.流水号 = flowNum;
            m_MemberAccountInfo.录入日期 = DateTime.Now;
            m_MemberAccountInfo.使用次数 = model.使用次数;
            // The package's 有效期限 is stored as the account's 使用期限.
            m_MemberAccountInfo.使用期限 = model.有效期限;
            //有效期限为-1时按类型1处理
            m_MemberAccountInfo.使用期限类型 = model.有效期限 == -1 ? 1 : model.有效期类型;
            // Receipt number is left empty for accounts created on this form.
            m_MemberAccountInfo.收银单号 = string.Empty;
            m_MemberAccountInfo.套餐编号 = model.套餐编号;
            m_MemberAccountInfo.套餐金额 = model.套餐金额;
            m_MemberAccountInfo.套餐类型 = model.套餐类型;
            m_MemberAccountInfo.套餐名称 = model.套餐名称;
            m_MemberAccountInfo.提醒比率 = model.提醒比率;
            m_MemberAccountInfo.项目金额 = model.项目金额;
            m_MemberAccountInfo.项目折扣 = model.项目折扣;
            m_MemberAccountInfo.消耗比例 = model.消耗比例;
            m_MemberAccountInfo.姓名 = this.m_MemberInfo.姓名;
            // A new account starts with no uses recorded. 是否赠送 is not set here;
            // btnSetPackage_Click sets it afterwards for gifts.
            m_MemberAccountInfo.已用次数 = 0;
            m_MemberAccountInfo.允许充值 = model.允许充值;
            m_MemberAccountInfo.收入归类名称 = model.收入归类名称;
            m_MemberAccountInfo.是否可购卡 = model.是否可购卡;
            m_MemberAccountInfo.提成方案 = model.提成方案;
            m_MemberAccountInfo.购卡金额比例 = model.购卡金额比例;
            // Returns the same object that is now held in m_MemberAccountInfo.
            return m_MemberAccountInfo;
        }

        /// <summary>
        /// 读取当前会员账户的绑定项目
        /// </summary>
        private void GetMemberAccountBindItem()
        {
            // Loads the bound rows of whichever account is in m_MemberAccountInfo, so callers must
            // set that field first.
            string where = string.Format(" AND 会员账户ID='{0}'", m_MemberAccountInfo.会员账户ID);
            // Replaces the list instead of changing it, then rebinds gridControl2 so grid indexes
            // match the new list.
            MemberAccountBindItemList = m_BMemberAccountBindItem.GetModelList(where);
            gridControl2.DataSource = MemberAccountBindItemList;
            // Resizes columns to the new contents after each reload.
            gridView2.BestFitColumns();
        }

        /// <summary>
        /// 读取会员的全部账户（套餐）
        /// </summary>
        private void getMemberAccountInfo()
        {
            // Loads all accounts of the current member; m_MemberInfo must already come from the
            // member picker.
            string where = string.Format(" AND 会员ID='{0}'", m_MemberInfo.会员ID);
            MemberAccountInfoList = m_BMemberAccount.GetModelList(where);
            // Rebinding replaces the grid rows, so any focused-row index taken earlier no longer
            // refers to the same account.
            gridControl1.DataSource = MemberAccountInfoList;
            gridView1.BestFitColumns();
        }

        /// <summary>
        /// 根据项目给绑定项目实体赋值
        /// </summary>
        private MemberAccountBindItemInfo SetMemberAccountItemModel(ItemInfo model)
        {
            // Builds a new bound row from an item and also stores it in
            // m_MemberAccountBindItemInfo. The gift handlers then override some fields on that
            // object.
            m_MemberAccountBindItemInfo = new MemberAccountBindItemInfo();
            m_MemberAccountBindItemInfo.项目ID = model.项目ID;
            m_MemberAccountBindItemInfo.项目编号 = model.项目编号;
            // Item category name and type name fill the row's 项目类别 and 类型.
            m_MemberAccountBindItemInfo.项目类别 = model.类别名称;
            m_MemberAccountBindItemInfo.项目名称 = model.项目名称;
            m_MemberAccountBindItemInfo.已用次数 = 0;
            m_MemberAccountBindItemInfo.允许提成 = model.允许提成;
            m_MemberAccountBindItemInfo.类型 = model.类型名称;
            m_MemberAccountBindItemInfo.剩余次数 = 0;
            // Starts as an added item that is not a gift, with 限制次数 0 and no remaining uses.
            m_MemberAccountBindItemInfo.是否赠送 = false;
            m_MemberAccountBindItemInfo.限制次数 = 0;
            m_MemberAccountBindItemInfo.护理周期 = model.护理周期;
            m_MemberAccountBindItemInfo.规格 = string.Empty;
            m_MemberAccountBindItemInfo.单位 = model.单位;
            // Unit price comes from the item's 销售单价, while 绑定价 starts at 0.
            m_MemberAccountBindItemInfo.单价 = model.销售单价;
            m_MemberAccountBindItemInfo.绑定价 = 0;
            // The note records the creation time.
            m_MemberAccountBindItemInfo.备注 = DateTime.Now.ToString() + "新增";
            return m_MemberAccountBindItemInfo;
        }

        /// <summary>
        /// 缓存套餐明细的绑定项目
        /// </summary>
        private void SetPacageBindItemList(Guid mxGuid, List<PackageBindItemInfo> TempList)
        {
            // The first list stored for a Guid is kept; later calls with the same key are ignored
            // instead of throwing from Hashtable.Add.
            if (m_PackageBindItemHashtable.ContainsKey(mxGuid)) { return; }
            m_PackageBindItemHashtable.Add(mxGuid, TempList);
        }

        /// <summary>
        /// 检查套餐中是否已有相同的绑定项目，没有返回true
        /// </summary>
        private bool CheckAccountPackgeItem()
        {
            // Starts as true, so an empty MemberAccountBindItemList always allows the new row.
            bool notExists = true;
            foreach (MemberAccountBindItemInfo item in MemberAccountBindItemList)
            {
                // A duplicate needs both the same 项目编号 and the same 是否赠送. Example: with A001
                // already bound as a row that is not a gift, adding A001 as a non-gift fails,
                // while adding it as a gift passes.
                if (item.项目编号 == m_MemberAccountBindItemInfo.项目编号 && item.是否赠送 == m_MemberAccountBindItemInfo.是否赠送)
                {
                    notExists = false;
                }
            }
            // Returns true when no match was found, so callers insert only on true.
            return notExists;
        }
    }
}
