/*
 * Stores an organisation, a user id and a path when constructed, and GetDataList hands a data
 * set's changes, a message name and a column-skip flag straight to WinSrv.ItemDataSet, returning
 * nothing itself.
 */
using System.Data;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 条目数据的保存：把数据集的改动交给服务器
    /// </summary>
    public class SrvItemData
    {
        private string org;
        private string userId;
        private string orgPath;

        public SrvItemData(string org, string userId, string orgPath)
        {
            this.org = org;
            this.userId = userId;
            this.orgPath = orgPath;
        }

        /// <summary>
        /// 上传 dataSet 的改动（itemType 为消息名），成功后服务器的结果已被接受
        /// </summary>
        public void GetDataList(string itemType, bool skipColumn, DataSet dataSet)
        {
            // The arguments go to WinSrv.ItemDataSet in a different order than they are declared:
            // itemType, then dataSet, then skipColumn.
            WinSrv.ItemDataSet(itemType, dataSet, skipColumn);
        }
    }
}
