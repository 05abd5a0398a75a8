/*
 * Maps members, the goodspoint rate table and the purchase log onto MariaDB through SqlHelper. A
 * rate row covers money m when beginmoney <= m < endmoney; GetGoodsPointbyMoney reads the rate for
 * an amount, and ExistsGoodsPoint counts rows already covering a range's start. AddPurchaseLog
 * sends the log INSERT and the member UPDATE as one command: it adds @point to the balance, bumps
 * count, and sets firstbuytime only while it is NULL. UpdateCustomersInfo leaves those totals
 * alone. Inserts and updates share two parameter builders, and CustomerParameters also serves
 * registration in AdminUser.
 */
using System;
using System.Data;
using LannoNix.IDal;
using LannoNix.Model;
using MySqlConnector;

namespace LannoNix.MySQLDAL
{
    /// <summary>
    /// 会员、积分比率及消费日志数据访问,MariaDB 实现
    /// </summary>
    public class Customers : ICustomers
    {
        /// <summary>
        /// 获取会员消费排列榜:积分最多的30名
        /// </summary>
        public DataSet GetTop30CustomersByPoint()
        {
            return SqlHelper.Query("SELECT * FROM customers ORDER BY point DESC LIMIT 30");
        }

        /// <summary>
        /// 根据查询条件(SQL WHERE 子句的内容,空为全部)查询会员
        /// </summary>
        public DataSet QueryCustomer(string condition)
        {
            // condition is concatenated into the SQL text as is, so it must be a well-formed WHERE
            // body. For example, "point > 100" gives SELECT * FROM customers WHERE point > 100.
            return SqlHelper.Query("SELECT * FROM customers" + Where(condition));
        }

        /// <summary>
        /// 根据购物金额查询对应的积分比率,没有对应的比率时为0
        /// </summary>
        public double GetGoodsPointbyMoney(double money)
        {
            // With a row from 100 to 200, money 100 matches and 200 does not. Only one row is
            // read, and the query has no ORDER BY to choose among overlapping rows.
            DataRow row = SqlHelper.QueryRow("SELECT point FROM goodspoint WHERE beginmoney <= @money AND endmoney > @money",
                new MySqlParameter("@money", money));
            // row[0] is unboxed as double, so the point column must arrive as a double; an amount
            // that no range covers yields 0.
            return row == null ? 0 : (double)row[0];
        }

        /// <summary>
        /// 增加一笔消费日志,并在同一事务中更新会员的购物次数、积分和购物时间
        /// </summary>
        public int AddPurchaseLog(PurchaseLogInfo purchaseloginfo)
        {
            // MariaDB assigns left to right, so previousbuytime takes lastbuytime before it changes.
            return SqlHelper.ExecuteNonQuery(
                "INSERT INTO purchaselog (customerid, customername, point, currentmoney, storyname, storeid, updater, addtime) " +
                "VALUES (@customerid, @customername, @point, @currentmoney, @storyname, @storeid, @updater, NOW()); " +
                "UPDATE customers SET count = count + 1, point = point + @point, previousbuytime = lastbuytime, lastbuytime = NOW(), " +
                "firstbuytime = IFNULL(firstbuytime, NOW()) WHERE customerid = @customerid",
                new MySqlParameter("@customerid", purchaseloginfo.Customerid),
                new MySqlParameter("@customername", purchaseloginfo.Customername),
                new MySqlParameter("@point", purchaseloginfo.Point),
                new MySqlParameter("@currentmoney", purchaseloginfo.Currentmoney),
                new MySqlParameter("@storyname", purchaseloginfo.Storyname),
                new MySqlParameter("@storeid", purchaseloginfo.Storeid),
                new MySqlParameter("@updater", purchaseloginfo.Updater));
        }

        /// <summary>
        /// 获取积分比率
        /// </summary>
        public DataSet GetGoodsPoint()
        {
            // Ordered by beginmoney so the ranges are listed in ascending money order.
            return SqlHelper.Query("SELECT * FROM goodspoint ORDER BY beginmoney");
        }

