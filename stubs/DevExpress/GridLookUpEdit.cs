// Stands in for DevExpress.XtraEditors.GridLookUpEdit: a text box showing the DisplayMember of the row whose
// ValueMember equals EditValue, with a drop-down grid (Properties.View over Properties.DataSource) to pick a row.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors
{
    public class GridLookUpEdit : Control
    {
        private readonly TextBox box;
        private readonly Button dropButton;
        private Form popup;
        private GridControl popupGrid;
        private object editValue;

        public GridLookUpEdit()
        {
            Properties = new RepositoryItemGridLookUpEdit();
            Properties.Owner = this;
            Properties.Changed += (s, e) => UpdateText();
            box = new TextBox();
            box.Dock = DockStyle.Fill;
            box.ReadOnly = true;
            box.BackColor = SystemColors.Window;
            box.Click += (s, e) => ShowPopup();
            dropButton = new Button();
            dropButton.Dock = DockStyle.Right;
            dropButton.Width = 20;
            dropButton.Paint += (s, e) =>
            {
                int x = dropButton.Width / 2, y = dropButton.Height / 2;
                e.Graphics.FillPolygon(Enabled ? Brushes.Black : Brushes.Gray,
                    new[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) });
            };
            dropButton.Click += (s, e) => ShowPopup();
            Controls.Add(box);
            Controls.Add(dropButton);
        }

        public RepositoryItemGridLookUpEdit Properties { get; private set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value))
                {
                    return;
                }
                editValue = value;
                UpdateText();
                if (EditValueChanged != null)
                {
                    EditValueChanged(this, EventArgs.Empty);
                }
            }
        }

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && popup != null)
            {
                popup.Dispose();
            }
            base.Dispose(disposing);
        }

        private void UpdateText()
        {
            box.Text = Properties.GetDisplayText(editValue);
        }

        private void ShowPopup()
        {
            if (popup == null)
            {
                popupGrid = new GridControl();
                popupGrid.Dock = DockStyle.Fill;
                popupGrid.MainView = Properties.View ?? new GridView();
                popupGrid.Grid.CellClick += (s, e) =>
                {
                    if (e.RowIndex >= 0)
                    {
                        Pick(e.RowIndex);
                    }
                };
                popupGrid.Grid.KeyDown += (s, e) =>
                {
                    if (e.KeyCode == Keys.Enter && popupGrid.Grid.CurrentCell != null)
                    {
                        e.Handled = true;
                        Pick(popupGrid.Grid.CurrentCell.RowIndex);
                    }
                };
                popup = new Form();
                popup.FormBorderStyle = FormBorderStyle.None;
                popup.ShowInTaskbar = false;
                popup.StartPosition = FormStartPosition.Manual;
                popup.Controls.Add(popupGrid);
                popup.Deactivate += (s, e) => popup.Hide();
            }
            popupGrid.DataSource = Properties.DataSource;
            // The drop-down always opens just below the edit, 240 pixels high and as wide as the
            // edit or 360 pixels, whichever is more; DevExpress sizes it from the popup settings
            // in Properties instead.
            popup.Bounds = new Rectangle(PointToScreen(new Point(0, Height)), new Size(Math.Max(Width, 360), 240));
            if (!popup.Visible)
            {
                popup.Show(FindForm());
            }
            popupGrid.Grid.Focus();
        }

        private void Pick(int rowHandle)
        {
            object value = ((GridView)popupGrid.MainView).GetRowCellValue(rowHandle, Properties.ValueMember);
            popup.Hide();
            EditValue = value;
        }
    }
}
