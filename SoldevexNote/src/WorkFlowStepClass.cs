/*
 * Loads a workflow step table in the background and walks its steps in order. Run calls
 * GetItemFlowAllStep asynchronously for the stored item type, and the callback puts the result in
 * the static AllWorkFlowInfo, which every instance shares. WorkFlowStep reads that table, so it
 * needs the load to have finished first; it returns the requested step and records the following
 * one in the static nextStep.
 */
using Soldevex.Note;
using Soldevex.Win;
using System;
using System.Data;
using System.Linq;
using System.Runtime.Remoting.Messaging;

namespace Soldevex.Note
{
    public class WorkFlowStepClass
    {
        string item_type;
        public static DataSet AllWorkFlowInfo { get; set; }

        MyControl _con;

        public WorkFlowStepClass() { }
        public WorkFlowStepClass(MyControl con, string item_type)
        {
            this.item_type = item_type;
            this._con = con;
        }

        public WorkFlowStepClass(string item_type)
        {
            this.item_type = item_type;
        }
        public static int nextStep = -1;

        public string WorkFlowStep(int NextStep)
        {
            // Sorting by step descending puts the last step in rows[0].
            DataRow[] rows = AllWorkFlowInfo.Tables[0].Select("", "typeflow_step desc");
            if (rows != null && rows.Length > 0)
            {
                int maxStep = int.Parse(rows[0]["typeflow_step"].ToString());
                // At the last step nextStep becomes -1 to mark the end: with steps 1 to 5, passing
                // 5 returns "5".
                if (maxStep == NextStep)
                {
                    nextStep = -1;
                    return NextStep.ToString();
                }
                else
                {
                    DataRow[] getRow = AllWorkFlowInfo.Tables[0].Select(string.Format("typeflow_step='{0}'", NextStep));
                    if (getRow != null && getRow.Length > 0)
                    {
                        // A known step advances nextStep by one, so 2 returns "2" and sets 3; an
                        // unknown step returns "1" and leaves nextStep unchanged.
                        nextStep = NextStep + 1;
                        return NextStep.ToString();
                    }
                    return "1";
                }
            }
            else
                throw new Exception("获取项目步骤失败.");
        }


        public delegate DataSet GetAllFlowInfoDelegate(string flow_type);


        private void GetItemAllFlowStep(IAsyncResult result)
        {
            // EndInvoke returns the loaded DataSet or rethrows the exception from the background
            // call.
            GetAllFlowInfoDelegate getAllMenuClassListDelegate = ((AsyncResult)result).AsyncDelegate as GetAllFlowInfoDelegate;
            try
            {
                AllWorkFlowInfo = getAllMenuClassListDelegate.EndInvoke(result);
            }
            catch (Exception)
            {
                // A failed lookup leaves AllWorkFlowInfo as it was.
            }
        }

        public void Run()
        {
            GetItemFlowStep getStep = new GetItemFlowStep();
            GetAllFlowInfoDelegate getAllFlowInfoDelegate = new GetAllFlowInfoDelegate(getStep.GetItemFlowAllStep);
            getAllFlowInfoDelegate.BeginInvoke(this.item_type, new AsyncCallback(GetItemAllFlowStep), null);
        }
    }
}
