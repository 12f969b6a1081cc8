using System;
using System.Text;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 插入表格: asks for a row and column count and builds an empty bordered HTML table in
    /// strRst. OK raises Submited; the editor inserts strRst at the caret.
    /// </summary>
    public partial class FormTable : MyForm
    {
        public string strRst = "";

        public FormTable()
        {
            InitializeComponent();
            this.HasShadown = false;
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder("<table border=\"1\" cellspacing=\"0\" cellpadding=\"2\" style=\"border-collapse:collapse;width:100%\">");
            for (int r = 0; r < numRows.Value; r++)
            {
                sb.Append("<tr>");
                for (int c = 0; c < numCols.Value; c++)
                {
                    sb.Append("<td>&nbsp;</td>");
                }
                sb.Append("</tr>");
            }
            strRst = sb.Append("</table>").ToString();
            this.FormReasult = true;
            this.OnSubmited();
            this.Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
