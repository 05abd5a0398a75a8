/*
 * Holds one store record: its id and name, the city it belongs to, address, postcode, the person
 * held in Storykeeper, and update and add times. Properties are plain get/set pairs over private
 * fields with no validation, so null or empty strings are stored unchanged.
 */
using System;
namespace LannoNix.Model
{
    public class StoreInfo
    {

        private int _storeid;
        private string _storename;
        private int _cityid;
        /// <summary>
        /// Cityid and Cityname are two separate values. Setting Cityid does not refresh Cityname,
        /// so a caller that changes the city must set both.
        /// </summary>
        private string _cityname;
        private string _address;
        /// <summary>
        /// Postcode is a string, so leading zeros are kept, and no format is checked.
        /// </summary>
        private string _postcode;
        private string _storykeeper;
        /// <summary>
        /// No setter here touches Updatetime, so changing another property leaves it as it was
        /// until a caller sets it.
        /// </summary>
        private DateTime _updatetime;
        private DateTime _addtime;



        /// <summary>
        /// 
        /// 系统自增关键字，唯一值
        /// </summary>
        public int Storeid
        {
            set { _storeid = value; }
            get { return _storeid; }
        }

        /// <summary>
        /// 
        /// 专柜名称
        /// </summary>
        public string Storename
        {
            set { _storename = value; }
            get { return _storename; }
        }

        /// <summary>
        /// 城市ID
        /// </summary>
        public int Cityid
        {
            set { _cityid = value; }
            get { return _cityid; }
        }

        /// <summary>
        /// 城市名称
        /// </summary>
        public string Cityname
        {
            set { _cityname = value; }
            get { return _cityname; }
        }

        /// <summary>
        /// 专柜地址
        /// </summary>
        public string Address
        {
            set { _address = value; }
            get { return _address; }
        }

        /// <summary>
        /// 专柜邮编
        /// </summary>
        public string Postcode
        {
            set { _postcode = value; }
            get { return _postcode; }
        }

        /// <summary>
        /// 专柜员
        /// </summary>
        public string Storykeeper
        {
            set { _storykeeper = value; }
            get { return _storykeeper; }
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime Updatetime
        {
            set { _updatetime = value; }
            get { return _updatetime; }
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
