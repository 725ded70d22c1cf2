// Stand-in for DevExpress, written from its callers: the base of the grid's views.
using System.ComponentModel;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }

        public void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }
    }
}
