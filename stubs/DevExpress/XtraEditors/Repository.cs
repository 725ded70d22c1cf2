// Stand-in for DevExpress, written from its callers: the editors' settings (Properties) and the grid's
// in-cell editors. A lookup shows its DataSource's DisplayMember and stores its ValueMember.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        internal Control Owner;

        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private bool readOnly;

        public BorderStyles BorderStyle { get; set; }
        public MaskProperties Mask { get; } = new MaskProperties();
        public FormatInfo EditFormat { get; } = new FormatInfo();

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                TextBoxBase textBox = Owner as TextBoxBase;
                if (textBox != null)
                    textBox.ReadOnly = value;
            }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public bool IsFloatValue { get; set; }
    }

    /// <summary>
    /// This stub has no Items list, unlike DevExpress's RepositoryItemComboBox, whose Items hold
    /// the drop-down entries.
    /// </summary>
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object dataSource;
        private string displayMember = "";
        private string valueMember = "";

        /// <summary>
        /// Columns are only stored here. In DevExpress they define the columns of the lookup's
        /// popup list.
        /// </summary>
        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Changed(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value; Changed(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value; Changed(); }
        }

        // A grid whose column edits with this lookup shows the new list (it may be set after the grid is bound).
        internal event EventHandler SourceChanged;

        private void Changed()
        {
            (Owner as GridLookUpEdit)?.Fill();
            SourceChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEdit
    {
        public GridView View { get; set; }
        public Size PopupFormMinSize { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption
        {
            get { return Owner.Text; }
            set { Owner.Text = value; }
        }
    }
}
