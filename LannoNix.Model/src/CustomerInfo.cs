/*
 * Holds one customer's data: the name and its spelling, phone, gender, purchase count, point
 * total, the linked city and store, three purchase times and audit fields. Every property is a
 * plain get/set pair over a private field with no checks, so values are stored as given.
 */
using System;
namespace LannoNix.Model
{
	public class CustomerInfo
	{
		
		private int _customerid;
		private string _contactname;
		private string _spellName;
		private string _mobilephone;
		/// <summary>
		/// Gender is free text, and no set of allowed values is enforced.
		/// </summary>
		private string _gender;
		/// <summary>
		/// Count (an int) and Point (a double) are independent, and setting one never changes the
		/// other.
		/// </summary>
		private int _count;
		private double _point;
		private int _cityid;
		/// <summary>
		/// Cityid and Cityname, like Storeid and Storename below, are separate copies, and the
		/// class does not check that a name matches its id.
		/// </summary>
		private string _cityname;
		private int _storeid;
		private string _storename;
		private DateTime _lastbuytime;
		/// <summary>
		/// The class does not order the three purchase times: Firstbuytime, Previousbuytime and
		/// Lastbuytime each take any value, and unset ones read as DateTime.MinValue.
		/// </summary>
		private DateTime _previousbuytime;
		private DateTime _firstbuytime;
		private string _updater;
		private DateTime _addtimes;
		/// <summary>
		/// 系统自增关键字，唯一值
		/// </summary>
		public int Customerid
		{
			set{ _customerid = value;}
			get{return _customerid;}
		}
		/// <summary>
		/// 客户姓名
		/// </summary>
		public string Contactname
		{
			set{ _contactname = value;}
			get{return _contactname;}
		}

        /// <summary>
        /// 客户姓名拼音
        /// </summary>
        public string SpellName
        {
            set { _spellName = value; }
            get { return _spellName; }
        }

		/// <summary>
		/// 手机
		/// </summary>
		public string Mobilephone
		{
			set{ _mobilephone = value;}
			get{return _mobilephone;}
		}
		/// <summary>
		/// 性别
		/// </summary>
		public string Gender
		{
			set{ _gender = value;}
			get{return _gender;}
		}
		/// <summary>
		/// 购物总次数
		/// </summary>
		public int Count
		{
			set{ _count = value;}
			get{return _count;}
		}
		/// <summary>
		/// 返点总数
		/// </summary>
		public double Point
		{
			set{ _point = value;}
			get{return _point;}
		}
		/// <summary>
		/// 城市ID
		/// </summary>
		public int Cityid
		{
			set{ _cityid = value;}
			get{return _cityid;}
		}
		/// <summary>
		/// 城市名称
		/// </summary>
		public string Cityname
		{
			set{ _cityname = value;}
			get{return _cityname;}
		}
		/// <summary>
		/// 专柜ID
		/// </summary>
		public int Storeid
		{
			set{ _storeid = value;}
			get{return _storeid;}
		}
		/// <summary>
		/// 专柜名字
		/// </summary>
		public string Storename
		{
			set{ _storename = value;}
			get{return _storename;}
		}
		/// <summary>
		/// 最近的购物时间
		/// </summary>
		public DateTime Lastbuytime
		{
			set{ _lastbuytime = value;}
			get{return _lastbuytime;}
		}
		/// <summary>
		/// 之前的购物时间
		/// </summary>
		public DateTime Previousbuytime
		{
			set{ _previousbuytime = value;}
			get{return _previousbuytime;}
		}
		/// <summary>
		/// 第一次购物时间
		/// </summary>
		public DateTime Firstbuytime
		{
			set{ _firstbuytime = value;}
			get{return _firstbuytime;}
		}
		/// <summary>
		/// 操作人
		/// </summary>
		public string Updater
		{
			set{ _updater = value;}
			get{return _updater;}
		}
		/// <summary>
		/// 添加时间
		/// </summary>
		public DateTime Addtimes
		{
			set{ _addtimes = value;}
			get{return _addtimes;}
		}
	}
}