        /// <summary>
        /// 删除积分比率映射
        /// </summary>
        public int DeleteGoodsPointSet(string pointid)
        {
            // Returns the affected row count, which is 0 when pointid matches nothing.
            return SqlHelper.ExecuteNonQuery("DELETE FROM goodspoint WHERE pointid = @pointid", new MySqlParameter("@pointid", pointid));
        }

        /// <summary>
        /// 修改特殊积分比率
        /// </summary>
        public int UpdateGoodsPointinfo(GoodsPointInfo goodspointinfo)
        {
            // Overwrites every editable field of the row picked by @pointid; addtime keeps its
            // insert value.
            return SqlHelper.ExecuteNonQuery(
                "UPDATE goodspoint SET pointname = @pointname, beginmoney = @beginmoney, endmoney = @endmoney, point = @point, currency = @currency, updater = @updater WHERE pointid = @pointid",
                GoodsPointParameters(goodspointinfo));
        }

        /// <summary>
        /// 统计包含 minmoney 的积分比率个数;flag 为 "update" 时不计 pointid 本身
        /// </summary>
        public int ExistsGoodsPoint(int minmoney, int pointid, string flag)
        {
            // With a row from 100 to 200, minmoney 150 counts 1 and minmoney 200 counts 0,
            // matching the half-open lookup in GetGoodsPointbyMoney.
            string sql = "SELECT COUNT(*) FROM goodspoint WHERE beginmoney <= @minmoney AND endmoney > @minmoney";
            // Any flag except exactly "update" counts all rows, as when adding a new range.
            // "update" leaves out the row being edited so it does not clash with itself.
            if (flag == "update")
            {
                sql += " AND pointid <> @pointid";
            }
            // COUNT(*) yields exactly one row, and Convert.ToInt32 narrows its 64-bit value to
            // int.
            return Convert.ToInt32(SqlHelper.QueryRow(sql, new MySqlParameter("@minmoney", minmoney), new MySqlParameter("@pointid", pointid))[0]);
        }

        /// <summary>
        /// 增加商品积分映射
        /// </summary>
        public int AddGoodsPointSet(GoodsPointInfo goodspointinfo)
        {
            // addtime comes from NOW(), and pointid is left out of the column list.
            return SqlHelper.ExecuteNonQuery(
                "INSERT INTO goodspoint (pointname, beginmoney, endmoney, point, currency, updater, addtime) " +
                "VALUES (@pointname, @beginmoney, @endmoney, @point, @currency, @updater, NOW())",
                GoodsPointParameters(goodspointinfo));
        }

        /// <summary>
        /// 获取近期新加会员列表:最新的30名
        /// </summary>
        public DataSet GetNewAddedCustomer()
        {
            // customerid DESC orders members with the same addtimes, so the cut at 30 is stable.
            return SqlHelper.Query("SELECT * FROM customers ORDER BY addtimes DESC, customerid DESC LIMIT 30");
        }

        /// <summary>
        /// 根据顾客ID号删除顾客
        /// </summary>
        public int DeleteCustomerbyId(string customerID)
        {
            // Deletes only from customers; purchaselog rows are not part of this statement.
            // Returns the affected row count.
            return SqlHelper.ExecuteNonQuery("DELETE FROM customers WHERE customerid = @customerid", new MySqlParameter("@customerid", customerID));
        }

        /// <summary>
        /// 根据ID查询会员的详细资料,不存在时返回null
        /// </summary>
        public CustomerInfo GetCustomersInfobyId(int customerid)
        {
            // Direct casts require customerid, count, cityid and storeid to be non-null int, and
            // point to be non-null double. A NULL in any of them throws InvalidCastException.
            DataRow row = SqlHelper.QueryRow("SELECT * FROM customers WHERE customerid = @customerid", new MySqlParameter("@customerid", customerid));
            if (row == null)
            {
                return null;
            }
            CustomerInfo customerinfo = new CustomerInfo();
            customerinfo.Customerid = (int)row["customerid"];
            customerinfo.Contactname = row["contactname"] as string;
            customerinfo.SpellName = row["spellname"] as string;
            customerinfo.Mobilephone = row["mobilephone"] as string;
            customerinfo.Gender = row["gender"] as string;
            customerinfo.Count = (int)row["count"];
            customerinfo.Point = (double)row["point"];
            customerinfo.Cityid = (int)row["cityid"];
            customerinfo.Cityname = row["cityname"] as string;
            customerinfo.Storeid = (int)row["storeid"];
            customerinfo.Storename = row["storename"] as string;
            // Each NULL purchase time becomes DateTime.MinValue, so callers test for MinValue
            // rather than null.
            customerinfo.Lastbuytime = row["lastbuytime"] as DateTime? ?? DateTime.MinValue;
            customerinfo.Previousbuytime = row["previousbuytime"] as DateTime? ?? DateTime.MinValue;
            customerinfo.Firstbuytime = row["firstbuytime"] as DateTime? ?? DateTime.MinValue;
            customerinfo.Updater = row["updater"] as string;
            customerinfo.Addtimes = row["addtimes"] as DateTime? ?? DateTime.MinValue;
            return customerinfo;
        }

