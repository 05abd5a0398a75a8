/*
 * Runs the Customers business layer against the shared database: member records, member lists, the
 * money tiers that set point rates, and purchase logging. Members are added through
 * AdminUser.AddNewCustomer and found again by a contact-name filter. Purchases go through
 * Customers.AddPurchaseLog, which also updates the member's count, points and buy times. The tier
 * checks show that a tier covers amounts from Beginmoney inclusive up to Endmoney exclusive.
 */
using System;
using System.Data;
using LannoNix.BLL;
using LannoNix.Model;
using Xunit;

namespace LannoNix.Tests
{
    public class CustomersTests
    {
        /// <summary>
        /// Finds the new member's id by filtering on its contact name, so every test passes a name
        /// no other member uses.
        /// </summary>
        private static int AddMember(string name)
        {
            AdminUser.AddNewCustomer(new CustomerInfo { Contactname = name, Updater = "admin" });
            return (int)Customers.QueryCustomer("contactname = '" + name + "'").Tables[0].Rows[0]["customerid"];
        }

        /// <summary>
        /// Returns the affected-row count reported for the purchase.
        /// </summary>
        private static int Buy(int customerid, double point)
        {
            return Customers.AddPurchaseLog(new PurchaseLogInfo { Customerid = customerid, Point = point, Updater = "admin" });
        }

        [Fact]
        public void MemberRecordIsReadUpdatedAndDeleted()
        {
            CustomerInfo member = Customers.GetCustomersInfobyId(AddMember("record"));
            Assert.Equal(DateTime.MinValue, member.Lastbuytime);
            member.Contactname = "changed";
            member.Storename = "一号专柜";
            Assert.Equal(1, Customers.UpdateCustomersInfo(member));
            CustomerInfo changed = Customers.GetCustomersInfobyId(member.Customerid);
            Assert.Equal("changed", changed.Contactname);
            Assert.Equal("一号专柜", changed.Storename);

            Assert.Equal(1, Customers.DeleteCustomerbyId(member.Customerid.ToString()));
            Assert.Null(Customers.GetCustomersInfobyId(member.Customerid));
        }

        [Fact]
        public void MemberListsFilterAndOrder()
        {
            // Such large points are meant to put these two members at the top of the point
            // ranking, above any members added by other tests.
            int low = AddMember("listlow"), high = AddMember("listhigh");
            Buy(low, 1000000);
            Buy(high, 2000000);
            Assert.Equal(1, Customers.QueryCustomer("contactname = 'listlow'").Tables[0].Rows.Count);
            // An empty condition returns the same rows as "1 = 1", so it works as no filter at
            // all.
            Assert.Equal(Customers.QueryCustomer("1 = 1").Tables[0].Rows.Count, Customers.QueryCustomer("").Tables[0].Rows.Count);

            DataRowCollection top = Customers.GetTop30CustomersByPoint().Tables[0].Rows;
            Assert.Equal(new[] { high, low }, new[] { (int)top[0]["customerid"], (int)top[1]["customerid"] });
            DataRowCollection newest = Customers.GetNewAddedCustomer().Tables[0].Rows;
            // The newest members come first: high was added after low.
            Assert.Equal(new[] { high, low }, new[] { (int)newest[0]["customerid"], (int)newest[1]["customerid"] });
        }

