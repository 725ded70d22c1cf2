// Stand-in for DevExpress, written from its callers: a text editor on a WinForms TextBox.
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : System.Windows.Forms.TextBox
    {
        public TextEdit() : this(new RepositoryItemTextEdit())
        {
        }

        internal TextEdit(RepositoryItemTextEdit properties)
        {
            Properties = properties;
            properties.Owner = this;
        }

        private string acceptedText = "";

        public RepositoryItemTextEdit Properties { get; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }

        public object EditValue
        {
            // This stub always returns the text as a string, whereas DevExpress's EditValue
            // returns the object last assigned.
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!Properties.Mask.Accepts(Text))
            {
                Text = acceptedText;
                SelectionStart = Text.Length;
                return;
            }
            acceptedText = Text;
            base.OnTextChanged(e);
        }
    }
}