        /// <summary>
        /// 修改会员资料(购物次数、积分和购物时间由消费日志维护)
        /// </summary>
        public int UpdateCustomersInfo(CustomerInfo customerinfo)
        {
            // addtimes keeps its registration value; the full ten-name list is passed, and
            // @customerid picks the row.
            return SqlHelper.ExecuteNonQuery(
                "UPDATE customers SET contactname = @contactname, spellname = @spellname, mobilephone = @mobilephone, gender = @gender, " +
                "cityid = @cityid, cityname = @cityname, storeid = @storeid, storename = @storename, updater = @updater WHERE customerid = @customerid",
                CustomerParameters(customerinfo));
        }

        /// <summary>
        /// 根据查询条件获取会员消费记录,最新的在前
        /// </summary>
        public DataSet GetCustomerPurchaseLogbycondition(string strCondition)
        {
            // purchaseid DESC orders entries that share an addtime; an empty or null condition
            // returns the whole log.
            return SqlHelper.Query("SELECT * FROM purchaselog" + Where(strCondition) + " ORDER BY addtime DESC, purchaseid DESC");
        }

        /// <summary>
        /// 把查询条件原样作为 WHERE 子句,空条件不加
        /// </summary>
        private static string Where(string condition)
        {
            // null or "" gives "", and anything else gets a leading space. For example, "storeid =
            // 3" becomes " WHERE storeid = 3".
            return string.IsNullOrEmpty(condition) ? "" : " WHERE " + condition;
        }

        /// <summary>
        /// 会员资料的参数,会员注册时也用
        /// </summary>
        internal static MySqlParameter[] CustomerParameters(CustomerInfo customerinfo)
        {
            // Registration's INSERT uses every name here except @customerid; UpdateCustomersInfo
            // uses all ten.
            return new MySqlParameter[] {
                new MySqlParameter("@customerid", customerinfo.Customerid),
                new MySqlParameter("@contactname", customerinfo.Contactname),
                new MySqlParameter("@spellname", customerinfo.SpellName),
                new MySqlParameter("@mobilephone", customerinfo.Mobilephone),
                new MySqlParameter("@gender", customerinfo.Gender),
                new MySqlParameter("@cityid", customerinfo.Cityid),
                new MySqlParameter("@cityname", customerinfo.Cityname),
                new MySqlParameter("@storeid", customerinfo.Storeid),
                new MySqlParameter("@storename", customerinfo.Storename),
                new MySqlParameter("@updater", customerinfo.Updater) };
        }

        private static MySqlParameter[] GoodsPointParameters(GoodsPointInfo goodspointinfo)
        {
            // The update keys on @pointid, while the insert leaves it out of its SQL.
            return new MySqlParameter[] {
                new MySqlParameter("@pointid", goodspointinfo.Pointid),
                new MySqlParameter("@pointname", goodspointinfo.Pointname),
                new MySqlParameter("@beginmoney", goodspointinfo.Beginmoney),
                new MySqlParameter("@endmoney", goodspointinfo.Endmoney),
                new MySqlParameter("@point", goodspointinfo.Point),
                new MySqlParameter("@currency", goodspointinfo.Currency),
                new MySqlParameter("@updater", goodspointinfo.Updater) };
        }
    }
}
