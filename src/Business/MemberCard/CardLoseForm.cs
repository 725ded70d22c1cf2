/*
 * Runs one membership-card operation for one member, chosen through the public Num field before
 * the form loads. During Load the form stays hidden while MemberEnterForm picks the member. The
 * chosen MemberInfo is checked against the card state the operation needs, then copied into the
 * summary labels, the account grid and the sale grid, and ViewControl places the matching input
 * control in panelControl1. button办理_Click dispatches on that control's Name, validates through
 * IsDataPass, may ask for a password or manager check, edits the shared m_MemberInfo, saves it
 * with m_Member.Update and logs the action through SetCardRecod before closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Lanvotor.Spa.Comm;
using Lanvotor.Spa.Utility;

using Lanvotor.Spa.Bll.SystemSettings;
using Lanvotor.Spa.Bll.Member;
using Lanvotor.Spa.Bll.Business;

using Lanvotor.Spa.Model.Member;
using Lanvotor.Spa.Model.Business;
using Lanvotor.Spa.Model.SystemSettings;
using MemberForms;

namespace BusinessManage.MemberCard
{
    public partial class CardLoseForm : Form
    {
        /// <summary>
        /// Cached sale rows for the member, filled by GetSalDetalInfo; the tab handler reuses this
        /// list when it is not null instead of querying again.
        /// </summary>
        private List<SaleMainInfo> m_SaleMainInfoList;
        /// <summary>
        /// Cached account rows filled by DataBind and reused by the tab handler in the same way.
        /// </summary>
        private List<MemberAccountInfo> m_MemberAccountInfoList;

        /// <summary>
        /// Only builds the controls; no member is known until Load runs the picker.
        /// </summary>
        public CardLoseForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The member picked in Load. Every other method reads it and the 办理 cases change it in
        /// place before saving, so it must be set before any of them run. It stays null when the
        /// picker is cancelled, and the form then closes.
        /// </summary>
        Lanvotor.Spa.Model.Member.MemberInfo m_MemberInfo = null;

        #region 变量
        /// <summary>
        /// Source of the member's account rows for DataBind.
        /// </summary>
        private Lanvotor.Spa.Bll.Business.BMemberAccount dbAccount = new Lanvotor.Spa.Bll.Business.BMemberAccount();
        private Lanvotor.Spa.Bll.Business.BSaleMain dbsaleMain = new Lanvotor.Spa.Bll.Business.BSaleMain();
        System.Collections.Hashtable m_SaleProfitHashTable = new System.Collections.Hashtable();
        System.Data.DataSet ds = new System.Data.DataSet();
        Lanvotor.Spa.Bll.Business.BSalePayforDetail m_bsalepayfordetail = new Lanvotor.Spa.Bll.Business.BSalePayforDetail();
        Lanvotor.Spa.Bll.Business.BSaleDetail m_BSaleDetail = new Lanvotor.Spa.Bll.Business.BSaleDetail();
        List<SaleDetailInfo> m_SaleDetailList = new List<SaleDetailInfo>();
        /// <summary>
        /// Operation selector that the caller sets before showing the form: 0 loss report, 1
        /// enable, 2 freeze, 3 change card number, 4 cancel card, 5 forgotten password, 6 change
        /// password, 7 reissue card, 8 change member number, matching GetFormText and ViewControl.
        /// Any other value gives an empty title prefix and an empty panel.
        /// </summary>
        public int Num = 0;
        /// <summary>
        /// Writes one card-history row for each completed operation through SetCardRecod.
        /// </summary>
        private Lanvotor.Spa.Bll.Member.BCardRecord m_BCardRecord = new Lanvotor.Spa.Bll.Member.BCardRecord();
        /// <summary>
        /// One record object reused for every log entry; SetCardRecod overwrites each field it
        /// uses, including a fresh LinkCode, before every Add.
        /// </summary>
        private CardRecordInfo m_CardRecordInfo = new CardRecordInfo();
        List<MemberInfo> m_MemberInfoList = new List<MemberInfo>();
        /// <summary>
        /// Saves the edited m_MemberInfo in each 办理 case.
        /// </summary>
        private Lanvotor.Spa.Bll.Member.Member m_Member = new Lanvotor.Spa.Bll.Member.Member();
        /// <summary>
        /// Highlight for gridView2_RowCellStyle: white text on a light coral to red diagonal
        /// gradient.
        /// </summary>
        private DevExpress.Utils.AppearanceDefault appError = new DevExpress.Utils.AppearanceDefault(Color.White, Color.LightCoral, Color.Empty, Color.Red, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
        #endregion

        //绘制控件
        private void ViewControl()
        {
            // Adds exactly one input control to panelControl1 for the current Num and sets the
            // hint text at the bottom. button办理_Click reads panelControl1.Controls[0], so it
            // depends on this method having added that control first.
            switch (Num)
            {
                case 0:
                    CardLoseInfoUserControl use0 = new CardLoseInfoUserControl();
                    use0.Dock = DockStyle.Fill;
                    this.panelControl1.Controls.Add(use0);
                    lblmessage.Text = "提示：在执行　挂失　操作后，该会员账户将被禁止刷卡消费!";
                    break;
                case 1:
                    UseCardInfoUserControl useuse1 = new UseCardInfoUserControl();
                    useuse1.Dock = DockStyle.Fill;
                    this.panelControl1.Controls.Add(useuse1);
                    lblmessage.Text = "提示：在执行　启用　操作后，该会员账户能够正常刷卡消费!";
                    break;
                case 2:
                    CardFreezeUserControl use2 = new CardFreezeUserControl();
                    use2.Dock = DockStyle.Fill;
                    this.panelControl1.Controls.Add(use2);
                    lblmessage.Text = "提示：在执行　会员卡冻结　操作后，该会员账户能够正常刷卡消费!";
                    break;
                case 3:
                    CardChangeNotherCardUserControl use3 = new CardChangeNotherCardUserControl();
                    use3.Dock = DockStyle.Fill;
                    this.panelControl1.Controls.Add(use3);
                    lblmessage.Text = "提示：原卡号将被删除，账户信息及内容将自动转移到新卡号!";
                    break;
                case 4:
                    CardLogOutUserControl use4 = new CardLogOutUserControl();
                    use4.Dock = DockStyle.Fill;
                    this.panelControl1.Controls.Add(use4);
                    lblmessage.Text = "提示：在执行　会员卡注销　操作后，该会员账户及相关信息将被删除!";
                    break;
                case 5:
                    ForgetCardPwdUserControl use5 = new ForgetCardPwdUserControl();
                    use5.Dock = DockStyle.Fill;
                    this.panelControl1.Controls.Add(use5);
                    lblmessage.Text = "提示：相关人员受权后方可重新设定密码！";
                    break;
                case 6:
                    ChengeCardPwdUserControl use6 = new ChengeCardPwdUserControl();
                    use6.Dock = DockStyle.Fill;
                    this.panelControl1.Controls.Add(use6);
                    lblmessage.Text = "提示：系统将核对旧密码，无误后方可重新设定密码！";
                    break;
                case 7:
                    AddCardUserControl use7 = new AddCardUserControl();
                    use7.Dock = DockStyle.Fill;
                    this.panelControl1.Controls.Add(use7);
                    lblmessage.Text = "提示：请填写正确的会员卡号和密码，如有其它信息！";
                    break;
                case 8:
                    ChangMemberIdUserControl use8 = new ChangMemberIdUserControl();
                    use8.Dock = DockStyle.Fill;
                    this.panelControl1.Controls.Add(use8);
                    lblmessage.Text = "提示：会员编号一旦经过修改，原来编号即将失效！";
                    break;
            }
        }

        /// <summary>
        /// 将获取的信息再回写到
        /// 控件
        /// </summary>
        private void SetMemberInfo()
        {
            // Copies the member's identity, points and money totals into the summary tab. Load
            // calls it after m_MemberInfo is set, and the tab handler calls it again.
            this.labelMemberNo.Text = m_MemberInfo.会员编号;
            this.labelMemberCardNo.Text = m_MemberInfo.会员卡卡号;
            this.labelMemberName.Text = m_MemberInfo.姓名;
            this.labelState.Text = m_MemberInfo.卡状态;
            this.labelMemberNo.ForeColor = Color.Blue;
            this.labelMemberCardNo.ForeColor = Color.Blue;
            this.labelMemberName.ForeColor = Color.Blue;


            // F0 rounds points to whole numbers, so 1234.6 shows as 1235; the money fields below
            // use C, the currency format of the current culture.
            this.lblIntegral.Text = m_MemberInfo.累计积分.ToString("F0");
            this.lblLeavl.Text = m_MemberInfo.级别图形;
            this.lblOpenBranch.Text = m_MemberInfo.分店名称;
            this.lblUsebaleIntegral.Text = m_MemberInfo.可用积分.ToString("F0");
            this.lblUsedIntegral.Text = m_MemberInfo.已用积分.ToString("F0");
            this.lbl产品消费.Text = m_MemberInfo.产品消费.ToString("C");
            this.lbl卡项消费.Text = m_MemberInfo.卡项消费.ToString("C");
            this.lbl可用赠金.Text = m_MemberInfo.可用赠金.ToString("C");
            this.lbl累计存款.Text = m_MemberInfo.累计存款.ToString("C");
            this.lbl累计付现.Text = m_MemberInfo.累计付现.ToString("C");
            this.lbl累计赠金.Text = m_MemberInfo.累计赠金.ToString("C");
            this.lbl欠款.Text = m_MemberInfo.欠款.ToString("C");
            this.lbl项目消费.Text = m_MemberInfo.项目消费.ToString("C");
            this.lbl已用赠金.Text = m_MemberInfo.已用赠金.ToString("C");
            this.lbFlowAdvistor.Text = m_MemberInfo.跟踪顾问;
            // Shows the last visit as year-month-day and hour only, without minutes.
            this.最后来店时间label.Text = m_MemberInfo.最后消费时间.ToString("yyyy-MM-dd HH");
        }



        /// <summary>
        /// //绑定账户余额
        /// </summary>
        private void DataBind()
        {
            // Builds a condition fragment that GetModelList adds to its query; a member ID X gives
            // " AND 会员ID='X'". The rows are kept in m_MemberAccountInfoList so the tab handler can
            // reuse them.
            string str = string.Format(" AND 会员ID='{0}'", m_MemberInfo.会员ID);
            m_MemberAccountInfoList = dbAccount.GetModelList(str);
            gridControl2.DataSource = m_MemberAccountInfoList;
            this.gridView2.BestFitColumns();
        }

        private void GetSalDetalInfo(string sql)
        {
            // Always limits rows to this member and sorts the newest checkout first. A non-empty
            // sql goes in front as an extra condition, so " AND 消费类型=1" becomes " AND 消费类型=1 AND
            // 会员ID='X' ORDER BY 结账日期 DESC". A caller's fragment must therefore start with AND and
            // cannot carry its own ORDER BY.
            string sqlTemp = " AND 会员ID='" + m_MemberInfo.会员ID.ToString() + "' ORDER BY 结账日期 DESC";
            if (sql != string.Empty)
            {
                sqlTemp = sql + sqlTemp;
            }
            Lanvotor.Spa.Bll.Business.BSaleMain d = new Lanvotor.Spa.Bll.Business.BSaleMain();
            // The list is stored in m_SaleMainInfoList so later tab changes can rebind it without
            // a query.
            m_SaleMainInfoList = d.GetModelList(sqlTemp);
            gridControl1.DataSource = m_SaleMainInfoList;
            this.gridView1.BestFitColumns();

        }

        /// <summary>
        /// 窗体标题
        /// </summary>
        /// <param name="temp"></param>
        /// <returns></returns>
        public string GetFormText(int temp)
        {
            // Maps Num to the operation name that Load puts at the start of the window title.
            // Values outside 0 to 8 return an empty string.
            string formText = string.Empty;
            switch (temp)
            {
                case 0: formText = "挂失"; break;
                case 1: formText = "启用"; break;
                case 2: formText = "冻结"; break;
                case 3: formText = "更改卡号"; break;
                case 4: formText = "注销"; break;
                case 5: formText = "找回密码"; break;
                case 6: formText = "更改密码"; break;
                case 7: formText = "补办会员卡"; break;
                case 8: formText = "会员编号更改"; break;
            }
            return formText;
        }

        /// <summary>
        /// 判断会员卡状态
        /// </summary>
        private void JudgeMemberCardState()
        {
            // Closes the form with a notice when the card is already 启用 or 冻结; any other state
            // falls through and does nothing. The switch reads m_MemberInfo.卡状态 first, so
            // m_MemberInfo must already be set.
            switch (m_MemberInfo.卡状态)
            {
                case "启用":
                    if (m_MemberInfo != null && m_MemberInfo.卡状态 == "启用")
                    {
                        MessageBox.Show("该会员卡状态已处于[启用]状态！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.Close();
                        return;
                    }
                    break;
                case "冻结":
                    if (m_MemberInfo != null && m_MemberInfo.卡状态 == "冻结")
                    {
                        MessageBox.Show("该会员卡状态已处于[冻结]状态！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.Close();
                        return;
                    }
                    break;

            }
        }

        private void SetCardRecod(string OperateStyle,string Remark)
        {
            // A new GUID on each call gives every history row its own LinkCode, even though the
            // same record object is reused.
            m_CardRecordInfo.LinkCode = System.Guid.NewGuid();
            // Card and member numbers are read after the caller's edits, so a card change or
            // number change is logged with the new values.
            m_CardRecordInfo.会员卡号 = m_MemberInfo.会员卡卡号;
            m_CardRecordInfo.会员卡表面号 = m_MemberInfo.会员卡表面号;

            m_CardRecordInfo.会员编号 = m_MemberInfo.会员编号;
            m_CardRecordInfo.处理类型 = OperateStyle;
            m_CardRecordInfo.处理日期 = System.DateTime.Now;
            // The operator is stored as user number and name joined by a bar, so 001 and Admin
            // give "001|Admin".
            m_CardRecordInfo.操作员 = Permissions.UserInfo.用户编号
                + "|" + Permissions.UserInfo.用户名称;
            m_CardRecordInfo.备注 = Remark;
            m_BCardRecord.Add(m_CardRecordInfo);

      
        }

        #region 事件
        private void CardLoseForm_Load(object sender, EventArgs e)
        {
            // Keeps the form hidden while the picker is open. It stays hidden if a check below
            // closes it.
            this.Visible = false;
            MemberEnterForm f = new MemberEnterForm();
            f.Hide();
            // Any result other than OK from the picker closes this form without loading data.
            if (f.ShowDialog() == DialogResult.OK)
            {
                // The title joins the operation name from GetFormText with the member's name and
                // card number.
                this.Text = GetFormText(Num) + "【会员：" + f.m_MemberInfo.姓名 + "　卡号：" + f.m_MemberInfo.会员卡卡号 + "】";             
               
                m_MemberInfo = f.m_MemberInfo;

                // Loss report, freeze, card change and both password operations refuse a card in
                // the 冻结 state. A loss report also stores 冻结, so such a card must be enabled (Num
                // 1) before any of these can run.
                if ((this.Num == 0 || this.Num == 2 || this.Num == 3
                    ||this.Num==5||this.Num==6) && m_MemberInfo.卡状态 == "冻结")
                {
                    MessageBox.Show("该卡已经冻结,请启用后操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                    return;
                }
                // Enable refuses a card that is already 正常.
                if (this.Num == 1 && m_MemberInfo.卡状态 == "正常")
                {
                    MessageBox.Show("该卡已启用！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                    return;
                }
                // Reissue only continues for a member with an empty card number; any existing
                // number stops it here.
                if (this.Num == 7 && m_MemberInfo.会员卡卡号 != string.Empty)
                {
                    MessageBox.Show("该会员已经拥有会员卡【" + m_MemberInfo.会员卡卡号
                        + "】无需补办！", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    this.Close();
                    return;
                }
                // The order matters. The labels, both grids and the input panel all read
                // m_MemberInfo, which is only set above, and ViewControl must run before 办理 can
                // find a control to dispatch on.
                this.Visible = true;
                this.SetMemberInfo();
                this.DataBind();
                GetSalDetalInfo(string.Empty);
                ViewControl();   
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// Rebinds a grid from its cached list when one exists, or queries it when that cache is
        /// still null.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // An empty member number skips all rebinding.
            if (m_MemberInfo.会员编号 != string.Empty)
            {
                if (xtraTabControl1.SelectedTabPageIndex == 2)
                {
                    // Null means DataBind has not filled the cache yet, so it queries; otherwise
                    // the stored rows are bound again.
                    if (m_MemberAccountInfoList == null)
                    {
                        this.DataBind();
                    }
                    else
                    {
                        gridControl2.DataSource = m_MemberAccountInfoList;
                        this.gridView2.BestFitColumns();
                    }
                }
                if (xtraTabControl1.SelectedTabPageIndex == 3)
                {
                    // Refreshes the summary labels from the current m_MemberInfo.
                    this.SetMemberInfo();
                }
                if (xtraTabControl1.SelectedTabPageIndex == 1)
                {
                    if (m_SaleMainInfoList == null)
                    {
                        this.GetSalDetalInfo(string.Empty);
                    }
                    else
                    {
                        gridControl1.DataSource = m_SaleMainInfoList;
                        this.gridView1.BestFitColumns();
                    }
                   
                }
            }
          
        }
        /// <summary>
        /// 窗体办理
        /// 分界线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button办理_Click(object sender, EventArgs e)
        {
            // Dispatches on the Name of the control that ViewControl put in the panel; a Name
            // matching no case does nothing. Each case first asks that control's IsDataPass. On
            // failure nothing changes and the form stays open for correction.
            switch (panelControl1.Controls[0].Name)
            {
                case "CardLoseInfoUserControl":
                    if (((CardLoseInfoUserControl)this.panelControl1.Controls[0]).IsDataPass())
                    {

                        // A loss report also needs the member's own password check, which receives
                        // the card number and member ID.
                        MemberPwdCheckedForm memberPwdForm = new MemberPwdCheckedForm();
                        memberPwdForm._PubCardID = m_MemberInfo.会员卡卡号;
                        memberPwdForm._MemberId = m_MemberInfo.会员ID;
                        // Cancelling the password check leaves the member unchanged and the form
                        // open.
                        if (memberPwdForm.ShowDialog() == DialogResult.OK)
                    {

                        // Any exception from Update or from logging lands in the catch. Because
                        // Update runs first, the member change may already be saved when the
                        // failure message appears. The form closes either way.
                        try {

                            // A loss report stores the same 冻结 state as a freeze; only the history
                            // type 会员卡挂失 tells the two apart.
                            m_MemberInfo.卡状态 = "冻结";
                            m_Member.Update(m_MemberInfo);
                            SetCardRecod("会员卡挂失", ((CardLoseInfoUserControl)this.panelControl1.Controls[0])._PublictxtRemark);
                            MessageBox.Show("卡号挂失已成功！", "提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                            this.Close();
                        }
                        catch
                        {
                            MessageBox.Show("卡号挂失失败！", "提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                            this.Close();

                        }
                    }
                    }
                    break;

                case "UseCardInfoUserControl":
                    if (((UseCardInfoUserControl)this.panelControl1.Controls[0]).IsDataPass())
                    {

                        try {

                            // Enable stores 正常, the state that Load's enable check treats as
                            // already enabled.
                            m_MemberInfo.卡状态 = "正常";
                            m_Member.Update(m_MemberInfo);
                            SetCardRecod("会员卡启用", ((UseCardInfoUserControl)this.panelControl1.Controls[0])._PublictxtRemark);
                            MessageBox.Show("会员卡启用成功！", "提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                            this.Close();
                        }
                        catch
                        {
                            MessageBox.Show("会员卡启用失败！", "提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                            this.Close();

                        }
                    }
                    break;
                case "CardFreezeUserControl":
                    if (((CardFreezeUserControl)this.panelControl1.Controls[0]).IsDataPass())
                    {

                        try {

                            // Once saved, 冻结 makes Load refuse operations 0, 2, 3, 5 and 6 for
                            // this card.
                            m_MemberInfo.卡状态 = "冻结";
                            m_Member.Update(m_MemberInfo);
                            SetCardRecod("会员卡冻结", ((CardFreezeUserControl)this.panelControl1.Controls[0])._PublictxtRemark);
                            MessageBox.Show("会员卡冻结成功！", "提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                            this.Close();
                        }
                        catch
                        {
                            MessageBox.Show("会员卡冻结失败！", "提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                            this.Close();

                        }
                    }
                    break;

                case "CardChangeNotherCardUserControl":
                    if (((CardChangeNotherCardUserControl)this.panelControl1.Controls[0]).IsDataPass())
                    {

                        try {

                            // A blank face number keeps the old one, while the card number is
                            // always replaced by the new one.
                            if (((CardChangeNotherCardUserControl)this.panelControl1.Controls[0])._PublicfaceCard != string.Empty)
                            {
                                m_MemberInfo.会员卡表面号 = ((CardChangeNotherCardUserControl)this.panelControl1.Controls[0])._PublicfaceCard;
                            }
                            m_MemberInfo.会员卡卡号 = ((CardChangeNotherCardUserControl)this.panelControl1.Controls[0])._PublictxtNewCard;
                            m_Member.Update(m_MemberInfo);
                            SetCardRecod("会员卡更换", ((CardChangeNotherCardUserControl)this.panelControl1.Controls[0])._PublictxtRemark);
                            MessageBox.Show("更换会员卡号成功！", "提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                            this.Close();
                        }
                        catch
                        {
                            MessageBox.Show("更换会员卡号失败！", "提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                            this.Close();

                        }
                    }
                    break;
                case "CardLogOutUserControl":
                    if (((CardLogOutUserControl)this.panelControl1.Controls[0]).IsDataPass())
                    {
                        ManagerCheckedForm managerForm = new ManagerCheckedForm();
                        if (managerForm.ShowDialog() == DialogResult.OK)
                        {
                            try {
                                System.Windows.Forms.MessageBox.Show("此功能暂在建设...", "提示", MessageBoxButtons.OK,
                                      MessageBoxIcon.Asterisk);

                                this.Close();
                            }
                            catch
                            {
                                MessageBox.Show("会员卡注销失败！", "提示", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                                this.Close();

                            }
                        }
                    }
                    break;

                case "ChengeCardPwdUserControl":
                    if (((ChengeCardPwdUserControl)this.panelControl1.Controls[0]).IsDataPass())
                    {
                        // ChangeMemberPwdForm receives the current password as oldpwd and, on OK,
                        // supplies the new one in newpwd.
                        ChangeMemberPwdForm frm = new ChangeMemberPwdForm();
                        frm.oldpwd = m_MemberInfo.会员卡密码;
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            try {

                                // The new password is stored only after the dialog returns OK;
                                // cancelling leaves the member untouched and the form open.
                                m_MemberInfo.会员卡密码 = frm.newpwd;
                                m_Member.Update(m_MemberInfo);
                                SetCardRecod("更改会员卡密码", ((ChengeCardPwdUserControl)this.panelControl1.Controls[0])._PublictxtRemark);
                                MessageBox.Show("更改会员卡密码成功！", "提示", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                                this.Close();
                            }
                            catch
                            {
                                MessageBox.Show("更改会员卡密码失败！", "提示", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                                this.Close();

                            }
                        }
                    }
                    break;

                case "ForgetCardPwdUserControl":
                    if (((ForgetCardPwdUserControl)this.panelControl1.Controls[0]).IsDataPass())
                    {
                        // A forgotten password needs manager approval first and then a new
                        // password from PWDForm; no old password is asked for. It is logged under
                        // the same type as a normal password change.
                        ManagerCheckedForm managerForm = new ManagerCheckedForm();
                        if (managerForm.ShowDialog() == DialogResult.OK)
                        {
                            PWDForm frm = new PWDForm();
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                try {

                                    m_MemberInfo.会员卡密码 = frm.newpwd;
                                    m_Member.Update(m_MemberInfo);
                                    SetCardRecod("更改会员卡密码", ((ForgetCardPwdUserControl)this.panelControl1.Controls[0])._PublictxtRemark);
                                    MessageBox.Show("更改会员卡密码成功！", "提示", MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                                    this.Close();
                                }
                                catch
                                {
                                    MessageBox.Show("更改会员卡密码失败！", "提示", MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                                    this.Close();

                                }
                            }
                        }
                    }
                    break;
                //补办会员卡
                case "AddCardUserControl":
                    if (((AddCardUserControl)this.panelControl1.Controls[0]).IsDataPass())
                    {
                        PWDForm frm = new PWDForm();
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            try {

                                // The face number falls back to the new card number when it is
                                // left blank.
                                if (((AddCardUserControl)this.panelControl1.Controls[0])._PublictxtFaceNo != string.Empty)
                                {
                                    m_MemberInfo.会员卡表面号 = 
                                        ((AddCardUserControl)this.panelControl1.Controls[0])._PublictxtFaceNo;
                                }
                                else
                                {
                                    m_MemberInfo.会员卡表面号 =
                                        ((AddCardUserControl)this.panelControl1.Controls[0])._PublictxtNewCard;
                                }
                                m_MemberInfo.会员卡卡号 =
                                    ((AddCardUserControl)this.panelControl1.Controls[0])._PublictxtNewCard;
                                m_MemberInfo.会员卡密码 = frm.newpwd;
                                // A reissued card starts in the 正常 state whatever the member's
                                // previous state was, and it gets the password entered in PWDForm.
                                m_MemberInfo.卡状态 = "正常";
                                m_Member.Update(m_MemberInfo);
                                SetCardRecod("补办会员卡", ((AddCardUserControl)this.panelControl1.Controls[0])._PublictxtRemark);

                                MessageBox.Show("补办会员卡成功！", "提示", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                                frm.Close();
                                this.Close();
                            }
                            catch
                            {
                                MessageBox.Show("补办会员卡失败！", "提示", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                                this.Close();
                            }
                        }
                    }
                    break;

                case "ChangMemberIdUserControl":
                    if (((ChangMemberIdUserControl)this.panelControl1.Controls[0]).IsDataPass())
                    {

                        try {

                            // The new member number replaces the old one in place, so the history
                            // row written next records the new number.
                            m_MemberInfo.会员编号 = ((ChangMemberIdUserControl)this.panelControl1.Controls[0])._PublictxtMemberId;
                            m_Member.Update(m_MemberInfo);
                            SetCardRecod("会员编号更改", ((ChangMemberIdUserControl)this.panelControl1.Controls[0])._PublictxtRemark);
                            MessageBox.Show("更换会员编号成功！", "提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                            this.Close();
                        }
                        catch
                        {
                            MessageBox.Show("更换会员编号失败！", "提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                            this.Close();

                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Closes without saving anything.
        /// </summary>
        private void button取消_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Paints the 尾款 cell with appError when the remaining balance is above zero; other columns
        /// and zero or negative balances keep the default look. Convert.ToDecimal turns a null
        /// value into 0, so such a cell is not highlighted.
        /// </summary>
        private void gridView2_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            object val = this.gridView2.GetRowCellValue(e.RowHandle, e.Column);
            if (e.Column.FieldName == "尾款" && Convert.ToDecimal(val) > 0)
                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, this.appError);  
        }
        #endregion

    }
}
