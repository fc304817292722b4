// Stands in for DevExpress.XtraEditors: the forms, buttons, labels, panels and simple editors,
// each on the matching System.Windows.Forms control. Appearance settings are kept but not drawn.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    public class XtraUserControl : UserControl
    {
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; private set; }
        public BorderStyles ButtonStyle { get; set; }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; private set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            Appearance = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl()
        {
            Appearance = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit();
            Properties.Owner = this;
        }

        public RepositoryItemTextEdit Properties { get; private set; }

        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (EditValueChanged != null)
            {
                EditValueChanged(this, e);
            }
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get; private set; }
    }

    public class DateEdit : DateTimePicker
    {
        public DateEdit()
        {
            Properties = new RepositoryItemDateEdit();
            Properties.Owner = this;
            // The display format is fixed to year-month-day here, while the DevExpress DateEdit
            // shows the current culture's short date by default.
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "yyyy-MM-dd";
        }

        public RepositoryItemDateEdit Properties { get; private set; }

        public object EditValue
        {
            get { return Value; }
            // Null or DBNull becomes today's date in this stub, and the getter always returns a
            // DateTime, while the DevExpress DateEdit keeps a null EditValue and shows an empty
            // box.
            set { Value = value == null || value is DBNull ? DateTime.Today : Convert.ToDateTime(value); }
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit();
            Properties.Owner = this;
        }

        public RepositoryItemCheckEdit Properties { get; private set; }
    }
}
