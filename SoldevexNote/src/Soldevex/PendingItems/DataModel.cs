/*
 * A weather data entity with one property per field: city, date, day and night picture URLs,
 * weather, wind, temperature, PM2.5 and a list of DetailModel entries. Every value is stored and
 * returned exactly as given, with no parsing or checks. Temperature and PM2.5 are kept as text, so
 * callers format or convert them themselves.
 */
using System.Collections.Generic;

namespace Soldevex.PendingItems
{
    /// <summary>
    /// 栏目：小任务模块;
    /// 函数功能：天气数据实体;
    /// </summary>
    public class DataModel
    {
        private string _currentCity;
        private string _date;
        private string _dayPictureUrl;
        private string _nightPictureUrl;
        private string _weather;
        private string _wind;
        private string _temperature;
        /// <summary>
        /// Created with the instance, so DetailList starts as an empty list rather than null.
        /// Callers can add entries without creating a list first.
        /// </summary>
        private List<DetailModel> _DetailList = new List<DetailModel>();
        private string _pm25;

        public string strcurrentCity
        {
            get
            {
                return _currentCity;
            }
            set
            {
                _currentCity = value;
            }
        }

        public string strdate
        {
            get
            {
                return _date;
            }
            set
            {
                _date = value;
            }
        }

        public string strdayPictureUrl
        {
            get
            {
                return _dayPictureUrl;
            }
            set
            {
                _dayPictureUrl = value;
            }
        }

        public string strnightPictureUrl
        {
            get
            {
                return _nightPictureUrl;
            }
            set
            {
                _nightPictureUrl = value;
            }
        }

        public string strweather
        {
            get
            {
                return _weather;
            }
            set
            {
                _weather = value;
            }
        }

        public string strwind
        {
            get
            {
                return _wind;
            }
            set
            {
                _wind = value;
            }
        }

        public string strtemperature
        {
            get
            {
                return _temperature;
            }
            set
            {
                _temperature = value;
            }
        }

        public List<DetailModel> DetailList
        {
            get
            {
                return _DetailList;
            }
            // The setter replaces the whole list reference. Assigning null makes the getter return
            // null afterwards.
            set
            {
                _DetailList = value;
            }
        }

        public string strpm25
        {
            get
            {
                return _pm25;
            }
            set
            {
                _pm25 = value;
            }
        }
    }
}
