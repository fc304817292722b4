/*
 * 员工与部门（前台的基础资料）。
 */
using System;
using System.Data;

namespace Obneza.HsHotelDAL
{
    public class EmployeeDataSet : DataSet
    {
        #region Employees 员工
        /// <summary>
        /// Unlike the tables that call Key in their constructor, this one offers no lookup by Id.
        /// Rows are reached through the Rows collection.
        /// </summary>
        public class EmployeesDataTable : TypedTable<EmployeesRow>
        {
            /// <summary>
            /// Each entry in the column list is a name with an optional suffix after a colon. Here
            /// the suffix matches the property types below: g with Guid, t with DateTime, b with
            /// bool, i with int, and no suffix with string.
            /// </summary>
            public EmployeesDataTable() : base("Employees", "Id:g,Birthday:t,Comment,DepartmentId:g,EmployeeName,EmployeeNo,EnableDerate:b,EnableLoginPDA:b,IdentityCard,IsDimission:b,IsOperator:b,NationId:i,Sex,Spell")
            {
            }
            /// <summary>
            /// The cast holds because NewRow builds its row through NewRowFromBuilder, which this
            /// table overrides to return an EmployeesRow.
            /// </summary>
            public EmployeesRow NewEmployeesRow() { return (EmployeesRow)NewRow(); }
            /// <summary>
            /// Rows.Add accepts only a row that was made by this table's NewRow and has not been
            /// added yet. A row that belongs to another table is refused.
            /// </summary>
            public void AddEmployeesRow(EmployeesRow row) { Rows.Add(row); }
            /// <summary>
            /// Every row this table makes goes through this factory, including rows created while
            /// filling or loading. Each of them is therefore an EmployeesRow, and the typed casts
            /// above stay valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new EmployeesRow(builder); }
        }

        public class EmployeesRow : TypedRow
        {
            internal EmployeesRow(DataRowBuilder builder) : base(builder) { }
            public Guid Id { get { return Get<Guid>("Id"); } set { this["Id"] = value; } }
            /// <summary>
            /// Birthday has the t suffix, the only DateTime column in this data set.
            /// </summary>
            public DateTime Birthday { get { return Get<DateTime>("Birthday"); } set { this["Birthday"] = value; } }
            public string Comment { get { return Get<string>("Comment"); } set { this["Comment"] = value; } }
            public Guid DepartmentId { get { return Get<Guid>("DepartmentId"); } set { this["DepartmentId"] = value; } }
            public string EmployeeName { get { return Get<string>("EmployeeName"); } set { this["EmployeeName"] = value; } }
            public string EmployeeNo { get { return Get<string>("EmployeeNo"); } set { this["EmployeeNo"] = value; } }
            public bool EnableDerate { get { return Get<bool>("EnableDerate"); } set { this["EnableDerate"] = value; } }
            public bool EnableLoginPDA { get { return Get<bool>("EnableLoginPDA"); } set { this["EnableLoginPDA"] = value; } }
            public string IdentityCard { get { return Get<string>("IdentityCard"); } set { this["IdentityCard"] = value; } }
            public bool IsDimission { get { return Get<bool>("IsDimission"); } set { this["IsDimission"] = value; } }
            public bool IsOperator { get { return Get<bool>("IsOperator"); } set { this["IsOperator"] = value; } }
            /// <summary>
            /// NationId is a plain int column (suffix i), not a Guid like the other Id columns
            /// here.
            /// </summary>
            public int NationId { get { return Get<int>("NationId"); } set { this["NationId"] = value; } }
            public string Sex { get { return Get<string>("Sex"); } set { this["Sex"] = value; } }
            public string Spell { get { return Get<string>("Spell"); } set { this["Spell"] = value; } }
        }
        #endregion

        #region Departments 部门
        /// <summary>
        /// Only two columns, no key, and no typed New or Add helpers. Rows come in through the
        /// inherited table members.
        /// </summary>
        public class DepartmentsDataTable : TypedTable<DepartmentsRow>
        {
            public DepartmentsDataTable() : base("Departments", "Id:g,DepartmentName")
            {
            }
            /// <summary>
            /// The override makes every row added here a DepartmentsRow, so its Id and
            /// DepartmentName properties can be used on any row of the table.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DepartmentsRow(builder); }
        }

        public class DepartmentsRow : TypedRow
        {
            internal DepartmentsRow(DataRowBuilder builder) : base(builder) { }
            public Guid Id { get { return Get<Guid>("Id"); } set { this["Id"] = value; } }
            public string DepartmentName { get { return Get<string>("DepartmentName"); } set { this["DepartmentName"] = value; } }
        }
        #endregion
    }
}
