namespace BusinessManage
{
    partial class BuyPackageForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Lanvotor.Spa.Bll.Business.BSaleMain m_BSaleMain = new Lanvotor.Spa.Bll.Business.BSaleMain();
        private Lanvotor.Spa.Bll.Business.BSalePayforDetail m_BSalePayforDetail = new Lanvotor.Spa.Bll.Business.BSalePayforDetail();
        private Lanvotor.Spa.Bll.Business.BMemberAccount m_BMemberAccount = new Lanvotor.Spa.Bll.Business.BMemberAccount();

        //数据类
        private Lanvotor.Spa.Bll.Member.Member m_Member = new Lanvotor.Spa.Bll.Member.Member();
        private Lanvotor.Spa.Model.Member.MemberInfo m_MemberInfo;
        private System.Collections.Generic.List<Lanvotor.Spa.Model.Member.MemberInfo> m_MemberInfoList = new System.Collections.Generic.List<Lanvotor.Spa.Model.Member.MemberInfo>();
        private System.Collections.Generic.List<Lanvotor.Spa.Model.Business.MemberAccountBindItemInfo> m_MemberAccountBindItemList = new System.Collections.Generic.List<Lanvotor.Spa.Model.Business.MemberAccountBindItemInfo>();
        private Lanvotor.Spa.Model.Business.MemberAccountInfo m_MemberAccountInfo;
        private Lanvotor.Spa.Model.Business.MemberAccountBindItemInfo m_MemberAccountBindItemInfo;
        private Lanvotor.Spa.Model.Business.SalePayforDetailInfo m_SalePayforDetailInfo;
        private Lanvotor.Spa.Model.Business.SaleProfitInfo m_SaleProfitInfo;
        private System.Collections.Hashtable m_SaleProfitHashTable = new System.Collections.Hashtable();
        private System.Collections.Generic.List<Lanvotor.Spa.Model.Business.SaleProfitInfo> m_SaleProfitInfoList;
        private Lanvotor.Spa.Model.Business.SaleDetailInfo m_SaleDetailInfo;
        private Lanvotor.Spa.Model.Business.SaleDetailInfo m_FocusedRowChangedModel;
        private System.Collections.Generic.List<Lanvotor.Spa.Model.Business.SaleDetailInfo> m_SaleDetailInfoList = new System.Collections.Generic.List<Lanvotor.Spa.Model.Business.SaleDetailInfo>();
        private System.Collections.Generic.List<Lanvotor.Spa.Model.Package.PackageBindItemInfo> m_PackageBindItemList = new System.Collections.Generic.List<Lanvotor.Spa.Model.Package.PackageBindItemInfo>();
        private System.Collections.Hashtable m_PackageBindItemHashtable = new System.Collections.Hashtable();
        private Lanvotor.Spa.Model.Business.SaleMainInfo m_SaleMainInfo;
        private Lanvotor.Spa.Bll.Business.BMemberAccount B_BMemberAccount = new Lanvotor.Spa.Bll.Business.BMemberAccount();
        private System.Collections.Generic.List<Lanvotor.Spa.Model.CommonModel.SalesCommissionTwoInfo> m_SalesCommissionTwoList = new System.Collections.Generic.List<Lanvotor.Spa.Model.CommonModel.SalesCommissionTwoInfo>();
        System.Collections.Generic.List<Lanvotor.Spa.Model.CommonModel.MemberPresentMoneyInfo> m_MemberPresentMoneyInfoList = new System.Collections.Generic.List<Lanvotor.Spa.Model.CommonModel.MemberPresentMoneyInfo>();
        private System.Data.DataTable m_DiscountPackageTable = new System.Data.DataTable();
        private Lanvotor.Spa.Model.CommonModel.SalesCommissionInfo m_SalesCommissionModel = new Lanvotor.Spa.Model.CommonModel.SalesCommissionInfo();
        private System.Collections.Generic.List<Lanvotor.Spa.Model.CommonModel.SalesCommissionInfo> m_SalesCommissionList = new System.Collections.Generic.List<Lanvotor.Spa.Model.CommonModel.SalesCommissionInfo>();
       
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BuyPackageForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox备注说明 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button关闭 = new System.Windows.Forms.Button();
            this.button结账 = new System.Windows.Forms.Button();
            this.dateTimePicker开单日期 = new System.Windows.Forms.DateTimePicker();
            this.textBox流水号 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox收银单号 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.textBox本月消费 = new System.Windows.Forms.TextBox();
            this.buttonEdit会员卡号 = new DevExpress.XtraEditors.ButtonEdit();
            this.radioButton男 = new System.Windows.Forms.RadioButton();
            this.radioButton女 = new System.Windows.Forms.RadioButton();
            this.textBox姓名 = new System.Windows.Forms.TextBox();
            this.textBox备注 = new System.Windows.Forms.TextBox();
            this.textBox订金 = new System.Windows.Forms.TextBox();
            this.textBox欠款 = new System.Windows.Forms.TextBox();
            this.textBox上次来店 = new System.Windows.Forms.TextBox();
            this.textBox卡号 = new System.Windows.Forms.TextBox();
            this.textBox积分 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox编号 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.button会员进入 = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.buttonPresentMoney = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.buttonPresentItem = new System.Windows.Forms.Button();
            this.button删除套餐 = new System.Windows.Forms.Button();
            this.button选择套餐 = new System.Windows.Forms.Button();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.赠送项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.打折ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn是否赠送 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn项目编号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn项目名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn单价 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn数量 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn折扣率 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn合计 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn划卡名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn计现金金额 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn扣卡金额 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn备注说明 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.扣卡类别折扣率BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button删除员工 = new System.Windows.Forms.Button();
            this.button添加员工 = new System.Windows.Forms.Button();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn员工编号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn姓名 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn职位名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn是否点客 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn业绩比例 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn消耗业绩比例 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn服务提成 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn卡项业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn独立卡项业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn特殊卡项业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn消耗业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn其它业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit会员卡号.Properties)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.扣卡类别折扣率BindingSource)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.textBox备注说明);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.button关闭);
            this.panel1.Controls.Add(this.button结账);
            this.panel1.Controls.Add(this.dateTimePicker开单日期);
            this.panel1.Controls.Add(this.textBox流水号);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.textBox收银单号);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(842, 64);
            this.panel1.TabIndex = 1;
            // 
            // textBox备注说明
            // 
            this.textBox备注说明.Location = new System.Drawing.Point(69, 33);
            this.textBox备注说明.Name = "textBox备注说明";
            this.textBox备注说明.Size = new System.Drawing.Size(481, 21);
            this.textBox备注说明.TabIndex = 102;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 101;
            this.label4.Text = "备注说明：";
            // 
            // button关闭
            // 
            this.button关闭.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button关闭.Location = new System.Drawing.Point(695, 12);
            this.button关闭.Name = "button关闭";
            this.button关闭.Size = new System.Drawing.Size(84, 38);
            this.button关闭.TabIndex = 27;
            this.button关闭.Text = "关闭";
            this.button关闭.UseVisualStyleBackColor = true;
            this.button关闭.Click += new System.EventHandler(this.button关闭_Click);
            // 
            // button结账
            // 
            this.button结账.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button结账.Location = new System.Drawing.Point(597, 12);
            this.button结账.Name = "button结账";
            this.button结账.Size = new System.Drawing.Size(84, 38);
            this.button结账.TabIndex = 26;
            this.button结账.Text = "结账";
            this.button结账.UseVisualStyleBackColor = true;
            this.button结账.Click += new System.EventHandler(this.button结账_Click);
            // 
            // dateTimePicker开单日期
            // 
            this.dateTimePicker开单日期.Location = new System.Drawing.Point(267, 7);
            this.dateTimePicker开单日期.Name = "dateTimePicker开单日期";
            this.dateTimePicker开单日期.Size = new System.Drawing.Size(95, 21);
            this.dateTimePicker开单日期.TabIndex = 99;
            // 
            // textBox流水号
            // 
            this.textBox流水号.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.textBox流水号.Location = new System.Drawing.Point(69, 7);
            this.textBox流水号.Name = "textBox流水号";
            this.textBox流水号.ReadOnly = true;
            this.textBox流水号.Size = new System.Drawing.Size(125, 21);
            this.textBox流水号.TabIndex = 100;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(204, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "开单日期：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(5, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "流 水 号：";
            // 
            // textBox收银单号
            // 
            this.textBox收银单号.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox收银单号.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox收银单号.Location = new System.Drawing.Point(431, 7);
            this.textBox收银单号.Name = "textBox收银单号";
            this.textBox收银单号.Size = new System.Drawing.Size(119, 21);
            this.textBox收银单号.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(367, 12);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "收银单号：";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.textBox本月消费);
            this.panel3.Controls.Add(this.buttonEdit会员卡号);
            this.panel3.Controls.Add(this.radioButton男);
            this.panel3.Controls.Add(this.radioButton女);
            this.panel3.Controls.Add(this.textBox姓名);
            this.panel3.Controls.Add(this.textBox备注);
            this.panel3.Controls.Add(this.textBox订金);
            this.panel3.Controls.Add(this.textBox欠款);
            this.panel3.Controls.Add(this.textBox上次来店);
            this.panel3.Controls.Add(this.textBox卡号);
            this.panel3.Controls.Add(this.textBox积分);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.textBox编号);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.button会员进入);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 64);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(842, 110);
            this.panel3.TabIndex = 3;
            // 
            // textBox本月消费
            // 
            this.textBox本月消费.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.textBox本月消费.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBox本月消费.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox本月消费.ForeColor = System.Drawing.Color.Blue;
            this.textBox本月消费.Location = new System.Drawing.Point(186, 47);
            this.textBox本月消费.Name = "textBox本月消费";
            this.textBox本月消费.ReadOnly = true;
            this.textBox本月消费.Size = new System.Drawing.Size(117, 21);
            this.textBox本月消费.TabIndex = 15;
            this.textBox本月消费.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox本月消费.Click += new System.EventHandler(this.textBox本月消费_Click);
            // 
            // buttonEdit会员卡号
            // 
            this.buttonEdit会员卡号.EditValue = "支持编号、姓名、简码、电话、手机查询";
            this.buttonEdit会员卡号.Location = new System.Drawing.Point(40, 13);
            this.buttonEdit会员卡号.Name = "buttonEdit会员卡号";
            this.buttonEdit会员卡号.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.buttonEdit会员卡号.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.buttonEdit会员卡号.Properties.Appearance.Options.UseBackColor = true;
            this.buttonEdit会员卡号.Properties.Appearance.Options.UseForeColor = true;
            this.buttonEdit会员卡号.Properties.Appearance.Options.UseTextOptions = true;
            this.buttonEdit会员卡号.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.buttonEdit会员卡号.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonEdit会员卡号.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit会员卡号.Size = new System.Drawing.Size(263, 19);
            this.buttonEdit会员卡号.TabIndex = 4;
            this.buttonEdit会员卡号.ToolTip = "支持编号、卡号、卡表面号、姓名、简码、电话、手机查询；输入查询条件后按 Enter 键";
            this.buttonEdit会员卡号.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.buttonEdit会员卡号.ToolTipTitle = "信息提示";
            this.buttonEdit会员卡号.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit会员卡号_ButtonClick);
            this.buttonEdit会员卡号.Leave += new System.EventHandler(this.buttonEdit会员卡号_Leave);
            this.buttonEdit会员卡号.Enter += new System.EventHandler(this.buttonEdit会员卡号_Enter);
            this.buttonEdit会员卡号.KeyUp += new System.Windows.Forms.KeyEventHandler(this.buttonEdit会员卡号_KeyUp);
            // 
            // radioButton男
            // 
            this.radioButton男.AutoSize = true;
            this.radioButton男.BackColor = System.Drawing.SystemColors.Control;
            this.radioButton男.ForeColor = System.Drawing.Color.Blue;
            this.radioButton男.Location = new System.Drawing.Point(789, 18);
            this.radioButton男.Name = "radioButton男";
            this.radioButton男.Size = new System.Drawing.Size(35, 16);
            this.radioButton男.TabIndex = 9;
            this.radioButton男.TabStop = true;
            this.radioButton男.Text = "男";
            this.radioButton男.UseVisualStyleBackColor = false;
            // 
            // radioButton女
            // 
            this.radioButton女.AutoSize = true;
            this.radioButton女.BackColor = System.Drawing.SystemColors.Control;
            this.radioButton女.ForeColor = System.Drawing.Color.Blue;
            this.radioButton女.Location = new System.Drawing.Point(748, 18);
            this.radioButton女.Name = "radioButton女";
            this.radioButton女.Size = new System.Drawing.Size(35, 16);
            this.radioButton女.TabIndex = 8;
            this.radioButton女.TabStop = true;
            this.radioButton女.Text = "女";
            this.radioButton女.UseVisualStyleBackColor = false;
            // 
            // textBox姓名
            // 
            this.textBox姓名.Location = new System.Drawing.Point(578, 14);
            this.textBox姓名.Name = "textBox姓名";
            this.textBox姓名.ReadOnly = true;
            this.textBox姓名.Size = new System.Drawing.Size(117, 21);
            this.textBox姓名.TabIndex = 7;
            // 
            // textBox备注
            // 
            this.textBox备注.Location = new System.Drawing.Point(40, 75);
            this.textBox备注.Name = "textBox备注";
            this.textBox备注.ReadOnly = true;
            this.textBox备注.Size = new System.Drawing.Size(793, 21);
            this.textBox备注.TabIndex = 14;
            // 
            // textBox订金
            // 
            this.textBox订金.ForeColor = System.Drawing.Color.Blue;
            this.textBox订金.Location = new System.Drawing.Point(770, 47);
            this.textBox订金.Name = "textBox订金";
            this.textBox订金.ReadOnly = true;
            this.textBox订金.Size = new System.Drawing.Size(63, 21);
            this.textBox订金.TabIndex = 12;
            // 
            // textBox欠款
            // 
            this.textBox欠款.ForeColor = System.Drawing.Color.Red;
            this.textBox欠款.Location = new System.Drawing.Point(639, 47);
            this.textBox欠款.Name = "textBox欠款";
            this.textBox欠款.ReadOnly = true;
            this.textBox欠款.Size = new System.Drawing.Size(64, 21);
            this.textBox欠款.TabIndex = 12;
            // 
            // textBox上次来店
            // 
            this.textBox上次来店.Location = new System.Drawing.Point(489, 47);
            this.textBox上次来店.Name = "textBox上次来店";
            this.textBox上次来店.ReadOnly = true;
            this.textBox上次来店.Size = new System.Drawing.Size(109, 21);
            this.textBox上次来店.TabIndex = 13;
            // 
            // textBox卡号
            // 
            this.textBox卡号.Location = new System.Drawing.Point(40, 47);
            this.textBox卡号.Name = "textBox卡号";
            this.textBox卡号.ReadOnly = true;
            this.textBox卡号.Size = new System.Drawing.Size(80, 21);
            this.textBox卡号.TabIndex = 10;
            // 
            // textBox积分
            // 
            this.textBox积分.Location = new System.Drawing.Point(343, 47);
            this.textBox积分.Name = "textBox积分";
            this.textBox积分.ReadOnly = true;
            this.textBox积分.Size = new System.Drawing.Size(80, 21);
            this.textBox积分.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 79);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "备注：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(708, 52);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "可用订金：";
            // 
            // textBox编号
            // 
            this.textBox编号.Location = new System.Drawing.Point(432, 14);
            this.textBox编号.Name = "textBox编号";
            this.textBox编号.ReadOnly = true;
            this.textBox编号.Size = new System.Drawing.Size(80, 21);
            this.textBox编号.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(604, 52);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "欠款：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(427, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "上次来店：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(124, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "本月消费：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(706, 19);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "性别：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(516, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "顾客姓名：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(5, 52);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "卡号：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(308, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "积分：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(397, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "编号：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "查询：";
            // 
            // button会员进入
            // 
            this.button会员进入.Location = new System.Drawing.Point(308, 11);
            this.button会员进入.Name = "button会员进入";
            this.button会员进入.Size = new System.Drawing.Size(80, 23);
            this.button会员进入.TabIndex = 5;
            this.button会员进入.Text = "会员进入";
            this.button会员进入.UseVisualStyleBackColor = true;
            this.button会员进入.Click += new System.EventHandler(this.button会员进入_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 174);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(842, 179);
            this.tabControl1.TabIndex = 6;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.buttonPresentMoney);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.buttonPresentItem);
            this.tabPage1.Controls.Add(this.button删除套餐);
            this.tabPage1.Controls.Add(this.button选择套餐);
            this.tabPage1.Controls.Add(this.gridControl1);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(834, 154);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "套餐";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // buttonPresentMoney
            // 
            this.buttonPresentMoney.Location = new System.Drawing.Point(360, 9);
            this.buttonPresentMoney.Name = "buttonPresentMoney";
            this.buttonPresentMoney.Size = new System.Drawing.Size(88, 23);
            this.buttonPresentMoney.TabIndex = 24;
            this.buttonPresentMoney.Text = "赠送金额...";
            this.buttonPresentMoney.UseVisualStyleBackColor = true;
            this.buttonPresentMoney.Click += new System.EventHandler(this.buttonPresentMoney_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label14.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.Color.Blue;
            this.label14.Location = new System.Drawing.Point(529, 14);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(119, 14);
            this.label14.TabIndex = 23;
            this.label14.Text = "查看刷卡购卡规则";
            this.label14.Click += new System.EventHandler(this.label14_Click);
            // 
            // buttonPresentItem
            // 
            this.buttonPresentItem.Location = new System.Drawing.Point(245, 9);
            this.buttonPresentItem.Name = "buttonPresentItem";
            this.buttonPresentItem.Size = new System.Drawing.Size(115, 23);
            this.buttonPresentItem.TabIndex = 22;
            this.buttonPresentItem.Text = "赠送项目产品...";
            this.buttonPresentItem.UseVisualStyleBackColor = true;
            this.buttonPresentItem.Click += new System.EventHandler(this.buttonPresentItem_Click);
            // 
            // button删除套餐
            // 
            this.button删除套餐.Location = new System.Drawing.Point(128, 9);
            this.button删除套餐.Name = "button删除套餐";
            this.button删除套餐.Size = new System.Drawing.Size(79, 23);
            this.button删除套餐.TabIndex = 21;
            this.button删除套餐.Text = "删除当前行";
            this.button删除套餐.UseVisualStyleBackColor = true;
            this.button删除套餐.Click += new System.EventHandler(this.button删除套餐_Click);
            // 
            // button选择套餐
            // 
            this.button选择套餐.Location = new System.Drawing.Point(45, 9);
            this.button选择套餐.Name = "button选择套餐";
            this.button选择套餐.Size = new System.Drawing.Size(83, 23);
            this.button选择套餐.TabIndex = 20;
            this.button选择套餐.Text = "选择套餐...";
            this.button选择套餐.UseVisualStyleBackColor = true;
            this.button选择套餐.Click += new System.EventHandler(this.button选择套餐_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(3, 3);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemTextEdit1});
            this.gridControl1.Size = new System.Drawing.Size(828, 148);
            this.gridControl1.TabIndex = 6;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.赠送项目ToolStripMenuItem,
            this.toolStripSeparator1,
            this.打折ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(119, 54);
            this.contextMenuStrip1.Paint += new System.Windows.Forms.PaintEventHandler(this.contextMenuStrip1_Paint);
            // 
            // 赠送项目ToolStripMenuItem
            // 
            this.赠送项目ToolStripMenuItem.Name = "赠送项目ToolStripMenuItem";
            this.赠送项目ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.赠送项目ToolStripMenuItem.Text = "赠送项目";
            this.赠送项目ToolStripMenuItem.Click += new System.EventHandler(this.赠送项目ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(115, 6);
            // 
            // 打折ToolStripMenuItem
            // 
            this.打折ToolStripMenuItem.Name = "打折ToolStripMenuItem";
            this.打折ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.打折ToolStripMenuItem.Text = "打折";
            this.打折ToolStripMenuItem.Click += new System.EventHandler(this.打折ToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn是否赠送,
            this.gridColumn项目编号,
            this.gridColumn项目名称,
            this.gridColumn单价,
            this.gridColumn数量,
            this.gridColumn折扣率,
            this.gridColumn合计,
            this.gridColumn划卡名称,
            this.gridColumn计现金金额,
            this.gridColumn扣卡金额,
            this.gridColumn备注说明});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupPanelText = " ";
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.gridView1.Click += new System.EventHandler(this.gridView1_Click);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            // 
            // gridColumn是否赠送
            // 
            this.gridColumn是否赠送.Caption = "是否赠送";
            this.gridColumn是否赠送.FieldName = "是否赠送";
            this.gridColumn是否赠送.Name = "gridColumn是否赠送";
            this.gridColumn是否赠送.OptionsColumn.AllowEdit = false;
            this.gridColumn是否赠送.Visible = true;
            this.gridColumn是否赠送.VisibleIndex = 0;
            // 
            // gridColumn项目编号
            // 
            this.gridColumn项目编号.Caption = "套餐编号";
            this.gridColumn项目编号.FieldName = "项目编号";
            this.gridColumn项目编号.Name = "gridColumn项目编号";
            this.gridColumn项目编号.OptionsColumn.AllowEdit = false;
            this.gridColumn项目编号.Visible = true;
            this.gridColumn项目编号.VisibleIndex = 1;
            // 
            // gridColumn项目名称
            // 
            this.gridColumn项目名称.Caption = "套餐名称";
            this.gridColumn项目名称.FieldName = "项目名称";
            this.gridColumn项目名称.Name = "gridColumn项目名称";
            this.gridColumn项目名称.OptionsColumn.AllowEdit = false;
            this.gridColumn项目名称.Visible = true;
            this.gridColumn项目名称.VisibleIndex = 2;
            // 
            // gridColumn单价
            // 
            this.gridColumn单价.Caption = "单价";
            this.gridColumn单价.DisplayFormat.FormatString = "c";
            this.gridColumn单价.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn单价.FieldName = "单价";
            this.gridColumn单价.Name = "gridColumn单价";
            this.gridColumn单价.OptionsColumn.AllowEdit = false;
            this.gridColumn单价.Visible = true;
            this.gridColumn单价.VisibleIndex = 3;
            // 
            // gridColumn数量
            // 
            this.gridColumn数量.Caption = "数量";
            this.gridColumn数量.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn数量.DisplayFormat.FormatString = "N0";
            this.gridColumn数量.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn数量.FieldName = "数量";
            this.gridColumn数量.Name = "gridColumn数量";
            this.gridColumn数量.OptionsColumn.AllowEdit = false;
            this.gridColumn数量.SummaryItem.DisplayFormat = "{0}";
            this.gridColumn数量.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn数量.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.gridColumn数量.Visible = true;
            this.gridColumn数量.VisibleIndex = 4;
            this.gridColumn数量.Width = 85;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.IsFloatValue = false;
            this.repositoryItemSpinEdit1.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // gridColumn折扣率
            // 
            this.gridColumn折扣率.Caption = "折扣率";
            this.gridColumn折扣率.FieldName = "折扣率";
            this.gridColumn折扣率.Name = "gridColumn折扣率";
            this.gridColumn折扣率.OptionsColumn.AllowEdit = false;
            this.gridColumn折扣率.Visible = true;
            this.gridColumn折扣率.VisibleIndex = 5;
            // 
            // gridColumn合计
            // 
            this.gridColumn合计.Caption = "合计";
            this.gridColumn合计.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridColumn合计.DisplayFormat.FormatString = "N0";
            this.gridColumn合计.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn合计.FieldName = "合计";
            this.gridColumn合计.Name = "gridColumn合计";
            this.gridColumn合计.SummaryItem.DisplayFormat = "合计：{0:N1}";
            this.gridColumn合计.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn合计.Visible = true;
            this.gridColumn合计.VisibleIndex = 6;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "N00";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridColumn划卡名称
            // 
            this.gridColumn划卡名称.Caption = "划卡";
            this.gridColumn划卡名称.FieldName = "划卡名称";
            this.gridColumn划卡名称.Name = "gridColumn划卡名称";
            this.gridColumn划卡名称.OptionsColumn.AllowEdit = false;
            this.gridColumn划卡名称.Visible = true;
            this.gridColumn划卡名称.VisibleIndex = 7;
            this.gridColumn划卡名称.Width = 100;
            // 
            // gridColumn计现金金额
            // 
            this.gridColumn计现金金额.Caption = "计业绩";
            this.gridColumn计现金金额.FieldName = "计业绩";
            this.gridColumn计现金金额.Name = "gridColumn计现金金额";
            this.gridColumn计现金金额.Visible = true;
            this.gridColumn计现金金额.VisibleIndex = 8;
            // 
            // gridColumn扣卡金额
            // 
            this.gridColumn扣卡金额.Caption = "计消耗";
            this.gridColumn扣卡金额.FieldName = "计消耗";
            this.gridColumn扣卡金额.Name = "gridColumn扣卡金额";
            this.gridColumn扣卡金额.Visible = true;
            this.gridColumn扣卡金额.VisibleIndex = 9;
            // 
            // gridColumn备注说明
            // 
            this.gridColumn备注说明.Caption = "备注";
            this.gridColumn备注说明.FieldName = "备注";
            this.gridColumn备注说明.Name = "gridColumn备注说明";
            this.gridColumn备注说明.OptionsColumn.AllowEdit = false;
            this.gridColumn备注说明.Visible = true;
            this.gridColumn备注说明.VisibleIndex = 10;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.treeList1);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(834, 154);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "设置扣卡项目类别折扣率";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2});
            this.treeList1.DataSource = this.扣卡类别折扣率BindingSource;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.ParentFieldName = "PID";
            this.treeList1.Size = new System.Drawing.Size(834, 154);
            this.treeList1.TabIndex = 0;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "类别折扣名称";
            this.treeListColumn1.FieldName = "类型名称";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "类别折扣率%";
            this.treeListColumn2.FieldName = "Discount";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(95, 26);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button删除员工);
            this.panel2.Controls.Add(this.button添加员工);
            this.panel2.Controls.Add(this.gridControl2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 353);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(842, 155);
            this.panel2.TabIndex = 7;
            // 
            // button删除员工
            // 
            this.button删除员工.Location = new System.Drawing.Point(431, 6);
            this.button删除员工.Name = "button删除员工";
            this.button删除员工.Size = new System.Drawing.Size(53, 23);
            this.button删除员工.TabIndex = 25;
            this.button删除员工.Text = "删除";
            this.button删除员工.UseVisualStyleBackColor = true;
            this.button删除员工.Click += new System.EventHandler(this.button删除员工_Click);
            // 
            // button添加员工
            // 
            this.button添加员工.Location = new System.Drawing.Point(372, 6);
            this.button添加员工.Name = "button添加员工";
            this.button添加员工.Size = new System.Drawing.Size(53, 23);
            this.button添加员工.TabIndex = 24;
            this.button添加员工.Text = "添加";
            this.button添加员工.UseVisualStyleBackColor = true;
            this.button添加员工.Click += new System.EventHandler(this.button添加员工_Click);
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.Name = "";
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(842, 155);
            this.gridControl2.TabIndex = 7;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn员工编号,
            this.gridColumn姓名,
            this.gridColumn职位名称,
            this.gridColumn是否点客,
            this.gridColumn业绩比例,
            this.gridColumn消耗业绩比例,
            this.gridColumn服务提成,
            this.gridColumn卡项业绩,
            this.gridColumn独立卡项业绩,
            this.gridColumn特殊卡项业绩,
            this.gridColumn消耗业绩,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn4,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn其它业绩});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.GroupPanelText = " ";
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.RowCountChanged += new System.EventHandler(this.gridView2_RowCountChanged);
            // 
            // gridColumn员工编号
            // 
            this.gridColumn员工编号.Caption = "工号";
            this.gridColumn员工编号.FieldName = "员工编号";
            this.gridColumn员工编号.Name = "gridColumn员工编号";
            this.gridColumn员工编号.OptionsColumn.AllowEdit = false;
            this.gridColumn员工编号.Visible = true;
            this.gridColumn员工编号.VisibleIndex = 0;
            this.gridColumn员工编号.Width = 36;
            // 
            // gridColumn姓名
            // 
            this.gridColumn姓名.Caption = "姓名";
            this.gridColumn姓名.FieldName = "姓名";
            this.gridColumn姓名.Name = "gridColumn姓名";
            this.gridColumn姓名.OptionsColumn.AllowEdit = false;
            this.gridColumn姓名.Visible = true;
            this.gridColumn姓名.VisibleIndex = 1;
            this.gridColumn姓名.Width = 36;
            // 
            // gridColumn职位名称
            // 
            this.gridColumn职位名称.Caption = "职位";
            this.gridColumn职位名称.FieldName = "职位名称";
            this.gridColumn职位名称.Name = "gridColumn职位名称";
            this.gridColumn职位名称.OptionsColumn.AllowEdit = false;
            this.gridColumn职位名称.Visible = true;
            this.gridColumn职位名称.VisibleIndex = 2;
            this.gridColumn职位名称.Width = 36;
            // 
            // gridColumn是否点客
            // 
            this.gridColumn是否点客.Caption = "是否点客";
            this.gridColumn是否点客.FieldName = "是否点客";
            this.gridColumn是否点客.Name = "gridColumn是否点客";
            this.gridColumn是否点客.Visible = true;
            this.gridColumn是否点客.VisibleIndex = 3;
            this.gridColumn是否点客.Width = 60;
            // 
            // gridColumn业绩比例
            // 
            this.gridColumn业绩比例.Caption = "业绩比例";
            this.gridColumn业绩比例.FieldName = "业绩比例";
            this.gridColumn业绩比例.Name = "gridColumn业绩比例";
            this.gridColumn业绩比例.OptionsColumn.AllowEdit = false;
            this.gridColumn业绩比例.Visible = true;
            this.gridColumn业绩比例.VisibleIndex = 4;
            this.gridColumn业绩比例.Width = 60;
            // 
            // gridColumn消耗业绩比例
            // 
            this.gridColumn消耗业绩比例.Caption = "消耗比例";
            this.gridColumn消耗业绩比例.FieldName = "消耗业绩比例";
            this.gridColumn消耗业绩比例.Name = "gridColumn消耗业绩比例";
            this.gridColumn消耗业绩比例.OptionsColumn.AllowEdit = false;
            this.gridColumn消耗业绩比例.Visible = true;
            this.gridColumn消耗业绩比例.VisibleIndex = 5;
            this.gridColumn消耗业绩比例.Width = 60;
            // 
            // gridColumn服务提成
            // 
            this.gridColumn服务提成.Caption = "服务提成";
            this.gridColumn服务提成.DisplayFormat.FormatString = "N1";
            this.gridColumn服务提成.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn服务提成.FieldName = "服务提成";
            this.gridColumn服务提成.Name = "gridColumn服务提成";
            this.gridColumn服务提成.Visible = true;
            this.gridColumn服务提成.VisibleIndex = 7;
            this.gridColumn服务提成.Width = 60;
            // 
            // gridColumn卡项业绩
            // 
            this.gridColumn卡项业绩.Caption = "卡项业绩";
            this.gridColumn卡项业绩.DisplayFormat.FormatString = "N1";
            this.gridColumn卡项业绩.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn卡项业绩.FieldName = "卡项业绩";
            this.gridColumn卡项业绩.Name = "gridColumn卡项业绩";
            this.gridColumn卡项业绩.Visible = true;
            this.gridColumn卡项业绩.VisibleIndex = 8;
            this.gridColumn卡项业绩.Width = 60;
            // 
            // gridColumn独立卡项业绩
            // 
            this.gridColumn独立卡项业绩.Caption = "独立卡项业绩";
            this.gridColumn独立卡项业绩.DisplayFormat.FormatString = "N1";
            this.gridColumn独立卡项业绩.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn独立卡项业绩.FieldName = "独立卡项业绩";
            this.gridColumn独立卡项业绩.Name = "gridColumn独立卡项业绩";
            this.gridColumn独立卡项业绩.Visible = true;
            this.gridColumn独立卡项业绩.VisibleIndex = 9;
            this.gridColumn独立卡项业绩.Width = 84;
            // 
            // gridColumn特殊卡项业绩
            // 
            this.gridColumn特殊卡项业绩.Caption = "特殊卡项业绩";
            this.gridColumn特殊卡项业绩.DisplayFormat.FormatString = "N1";
            this.gridColumn特殊卡项业绩.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn特殊卡项业绩.FieldName = "特殊卡项业绩";
            this.gridColumn特殊卡项业绩.Name = "gridColumn特殊卡项业绩";
            this.gridColumn特殊卡项业绩.Visible = true;
            this.gridColumn特殊卡项业绩.VisibleIndex = 15;
            this.gridColumn特殊卡项业绩.Width = 84;
            // 
            // gridColumn消耗业绩
            // 
            this.gridColumn消耗业绩.Caption = "消耗业绩";
            this.gridColumn消耗业绩.DisplayFormat.FormatString = "N1";
            this.gridColumn消耗业绩.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn消耗业绩.FieldName = "消耗业绩";
            this.gridColumn消耗业绩.Name = "gridColumn消耗业绩";
            this.gridColumn消耗业绩.Visible = true;
            this.gridColumn消耗业绩.VisibleIndex = 6;
            this.gridColumn消耗业绩.Width = 60;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "产品业绩";
            this.gridColumn3.FieldName = "产品业绩";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 11;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "特殊产品业绩";
            this.gridColumn5.FieldName = "特殊产品业绩";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 12;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "卡扣产品业绩";
            this.gridColumn4.FieldName = "卡扣产品业绩";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 13;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "套盒业绩";
            this.gridColumn1.FieldName = "套盒业绩";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 10;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "卡扣套盒业绩";
            this.gridColumn2.FieldName = "卡扣套盒业绩";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 14;
            // 
            // gridColumn其它业绩
            // 
            this.gridColumn其它业绩.Caption = "其它";
            this.gridColumn其它业绩.FieldName = "其它业绩";
            this.gridColumn其它业绩.Name = "gridColumn其它业绩";
            this.gridColumn其它业绩.Visible = true;
            this.gridColumn其它业绩.VisibleIndex = 16;
            // 
            // BuyPackageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 508);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BuyPackageForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "购买套餐";
            this.Load += new System.EventHandler(this.BuyPackageForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit会员卡号.Properties)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.扣卡类别折扣率BindingSource)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button关闭;
        private System.Windows.Forms.Button button结账;
        private System.Windows.Forms.DateTimePicker dateTimePicker开单日期;
        private System.Windows.Forms.TextBox textBox流水号;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit会员卡号;
        private System.Windows.Forms.RadioButton radioButton男;
        private System.Windows.Forms.RadioButton radioButton女;
        private System.Windows.Forms.TextBox textBox姓名;
        private System.Windows.Forms.TextBox textBox备注;
        private System.Windows.Forms.TextBox textBox欠款;
        private System.Windows.Forms.TextBox textBox上次来店;
        private System.Windows.Forms.TextBox textBox积分;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox编号;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button会员进入;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.Button button删除套餐;
        private System.Windows.Forms.Button button选择套餐;
        private System.Windows.Forms.Button button添加员工;
        private System.Windows.Forms.TextBox textBox收银单号;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button button删除员工;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn员工编号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn姓名;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn职位名称;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn是否点客;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn业绩比例;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn服务提成;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn卡项业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn独立卡项业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn特殊卡项业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn消耗业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn是否赠送;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn项目编号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn项目名称;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn单价;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn数量;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn折扣率;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn合计;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn划卡名称;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 赠送项目ToolStripMenuItem;
        private System.Windows.Forms.TextBox textBox备注说明;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.Button buttonPresentItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 打折ToolStripMenuItem;
        private System.Windows.Forms.TextBox textBox卡号;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox订金;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn消耗业绩比例;
        private System.Windows.Forms.TextBox textBox本月消费;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn备注说明;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn其它业绩;
        private System.Windows.Forms.Button buttonPresentMoney;
        
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn计现金金额;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn扣卡金额;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private System.Windows.Forms.TabPage tabPage2;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private System.Windows.Forms.BindingSource 扣卡类别折扣率BindingSource;
    }
}
