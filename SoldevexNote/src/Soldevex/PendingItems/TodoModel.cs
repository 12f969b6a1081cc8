/*
 * A to-do item model holding the item id, title, content, time, reminder type, state, and customer
 * id and name, plus a reload flag and a Root_Type field. Every property simply stores and returns
 * its backing field with no checks. The text values stay null until set, and Time_Value stays
 * DateTime.MinValue.
 */
using System;

namespace Soldevex.PendingItems
{
    /// <summary>
    /// 栏目：小任务模块;
    /// 函数功能：小任务用到的相关实体
    /// </summary>
    public class TodoModel
    {
        /// <summary>
        /// A public field rather than a property, defaulting to "1" for every new instance.
        /// </summary>
        public string Root_Type = "1";
        /// <summary>
        /// Starts true, so a new instance reports that its data should be loaded until a caller
        /// sets it to false.
        /// </summary>
        private bool _bolisAgainLoad = true;
        private string _strItemID;
        private string _strTitle;
        private string _strContent;
        /// <summary>
        /// Defaults to DateTime.MinValue when never assigned, since DateTime is a value type.
        /// </summary>
        private DateTime _Time_Value;
        private string _strTXtype;
        private string _strState;
        private string _strCustID;
        private string _strCustName;

        public string strItemID
        {
            get
            {
                return _strItemID;
            }
            set
            {
                _strItemID = value;
            }
        }

        public string strTitle
        {
            get
            {
                return _strTitle;
            }
            set
            {
                _strTitle = value;
            }
        }

        public string strContent
        {
            get
            {
                return _strContent;
            }
            set
            {
                _strContent = value;
            }
        }

        

        public DateTime Time_Value
        {
            get
            {
                return _Time_Value;
            }
            set
            {
                _Time_Value = value;
            }
        }

        public string strTXtype
        {
            get
            {
                return _strTXtype;
            }
            set
            {
                _strTXtype = value;
            }
        }


        public string strState
        {
            get
            {
                return _strState;
            }
            set
            {
                _strState = value;
            }
        }


        /// <summary>
        /// Customer id and name are set independently; nothing here keeps them matched to each
        /// other.
        /// </summary>
        public string strCustID
        {
            get
            {
                return _strCustID;
            }
            set
            {
                _strCustID = value;
            }
        }

        public string strCustName
        {
            get
            {
                return _strCustName;
            }
            set
            {
                _strCustName = value;
            }
        }

        

        //是否加载数据
        public bool bolisAgainLoad
        {
            get
            {
                return _bolisAgainLoad;
            }
            set
            {
                _bolisAgainLoad = value;
            }
        }
    }
}
