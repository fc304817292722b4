// Stands in for DevExpress.XtraEditors.Controls and .Mask: editor buttons, border styles, item lists, masks.
// Button and border settings are accepted and not drawn; ComboBoxItemCollection edits the combo's real items.
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        HotFlat,
        Flat,
        Simple
    }

    public enum ButtonPredefines
    {
        Combo
    }

    public enum TextEditStyles
    {
        Standard
    }

    public class EditorButton
    {
        /// <summary>
        /// This stub drops the kind. In DevExpress, EditorButton keeps it in its Kind property.
        /// </summary>
        public EditorButton(ButtonPredefines kind)
        {
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons)
            {
                Add(button);
            }
        }
    }

    public class ComboBoxItemCollection
    {
        private readonly ComboBox.ObjectCollection items;

        internal ComboBoxItemCollection(ComboBox.ObjectCollection items)
        {
            this.items = items;
        }

        public void AddRange(object[] values)
        {
            items.AddRange(values);
        }

        public int Add(object value)
        {
            return items.Add(value);
        }

        public void Clear()
        {
            items.Clear();
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        RegEx
    }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
    }
}
