/*
 * 操作员登录：按岗位和员工编号登录（退出等再次登录时还要密码），登录后成为 TalvoZoEnvironment.CurrentOperator。
 */
using System;
using Obneza.HsHotelDAL;

namespace Obneza.Common
{
    public class Operator
    {
        public string Station { get; private set; }
        public string EmployeeNo { get; private set; }
        public string EmployeeName { get; private set; }

        /// <summary>
        /// 只指定岗位时，以与岗位同号的员工登录
        /// </summary>
        public bool Login(string station)
        {
            // The station value doubles as the employee number, so Login("3") looks up employee 3
            // at station 3.
            return Login(station, station);
        }

        /// <summary>
        /// 登录并设为当前操作员；员工不存在或数据库不可用时仍以该编号登录，姓名为空，返回 false
        /// </summary>
        public bool Login(string station, string user)
        {
            // The properties are set before the lookup, so a missing employee or a failed query
            // still leaves this station and number, with an empty name.
            Station = station;
            EmployeeNo = user;
            EmployeeName = string.Empty;
            bool found = false;
            try
            {
                object name = SqlHelper.ExecuteScalar("SELECT \"EmployeeName\" FROM \"Employees\" WHERE \"EmployeeNo\"=@p0", user);
                if (name != null)
                {
                    EmployeeName = name.ToString();
                    found = true;
                }
            }
            catch (Exception ex)
            {
                TxtLogs.Write("登录:", ex.Message);
            }
            // This object becomes the current operator whether or not the employee was found.
            TalvoZoEnvironment.CurrentOperator = this;
            return found;
        }

        /// <summary>
        /// 凭员工编号与密码登录：员工在职且密码相符时登录并设为当前操作员，返回 true；否则当前操作员不变，返回 false
        /// </summary>
        public bool Login(string station, string user, string password)
        {
            // The database's md5 function hashes the password for comparison with the stored
            // value. Departed employees never match.
            object count = SqlHelper.ExecuteScalar("SELECT count(*) FROM \"Employees\" WHERE \"EmployeeNo\"=@p0 AND \"Password\"=md5(@p1) AND NOT \"IsDimission\"",
                user, password);
            if (Convert.ToInt32(count) == 0)
            {
                return false;
            }
            // The check only decides whether this call happens; the two-argument overload then
            // reads the name again.
            return Login(station, user);
        }
    }
}
