using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// Asks who does a task dropped on another step. strResult is "0" (me), "1" (the step's
    /// manager), "2" (owner unchanged) or the comma list of the picked colleagues' ids, whose
    /// names are then in strName. Submited is raised only when a choice was made.
    /// </summary>
    public class FormTaskActors : MyForm
    {
        /// <summary>
        /// The task being moved.
        /// </summary>
        public TaskLink mlk;
        public string strResult = "";
        public string strName = "";

        public FormTaskActors()
        {
            InitializeComponent();
        }

        private void lkl_Click(object sender, EventArgs e)
        {
            strResult = ((Control)sender).Tag.ToString();
            if (strResult == "3")
            {
                FormListGod flg = new FormListGod(true);
                if (flg.ShowDialog(this) != DialogResult.OK) return;
                strResult = strName = "";
                foreach (HashItem hi in flg.Message as List<HashItem>)
                {
                    strResult = (strResult == "" ? "" : strResult + ",") + hi.Value;
                    strName = (strName == "" ? "" : strName + "、") + hi.Text;
                }
                if (strResult == "") return;
            }
            FormReasult = true;
            OnSubmited();
            Close();
        }

        #region 组件代码
        private void InitializeComponent()
        {
            SuspendLayout();
            string[] texts = { "我来做", "项目经理来做", "负责人不变", "让同事做..." };
            for (int i = 0; i < texts.Length; i++)
            {
                LinkLabel lkl = new LinkLabel();
                lkl.AutoSize = true;
                lkl.Font = new Font("微软雅黑", 10F);
                lkl.LinkBehavior = LinkBehavior.HoverUnderline;
                lkl.Location = new Point(15, 12 + i * 28);
                lkl.Tag = i.ToString();
                lkl.Text = texts[i];
                lkl.Click += new EventHandler(lkl_Click);
                Controls.Add(lkl);
            }
            BackColor = Color.White;
            ClientSize = new Size(160, 124);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "FormTaskActors";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "任务分配";
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
