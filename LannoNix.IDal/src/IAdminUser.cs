/*
 * Contract for administrator storage: login check, listing, add, edit, password change and delete,
 * plus member registration. The MySQL AdminUser class implements it.
 */
using System.Data;
using LannoNix.Model;

namespace LannoNix.IDal
{
    /// <summary>
    /// 管理员数据访问接口
    /// </summary>
    public interface IAdminUser
    {
        AdminInfo CheckUserLogin(AdminInfo admininfo);

        DataSet GetAllAdminUser();

        int AddNewCustomer(CustomerInfo customerinfo);

        int DeletedAdminByadminId(string adminid);

        AdminInfo GetAdminInfobyUsername(string adminUserName);

        int UpdataAdminPwdByUsername(string adminUserName, string newpwd);

        int AddNewManager(AdminInfo admininfo);

        int UpdaterAdminInfo(AdminInfo admininfo);
    }
}
