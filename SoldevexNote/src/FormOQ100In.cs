/*
 * A login dialog. It checks that both input fields are filled, then calls the HaoLogIn web method
 * with them. On success it stores the returned string array in Message and sets DialogResult to
 * OK. A one-element result is raised as an error and shown in a message box. Mouse-down on the
 * title panel calls OnFormMouseMove, and the picture box closes the form.
 */
using System;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.Note.Properties;
using Microsoft.Win32;
using System.Threading;
using Newtonsoft.Json;
using Soldevex.Win.HaoApp;
using System.Xml.Serialization;

namespace Soldevex.Note
{
    public partial class FormOQ100In : MyForm
    {
        public FormOQ100In()
        {
            InitializeComponent();
        }

        private void FormOQ100In_Load(object sender, EventArgs e)
        {
        }

        #region bOk_Click
        private void bOk_Click(object sender, EventArgs e)
        {
            // Only the trimmed text is checked for emptiness; the untrimmed text is what gets
            // sent.
            if (DbUser.Text.Trim() == "")
            {
                NotifyBoxShow(DbUser, "OQ号必须输入!");
                return;
            }
            if (DbPwd.Text.Trim() == "")
            {
                NotifyBoxShow(DbPwd, "密码必须输入!");
                return;
            }
            try
            {
                OpenWaitBar("数据读取中,请稍候...", 0);
                string[] res = this.HaoAppSrv.HaoLogIn(DbUser.Text, DbPwd.Text);
                // A single element is taken as an error message. Any other length, including zero,
                // counts as success.
                if (res.Length == 1)
                {
                    throw new Exception(res[0]);
                }
                else
                {
                    Message = res;
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception err)
            {
                MessageBoxShow(err.Message, err.ToString(), false);
            }
            finally
            {
                // This runs after both success and failure, so the wait bar never stays open.
                CloseWaitBar();
            }
        } 
        #endregion

        private void myPictureBox2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void myPanel2_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }

        #region 调用App接口
        private HaoAppSrv HaoAppSrv
        {
            get
            {
                // Each read of this property builds a new client with a 60,000 ms (one-minute)
                // timeout.
                HaoAppSrv HaoAppSrv = new HaoAppSrv();
                HaoAppSrv.Url = "https://app.service.example/HaoAppSrv.asmx";
                HaoAppSrv.Timeout = 1000 * 60;
                return HaoAppSrv;
            }
        }
        #endregion

    }
}
