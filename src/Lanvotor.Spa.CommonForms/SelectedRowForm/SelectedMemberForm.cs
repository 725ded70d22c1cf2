/*
 * Lets the user pick a member, either by searching the database with one key or from a list the
 * caller supplies. The default constructor searches on load with an empty key, which lists every
 * member. The list constructor shows the given members and can hide the search controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lanvotor.Spa.Model.Member;

namespace Lanvotor.Spa.CommonForms.SelectedRowForm
{
    /// <summary>
    /// 选择会员：按编号、姓名、简码、电话、手机或卡号查找（或从给定的会员中选），确定或双击后返回 SelectedMemberModel。
    /// </summary>
    public class SelectedMemberForm : GridSelectForm<MemberInfo>
    {
        private Button button查询;

        public MemberInfo SelectedMemberModel { get { return Selected; } }

        public SelectedMemberForm()
            : base("选择会员", 700)
        {
            InitializeComponent();
            // The first search runs with an empty box, so all members are shown.
            Load += (sender, e) => Search();
        }

        /// <summary>从查到的多个会员中选一个；isSearchResult 时不再显示查询框。</summary>
        public SelectedMemberForm(List<MemberInfo> memberInfoList, bool isSearchResult)
            : base("选择会员", 700)
        {
            InitializeComponent();
            // Both search controls are hidden when the given list is already a search result.
            textBox查询.Visible = button查询.Visible = !isSearchResult;
            m_List = memberInfoList;
            dataGridView1.DataSource = m_List;
        }

        private void InitializeComponent()
        {
            AddSearchBox();
            button查询 = new Button();
            textBox查询.KeyDown += (sender, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; Search(); } };
            button查询.Text = "查询";
            button查询.SetBounds(310, 6, 75, 25);
            button查询.Click += (sender, e) => Search();
            AddColumn("会员编号", "编号");
            AddColumn("姓名", "姓名");
            AddColumn("性别", "性别");
            AddColumn("手机", "手机");
            AddColumn("会员卡卡号", "卡号");
            AddColumn("卡状态", "卡状态");
            AddColumn("分店名称", "开户分店");
            Controls.AddRange(new Control[] { button查询, dataGridView1, button确定, button取消 });
        }

        private void Search()
        {
            // Single quotes are doubled because the key is written directly into the SQL text.
            string key = textBox查询.Text.Trim().Replace("'", "''");
            // An empty key gives " 1=1" and lists everyone. Otherwise the key matches 编号, 姓名 and
            // 简码 as a substring, ignoring case through DbHelperSQL's ILIKE rewrite, and matches
            // the phone and card fields exactly.
            string strWhere = key == "" ? " 1=1" : string.Format(" 会员编号 LIKE '%{0}%' OR 姓名 LIKE '%{0}%' OR 简码 LIKE '%{0}%' OR 电话='{0}' OR 手机='{0}' OR 会员卡卡号='{0}' OR 会员卡表面号='{0}'", key);
            // GetListArray takes the whole condition, so the ORDER BY is appended to it here.
            m_List = new Lanvotor.Spa.Bll.Member.Member().GetListArray(strWhere + " ORDER BY 会员编号");
            dataGridView1.DataSource = m_List;
        }
    }
}
