/*
 * Lets the user pick one of a member's card accounts. On load the type filter is set to 全部 and, if
 * a member was passed in, accounts matching the GetStrWhere clauses plus that member's ID are
 * queried and bound to the grid. Search and the checkbox rerun the query. OK, or a double-click on
 * a row, checks the card state and remaining uses, then stores the chosen row in
 * SelectedMemberAccountModel and sets DialogResult to OK for the caller. m_MemberAccountInfoList
 * is indexed by data-source row, so it must always be the list bound to the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.Bll.Personnel;
using Lanvotor.Spa.ControlLibrary;
using Lanvotor.Spa.Model.Business;
using Lanvotor.Spa.Model.Member;
using Lanvotor.Spa.Model.Personnel;
using Lanvotor.Spa.Utility;
using MemberForms;
using DevExpress.Utils;

namespace BusinessManage
{
    public partial class BrushCardForm : Form
    {
        /// <summary>
        /// Replaced on every query and assigned to gridControl1.DataSource at the same time, so
        /// buttonOK_Click's data-source row index points into the rows the user sees.
        /// </summary>
        private List<MemberAccountInfo> m_MemberAccountInfoList = new List<MemberAccountInfo>();
        private MemberInfo m_MemberAccountInfo = null;//会员信息
        /// <summary>
        /// Stays null until a row passes the checks in buttonOK_Click.
        /// </summary>
        private MemberAccountInfo m_model = null;
        /// <summary>
        /// Cell look used by gridView1_RowCellStyle for 尾款 cells above zero.
        /// </summary>
        DevExpress.Utils.AppearanceDefault appError = new DevExpress.Utils.AppearanceDefault(Color.White, Color.LightCoral, Color.Empty, Color.Red, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);   //错误
        public MemberAccountInfo SelectedMemberAccountModel
        {
            get { return m_model; }
            set { m_model = value; }
        }
        public BrushCardForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor sets the member; with the parameterless one, Init loads nothing
        /// and the grid stays empty.
        /// </summary>
        public BrushCardForm(MemberInfo model)
            : this()
        {
            m_MemberAccountInfo =model;
        }

        private void BrushCardForm_Load(object sender, EventArgs e)
        {
            // Set before Init so the first query gets no 套餐类型 condition.
            comboBox类型.Text = "全部";
            Init();
        }

        private void Init()
        {
            if (m_MemberAccountInfo != null)
            {
                this.Text = "刷卡  会员："+m_MemberAccountInfo.会员编号;
                CommonMethod.SetControlToopTipText(textBox名称, "支持名称、简码查询");
                LoadDataSource(m_MemberAccountInfo);
            }
        }

        /// <summary>
        /// Does nothing for a null member; otherwise the member condition is appended after the
        /// user's filters.
        /// </summary>
        private void LoadDataSource(MemberInfo model)
        {
            if (model != null)
            {
                string strWhere = GetStrWhere();
                strWhere += string.Format(" AND 会员ID='{0}'", model.会员ID);
                m_MemberAccountInfoList = new BMemberAccount().GetModelList(strWhere);

                gridControl1.DataSource = m_MemberAccountInfoList;
                gridView1.BestFitColumns();
            }
        }
        /// <summary>
        /// Returns an empty string when no filter applies. Example: name 面部 with type 储值卡 gives "
        /// AND (套餐名称 LIKE '%面部%' OR 简码 LIKE '%面部%') AND 套餐类型=2". Single quotes in the name are
        /// doubled so they stay inside the SQL literal.
        /// </summary>
        private string GetStrWhere()
        {
            string strWhere = "";
            if (!string.IsNullOrEmpty(textBox名称.Text.Trim()))
            {
                strWhere += string.Format(" AND (套餐名称 LIKE '%{0}%' OR 简码 LIKE '%{0}%')", textBox名称.Text.Trim().Replace("'", "''"));
            }
            // 全部 matches none of these branches, so no type condition is added.
            if (comboBox类型.Text == "疗程卡")
            {
                strWhere += string.Format(" AND 套餐类型=1");
            }
            else if (comboBox类型.Text == "储值卡")
            {
                strWhere += string.Format(" AND 套餐类型=2");          
            }
            else if (comboBox类型.Text == "特殊储值卡")
            {
                strWhere += string.Format(" AND 套餐类型=3");
            }
            if (checkBoxIsViewAll.Checked)
            {
                strWhere += string.Format(" AND 套餐金额>0");
            }
            return strWhere;
        }
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            LoadDataSource(m_MemberAccountInfo);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            int intselectID = CommonMethod.GetDataSourceRowIndex(gridView1);
            // A negative index leaves the form open with nothing selected.
            if (intselectID >= 0)
            {
                if (m_MemberAccountInfo.卡状态 != "正常")
                {
                    MessageBox.Show("您的卡目前处于冻结状态无不法消费!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // A limit of 0 or less skips the count check. With a limit of 10, 9 uses gives
                // 10-10=0 and passes, while 10 uses gives -1 and is rejected.
                if (m_MemberAccountInfoList[intselectID].使用次数 > 0)
                {

                    if ((m_MemberAccountInfoList[intselectID].使用次数 - (m_MemberAccountInfoList[intselectID].已用次数+1) < 0))
                    {
                        MessageBox.Show("该卡项已超过限制使用次数!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                SelectedMemberAccountModel = m_MemberAccountInfoList[intselectID];
                // On a modal form this closes it and returns OK to the caller.
                DialogResult = DialogResult.OK;

            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Routes the double-click through the same checks as OK.
            buttonOK.PerformClick();
        }

        private void checkBoxIsViewAll_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxIsViewAll.Checked)
            {
                string strWhere = GetStrWhere();
                strWhere += string.Format(" AND 会员ID='{0}' AND 套餐金额>0", m_MemberAccountInfo.会员ID);
                m_MemberAccountInfoList = new BMemberAccount().GetModelList(strWhere);

                gridControl1.DataSource = m_MemberAccountInfoList;
                gridView1.BestFitColumns();
            }
            else
            {
                // Unchecking reloads with the current filters, bringing back accounts with 套餐金额 of
                // 0 or less.
                LoadDataSource(m_MemberAccountInfo);
            }


       
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            Object val = gridView1.GetRowCellValue(e.RowHandle, e.Column);
            if (e.Column.FieldName == "尾款" && Convert.ToDecimal(val) > 0)
            {
                AppearanceHelper.Apply(e.Appearance, appError);
            }
        }

        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
        }
    }
}
