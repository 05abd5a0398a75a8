/*
 * Exposes administrator login checking, listing, adding, updating, deleting and password changes,
 * plus customer registration, as static methods. Each forwards its arguments unchanged to one
 * shared IAdminUser object and returns its result as is, so input rules live behind that
 * interface.
 */
using System.Data;
using LannoNix.IDal;
using LannoNix.DalFactory;
using LannoNix.Model;

namespace LannoNix.BLL
{
	public class AdminUser
	{
        /// <summary>
        /// Created once by the DataAccess factory when the class is first used, then shared by
        /// every method. If creation throws, the type initializer fails and no member of this class
        /// can be called afterwards.
        /// </summary>
        private static readonly IAdminUser dal = DataAccess.CreateAdminUser();

		public AdminUser()
		{
			
		}

        /// <summary>
        /// 检查用户名和密码是否正确
        /// </summary>
        public static AdminInfo CheckUserLogin(AdminInfo admininfo)
        {
            return dal.CheckUserLogin(admininfo);
        }

        /// <summary>
        /// 获取管理人员列表
        /// </summary>
        public static DataSet GetAllAdminUser()
        {
            return dal.GetAllAdminUser();
        }

        /// <summary>
        /// 会员注册
        /// </summary>
        public static int AddNewCustomer(CustomerInfo customerinfo)
        {
            // Customer registration goes through the administrator data-access object here, not
            // through Customers.
            return dal.AddNewCustomer(customerinfo);
        }

        /// <summary>
        /// 删除指定的管理员
        /// </summary>
        public static int DeletedAdminByadminId(string adminid)
        {
            return dal.DeletedAdminByadminId(adminid);
        }

         /// <summary>
        /// 获取管理员信息
        /// </summary>
        public static AdminInfo GetAdminInfobyUsername(string adminUserName)
        {
             return dal.GetAdminInfobyUsername( adminUserName);
        }

         /// <summary>
        /// 修改管理员的密码
        /// </summary>
        public static int UpdataAdminPwdByUsername(string adminUserName, string newpwd)
        {
             return dal.UpdataAdminPwdByUsername(adminUserName, newpwd);
        }

         /// <summary>
        /// 增加一个新管理员信息
        /// </summary>
        public static int AddNewManager(AdminInfo admininfo)
        {
            return dal.AddNewManager(admininfo);
        }

         /// <summary>
        /// 修改管理员资料
        /// </summary>
        public static int UpdaterAdminInfo(AdminInfo admininfo)
        {
             return dal.UpdaterAdminInfo(admininfo);
        }


	}

}
