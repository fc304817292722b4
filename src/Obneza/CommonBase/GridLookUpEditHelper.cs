/*
 * 下拉查找框的公共设置。
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Obneza.CommonBase
{
    public static class GridLookUpEditHelper
    {
        /// <summary>
        /// 下拉列表显示筛选行，可按编号、名称、拼音等多列筛选
        /// </summary>
        public static void SetGridLookUpEditMoreColumnFilter(IWin32Window owner, RepositoryItemGridLookUpEdit properties)
        {
            // This turns on the filter row shown above the columns of the drop-down grid, so users
            // can type a filter under any visible column at once.
            properties.View.OptionsView.ShowAutoFilterRow = true;
        }

        public static void SetColumnFilter(IWin32Window owner, GridLookUpEdit edit)
        {
            // The editor's own repository settings are passed on, so the filter row is switched on
            // for this one editor's drop-down.
            SetGridLookUpEditMoreColumnFilter(owner, edit.Properties);
        }
    }
}
