// Stand-in for DevExpress, written from its callers: the events of DevExpress.XtraGrid.Views.Grid.
using System;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Appearance = appearance;
        }

        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : RowStyleEventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) : base(rowHandle, appearance)
        {
            Column = column;
        }

        public GridColumn Column { get; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    /// <summary>
    /// Empty here; DevExpress's gives the master row's handle and relation index.
    /// </summary>
    public class CustomMasterRowEventArgs : EventArgs
    {
    }

    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);
}
