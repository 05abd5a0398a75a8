/*
 * Holds one administrator record as mutable properties, each a plain get/set pair over its own
 * private field. No setter checks or converts its value, so null strings, negative ids or counts
 * and any mix of flags are stored exactly as given. A new instance has zero numbers, null strings,
 * false flags and DateTime.MinValue dates until a caller sets them.
 */
using System;
namespace LannoNix.Model
{
    public class AdminInfo
    {

        private int _adminid;
        private string _username;
        private string _password;
        private string _adminname;
        private DateTime _lastLoginTime;
        /// <summary>
        /// The login count is a plain int that nothing in this class increments, so a caller must
        /// read it, add one and set it back.
        /// </summary>
        private int _loginTimes;
        private bool _isEnable;
        /// <summary>
        /// IsSuper, IsEnable and IsCanDelete are independent booleans, and no rule here ties one to
        /// another.
        /// </summary>
        private bool _isSuper;
        private bool _isCanDelete;
        private string _updater;
        private DateTime _addTime;



        /// <summary>
        /// 
        /// 系统自增关键字，唯一值
        /// </summary>
        public int Adminid
        {
            set { _adminid = value; }
            get { return _adminid; }
        }

        /// <summary>
        /// 管理账号名称
        /// </summary>
        public string Username
        {
            set { _username = value; }
            get { return _username; }
        }

        /// <summary>
        /// 管理员密码
        /// </summary>
        public string Password
        {
            set { _password = value; }
            get { return _password; }
        }

        /// <summary>
        /// 
        /// 管理员姓名
        /// </summary>
        public string Adminname
        {
            set { _adminname = value; }
            get { return _adminname; }
        }

        public DateTime LastLoginTime
        {
            set { _lastLoginTime = value; }
            get { return _lastLoginTime; }
        }

        public int LoginTimes
        {
            set { _loginTimes = value; }
            get { return _loginTimes; }
        }

        public bool IsEnable
        {
            set { _isEnable = value; }
            get { return _isEnable; }
        }

        public bool IsSuper
        {
            set { _isSuper = value; }
            get { return _isSuper; }
        }

        public bool IsCanDelete
        {
            set { _isCanDelete = value; }
            get { return _isCanDelete; }
        }

        public string Updater
        {
            set { _updater = value; }
            get { return _updater; }
        }

        public DateTime AddTime
        {
            set { _addTime = value; }
            get { return _addTime; }
        }

    }
}
