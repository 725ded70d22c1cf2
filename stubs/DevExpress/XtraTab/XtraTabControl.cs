// Stand-in for DevExpress, written from its callers: a WinForms TabControl whose pages are XtraTabPages.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabControl()
        {
            // Page, PrevPage and Cancel are not passed on, unlike DevExpress, whose arguments
            // carry them.
            Selecting += (sender, e) => SelectedPageChanging?.Invoke(this, new TabPageChangingEventArgs());
        }

        public event TabPageChangingEventHandler SelectedPageChanging;

        public XtraTabPage SelectedTabPage
        {
            get { return (XtraTabPage)SelectedTab; }
            set { SelectedTab = value; }
        }

        public int SelectedTabPageIndex => SelectedIndex;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class XtraTabPage : TabPage
    {
    }

    public class TabPageChangingEventArgs : EventArgs
    {
    }

    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);
}
