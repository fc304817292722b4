/*
 * 操作员的权限。
 */
using System;
using System.Data;

namespace Obneza.HsHotelDAL
{
    public class EmpowermentDataSet : DataSet
    {
        #region Actions 员工可用的功能
        /// <summary>
        /// A single string column with no key, so the same control name may appear more than once.
        /// Finding one means scanning the rows.
        /// </summary>
        public class ActionsDataTable : TypedTable<ActionsRow>
        {
            public ActionsDataTable() : base("Actions", "ControlName")
            {
            }
            /// <summary>
            /// Rows created while GetActions fills this table come out of this factory as
            /// ActionsRow, so each one exposes ControlName.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ActionsRow(builder); }
        }

        public class ActionsRow : TypedRow
        {
            internal ActionsRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// This is the name Empower.GetActions reads from Actions.ControlName. Each row holds
            /// one such name for the given employee.
            /// </summary>
            public string ControlName { get { return Get<string>("ControlName"); } set { this["ControlName"] = value; } }
        }
        #endregion
    }
}