        [Fact]
        public void TiersAreAddedCheckedUpdatedAndDeleted()
        {
            // The tiers set up are a = [0, 100) and b = [100, 500).
            Customers.AddGoodsPointSet(new GoodsPointInfo { Pointname = "a", Beginmoney = 0, Endmoney = 100, Point = 0.05 });
            Assert.Equal(1, Customers.AddGoodsPointSet(new GoodsPointInfo { Pointname = "b", Beginmoney = 100, Endmoney = 500, Point = 0.1 }));
            DataTable tiers = Customers.GetGoodsPoint().Tables[0];
            int a = (int)tiers.Select("pointname = 'a'")[0]["pointid"], b = (int)tiers.Select("pointname = 'b'")[0]["pointid"];

            // In "add" mode the id is ignored. The amount 100 lies inside b, so the tier is
            // reported as existing.
            Assert.Equal(1, Customers.ExistsGoodsPoint(100, 0, "add"));
            // In "update" mode the tier with the given id is left out of the check. With a left
            // out, 100 still lies in b, so the result is 1.
            Assert.Equal(1, Customers.ExistsGoodsPoint(100, a, "update"));
            // With b left out, only a is checked. Its end of 100 is exclusive, so 100 is not
            // inside it.
            Assert.Equal(0, Customers.ExistsGoodsPoint(100, b, "update"));

            Assert.Equal(1, Customers.UpdateGoodsPointinfo(new GoodsPointInfo { Pointid = a, Pointname = "a", Beginmoney = 0, Endmoney = 50, Point = 0.2 }));
            // After a shrinks to [0, 50), the amount 60 is in no tier.
            Assert.Equal(0, Customers.ExistsGoodsPoint(60, 0, "add"));
            Assert.Equal(1, Customers.DeleteGoodsPointSet(a.ToString()));
            Assert.Equal(1, Customers.DeleteGoodsPointSet(b.ToString()));
            Assert.Equal(0, Customers.ExistsGoodsPoint(10, 0, "add") + Customers.ExistsGoodsPoint(100, 0, "add"));
        }

        [Fact]
        public void RateIsTheTierHoldingTheAmount()
        {
            Customers.AddGoodsPointSet(new GoodsPointInfo { Pointname = "low", Beginmoney = 1000, Endmoney = 2000, Point = 0.3 });
            Customers.AddGoodsPointSet(new GoodsPointInfo { Pointname = "high", Beginmoney = 2000, Endmoney = 3000, Point = 0.4 });
            // Worked example: 2000 is the start of high and the end of low, so it takes high's
            // rate of 0.4. 1999.5 is still in low, giving 0.3. 3000 is high's exclusive end, and
            // an amount with no tier gives 0.
            Assert.Equal(0.4, Customers.GetGoodsPointbyMoney(2000));
            Assert.Equal(0.3, Customers.GetGoodsPointbyMoney(1999.5));
            Assert.Equal(0, Customers.GetGoodsPointbyMoney(3000));
        }

        [Fact]
        public void PurchaseMovesCountPointAndBuyTimes()
        {
            int id = AddMember("buyer");
            // One purchase reports two affected rows in total.
            Assert.Equal(2, Buy(id, 12.5));
            CustomerInfo first = Customers.GetCustomersInfobyId(id);
            Assert.Equal(1, first.Count);
            // The points added equal the Point passed in, so 12.5 becomes 12.5 and no tier rate is
            // applied.
            Assert.Equal(12.5, first.Point);
            Assert.Equal(first.Lastbuytime, first.Firstbuytime);
            // On a first purchase the first and last buy times are the same, and there is no
            // previous buy time yet.
            Assert.Equal(DateTime.MinValue, first.Previousbuytime);

            Buy(id, 2.5);
            CustomerInfo second = Customers.GetCustomersInfobyId(id);
            Assert.Equal(2, second.Count);
            // The second purchase adds to the first: 12.5 + 2.5 = 15 points over 2 purchases. The
            // last buy time moves into Previousbuytime, and Firstbuytime stays fixed.
            Assert.Equal(15, second.Point);
            Assert.Equal(first.Lastbuytime, second.Previousbuytime);
            Assert.Equal(first.Firstbuytime, second.Firstbuytime);
        }

        [Fact]
        public void PurchaseHistoryIsFilteredNewestFirst()
        {
            int id = AddMember("history");
            Buy(id, 1);
            Buy(id, 2);
            Buy(AddMember("other"), 3);
            DataRowCollection logs = Customers.GetCustomerPurchaseLogbycondition("customerid = " + id).Tables[0].Rows;
            Assert.Equal(2, logs.Count);
            // The filter keeps only this member's two logs, with the newest (point 2) first.
            Assert.Equal(new[] { 2.0, 1.0 }, new[] { (double)logs[0]["point"], (double)logs[1]["point"] });
        }
    }
}
