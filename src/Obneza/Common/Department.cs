/*
 * 部门与员工的读取。
 */
using System;
using Obneza.HsHotelDAL;

namespace Obneza.Common
{
    public class Department
    {
        /// <summary>
        /// 厨房部门（第一列为编号）
        /// </summary>
        public EmployeeDataSet.DepartmentsDataTable GetKichens()
        {
            // Selects only Id and DepartmentName, for departments whose IsKitchen column is true,
            // in DepartmentNo order.
            return SqlHelper.Fill(new EmployeeDataSet.DepartmentsDataTable(),
                "SELECT \"Id\",\"DepartmentName\" FROM \"Departments\" WHERE \"IsKitchen\" ORDER BY \"DepartmentNo\"");
        }
    }

    public class Employee
    {
        /// <summary>
        /// 员工（不含登录密码）；onlyActive 为 true 时不含已离职的
        /// </summary>
        public EmployeeDataSet.EmployeesDataTable GetEmployees(bool onlyActive)
        {
            // With onlyActive true the filter becomes NOT IsDimission, which drops departed
            // employees. With false it becomes NOT false, which keeps every row. A NULL
            // IsDimission makes the condition NULL, so with true such a row is dropped too.
            return SqlHelper.Fill(new EmployeeDataSet.EmployeesDataTable(),
                "SELECT \"Id\",\"Birthday\",\"Comment\",\"DepartmentId\",\"EmployeeName\",\"EmployeeNo\",\"EnableDerate\",\"EnableLoginPDA\",\"IdentityCard\","
                + "\"IsDimission\",\"IsOperator\",\"NationId\",\"Sex\",\"Spell\" FROM \"Employees\" WHERE NOT (@p0 AND \"IsDimission\") ORDER BY \"EmployeeNo\"", onlyActive);
        }
    }
}
