/*
 * Wraps customer data access as static pass-through methods covering spending rankings, queries,
 * point-ratio mappings, purchase logs and customer record maintenance. Every method hands its
 * arguments straight to one shared ICustomers object and returns that result unchanged, with no
 * state or checks added here. AddGoodsPointSet does not call ExistsGoodsPoint itself, so a caller
 * that wants to avoid duplicate mappings has to check first.
 */
using System.Data;
using LannoNix.IDal;
using LannoNix.DalFactory;
using LannoNix.Model;

namespace LannoNix.BLL
{
	public class Customers
	{
        /// <summary>
        /// Obtained once from the DataAccess factory on first use of the class and shared by all
        /// callers. A failure here leaves the whole type unusable.
        /// </summary>
        private static readonly ICustomers dal = DataAccess.CreateCustomers();

		public Customers()
		{
			
		}


        /// <summary>
        /// 获取会员消费排列榜
        /// </summary>
        public static DataSet GetTop30CustomersByPoint()
        {
            return dal.GetTop30CustomersByPoint();
        }

        /// <summary>
        /// 根据查询条件查询会员
        /// </summary>
        public static DataSet QueryCustomer(string condition)
        {
            // The condition string reaches the data layer unchanged, so its format is whatever
            // that layer expects.
            return dal.QueryCustomer(condition);
        }

        /// <summary>
        /// 方法功能:根据购物金额查询对应的积分比率
        /// </summary>
        public static double GetGoodsPointbyMoney(double money)
        {
            return dal.GetGoodsPointbyMoney(money);
        }

        /// <summary>
        /// 增加一笔消费日志
        /// </summary>
        public static int AddPurchaseLog(PurchaseLogInfo purchaseloginfo)
        {
            return dal.AddPurchaseLog(purchaseloginfo);
        }

        /// <summary>
        /// 获取积分比率
        /// </summary>
        public static DataSet GetGoodsPoint()
        {
            return dal.GetGoodsPoint();
        }

        /// <summary>
        /// 删除积分比率映射
        /// </summary>
        public static int DeleteGoodsPointSet(string pointid)
        {
            return dal.DeleteGoodsPointSet(pointid);
        }

        /// <summary>
        /// 修改特殊积分比率
        /// </summary>
        public static int UpdateGoodsPointinfo(GoodsPointInfo goodspointinfo)
        {
            return dal.UpdateGoodsPointinfo(goodspointinfo);
        }

        /// <summary>
        /// 判断商品积分映射是否存在
        /// </summary>
        public static int ExistsGoodsPoint(int minmoney, int pointid, string flag)
        {
            // Forwards the three values as given. The meaning of flag and of the returned int is
            // defined by the data layer.
            return dal.ExistsGoodsPoint(minmoney, pointid, flag);
        }

        /// <summary>
        /// 增加商品积分映射
        /// </summary>
        public static int AddGoodsPointSet(GoodsPointInfo goodspointinfo)
        {
            return dal.AddGoodsPointSet(goodspointinfo);
        }

        /// <summary>
        /// 获取近期新加回会员列表
        /// </summary>
        public static DataSet GetNewAddedCustomer()
        {
            return dal.GetNewAddedCustomer();
        }

        /// <summary>
        /// 方法功能:根据顾客ID号删除顾客
        /// </summary>
        public static int DeleteCustomerbyId(string customerID)
        {
           // The id is taken as a string here, while GetCustomersInfobyId takes an int.
           return dal.DeleteCustomerbyId(customerID);
            
        }

        /// <summary>
        /// 根据ID查询会员的详细资料
        /// </summary>
        public static CustomerInfo GetCustomersInfobyId(int customerid)
        {
           return dal.GetCustomersInfobyId(customerid);
            
        }

        /// <summary>
        /// 修改会员资料
        /// </summary>
        public static int UpdateCustomersInfo(CustomerInfo customerinfo)
        {
            return dal.UpdateCustomersInfo(customerinfo);
           
        }

        /// <summary>
        /// 根据查询条件获取会员充值记录
        /// </summary>
        public static DataSet GetCustomerPurchaseLogbycondition(string strCondition)
        {
            return dal.GetCustomerPurchaseLogbycondition(strCondition);
        }
	}
}
