// Stand-in for DevExpress, written from its callers: a tree list over the rows of DataSource (a list or a
// BindingSource), linked by KeyFieldName and ParentFieldName, shown always expanded in a DataGridView with the
// first column indented by level. With a StateImageList, a first column shows the image GetStateImage picks.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : Control, ISupportInitialize
    {
        private readonly DataGridView grid = new DataGridView();
        private readonly List<TreeListNode> rows = new List<TreeListNode>();
        private object dataSource;
        private IList list;
        private PropertyDescriptorCollection properties;
        private int updating;
        private bool filling;

        public TreeList()
        {
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.MouseDown += (sender, e) => OnMouseDown(e);
            grid.KeyDown += (sender, e) => OnKeyDown(e);
            grid.CellFormatting += CellFormatting;
            grid.CellValueChanged += CellValueChanged;
            grid.DataError += (sender, e) => e.ThrowException = false;
            Controls.Add(grid);
        }

        public List<TreeListColumn> Columns { get; } = new List<TreeListColumn>();
        public List<TreeListNode> Nodes { get; } = new List<TreeListNode>();
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public ImageList StateImageList { get; set; }

        public event GetStateImageEventHandler GetStateImage;

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                list = DataAccess.Follow(list, value, ListChanged);
                Fill();
            }
        }

        public TreeListNode FocusedNode => grid.CurrentCell == null ? null : rows[grid.CurrentCell.RowIndex];

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Fill();
        }

        /// <summary>
        /// Only defers state images here; DevExpress holds back all repainting until the matching
        /// EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
            updating++;
        }

        public void EndUpdate()
        {
            if (--updating == 0)
                ShowStateImages();
        }

        // Nodes are always shown expanded.
        public void ExpandAll()
        {
        }

        public void BestFitColumns()
        {
            grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        public TreeListNode FindNodeByKeyID(object keyID)
        {
            return rows.FirstOrDefault(n => DataAccess.SameKey(n.Key, keyID));
        }

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            DataGridView.HitTestInfo hit = grid.HitTest(point.X, point.Y);
            if (hit.Type != DataGridViewHitTestType.Cell || hit.RowIndex < 0)
                return new TreeListHitInfo(null, HitInfoType.None);
            bool stateImage = grid.Columns[hit.ColumnIndex] is DataGridViewImageColumn;
            return new TreeListHitInfo(rows[hit.RowIndex], stateImage ? HitInfoType.StateImage : HitInfoType.Cell);
        }

        private void Fill()
        {
            filling = true;
            grid.Rows.Clear();
            grid.Columns.Clear();
            rows.Clear();
            Nodes.Clear();
            properties = list == null ? null : DataAccess.ItemProperties(list);
            if (StateImageList != null)
                grid.Columns.Add(new DataGridViewImageColumn { Width = StateImageList.ImageSize.Width + 6, ReadOnly = true });
            // Columns are made unsortable here, whereas DevExpress sorts nodes on a header click
            // by default.
            foreach (TreeListColumn column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                grid.Columns.Add(new DataGridViewTextBoxColumn
                {
                    Tag = column,
                    Name = column.Name,
                    HeaderText = column.Caption ?? column.FieldName,
                    ValueType = DataAccess.FieldType(properties, column.FieldName),
                    ReadOnly = !column.OptionsColumn.AllowEdit,
                    SortMode = DataGridViewColumnSortMode.NotSortable
                });
            if (list != null)
            {
                List<TreeListNode> all = list.Cast<object>().Select(item => new TreeListNode(item, DataAccess.GetValue(properties, item, KeyFieldName))).ToList();
                foreach (TreeListNode node in all)
                {
                    object parentKey = DataAccess.GetValue(properties, node.Item, ParentFieldName);
                    node.ParentNode = all.FirstOrDefault(n => n != node && parentKey != null && parentKey != DBNull.Value && DataAccess.SameKey(n.Key, parentKey));
                    (node.ParentNode == null ? Nodes : node.ParentNode.Nodes).Add(node);
                }
                Nodes.ForEach(AddRow);
            }
            filling = false;
            ShowStateImages();
        }

        private void AddRow(TreeListNode node)
        {
            rows.Add(node);
            if (grid.Columns.Count > 0)
            {
                DataGridViewRow row = grid.Rows[grid.Rows.Add()];
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    TreeListColumn field = column.Tag as TreeListColumn;
                    if (field != null)
                    {
                        object value = DataAccess.GetValue(properties, node.Item, field.FieldName);
                        row.Cells[column.Index].Value = value == DBNull.Value ? null : value;
                    }
                }
            }
            node.Nodes.ForEach(AddRow);
        }

        /// <summary>
        /// Images are asked for once per fill or EndUpdate; DevExpress raises GetStateImage as it
        /// draws nodes, so later state changes show here only after a refill.
        /// </summary>
        private void ShowStateImages()
        {
            if (StateImageList == null || updating > 0 || grid.Rows.Count == 0)
                return;
            for (int i = 0; i < rows.Count; i++)
            {
                GetStateImageEventArgs e = new GetStateImageEventArgs(rows[i]);
                GetStateImage?.Invoke(this, e);
                grid.Rows[i].Cells[0].Value = e.NodeImageIndex >= 0 && e.NodeImageIndex < StateImageList.Images.Count ? StateImageList.Images[e.NodeImageIndex] : null;
            }
        }

        private void CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0 && grid.Columns[e.ColumnIndex].Tag != null && grid.Columns[e.ColumnIndex].Index == (StateImageList == null ? 0 : 1))
                e.Value = new string(' ', 4 * rows[e.RowIndex].Level) + e.Value;
        }

        private void CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            TreeListColumn column = e.RowIndex < 0 ? null : grid.Columns[e.ColumnIndex].Tag as TreeListColumn;
            if (!filling && column != null)
                DataAccess.SetValue(properties, rows[e.RowIndex].Item, column.FieldName, grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
        }

        /// <summary>
        /// Item changes leave the shown cells as they were, unlike DevExpress, which redraws the
        /// changed node.
        /// </summary>
        private void ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.ItemChanged)
                Fill();
        }
    }
}
