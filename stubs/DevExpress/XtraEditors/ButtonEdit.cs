// Stand-in for DevExpress, written from its callers: a text editor with a button at its right end
// that raises ButtonClick.
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ButtonEdit : TextEdit
    {
        /// <summary>
        /// Exactly one button is shown whatever Properties.Buttons holds, unlike DevExpress, which
        /// draws one per entry.
        /// </summary>
        private readonly Button button = new Button { Text = "...", BackColor = System.Drawing.SystemColors.Control, ForeColor = System.Drawing.SystemColors.ControlText, Cursor = Cursors.Default, TabStop = false };

        public ButtonEdit() : base(new RepositoryItemButtonEdit())
        {
            button.Click += (sender, e) => ButtonClick?.Invoke(this, new ButtonPressedEventArgs());
            Controls.Add(button);
        }

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public string ToolTipTitle { get; set; }

        public event ButtonPressedEventHandler ButtonClick;

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            button.Bounds = new System.Drawing.Rectangle(ClientSize.Width - 24, 0, 24, ClientSize.Height);
        }
    }
}
