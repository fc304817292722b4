/*
 * 操作员的权限：员工可用的功能存于 Actions 表。
 */
using System;
using Obneza.HsHotelDAL;

namespace Obneza.Empowerment
{
    public class Empower
    {
        /// <summary>
        /// 员工可用的功能（ControlName），员工编号不存在时为空表
        /// </summary>
        public EmpowermentDataSet.ActionsDataTable GetActions(string employeeNo)
        {
            // Each Actions row is joined to its employee through EmployeeId. Only rows whose
            // EmployeeNo equals the argument are kept, sorted by ControlName. The query has no
            // DISTINCT, so granting the same control twice gives two rows.
            return SqlHelper.Fill(new EmpowermentDataSet.ActionsDataTable(),
                "SELECT a.\"ControlName\" FROM \"Actions\" a JOIN \"Employees\" e ON e.\"Id\"=a.\"EmployeeId\" WHERE e.\"EmployeeNo\"=@p0 ORDER BY a.\"ControlName\"", employeeNo);
        }
    }
}
