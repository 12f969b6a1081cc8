/*
 * Wraps two WinSrv lookups, one for a single step of a flow type and one for all its steps, each
 * behind the same empty-type check.
 */
using System;
using System.Data;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 获取项目工作流步骤
    /// </summary>
    public class GetItemFlowStep
    {
        /// <summary>
        /// 获取一个流程步骤所有相关信息
        /// </summary>
        /// <param name="flow_type">流程类型</param>
        /// <param name="flow_step">流程步骤</param>
        public DataSet GetFlowInfo(string flow_type, int flow_step)
        {
            // Null and empty types throw, but a whitespace-only type still reaches WinSrv.
            if (string.IsNullOrEmpty(flow_type))
            {
                throw new Exception("指定的项目类型为空.");
            }

            // flow_step is not range-checked here, so zero or negative values are passed through
            // unchanged.
            return WinSrv.ItemFlowStepGet(flow_type, flow_step);
        }

        /// <summary>
        /// 获取一个流程所有步骤
        /// </summary>
        /// <param name="flow_type">流程类型</param>
        public DataSet GetItemFlowAllStep(string flow_type)
        {
            if (string.IsNullOrEmpty(flow_type))
            {
                throw new Exception("指定的项目类型为空.");
            }

            // The DataSet from WinSrv is returned as is, with no step filter.
            return WinSrv.ItemFlowGet(flow_type);
        }
    }

}
