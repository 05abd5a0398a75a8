/*
 * Runs the admin business layer (AdminUser) against the shared test database: login, listing,
 * adding, updating, changing the password and deleting. Most tests add an admin under a name no
 * other test uses and then read it back by username. The tests lean on a seeded "admin" account
 * whose password is "admin" and which lists first. FormsTests also calls the AddAdmin helper.
 */
using System.Data;
using System.Linq;
using LannoNix.BLL;
using LannoNix.Model;
using Xunit;

// Every test shares one database, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LannoNix.Tests
{
    public class AdminUserTests
    {
        /// <summary>
        /// Every admin it adds has the password "pw" and the display name "名" plus the username. It
        /// checks that the insert affected exactly one row, then returns the stored record, so the
        /// caller gets the database-assigned Adminid.
        /// </summary>
        internal static AdminInfo AddAdmin(string username, bool isEnable)
        {
            AdminInfo admininfo = new AdminInfo { Username = username, Password = "pw", Adminname = "名" + username, IsEnable = isEnable, IsCanDelete = true, Updater = "admin" };
            Assert.Equal(1, AdminUser.AddNewManager(admininfo));
            return AdminUser.GetAdminInfobyUsername(username);
        }

        [Fact]
        public void LoginNeedsEnabledAdminAndExactPassword()
        {
            // The count is compared relative to its value before the login, because other tests
            // also log in as admin against the same database.
            int before = AdminUser.GetAdminInfobyUsername("admin").LoginTimes;
            // A successful login returns the updated record: LoginTimes one higher and
            // LastLoginTime set. With a starting count of 7, for example, the result must be 8.
            AdminInfo admin = AdminUser.CheckUserLogin(new AdminInfo { Username = "admin", Password = "admin" });
            Assert.Equal(before + 1, admin.LoginTimes);
            Assert.True(admin.IsSuper);
            Assert.NotEqual(System.DateTime.MinValue, admin.LastLoginTime);

            // The password match is case-sensitive, so "ADMIN" fails where "admin" succeeds.
            Assert.Null(AdminUser.CheckUserLogin(new AdminInfo { Username = "admin", Password = "ADMIN" }));
            AddAdmin("disabled", false);
            Assert.Null(AdminUser.CheckUserLogin(new AdminInfo { Username = "disabled", Password = "pw" }));
            Assert.Equal(0, AdminUser.GetAdminInfobyUsername("disabled").LoginTimes);
        }

        [Fact]
        public void ListHasTheColumnsTheFormLabels()
        {
            DataTable dt = AdminUser.GetAllAdminUser().Tables[0];
            Assert.Equal(new[] { "adminid", "username", "adminname", "isenable", "issuper", "iscandelete", "updater", "addtime" },
                dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // The first listed row is the seeded admin, which is stored as not deletable.
            Assert.Equal(false, dt.Rows[0]["iscandelete"]);
        }

        [Fact]
        public void AddedAdminIsFoundByUsername()
        {
            AdminInfo added = AddAdmin("added", true);
            Assert.Equal("名added", added.Adminname);
            // AddAdmin never sets IsSuper, so the new admin is stored as not a super admin.
            Assert.True(added.IsEnable && added.IsCanDelete && !added.IsSuper);
            Assert.Equal("admin", added.Updater);
            Assert.Null(AdminUser.GetAdminInfobyUsername("nobody"));
        }

        [Fact]
        public void UpdateChangesNameAndFlagsButNotUsername()
        {
            AdminInfo admininfo = AddAdmin("updated", true);
            // The username is changed only on the object. The update keeps the stored username, as
            // the lookups at 190 and 194 show.
            admininfo.Username = "renamed";
            admininfo.Adminname = "新名";
            admininfo.IsSuper = true;
            admininfo.IsEnable = false;
            admininfo.Updater = "boss";
            Assert.Equal(1, AdminUser.UpdaterAdminInfo(admininfo));

            AdminInfo changed = AdminUser.GetAdminInfobyUsername("updated");
            Assert.Equal("新名", changed.Adminname);
            Assert.True(changed.IsSuper && !changed.IsEnable);
            Assert.Equal("boss", changed.Updater);
            Assert.Null(AdminUser.GetAdminInfobyUsername("renamed"));
        }

        [Fact]
        public void NewPasswordReplacesTheOld()
        {
            AddAdmin("pwchange", true);
            Assert.Equal(1, AdminUser.UpdataAdminPwdByUsername("pwchange", "new"));
            Assert.Null(AdminUser.CheckUserLogin(new AdminInfo { Username = "pwchange", Password = "pw" }));
            Assert.NotNull(AdminUser.CheckUserLogin(new AdminInfo { Username = "pwchange", Password = "new" }));
        }

        [Fact]
        public void DeleteRemovesTheAdmin()
        {
            AdminInfo admininfo = AddAdmin("deleted", true);
            // The delete call takes the id as a string.
            Assert.Equal(1, AdminUser.DeletedAdminByadminId(admininfo.Adminid.ToString()));
            Assert.Null(AdminUser.GetAdminInfobyUsername("deleted"));
        }

        [Fact]
        public void NewMemberStartsWithNoPurchases()
        {
            // Count and Point are supplied here but are not stored. A new member always starts at
            // zero purchases and zero points, whatever the caller passes.
            Assert.Equal(1, AdminUser.AddNewCustomer(new CustomerInfo { Contactname = "新会员", Mobilephone = "13800000000", Count = 5, Point = 9, Updater = "admin" }));
            // QueryCustomer takes a raw WHERE fragment. The contact name is unique to this test,
            // so row 0 is the member just added.
            CustomerInfo member = Customers.GetCustomersInfobyId((int)Customers.QueryCustomer("contactname = '新会员'").Tables[0].Rows[0]["customerid"]);
            Assert.Equal("13800000000", member.Mobilephone);
            Assert.Equal(0, member.Count);
            Assert.Equal(0, member.Point);
            Assert.True((System.DateTime.Now - member.Addtimes).TotalMinutes < 1);
            // A member with no purchases reads back a first-buy time of DateTime.MinValue.
            Assert.Equal(System.DateTime.MinValue, member.Firstbuytime);
        }
    }
}
