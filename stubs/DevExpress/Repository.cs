// Stands in for DevExpress.XtraEditors.Repository: the editors' Properties objects and the grid's in-cell editors.
// Layout and style settings are kept but ignored; the lookup items turn a value into its display text.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
        }

        internal Control Owner { get; set; }

        public string Name { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public bool AutoHeight { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem item in items)
            {
                Add(item);
            }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        /// <summary>
        /// In this stub the caption lives only in the owner control's Text, so with no owner it
        /// reads null and a set is dropped. DevExpress keeps Caption on the item itself.
        /// </summary>
        public string Caption
        {
            get { return Owner != null ? Owner.Text : null; }
            set
            {
                if (Owner != null)
                {
                    Owner.Text = value;
                }
            }
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
        }

        public BorderStyles BorderStyle { get; set; }
        public MaskProperties Mask { get; private set; }

        /// <summary>
        /// DevExpress keeps MaxLength on the item, where 0 means no limit. This stub only forwards
        /// it to a TextBox owner, writing 0 or less as 32767, and reads 0 when there is none.
        /// </summary>
        public int MaxLength
        {
            get
            {
                TextBox box = Owner as TextBox;
                return box != null ? box.MaxLength : 0;
            }
            set
            {
                TextBox box = Owner as TextBox;
                if (box != null)
                {
                    box.MaxLength = value > 0 ? value : 32767;
                }
            }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
        }

        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        internal RepositoryItemComboBox(ComboBox owner)
        {
            Owner = owner;
            Items = new ComboBoxItemCollection(owner.Items);
        }

        public ComboBoxItemCollection Items { get; private set; }
        public BorderStyles ButtonsStyle { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemDateEdit()
        {
            CalendarTimeProperties = new RepositoryItemButtonEdit();
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
        }

        public DefaultBoolean AllowNullInput { get; set; }
        public DefaultBoolean CalendarTimeEditing { get; set; }
        public DefaultBoolean HighlightTodayCell { get; set; }
        public RepositoryItemButtonEdit CalendarTimeProperties { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public DateTime NullDate { get; set; }
    }

    /// <summary>
    /// Value-to-text lookup over a bound list: ValueMember finds the row, DisplayMember gives its text.
    /// </summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemButtonEdit
    {
        private object dataSource;
        private IBindingList boundList;
        private string displayMember;
        private string valueMember;

        internal event EventHandler Changed;

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (boundList != null)
                {
                    boundList.ListChanged -= OnListChanged;
                }
                dataSource = value;
                boundList = ListData.GetList(value) as IBindingList;
                if (boundList != null)
                {
                    boundList.ListChanged += OnListChanged;
                }
                OnChanged();
            }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set
            {
                displayMember = value;
                OnChanged();
            }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set
            {
                valueMember = value;
                OnChanged();
            }
        }

        public string NullText { get; set; }

        internal IList List
        {
            get { return ListData.GetList(dataSource); }
        }

        internal string GetDisplayText(object value)
        {
            if (value == null || value is DBNull)
            {
                return NullText ?? "";
            }
            IList list = List;
            int index = ListData.IndexOf(list, valueMember, value);
            if (index < 0)
            {
                return "";
            }
            object text = ListData.GetValue(list[index], displayMember);
            return text == null || text is DBNull ? "" : text.ToString();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            OnChanged();
        }

        private void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public GridView View { get; set; }
    }
}
