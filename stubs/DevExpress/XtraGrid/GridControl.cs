// Stand-in for DevExpress, written from its callers: a grid showing DataSource (a list, a DataTable or a
// BindingSource, followed through its ListChanged) through its MainView. With a child level, a second grid
// below shows the detail rows of the focused master row.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        private readonly GridHost mainHost = new GridHost { Dock = DockStyle.Fill };
        private GridHost detailHost;
        private BaseView mainView;
        private object dataSource;
        private IList list;
        private GridView detailView;
        private DataRowView detailRow;
        private int detailRowHandle = -1;

        public GridControl()
        {
            Controls.Add(mainHost);
        }

        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        public event ViewOperationEventHandler ViewRegistered;

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                value.GridControl = this;
                mainHost.Attach(value as GridView);
                (value as GridView)?.SetList(list);
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                list = DataAccess.Follow(list, value, ListChanged);
                (mainView as GridView)?.SetList(list);
            }
        }

        public void RefreshDataSource()
        {
            (mainView as GridView)?.Populate(false);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Only the focused row's detail counts as visible here. In DevExpress, any expanded master
        /// row has a visible detail view.
        /// </summary>
        internal BaseView VisibleDetailView(GridView view, int rowHandle)
        {
            return view == mainView && rowHandle == detailRowHandle ? detailView : null;
        }

        internal void ShowDetail(GridView view)
        {
            if (view != mainView || LevelTree.Nodes.Count == 0)
                return;
            // Only the first level node is used. DevExpress shows every level, as tabs under the
            // expanded master row.
            GridLevelNode level = LevelTree.Nodes[0];
            DataRowView row = view.GetRow(view.FocusedRowHandle) as DataRowView;
            if (row != null && row == detailRow)
            {
                detailView.RefreshData();
                return;
            }
            if (detailHost == null)
            {
                detailHost = new GridHost { Dock = DockStyle.Bottom, Height = Height / 2 };
                SizeChanged += (sender, e) => detailHost.Height = Height / 2;
                Controls.Add(new Splitter { Dock = DockStyle.Bottom });
                Controls.Add(detailHost);
            }
            detailRow = row;
            detailRowHandle = row == null ? -1 : view.FocusedRowHandle;
            detailView = row == null ? null : ((GridView)level.LevelTemplate).CopyForDetail();
            detailHost.Attach(detailView);
            if (detailView == null)
                return;
            detailView.GridControl = this;
            detailView.SetList(row.CreateChildView(level.RelationName));
            ViewRegistered?.Invoke(this, new ViewOperationEventArgs(detailView));
            view.OnMasterRowExpanded();
        }

        protected override void OnContextMenuStripChanged(System.EventArgs e)
        {
            mainHost.GridMenu = ContextMenuStrip;
            base.OnContextMenuStripChanged(e);
        }

        private void ListChanged(object sender, ListChangedEventArgs e)
        {
            GridView view = mainView as GridView;
            if (view == null)
                return;
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType >= ListChangedType.PropertyDescriptorAdded)
                view.SetList(list);
            else
                view.Populate(false);
        }
    }
}
