/*
 * Contract for members, the money-to-point rate table and the purchase log, implemented by the
 * MySQL Customers class. There, the condition strings of QueryCustomer and
 * GetCustomerPurchaseLogbycondition are raw WHERE bodies, and ExistsGoodsPoint counts rate rows
 * whose range holds minmoney.
 */
using System.Data;
using LannoNix.Model;

namespace LannoNix.IDal
{
    /// <summary>
    /// 会员、积分比率及消费日志数据访问接口
    /// </summary>
    public interface ICustomers
    {
        DataSet GetTop30CustomersByPoint();

        DataSet QueryCustomer(string condition);

        double GetGoodsPointbyMoney(double money);

        int AddPurchaseLog(PurchaseLogInfo purchaseloginfo);

        DataSet GetGoodsPoint();

        int DeleteGoodsPointSet(string pointid);

        int UpdateGoodsPointinfo(GoodsPointInfo goodspointinfo);

        int ExistsGoodsPoint(int minmoney, int pointid, string flag);

        int AddGoodsPointSet(GoodsPointInfo goodspointinfo);

        DataSet GetNewAddedCustomer();

        int DeleteCustomerbyId(string customerID);

        CustomerInfo GetCustomersInfobyId(int customerid);

        int UpdateCustomersInfo(CustomerInfo customerinfo);

        DataSet GetCustomerPurchaseLogbycondition(string strCondition);
    }
}
