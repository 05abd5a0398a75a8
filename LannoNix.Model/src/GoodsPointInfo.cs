/*
 * Holds one point rule: a name, a money range given by Beginmoney and Endmoney, the point value
 * for that range, a currency label and audit fields. Properties are plain get/set pairs over
 * private fields and apply no checks.
 */
using System;
namespace LannoNix.Model
{
    public class GoodsPointInfo
    {

        private int _pointid;
        private string _pointname;
        /// <summary>
        /// The range bounds are ints while Point is a double. Nothing here requires Beginmoney to
        /// be at most Endmoney or stops the ranges of different rules from overlapping, and the
        /// class does not say whether a bound is inclusive.
        /// </summary>
        private int _beginmoney;
        private int _endmoney;
        private double _point;
        /// <summary>
        /// Currency is free text with no list of allowed values.
        /// </summary>
        private string _currency;
        private string _updater;
        private DateTime _addtime;

        /// <summary>
        /// 
        /// 系统自增关键字，唯一值
        /// </summary>
        public int Pointid
        {
            set { _pointid = value; }
            get { return _pointid; }
        }

        /// <summary>
        /// 
        /// 返点名称
        /// </summary>
        public string Pointname
        {
            set { _pointname = value; }
            get { return _pointname; }
        }

        /// <summary>
        /// 
        /// 开始金额
        /// </summary>
        public int Beginmoney
        {
            set { _beginmoney = value; }
            get { return _beginmoney; }
        }

        /// <summary>
        /// 
        /// 结束金额
        /// </summary>
        public int Endmoney
        {
            set { _endmoney = value; }
            get { return _endmoney; }
        }

        /// <summary>
        /// 
        /// 返点
        /// </summary>
        public double Point
        {
            set { _point = value; }
            get { return _point; }
        }

        /// <summary>
        /// 
        /// 货币单位
        /// </summary>
        public string Currency
        {
            set { _currency = value; }
            get { return _currency; }
        }

        /// <summary>
        /// 
        /// 修改人
        /// </summary>
        public string Updater
        {
            set { _updater = value; }
            get { return _updater; }
        }

        public DateTime Addtime
        {
            set { _addtime = value; }
            get { return _addtime; }
        }
    }
}
