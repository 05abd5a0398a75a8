/*
 * Reads and writes the adminuser table through SqlHelper with named parameters, while
 * AddNewCustomer inserts into customers using Customers.CustomerParameters. Login is one UPDATE
 * whose affected-row count serves as the credential check, after which the row is reread by
 * username. CheckUserLogin, AddNewManager and UpdaterAdminInfo all pass the same eight-parameter
 * list from AdminParameters, and each statement names only the parameters it needs.
 */
using System;
using System.Data;
using LannoNix.IDal;
using LannoNix.Model;
using MySqlConnector;

namespace LannoNix.MySQLDAL
{
    /// <summary>
    /// 管理员数据访问,MariaDB 实现
    /// </summary>
    public class AdminUser : IAdminUser
    {
        /// <summary>
        /// 检查用户名和密码是否正确;正确时登录次数加1并记下登录时间
        /// </summary>
        public AdminInfo CheckUserLogin(AdminInfo admininfo)
        {
            // Username, stored password and isenable = 1 must all match, so a disabled account
            // fails just like a wrong password. On a match, the counter and lastlogintime change
            // in the same statement.
            int rows = SqlHelper.ExecuteNonQuery(
                "UPDATE adminuser SET logintimes = logintimes + 1, lastlogintime = NOW() WHERE username = @username AND password = @password AND isenable = 1",
                AdminParameters(admininfo));
            // The object returned is a fresh read, so it already shows the incremented logintimes
            // and the new lastlogintime.
            return rows > 0 ? GetAdminInfobyUsername(admininfo.Username) : null;
        }

        /// <summary>
        /// 获取管理人员列表,列的次序为管理界面所用
        /// </summary>
        public DataSet GetAllAdminUser()
        {
            return SqlHelper.Query("SELECT adminid, username, adminname, isenable, issuper, iscandelete, updater, addtime FROM adminuser ORDER BY adminid");
        }

        /// <summary>
        /// 会员注册
        /// </summary>
        public int AddNewCustomer(CustomerInfo customerinfo)
        {
            // New members start with count and point at 0, and addtimes comes from NOW().
            return SqlHelper.ExecuteNonQuery(
                "INSERT INTO customers (contactname, spellname, mobilephone, gender, count, point, cityid, cityname, storeid, storename, updater, addtimes) " +
                "VALUES (@contactname, @spellname, @mobilephone, @gender, 0, 0, @cityid, @cityname, @storeid, @storename, @updater, NOW())",
                Customers.CustomerParameters(customerinfo));
        }

        /// <summary>
        /// 删除指定的管理员
        /// </summary>
        public int DeletedAdminByadminId(string adminid)
        {
            return SqlHelper.ExecuteNonQuery("DELETE FROM adminuser WHERE adminid = @adminid", new MySqlParameter("@adminid", adminid));
        }

        /// <summary>
        /// 获取管理员信息,不存在时返回null
        /// </summary>
        public AdminInfo GetAdminInfobyUsername(string adminUserName)
        {
            DataRow row = SqlHelper.QueryRow("SELECT * FROM adminuser WHERE username = @username", new MySqlParameter("@username", adminUserName));
            if (row == null)
            {
                return null;
            }
            AdminInfo admininfo = new AdminInfo();
            // Direct casts require adminid, username, password, logintimes and the three flags to
            // be non-null and of exactly int, string or bool. Nullable columns use as, which gives
            // null strings.
            admininfo.Adminid = (int)row["adminid"];
            admininfo.Username = (string)row["username"];
            admininfo.Password = (string)row["password"];
            admininfo.Adminname = row["adminname"] as string;
            // A NULL lastlogintime arrives as DBNull, which as DateTime? makes null, so the
            // property gets DateTime.MinValue.
            admininfo.LastLoginTime = row["lastlogintime"] as DateTime? ?? DateTime.MinValue;
            admininfo.LoginTimes = (int)row["logintimes"];
            admininfo.IsEnable = (bool)row["isenable"];
            admininfo.IsSuper = (bool)row["issuper"];
            admininfo.IsCanDelete = (bool)row["iscandelete"];
            admininfo.Updater = row["updater"] as string;
            admininfo.AddTime = row["addtime"] as DateTime? ?? DateTime.MinValue;
            return admininfo;
        }

        /// <summary>
        /// 修改管理员的密码
        /// </summary>
        public int UpdataAdminPwdByUsername(string adminUserName, string newpwd)
        {
            return SqlHelper.ExecuteNonQuery("UPDATE adminuser SET password = @password WHERE username = @username",
                new MySqlParameter("@password", newpwd),
                new MySqlParameter("@username", adminUserName));
        }

        /// <summary>
        /// 增加一个新管理员信息
        /// </summary>
        public int AddNewManager(AdminInfo admininfo)
        {
            // logintimes and lastlogintime are not in the column list, so the table's defaults
            // apply to them; addtime comes from NOW().
            return SqlHelper.ExecuteNonQuery(
                "INSERT INTO adminuser (username, password, adminname, isenable, issuper, iscandelete, updater, addtime) " +
                "VALUES (@username, @password, @adminname, @isenable, @issuper, @iscandelete, @updater, NOW())",
                AdminParameters(admininfo));
        }

        /// <summary>
        /// 修改管理员资料(用户名不变),并记下修改时间
        /// </summary>
        public int UpdaterAdminInfo(AdminInfo admininfo)
        {
            // Username and password stay as they are. addtime is reset to NOW() on every edit, so
            // afterwards it holds the last edit time, not the creation time.
            return SqlHelper.ExecuteNonQuery(
                "UPDATE adminuser SET adminname = @adminname, isenable = @isenable, issuper = @issuper, iscandelete = @iscandelete, updater = @updater, addtime = NOW() WHERE adminid = @adminid",
                AdminParameters(admininfo));
        }

        private static MySqlParameter[] AdminParameters(AdminInfo admininfo)
        {
            return new MySqlParameter[] {
                new MySqlParameter("@adminid", admininfo.Adminid),
                new MySqlParameter("@username", admininfo.Username),
                new MySqlParameter("@password", admininfo.Password),
                new MySqlParameter("@adminname", admininfo.Adminname),
                new MySqlParameter("@isenable", admininfo.IsEnable),
                new MySqlParameter("@issuper", admininfo.IsSuper),
                new MySqlParameter("@iscandelete", admininfo.IsCanDelete),
                new MySqlParameter("@updater", admininfo.Updater) };
        }
    }
}
