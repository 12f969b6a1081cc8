using System;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 附件: asks whether to open or save an attachment. OK returns Message "" for open and
    /// "save" for save. While the attachment is still uploading both choices are disabled.
    /// </summary>
    public partial class FormFileAtta : MyForm
    {
        public FormFileAtta(string fileId, string fileName, bool isFinished)
        {
            InitializeComponent();
            this.myLabel1.Text = fileName;
            if (!isFinished)
            {
                this.myLabel2.Text = "文件正在上传，请稍后再试。";
                this.bOpen.Enabled = false;
                this.bSave.Enabled = false;
            }
        }

        private void bOpen_Click(object sender, EventArgs e)
        {
            base.Message = "";
            this.FormReasult = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            base.Message = "save";
            this.FormReasult = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
