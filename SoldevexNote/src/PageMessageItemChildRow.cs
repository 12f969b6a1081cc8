/*
 * A DataPanelViewRow that can carry nested data. HasChild flags whether it uses ChildDataSource, a
 * list of DataRow objects, which nothing here fills or checks.
 */
using System.Collections.Generic;
using Soldevex.Win;
using System.Data;

namespace Soldevex.Note
{
    /// <summary>
    /// 容器子行
    /// </summary>
    public class PageMessageItemChildRow : DataPanelViewRow
    {
        private bool hasChild;

        /// <summary>
        /// 是否用子数据源
        /// </summary>
        public bool HasChild
        {
            get { return hasChild; }
            set { hasChild = value; }
        }

        /// <summary>
        /// 子数据源
        /// </summary>
        public List<DataRow> ChildDataSource { get; set; }
    }
}
