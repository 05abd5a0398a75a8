/*
 * Holds one city record (its id, province name, city name and time added) as plain get/set
 * properties over private fields, with no validation.
 */
using System;
namespace LannoNix.Model
{
    public class CityInfo
    {

        private int _cityid;
        private string _province;
        private string _cityname;
        /// <summary>
        /// Left unset, Addtime reads as DateTime.MinValue rather than null, because DateTime is a
        /// value type.
        /// </summary>
        private DateTime _addtime;
        /// <summary>
        /// 城市ID
        /// 
        /// </summary>
        public int Cityid
        {
            set { _cityid = value; }
            get { return _cityid; }
        }

        /// <summary>
        /// 省份名称
        /// 
        /// </summary>
        public string Province
        {
            set { _province = value; }
            get { return _province; }
        }

        /// <summary>
        /// 城市名称
        /// 
        /// </summary>
        public string Cityname
        {
            set { _cityname = value; }
            get { return _cityname; }
        }

        /// <summary>
        /// 添加时间
        /// 
        /// </summary>
        public DateTime Addtime
        {
            set { _addtime = value; }
            get { return _addtime; }
        }


    }
}
