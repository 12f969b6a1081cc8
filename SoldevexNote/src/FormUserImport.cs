/*
 * Downloads a bundled Excel template, reads a filled-in copy back, checks every row, and sends the
 * parsed members to the server as JSON. BtnSelect_Click builds userList and sets isValidate.
 * BtnImport_Click reads both, so a file must be selected and fully validated before an import goes
 * through. GetDtColName lets the parser find each field by the label in the sheet's second header
 * row rather than by column position.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using Soldevex.Common;
using System.Linq;
using Soldevex.Win;
using Newtonsoft.Json;
using Soldevex.Note.Properties;
using System.IO;

namespace Soldevex.Note
{
    public partial class FormUserImport : MyForm
    {
        /// <summary>
        /// Holds the members parsed by the last file selection. If a row fails a check, it holds
        /// only the rows before that row.
        /// </summary>
        private List<UserImportClass> userList;
        /// <summary>
        /// Is set to false as soon as a file is chosen. It becomes true again only when every data
        /// row in that file is parsed.
        /// </summary>
        bool isValidate = true;
        public FormUserImport()
        {
            InitializeComponent();

            this.Load += new EventHandler(FormUserImport_Load);
            this.myPanelHead.Close += new EventHandler(MyPanelHead_Close);
            this.myPanelHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MyPanelHead_MouseDown);
            this.btnDownload.Click += new EventHandler(BtnDownload_Click);
            this.btnSelect.Click += new EventHandler(BtnSelect_Click);
            // Cancel shares the header's close handler, so both buttons just close the form.
            this.btnCancel.Click += new EventHandler(MyPanelHead_Close);
            this.btnImport.Click += new EventHandler(BtnImport_Click);

        }
        #region 窗体基础操作事件
        private void FormUserImport_Load(object sender, EventArgs e)
        {
            // Both dialogs open on the user's desktop, and the save dialog follows the open
            // dialog's folder.
            ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            sfd.InitialDirectory = ofd.InitialDirectory;
        }
        private void MyPanelHead_Close(object sender, EventArgs e)
        {
            this.Close();
        }
        private void MyPanelHead_MouseDown(object sender, MouseEventArgs e)
        {
            this.OnFormMouseMove();
        }
        #endregion

        private void BtnDownload_Click(object sender, EventArgs e)
        {
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The stream below uses FileMode.CreateNew, which throws if the file exists,
                    // so any file already at the chosen path is removed first.
                    if(System.IO.File.Exists(sfd.FileName))
                    {
                        System.IO.File.Delete(sfd.FileName);
                    }

                    // The template is written byte for byte from the embedded resource.
                    var bytes = Resources.ImportEmpTemplate;

                    var fs = new FileStream(sfd.FileName, FileMode.CreateNew);
                    fs.Write(bytes, 0, bytes.Length);
                    fs.Close();
                    this.MessageBoxShow("下载成功！");
                }
                catch(Exception ex)
                {
                    this.MessageBoxShow(ex.GetType().GUID.ToString(),ex.Message,ex.StackTrace,false);
                }
            }
        }

        private void BtnSelect_Click(object sender, EventArgs e)
        {
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                lblTips.Text = "提示：数据正在读取中...";
                isValidate = false;
                
                try
                {
                    ExcelHelper excelHelper = new ExcelHelper(ofd.FileName);

                    // The sheet is read with the header flag set. Rows 0 and 1 are treated as
                    // template header rows, and data starts at row index 2.
                    DataTable dataTable = excelHelper.ExcelToDataTable("",true);

                    string [] cols = { "部门", "名称", "职务", "生日", "性别", "手机","邮箱", "电话", "QQ"};

                    // Exactly two rows means the template came back with no members filled in.
                    if (dataTable.Rows.Count == 2)
                    {
                        this.MessageBoxShow("文件中没有要导入的数据，请填写完数据后导入!");
                        return;
                    }

                    // The template has nine columns. A different count, or fewer than two rows,
                    // means an older or foreign layout.
                    if(dataTable.Columns.Count != cols.Count() || dataTable.Rows.Count < 2)
                    {
                        this.MessageBoxShow("导入模版格式不是最新的，请下载最新的模版导入！");
                        return;
                    }

                    //检验数据
                    Dictionary<string, string> dtCols = new Dictionary<string, string>();

                    for (int j = 0; j < dataTable.Columns.Count; j++)
                    {
                        // Maps each column name to the label text found in row 1. Because
                        // DataTable column names are unique, Add cannot hit a duplicate key here.
                        dtCols.Add(dataTable.Columns[j].ColumnName, dataTable.Rows[1][j].ToString());
                    }
                    // Every expected label must appear somewhere in row 1, in any order. This
                    // check must run first, because GetDtColName returns an empty string for a
                    // label it cannot find.
                    foreach (var item in cols)
                    {
                        if(!dtCols.Values.Contains(item))
                        {
                            this.MessageBoxShow("导入模版格式不是最新的，请下载最新的模版导入！");
                            return;
                        }
                    }

                    //解析
                    userList = new List<UserImportClass>();
                    // Each break below stops parsing at the first bad row, after its message is
                    // shown. Rows after it are not read.
                    for (int i = 2; i < dataTable.Rows.Count; i++)
                    {
                        var row = dataTable.Rows[i];
                        UserImportClass model = new UserImportClass();
                        model.DeptName = ConvertHelper.ObjectToString(row[GetDtColName(dtCols, cols, 0)]);
                        // The reported row number is the table index plus 2, so the first data row
                        // (i = 2) is reported as 4.
                        var erroIndex = i + 2;
                        if (string.IsNullOrEmpty(model.DeptName.Trim()))
                        {
                            this.MessageBoxShow("行号："+erroIndex+ cols[0] + " 不能为空！");
                            break;
                        }
                        model.UserName = ConvertHelper.ObjectToString( row[GetDtColName(dtCols, cols, 1)]);
                        if(string.IsNullOrEmpty(model.UserName.Trim()))
                        {
                            this.MessageBoxShow("行号： "+erroIndex + cols[1] + " 不能为空！");
                            break;
                        }
                        model.UserPost = ConvertHelper.ObjectToString(row[GetDtColName(dtCols, cols, 2)]);
                        // The birthday is optional. When present, it must parse as a DateTime or
                        // the row is rejected.
                        var birday = ConvertHelper.ObjectToString(row[GetDtColName(dtCols, cols, 3)]);
                        if(!string.IsNullOrEmpty(birday.Trim()))
                        {
                            DateTime birdayD;
                            var isDate = DateTime.TryParse(birday,out birdayD);
                            if(!isDate)
                            {
                                this.MessageBoxShow("行号："+erroIndex+" 生日 不是正确的日期！");
                                break;
                            }
                            else
                            {
                                model.UserBirthday = birdayD;
                            }
                        }
                        model.UserSex = ConvertHelper.ObjectToString(row[GetDtColName(dtCols, cols, 4)]);
                        // A non-blank sex must be exactly 男 or 女. An empty value then defaults to
                        // 男.
                        if(!string.IsNullOrEmpty(model.UserSex.Trim()) && model.UserSex != "男" && model.UserSex != "女")
                        {
                            this.MessageBoxShow("行号："+erroIndex + " 性别只能输入男女！");
                            break;
                        }
                        if(string.IsNullOrEmpty(model.UserSex))
                        {
                            model.UserSex = "男";
                        }
                        model.UserMobi = ConvertHelper.ObjectToString(row[GetDtColName(dtCols, cols, 5)]);
                        // The mobile number is the only contact field that is required, and it
                        // must also pass CommonSrv.IsPhoneNumber.
                        if(string.IsNullOrEmpty(model.UserMobi.Trim())|| !CommonSrv.IsPhoneNumber(model.UserMobi))
                        {
                            this.MessageBoxShow("行号："+erroIndex + " 必须输入有效的手机号码！");
                            break;
                        }
                        model.UserMail = ConvertHelper.ObjectToString(row[GetDtColName(dtCols, cols, 6)]);
                        // Email and QQ are optional, but a non-blank value must pass its CommonSrv
                        // check after trimming.
                        if(!string.IsNullOrEmpty(model.UserMail.Trim()) && !CommonSrv.IsMailAddr(model.UserMail.Trim()))
                        {
                            this.MessageBoxShow("行号： "+ erroIndex + " 必须输入有效的邮箱！");
                            break;
                        }
                        model.UserTel = ConvertHelper.ObjectToString(row[GetDtColName(dtCols, cols, 7)]);
                        model.UserQQ = ConvertHelper.ObjectToString(row[GetDtColName(dtCols, cols, 8)]);
                        if(!string.IsNullOrEmpty(model.UserQQ.Trim()) && !CommonSrv.IsQQNumber(model.UserQQ.Trim()))
                        {
                            this.MessageBoxShow("行号： "+erroIndex + " 必须输入有效的QQ！");
                            break;
                        }

                        userList.Add(model);
                    }

                    // Example: a sheet with 5 rows has 3 data rows. If row i = 3 fails, userList
                    // holds 1 member, 1 ≠ 3, and the import stays blocked.
                    isValidate = (dataTable.Rows.Count - 2) == userList.Count;

                    if (isValidate)
                    {
                        lblTips.Text = "提示：可以进行导入了！";
                    }
                    else
                    {
                        lblTips.Text = "提示：请验证数据后，在提交！";
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Write(ex);
                    // A file that is still open in another program causes an exception whose
                    // message contains this text. The user is asked to close the file instead of
                    // seeing the general error.
                    if (ex.Message.Contains("正由另一进程使用"))
                    {
                        this.MessageBoxShow("请先关闭要导入的文件。");
                    }
                    else
                    {
                        this.MessageBoxShow(ex.GetType().GUID.ToString(),"系统发生了一个异常，请联系好笔头客服。",ex);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the column name whose row-1 label equals cols[index], using the first match
        /// found in the dictionary. Returns an empty string if no label matches.
        /// </summary>
        private string GetDtColName(Dictionary<string,string> dtCols,string [] cols,int index)
        {
            var dicItem = string.Empty;

            foreach (var item in dtCols)
            {
                if(item.Value == cols[index])
                {
                    dicItem = item.Key;
                    break;
                }
            }
            return dicItem;
        }

        private void BtnImport_Click(object sender, EventArgs e)
        {
            // Blocks the import whenever the last selection did not validate every row.
            if(!isValidate)
            {
                this.MessageBoxShow("请先验证数据是否输入正确！");
                return;
            }
            try
            {
                lblTips.Text = "";
                this.OpenWaitBar("数据提交中...", 0);
                // The whole list goes to the server as a single JSON array. The form closes only
                // if this call returns without throwing.
                WinSrv.JsonImportUser(JsonConvert.SerializeObject(userList));
                this.MessageBoxShow("导入成功，窗体将会自动关闭！");
                this.Close();
            }
            catch (System.Net.WebException ex)
            {
                // Network failures get their own message, separate from every other exception.
                this.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。",ex);
            }
            catch (Exception ex)
            {
                this.MessageBoxShow(ex.GetType().GUID.ToString(),"系统发生了一个异常，请联系好笔头客服。",ex);
            }
            // Runs after the try and either catch, so the wait bar is closed whether the import
            // succeeded or failed.
            this.CloseWaitBar();
        }
    }
    
}
