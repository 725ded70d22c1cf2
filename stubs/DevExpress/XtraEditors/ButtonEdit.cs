// Stand-in for DevExpress, written from its callers: a text editor with a button at its right end
// that raises ButtonClick.
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ButtonEdit : TextEdit
    {
        public ButtonEdit() : base(new RepositoryItemButtonEdit())
        {
            Button button = new Button { Text = "...", Dock = DockStyle.Right, Width = 22, Cursor = Cursors.Default, TabStop = false };
            button.Click += (sender, e) => ButtonClick?.Invoke(this, new ButtonPressedEventArgs());
            Controls.Add(button);
        }

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public string ToolTipTitle { get; set; }

        public event ButtonPressedEventHandler ButtonClick;
    }
}
