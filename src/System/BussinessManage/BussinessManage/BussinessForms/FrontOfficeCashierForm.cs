/*
 * Drives a member sale form. SearchMemberInfo finds the member, and LoadMemberDefaultValue checks
 * the card password where the settings ask for it. That method then fills the member text boxes
 * and calls Initialize, which reloads the item-type tree and present-money grid and clears the
 * order lines, per-line employee lists and bound products. Order lines live in m_SaleDetailList.
 * The employees for each line live in a List keyed by the line's MXGuid in m_SaleProfitHashTable,
 * created on first lookup. Tree nodes keep their CheckState in Tag, and the SetChecked helpers
 * push a toggle down to children and up to parents.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using Lanvotor.Spa.Model.Business;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.Model.Member;
using Lanvotor.Spa.Bll.Member;
using devUtils = Lanvotor.Spa.Utility;
using Lanvotor.Spa.Model.Item;
using Lanvotor.Spa.Bll.Item;
using Lanvotor.Spa.CommonForms.SelectedRowForm;
using Lanvotor.Spa.Model.Personnel;
using sysBLL = Lanvotor.Spa.Bll.SystemSettings;
using Lanvotor.Spa.Model.SystemSettings;
using Lanvotor.Spa.Model.SystemModel;
using Lanvotor.Spa.Bll.SystemModule;
using devModel = Lanvotor.Spa.Model.CommonModel;
using devBll = Lanvotor.Spa.Bll.CommonBll;
using MemberForms;

namespace BusinessManage
{
	public partial class FrontOfficeCashierForm : Form
	{
		/// <summary>
		/// Rows bound to gridControl5; replaced for the current member each time
		/// Load_MemberPresentMoney runs.
		/// </summary>
		private List<devModel.MemberPresentMoneyInfo> m_MemberPresentMoneyInfoList;
		/// <summary>
		/// The member whose data the form shows. Set by SearchMemberInfo before
		/// LoadMemberDefaultValue runs, and read by Initialize, Load_MemberPresentMoney and the
		/// card loaders.
		/// </summary>
		private MemberInfo m_MemberInfo;
		private List<MemberAccountBindItemInfo> m_MemberAccountBindItemInfoList;
		private SaleDetailInfo m_SaleDetailModel;
		private SaleProfitInfo m_SaleProfitInfo;
		/// <summary>
		/// Cleared in place by Initialize when it is not null, so any grid still bound to this list
		/// sees it empty.
		/// </summary>
		private List<SaleProfitInfo> m_SaleProfitInfoList;
		/// <summary>
		/// Reset to null by Initialize whenever a member is loaded.
		/// </summary>
		private SaleDetailInfo m_FocusedRowChangedModel;
		private decimal m_PushCardMoney;
		private Guid m_BindItemGUID;

		private MemberForms.MemberCardInfo memberCardInfo;
		private Panel panel1;
		private DateTimePicker dateTimePicker开单日期;
		private TextBox textBox流水号;
		private Label label2;
		private Label label1;
		private Button button关闭;
		private Button button结账;
		private Button button保存;
		private Label label3;
		private Button button会员进入;
		private TextBox textBox收银单号;
		private DevExpress.XtraEditors.ButtonEdit buttonEdit会员卡号;
		private Label label14;
		private GroupBox groupBox1;
		private TabControl tabControl2;
		private TabPage tabPage5;
		private TabPage tabPage6;
		private TextBox textBox性别;
		private TextBox textBox会员卡号;
		private TextBox textBox备注;
		private Label label15;
		private Label label11;
		private TextBox textBox编号;
		private Label label13;
		private Label label10;
		private Label label4;
		private Label label12;
		private TextBox textBox卡表面号;
		private Label label9;
		private TextBox textBox积分;
		private TextBox textBox姓名;
		private Label label5;
		private Label label6;
		private Label label7;
		private Label label8;
		private TextBox textBox开单备注;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn套餐编号;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn套餐名称;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn套餐类型说明;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn套餐金额;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn尾款;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn项目金额;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn产品金额;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn使用次数;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn已用次数;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn项目折扣;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn产品折扣;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn消耗比例;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn允许充值;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn充值折率;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn购买日期;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn使用期限类型说明;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn有效期;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn可欠款;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn可欠款比率;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn补尾期限;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn可转卡;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn可转卡比率;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn可消费赠送;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn提醒比率;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn分店编号;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn备注;
		private DevExpress.XtraGrid.GridControl gridControl2;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn是否赠送;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn项目类别;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn项目编号;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn项目名称;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn单价;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn绑定价;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn限制次数;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsNewAdd;
		private GroupBox groupBox2;
		private Panel panel2;
		private DevExpress.XtraGrid.GridControl OrderInofGridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView OrderInfoGridView;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
		private DevExpress.XtraEditors.SimpleButton DeleteItemSimpleButton;
		private DevExpress.XtraEditors.SimpleButton BuyProductSimpleButton;
		private DevExpress.XtraEditors.SimpleButton BuyServerSimpleButton;
		private DevExpress.XtraEditors.SimpleButton DisouctSimpleButton;
		private DevExpress.XtraGrid.GridControl gridControl3;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn员工编号;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn姓名;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn职位名称;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn是否点客;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn消耗业绩比例;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn服务提成;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn消耗业绩;
		private Button button删除员工;
		private Button button添加员工;
		private DevExpress.XtraEditors.SimpleButton 配料SimpleButton;
		private DevExpress.XtraEditors.SimpleButton simpleButton仪器;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn已用次;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn剩余次数;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1备注;
		private BindingSource bindingSource2;
		private BindingSource bindingSourceOrderInfo;
		private DevExpress.XtraGrid.Columns.GridColumn 是否赠送gridColumn;
		private DevExpress.XtraGrid.Columns.GridColumn 类型gridColumn;
		private DevExpress.XtraGrid.Columns.GridColumn 项目编号gridColumn;
		private DevExpress.XtraGrid.Columns.GridColumn 项目名称gridColumn;
		private DevExpress.XtraGrid.Columns.GridColumn 单价gridColumn;
		private DevExpress.XtraGrid.Columns.GridColumn 折扣率gridColumn;
		private DevExpress.XtraGrid.Columns.GridColumn 数量gridColumn;
		private DevExpress.XtraGrid.Columns.GridColumn 合计gridColumn;
		private DevExpress.XtraGrid.Columns.GridColumn 划卡名称gridColumn;
		private DevExpress.XtraGrid.Columns.GridColumn 备注gridColumn;
		private DevExpress.XtraGrid.Columns.GridColumn 刷卡折扣gridColumn;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn类型;
		private ContextMenuStrip contextMenuStripOrderGridView;
		private ToolStripMenuItem 刷新ToolStripMenuItem;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn付现金业绩;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn产品业绩;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn卡扣产品业绩;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn特殊产品业绩;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn特殊消耗业绩;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn其它业绩;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn业绩比例;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem 仪器记录F3ToolStripMenuItem;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem 显示已用完卡项ToolStripMenuItem;
		private TabPage tabPage1;
		private DevExpress.XtraGrid.GridControl gridControl4;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1是否赠送;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1产品编号;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1产品名称;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1类别名称;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1单价;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1数量;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1合计;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11绑定价;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11限制次数;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11已用次数;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11购买日期;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1购买会所;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11备注;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2有效期;
		private TextBox textBox订金;
		private TextBox textBox欠款;
		private TextBox textBox上次来店;
		private Button buttonCalc;
		private TabPage tabPage2;
		private DevExpress.XtraGrid.GridControl gridControl5;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn可购产品;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraTreeList.TreeList ItemTypeTreeList;
		private DevExpress.XtraTreeList.Columns.TreeListColumn 类别名称TreeListColumn;
		private ImageList imageList1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn卡项业绩;
		private GroupBox groupBox3;
		private Panel panel3;
		private Label label16;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn计现金金额;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn扣卡金额;
		private Label label17;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn权益卡扣卡卡项;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
		/// <summary>
		/// Of the three bed-number editors declared here, only 床位号_RepositoryItemLookUpEdit is
		/// filled, by Load_床位号.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox 床位号_RepositoryItemComboBox;
		private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit 床位号_RepositoryItemGridLookUpEdit;
		private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit 床位号_RepositoryItemLookUpEdit;
		private ToolTip toolTip1;

		/// <summary>
		/// Fills the bed-number lookup with beds for the logged-in employee's shop, showing and
		/// storing the 床位号 column.
		/// </summary>
		private void Load_床位号()
		{
			BBedInfo b = new BBedInfo();
			// A null shop name becomes an empty string, and single quotes are doubled so a name
			// like O'Hara stays inside the SQL literal.
			string where = string.Format(" AND 分店名称='{0}'", (sysBLL.Permissions.EmployeeDetailsInfo.分店名称 ?? string.Empty).Replace("'", "''"));
			DataSet ds = b.GetList(where);
			床位号_RepositoryItemLookUpEdit.DataSource = ds.Tables[0];
			床位号_RepositoryItemLookUpEdit.DisplayMember = "床位号";
			床位号_RepositoryItemLookUpEdit.ValueMember = "床位号";
		}

		//显示树状图中父级节点上的状态
		private void SetCheckedParentNodes(DevExpress.XtraTreeList.Nodes.TreeListNode node, CheckState check)
		{
			// Root nodes have no parent, so the upward walk stops there.
			if (node.ParentNode != null)
			{
				bool b = false;
				CheckState state;
				// A sibling with a null Tag counts as Unchecked. The loop stops at the first
				// sibling whose state differs from check.
				for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
				{
					if (node.ParentNode.Nodes[i].Tag == null)
						state = CheckState.Unchecked;
					else
						state = (CheckState)node.ParentNode.Nodes[i].Tag;
					if (!check.Equals(state))
					{
						b = !b;
						break;
					}
				}
				// Example: with siblings Checked, Checked, Unchecked and check = Checked, the
				// parent becomes Indeterminate; if all three were Checked it becomes Checked.
				node.ParentNode.Tag = b ? CheckState.Indeterminate : check;
				// The same check value, not the parent's new state, is compared against at the
				// next level up.
				SetCheckedParentNodes(node.ParentNode, check);
			}
		}

		/// <summary>
		/// Toggles a node: Unchecked or Indeterminate becomes Checked, and Checked becomes
		/// Unchecked. A null Tag reads as Unchecked.
		/// </summary>
		private void SetCheckedNode(DevExpress.XtraTreeList.Nodes.TreeListNode node)
		{
			CheckState nodeState = GetCheckState(node.Tag);
			if (nodeState == CheckState.Indeterminate || nodeState == CheckState.Unchecked)
			{
				nodeState = CheckState.Checked;
			}
			else
			{
				nodeState = CheckState.Unchecked;
			}
			// Children are set before parents so the parent pass compares against the siblings'
			// updated states. BeginUpdate/EndUpdate wrap the whole cascade.
			ItemTypeTreeList.BeginUpdate();
			node.Tag = nodeState;
			SetCheckedChildNodes(node, nodeState);
			SetCheckedParentNodes(node, nodeState);
			ItemTypeTreeList.EndUpdate();
		}

		//树状图中节点清除
		private void InitNodesCheckState()
		{
			// Sets every root and all of its descendants to Unchecked, so no Tag is left null or
			// stale.
			ItemTypeTreeList.BeginUpdate();
			for (int i = 0; i < ItemTypeTreeList.Nodes.Count; i++)
			{
				ItemTypeTreeList.Nodes[i].Tag = CheckState.Unchecked;
				SetCheckedChildNodes(ItemTypeTreeList.Nodes[i], CheckState.Unchecked);
			}
			ItemTypeTreeList.EndUpdate();
		}

		//显示树状图中子节点上的状态
		private void SetCheckedChildNodes(DevExpress.XtraTreeList.Nodes.TreeListNode node, CheckState check)
		{
			// Depth-first: each child gets the same state before its own children are visited.
			for (int i = 0; i < node.Nodes.Count; i++)
			{
				node.Nodes[i].Tag = check;
				SetCheckedChildNodes(node.Nodes[i], check);
			}
		}

		/// <summary>
		/// Clears the tree, then checks only the nodes whose key ID matches a 项目类别ID in the given
		/// record. IDs with no node are skipped, and parent states are not recalculated here.
		/// </summary>
		private void ShowFunctionStateForRole(devModel.MemberPresentMoneyInfo roleInfo)
		{
			ItemTypeTreeList.BeginUpdate();
			InitNodesCheckState();
			foreach (devModel.MemberPresentMoneyAreaInfo info in roleInfo.MemberPresentMoneyAreaInfoList)
			{
				DevExpress.XtraTreeList.Nodes.TreeListNode node = ItemTypeTreeList.FindNodeByKeyID(info.项目类别ID);
				if (node != null)
				{
					node.Tag = CheckState.Checked;
				}
			}
			ItemTypeTreeList.EndUpdate();
		}

		/// <summary>
		/// Tags hold boxed CheckState values. A null Tag gives Unchecked, and any other type in Tag
		/// throws InvalidCastException on unboxing.
		/// </summary>
		private CheckState GetCheckState(object obj)
		{
			if (obj != null)
				return (CheckState)obj;
			else
				return CheckState.Unchecked;
		}

		private void Load_MemberPresentMoney()
		{
			// Needs m_MemberInfo set, since the filter uses its 会员ID.
			m_MemberPresentMoneyInfoList = m_BMemberPresentMoney.GetModelList(string.Format(" AND 会员ID='{0}'", m_MemberInfo.会员ID));
			gridControl5.DataSource = m_MemberPresentMoneyInfoList;
			gridView5.BestFitColumns();
		}

		private void LoadItemType()
		{
			ItemTypeTreeList.DataSource = new BItemType().GetModelList(string.Empty);
			ItemTypeTreeList.ExpandAll();
		}

		/// <summary>
		/// Must run after m_MemberInfo is assigned, because Load_MemberPresentMoney reads it.
		/// </summary>
		private void Initialize()
		{
			LoadItemType();
			Load_MemberPresentMoney();
			bindingSource2.DataSource = null;
            m_MemberAccountInfoList = null;
            m_FocusedMemberAccountModel = null;
            m_SaleDetailList.Clear();
            OrderInofGridControl.RefreshDataSource();
            m_FocusedRowChangedModel = null;
            m_BindItemBindPrice=0;
			// A new Hashtable drops every per-line employee list, so the next GetSaleProfitList
			// call for any line starts with an empty list.
			m_SaleProfitHashTable = new Hashtable();
			if (m_SaleProfitInfoList != null) m_SaleProfitInfoList.Clear();
			gridControl3.RefreshDataSource();
			m_PList = null;
			gridControl4.RefreshDataSource();
		}

		private void LoadDataSource()
		{
			// Binds the order grid to the same m_SaleDetailList instance, so later adds and
			// removes on that list appear after a refresh.
			bindingSourceOrderInfo.DataSource = m_SaleDetailList;
			OrderInfoGridView.BestFitColumns();
		}

		private void LoadSaleProfit(Guid id)
		{
			// The grid is bound to the cached list itself, so employees added or removed in
			// gridView3 change the entry in m_SaleProfitHashTable.
			gridControl3.DataSource = GetSaleProfitList(id);
			gridView3.BestFitColumns();
		}

		/// <summary>
		/// Returns the employee list for one order line, creating and caching an empty one on first
		/// request. Example: the first call for id X stores a new empty list; later calls for X
		/// return that same instance until Initialize replaces the table.
		/// </summary>
		private List<SaleProfitInfo> GetSaleProfitList(Guid id)
		{
			List<SaleProfitInfo> lists = null;
			if (m_SaleProfitHashTable.ContainsKey(id))
			{
				lists = m_SaleProfitHashTable[id] as List<SaleProfitInfo>;
			}
			else
			{
				lists = new List<SaleProfitInfo>();
				m_SaleProfitHashTable.Add(id, lists);
			}
			return lists;
		}

		/// <summary>
		/// Returns the cached DataSet for an item, or null when none was stored. Unlike
		/// GetSaleProfitList, it never adds an entry.
		/// </summary>
		private DataSet Get配料(Guid 项目Id)
		{
			DataSet ds = null;
			if (m_配料Hashtable.ContainsKey(项目Id))
			{
				ds = m_配料Hashtable[项目Id] as DataSet;
			}
			return ds;
		}

		/// <summary>
		/// Makes sure every order line has an entry in m_SaleProfitHashTable. As a side effect,
		/// gridControl3 is left showing the last line's employees.
		/// </summary>
		private void LoadAllSaleProfitToHashTable()
		{
			foreach (SaleDetailInfo model in m_SaleDetailList)
			{
				LoadSaleProfit(model.MXGuid);
			}
		}

		/// <summary>
		/// True when the list stored under id already holds an employee with the same 员工编号. An id
		/// with no entry gives false.
		/// </summary>
		private bool IsExistOfSaleEmployee(SaleProfitInfo model, Guid id)
		{
			bool Is = false;
			List<SaleProfitInfo> lists;
			foreach (DictionaryEntry de in m_SaleProfitHashTable)
			{
				if ((Guid)de.Key == id)
				{
					lists = de.Value as List<SaleProfitInfo>;
					foreach (SaleProfitInfo info in lists)
					{
						if (info.员工编号 == model.员工编号)
						{
							Is = true;
						}
					}
				}
			}
			return Is;
		}

		/// <summary>
		/// Fills the shared m_SaleProfitInfo field in place and returns that same object. All
		/// amounts are zero, both ratios are 1, 状态 is true, and each call gets a new YJGUID.
		/// </summary>
		private SaleProfitInfo SetSaleProfitModel(EmployeeDetailsInfo model, Guid saleDetailId)
		{


			m_SaleProfitInfo.MXGUID = saleDetailId;
			m_SaleProfitInfo.YJGUID = Guid.NewGuid();
			m_SaleProfitInfo.操作分店 = Lanvotor.Spa.ControlLibrary.CommonAttribute.ShopInfo.分店编号;
			m_SaleProfitInfo.产品业绩 = 0;
			m_SaleProfitInfo.独立卡项业绩 = 0;
			m_SaleProfitInfo.服务日期 = dateTimePicker开单日期.Value;
			m_SaleProfitInfo.服务提成 = 0;
			m_SaleProfitInfo.付现金业绩 = 0;
			m_SaleProfitInfo.卡扣产品业绩 = 0;
			m_SaleProfitInfo.卡项业绩 = 0;
			// Flow number and service date are read from the form, so they should be set, as
			// IntData does, before this is called.
			m_SaleProfitInfo.流水号 = textBox流水号.Text;
			m_SaleProfitInfo.其它业绩 = 0;
			m_SaleProfitInfo.权益卡扣卡卡项 = 0;
			m_SaleProfitInfo.权益卡扣卡消耗 = 0;
			m_SaleProfitInfo.是否点客 = false;
			m_SaleProfitInfo.特殊产品业绩 = 0;
			m_SaleProfitInfo.特殊卡项业绩 = 0;
			m_SaleProfitInfo.特殊消耗业绩 = 0;
			m_SaleProfitInfo.消耗业绩 = 0;
			m_SaleProfitInfo.姓名 = model.姓名;
			m_SaleProfitInfo.业绩比例 = 1;
			m_SaleProfitInfo.员工编号 = model.员工编号;
			m_SaleProfitInfo.职位名称 = model.职位名称;
			m_SaleProfitInfo.状态 = true;
			m_SaleProfitInfo.消耗业绩比例 = 1d;
			return m_SaleProfitInfo;
		}

		/// <summary>
		/// When IsCust is true, the flow number comes from the first order line, so
		/// m_SaleDetailList must not be empty or indexing throws.
		/// </summary>
		private void IntData()
		{
			if (IsCust)
			{
				textBox流水号.Text = m_SaleDetailList[0].流水号.ToString();
				dateTimePicker开单日期.Value = m_SaleMainInfo.开单日期;
			}
			else
			{
				// Asks BSaleMain for a flow number based on the current time as a 12-digit
				// year-to-minute string plus the shop number.
				textBox流水号.Text = new BSaleMain().GetFlowNo((DateTime.Now).ToString("yyyyMMddHHmm"), Lanvotor.Spa.ControlLibrary.CommonAttribute.ShopInfo.分店编号);
				// If PublicBillingDataTime is null, the picker keeps whatever date it already
				// shows.
				if (Lanvotor.Spa.ControlLibrary.CommonAttribute.PublicBillingDataTime != null)
				{
					dateTimePicker开单日期.Value = Convert.ToDateTime(Lanvotor.Spa.ControlLibrary.CommonAttribute.PublicBillingDataTime);
				}
			}
		}

		/// <summary>
		/// One match loads directly. Several matches open a picker listing them, and no match opens
		/// an empty picker. Cancelling either picker leaves m_MemberInfo and the form unchanged.
		/// </summary>
		private void SearchMemberInfo(string strWhere)
		{
			m_MemberInfoList = m_Member.GetListArray(strWhere);
			if (m_MemberInfoList.Count == 1)
			{
				m_MemberInfo = m_MemberInfoList[0];
				LoadMemberDefaultValue(m_MemberInfo);
			}
			else if (m_MemberInfoList.Count > 1)
			{
				SelectedMemberForm form = new SelectedMemberForm(m_MemberInfoList, true);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    m_MemberInfo = form.SelectedMemberModel;
                    LoadMemberDefaultValue(m_MemberInfo);
                }
                else
                {
                    return;
                }
			}
			else
			{
				SelectedMemberForm form = new SelectedMemberForm();
				if (form.ShowDialog() == DialogResult.OK)
				{
					m_MemberInfo = form.SelectedMemberModel;
                    LoadMemberDefaultValue(m_MemberInfo);
				}
				else
				{
					return;
				}
			}
		}

		private void LoadMemberDefaultValue(MemberInfo model)
		{
			//获取系统配置信息.
			sysBLL.UserSettingsBll bll = new sysBLL.UserSettingsBll();
			// When MemberPasswordAuthentication is on and the member has a card number,
			// CheckedPwdForm must return OK before any fields are filled.
			UserSettingsInfo model2 = bll.GetUserSettingsInfo();
			if (!model2.MemberPasswordAuthentication)//判断是否开启密码验证
			{
				textBox编号.Text = model.会员编号;
				textBox姓名.Text = model.姓名;
				textBox性别.Text = model.性别;
				DataTable dt = m_Member.GetDateTable(model.会员编号);
				// Needs at least one row from GetDateTable. Example: ConsumeTime 5 and
				// ConsumeMoney 800 show as "5 次 ︱ 800 元".
				textBox积分.Text = dt.Rows[0]["ConsumeTime"].ToString() + " 次 ︱ " + dt.Rows[0]["ConsumeMoney"].ToString() + " 元";
				// The "c" format uses the current culture's currency symbol.
				textBox欠款.Text = model.欠款.ToString("c");
				textBox上次来店.Text = model.最后消费时间.ToShortDateString();
				textBox备注.Text = model.备注 + "[开户分店:" + model.分店名称 + "]、[手机:" + model.手机 + "]";
				textBox会员卡号.Text = model.会员卡卡号;
				textBox卡表面号.Text = model.会员卡表面号;
				textBox订金.Text = model.订金.ToString("c");
			}
			else
			{
				if (model.会员卡卡号 != "")
				{
					CheckedPwdForm form = new CheckedPwdForm();
					form.m_MemberEntity = model;
					if (form.ShowDialog() == DialogResult.OK)
					{
						textBox编号.Text = model.会员编号;
						textBox姓名.Text = model.姓名;
						textBox性别.Text = model.性别;
						DataTable dt = m_Member.GetDateTable(model.会员编号);
						textBox积分.Text = dt.Rows[0]["ConsumeTime"].ToString() + " 次 ︱ " + dt.Rows[0]["ConsumeMoney"].ToString() + " 元";
						textBox欠款.Text = model.欠款.ToString("c");
						textBox上次来店.Text = model.最后消费时间.ToShortDateString();
						textBox备注.Text = model.备注 + "[开户分店:" + model.分店名称 + "]、[手机:" + model.手机 + "]";
						textBox会员卡号.Text = model.会员卡卡号;
						textBox卡表面号.Text = model.会员卡表面号;
						textBox订金.Text = model.订金.ToString("c");
					}
					else
					{
						MessageBox.Show("用户取消操作，请重新输入!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
						// Returning here skips Initialize and the card loads, so the previous
						// order data stays on the form.
						return;
					}
				}
				else
				{
					//判断密码设定,如果没有会员卡则无须验证
					//没有会员卡号,直接跳过验证程序
					textBox编号.Text = model.会员编号;
					// A member with an empty card number skips the password prompt even when
					// authentication is on.
					textBox姓名.Text = model.姓名;
					textBox性别.Text = model.性别;
					DataTable dt = m_Member.GetDateTable(model.会员编号);
					textBox积分.Text = dt.Rows[0]["ConsumeTime"].ToString() + " 次 ︱ " + dt.Rows[0]["ConsumeMoney"].ToString() + " 元";
					textBox欠款.Text = model.欠款.ToString("c");
					textBox上次来店.Text = model.最后消费时间.ToShortDateString();
					textBox备注.Text = model.备注 + "[开户分店:" + model.分店名称 + "]、[手机:" + model.手机 + "]";
					textBox会员卡号.Text = model.会员卡卡号;
					textBox卡表面号.Text = model.会员卡表面号;
					textBox订金.Text = model.订金.ToString("c");
				}
			}
			// These calls use m_MemberInfo rather than the model argument. Both callers assign
			// m_MemberInfo = model first, so the two are the same.
			Initialize();
            LoadMemberCardInfo(m_MemberInfo);
            LoadMemberCardBindProduct(m_MemberInfo);
		}

		private void LoadMemberCardBindProduct(MemberInfo model)
		{
			// Replaces m_PList for the member, and gridControl4 is rebound to the new list.
			m_PList = new BMemberAccountBindProduct().GetModelList(string.Format(" AND 会员ID='{0}'", model.会员ID));
			gridControl4.DataSource = m_PList;
			gridView4.BestFitColumns();
		}

        private void LoadMemberCardInfo(MemberInfo model)
        {
            // Loads only accounts with 套餐金额 > 0 and 套餐状态 = 1.
            m_MemberAccountInfoList = new BMemberAccount().GetModelList(string.Format(" AND 会员ID='{0}' AND 套餐金额>0 AND 套餐状态=1", model.会员ID));
            gridControl1.DataSource = m_MemberAccountInfoList;
            gridView1.BestFitColumns();
            // Reads the grid's 尾款 column summary after binding. Convert.ToDecimal turns a null
            // summary into 0, so no warning appears.
            if (Convert.ToDecimal(gridColumn尾款.SummaryItem.SummaryValue) > 0)
            {
                MessageBox.Show("该会员尚欠尾款 " + gridColumn尾款.SummaryItem.SummaryValue .ToString() + " 元!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// True when any line has the same 项目编号 and IsAdd as model, and model.类型 also equals the
        /// name of type. The loop does not stop early, but the result is the same.
        /// </summary>
        private bool IsExistOfSaleDetailModel(SaleDetailInfo model, devUtils.ItemType type)
		{
			bool Is = false;
			foreach (SaleDetailInfo item in m_SaleDetailList)
			{
				if (item.项目编号 == model.项目编号 && model.类型 == type.ToString() && item.IsAdd == model.IsAdd)
				{
					Is = true;
				}
			}
			return Is;
		}

		/// <summary>
		/// True only when IsAdd is true and some line has the same 项目编号. With IsAdd false it always
		/// returns false.
		/// </summary>
		private bool IsExistOfSaleDetailModel(SaleDetailInfo model, bool IsAdd)
		{
			bool Is = false;
			foreach (SaleDetailInfo item in m_SaleDetailList)
			{
				if (item.项目编号 == model.项目编号 && IsAdd)
				{
					Is = true;
				}
			}
			return Is;
		}
	}
}
