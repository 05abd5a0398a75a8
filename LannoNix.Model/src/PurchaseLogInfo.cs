/*
 * Holds one purchase log entry: the customer, the point value, the amount after points, the store
 * and audit fields. Every property is a plain get/set pair over a private field, with no checks
 * and no derived values.
 */
using System;
namespace LannoNix.Model
{
    public class PurchaseLogInfo
    {

        private int _purchaseid;
        private int _customerid;
        /// <summary>
        /// Customername is stored beside Customerid rather than looked up from it, so the two can
        /// disagree if they are set from different sources.
        /// </summary>
        private string _customername;
        private double _point;
        /// <summary>
        /// Currentmoney is stored as given and is not computed from Point in this class, so the
        /// caller that builds the entry supplies both values.
        /// </summary>
        private double _currentmoney;
        /// <summary>
        /// Storyname pairs with Storeid below, but the class keeps them as independent values.
        /// </summary>
        private string _storyname;
        private int _storeid;
        private string _updater;
        private DateTime _addtime;
        /// <summary>
        /// 系统自增关键字，唯一值
        /// </summary>
        public int Purchaseid
        {
            set { _purchaseid = value; }
            get { return _purchaseid; }
        }

        /// <summary>
        /// 客户ID
        /// </summary>
        public int Customerid
        {
            set { _customerid = value; }
            get { return _customerid; }
        }

        /// <summary>
        /// 客户姓名
        /// </summary>
        public string Customername
        {
            set { _customername = value; }
            get { return _customername; }
        }

        /// <summary>
        /// 返点
        /// </summary>
        public double Point
        {
            set { _point = value; }
            get { return _point; }
        }

        /// <summary>
        /// 返点后的金额
        /// </summary>
        public double Currentmoney
        {
            set { _currentmoney = value; }
            get { return _currentmoney; }
        }

        /// <summary>
        /// 专柜名字
        /// </summary>
        public string Storyname
        {
            set { _storyname = value; }
            get { return _storyname; }
        }

        /// <summary>
        /// 专柜ID
        /// </summary>
        public int Storeid
        {
            set { _storeid = value; }
            get { return _storeid; }
        }

        /// <summary>
        /// 操作人
        /// </summary>
        public string Updater
        {
            set { _updater = value; }
            get { return _updater; }
        }

        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime Addtime
        {
            set { _addtime = value; }
            get { return _addtime; }
        }

    }









}
