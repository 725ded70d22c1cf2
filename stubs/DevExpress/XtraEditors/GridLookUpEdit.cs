// Stand-in for DevExpress, written from its callers: a drop-down list showing the DisplayMember of
// Properties.DataSource; EditValue is the ValueMember of the chosen row ("" when none is chosen).
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class GridLookUpEdit : ComboBox
    {
        private readonly List<object> values = new List<object>();
        private object editValue;
        private bool filling;

        public GridLookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            // The drop-down lists only DisplayMember texts, and Properties.View goes unused.
            // DevExpress shows the rows in that grid view.
            Properties = new RepositoryItemGridLookUpEdit { Owner = this };
        }

        public RepositoryItemGridLookUpEdit Properties { get; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                filling = true;
                SelectedIndex = values.FindIndex(v => DataAccess.SameKey(v, value));
                filling = false;
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set { SelectedIndex = string.IsNullOrEmpty(value) ? -1 : FindStringExact(value); }
        }

        internal void Fill()
        {
            filling = true;
            Items.Clear();
            values.Clear();
            IList list = DataAccess.Resolve(Properties.DataSource);
            if (list != null)
            {
                PropertyDescriptorCollection properties = DataAccess.ItemProperties(list);
                foreach (object item in list)
                {
                    values.Add(DataAccess.GetValue(properties, item, Properties.ValueMember));
                    Items.Add(System.Convert.ToString(DataAccess.GetValue(properties, item, Properties.DisplayMember)));
                }
            }
            SelectedIndex = values.FindIndex(v => DataAccess.SameKey(v, editValue));
            filling = false;
        }

        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            if (!filling)
                editValue = SelectedIndex >= 0 ? values[SelectedIndex] : "";
            base.OnSelectedIndexChanged(e);
        }
    }
}
