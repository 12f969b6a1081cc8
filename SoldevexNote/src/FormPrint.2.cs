/*
 * Builds a read-only HTML summary of one item and shows it for printing in an editor page hosted
 * in webBrowser1. The caller must fill DS, and strUri for note types other than "" and "1", before
 * the form loads, because FormPrint_Load reads them once to build the heading, creator,
 * participant, label, custom-field, body and comment fragments. SetValue joins the fragments
 * chosen by the checkboxes and sends them to the page through setContent. timer1 then polls
 * getContent every 500 ms until the page reports the content. It then either sizes the browser
 * itself or starts timer2, which sizes the embedded "rep" frame.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;
using System.Data;

namespace Soldevex.Note
{
    public partial class FormPrint : MyForm
    {
        /// <summary>
        /// 内容URI
        /// </summary>
        public string strUri = "";
        /// <summary>
        /// 数据集
        /// </summary>
        public DataSet DS;
        /// <summary>
        /// 定时器计数
        /// </summary>
        private int Times;
        /// <summary>
        /// 主体ID
        /// </summary>
        string str_Id = "";
        /// <summary>
        /// 主体类型
        /// </summary>
        string str_Type = "";
        /// <summary>
        /// 标题
        /// </summary>
        string strHead="";
        /// <summary>
        /// 正文
        /// </summary>
        public string strConten = "";
        /// <summary>
        /// 创建人时间
        /// </summary>
        string strCreate = "";
        /// <summary>
        /// 共享人
        /// </summary>
        string strShare = "参与者：";
        /// <summary>
        /// 自定义字段
        /// </summary>
        string strAttrb = "";
        /// <summary>
        /// 标签
        /// </summary>
        string strLabel = "";
        /// <summary>
        /// 评论
        /// </summary>
        string strComment = "";

        //记笔记类型
        /// <summary>
        /// web记笔记类型
        /// </summary>
        string Note_type = "";
        /// <summary>
        /// 初始化窗体的新实例
        /// </summary>
        /// <param name="itemType">记笔记的主题类型</param>
        /// <param name="itemid">主题ID</param>
        /// <param name="NoteType">记笔记的类型</param>
        public FormPrint(string itemType,string itemid,string NoteType)
        {
            // InitializeComponent must run first because it creates webBrowser1. Navigation is
            // asynchronous, which is why the timers keep re-checking the page afterwards.
            InitializeComponent();
            str_Id = itemid;
            str_Type = itemType;
            Note_type = NoteType;
            // The page loaded here must supply the setContent, getContent and setDisabled script
            // functions that this form calls later.
            webBrowser1.Navigate("http://" + WinSrv.WebSrvSite + "/editor/index.html");
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myButtonClose_MouseUp(object sender, MouseEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 窗体加载，进行供服务器解析HTML的字符拼装
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormPrint_Load(object sender, EventArgs e)
        {
            try
            {
                // With no DataSet or no tables, nothing is assembled and SetValue never runs, so
                // timer1 is never started.
                if (DS == null || DS.Tables.Count == 0)
                {
                    return;
                }
                #region 标题和创建人
                // Only the first aop_item row is used, and a blank name becomes 无主题. HtmlText
                // encodes stored values so that text such as "<b>" prints literally instead of
                // acting as markup.
                string strhead = DS.Tables["aop_item"].Rows[0]["item_name"].ToString();
                strHead = "<strong>" + (strhead.Trim() == "" ? "无主题" : HtmlText(strhead)) + "</strong><br><br>";

                strCreate = "创建人：" + HtmlText(DS.Tables["aop_item"].Rows[0]["item_firstuser"].ToString()) +
                    "&nbsp;&nbsp;&nbsp;创建时间：&nbsp;" + HtmlText(DS.Tables["aop_item"].Rows[0]["item_firstdate"].ToString()) + "<br>";
                #endregion

                #region 自定义字段
                // Picks this item type's custom columns from the cached aop_typecol table, keeping
                // rows where both flags are '1', ordered by typecol_no. Each row's typecol_column
                // names a column of aop_item.
                DataTable dt = new DataTableSrv(WinSrv.ItemCache.Tables["aop_typecol"]).Copy("typecol_type='" + str_Type +
                    "' and  typecol_sys='1' and  typecol_sta='1'", "typecol_no");
                try
                {
                    // An empty value is replaced by six non-breaking spaces so the gap stays
                    // visible. A break after every third field gives rows of three: with five
                    // fields, the first line holds three and the second holds two.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string strValue = DS.Tables["aop_item"].Rows[0][dt.Rows[i]["typecol_column"].ToString()].ToString();
                        strAttrb += HtmlText(dt.Rows[i]["typecol_name"].ToString()) + ":&nbsp;&nbsp;" +
                            (strValue.Trim() == "" ? "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" : HtmlText(strValue)) + "&nbsp;&nbsp;&nbsp;&nbsp;";
                        if ((i + 1) % 3== 0)
                        {
                            strAttrb += "<br>";
                        }
                    }
                    strAttrb += "<br>";
                }
                catch(Exception ex)
                {
                    // A failure here, such as a typecol_column missing from aop_item, only shows a
                    // message. The fields built so far are kept and loading goes on.
                    MessageBoxShow(ex.Message);
                }
                #endregion

                #region 内容
                // For these note types the body is an iframe with id rep loading strUri plus
                // "&displayOnly=1", so strUri must already carry a query string. The leading
                // </div> and trailing <div> close and reopen the wrapper div that SetValue adds.
                // For "" and "1", strConten keeps whatever the caller set.
                if(!(Note_type==""||Note_type=="1"))
                {
                    strConten = "</div><iframe enable=false id=\"rep\" scrolling=\"no\" frameborder=\"0\" style=\"width: 100%;\" "+ 
                        "src=\"" + strUri + "&displayOnly=1\"></iframe><div>"; 
                }
                #endregion

                #region 参与人
                // strShare starts with its 参与者： prefix, so the line appears even when there are no
                // participants.
                foreach (DataRow dw in DS.Tables["aop_itemowns"].Rows)
                {
                    strShare += HtmlText(dw["itemowns_username"].ToString()) + "&nbsp;&nbsp;" ;
                }
                strShare += "<br>";
                #endregion

                #region 标签
                // Rows in the Deleted state are skipped, so if every tag row is deleted the line
                // shows only the prefix.
                if(DS.Tables["aop_itemtag"].Rows.Count>0)
                {
                    strLabel = "标签：";
                    foreach (DataRow dw in DS.Tables["aop_itemtag"].Rows)
                    {
                         if(dw.RowState!=DataRowState.Deleted)
                           
                            strLabel += HtmlText(dw["typetag_name"].ToString()) + "&nbsp;&nbsp;" ;
                    }
                    strLabel += "<br>";
                }
                #endregion

                #region 评论
                // Comments are fetched separately by item id. Each one adds a user-and-date line
                // followed by its text.
                DataSet dss = WinSrv.ItemDataGet("ItemNoteBlog", str_Id, 0);
                if(dss.Tables["aop_itemblog"].Rows.Count>0)
                {
                    strComment="评论：<br>";
                    for (int i = 0; i < dss.Tables["aop_itemblog"].Rows.Count; i++)
                    {
                        strComment += HtmlText(dss.Tables["aop_itemblog"].Rows[i]["itemblog_user"].ToString()) + "&nbsp;" +
                            HtmlText(dss.Tables["aop_itemblog"].Rows[i]["itemblog_date"].ToString()) + "<br>";
                        strComment += HtmlText(dss.Tables["aop_itemblog"].Rows[i]["itemblog_name"].ToString()) + "<br>";
                    }
                }
                #endregion

                SetValue();
            }
            catch (Exception ex)
            {
                // Any other failure shows the exception type's GUID, its message and its stack
                // trace.
                MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
            }
        }

        /// <summary>
        /// 将纯文本编码为HTML文本
        /// </summary>
        /// <param name="text">纯文本</param>
        /// <returns>HTML文本</returns>
        private static string HtmlText(string text)
        {
            return System.Net.WebUtility.HtmlEncode(text);
        }

        /// <summary>
        /// 打印预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myButton2_Click(object sender, EventArgs e)
        {
            // Opens the browser's print preview for the whole page shown in webBrowser1.
            webBrowser1.ShowPrintPreviewDialog();
        }

        /// <summary>
        /// 调整笔记内容区域大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myButton1_Click(object sender, EventArgs e)
        {
            // The "rep" iframe exists only for note types other than "" and "1"; for those two
            // types there is nothing to resize.
            if (Note_type == "" || Note_type == "1")
            {
                return;
            }
            // The path runs from the editor frame ueditor_0 into its rep iframe, and indexing
            // fails if either frame is absent.
            HtmlDocument thisDocument = webBrowser1.Document.Window.Frames["ueditor_0"].Document.Window.Frames["rep"].Document;
            // Width is the form width minus 100 and height is the content's full scroll height, so
            // the non-scrolling iframe shows all of its content.
            thisDocument.Window.Size = new System.Drawing.Size(this.Width-100, thisDocument.Body.ScrollRectangle.Size.Height);
        }

        /// <summary>
        /// 拼装HTML文本
        /// </summary>
        private void SetValue()
        {
            // Stopping and then restarting timer1 resets its 500 ms interval, so every rebuild,
            // including a checkbox toggle, starts a fresh polling cycle. The heading, creator and
            // body are always included.
            timer1.Stop();
            string strValue = "<div>" + strHead + strCreate + (myCheckBox2.Checked ? strShare : "") + (myCheckBox1.Checked ? strLabel : "") +
                (myCheckBox4.Checked ? strAttrb : "")  + strConten +
              (myCheckBox3.Checked ? strComment : "") + "</div>";
            webBrowser1.Document.InvokeScript("setContent", new String[] { strValue });
            timer1.Start();
        }

        /// <summary>
        /// 获取HTML文本
        /// </summary>
        /// <returns>HTML文本</returns>
        private string GetValue()
        {
            // A null result from the script becomes "", so callers only need to compare strings.
            object strValue = webBrowser1.Document.InvokeScript("getContent");

            if (strValue == null)
            {
                return "";
            }
            else
            {
                return strValue.ToString();
            }
        }

        /// <summary>
        /// 加载完毕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
          
        }

        /// <summary>
        /// 重新拼装HTML文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            SetValue();
        }

 
        /// <summary>
        /// 定时器1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Times counts ticks for the whole life of the form and is never reset. Once it passes
            // 50, about 25 seconds, each tick stops timer1, which limits retries.
            Times++;
            //客户端记笔记
            if (Note_type == ""||Note_type=="1")
            {
                string strValue = this.GetValue();
                if (strValue != "")
                {
                    timer1.Stop();
                    // Non-empty content means setContent took effect. The browser is grown to the
                    // editor frame's scroll height plus 20; because its own scroll bars are off,
                    // the auto-scrolling myPanel5 does the scrolling.
                    webBrowser1.Height = webBrowser1.Document.Window.Frames["ueditor_0"].Document.Body.ScrollRectangle.Height+20;
                }
                else
                {
                    // The page is not ready yet, so the content is sent again and the editor is
                    // made read-only.
                    this.SetValue();
                    webBrowser1.Document.InvokeScript("setDisabled");
                }
            }
            else
            {
                // For iframe notes the content is resent on every tick until the page has a body
                // and returns non-blank content. timer2 then takes over, because the rep frame
                // loads its source separately.
                SetValue();
                if(webBrowser1.Document.Body==null)
                {
                    return;
                }
                string strValue = this.GetValue();
                if (strValue != null && strValue.Trim()!="")
                {
                    timer1.Stop();
                    timer2.Start();
                }
            }

            if (Times > 50)
            {
                timer1.Stop();
            }

        }

        /// <summary>
        /// 定时器2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                // timer2 only stops on an exception. Until then it resizes rep every 500 ms and
                // disables the editor again, which picks up later changes in height.
                HtmlDocument thisDocument = webBrowser1.Document.Window.Frames["ueditor_0"].Document.Window.Frames["rep"].Document;
                if(thisDocument.Body.InnerText.Trim()!="")
                {
                    thisDocument.Window.Size = new System.Drawing.Size(this.Width - 100, thisDocument.Body.ScrollRectangle.Size.Height);
                    webBrowser1.Document.InvokeScript("setDisabled");
                }
            }
            catch (Exception ex)
            {
                timer2.Stop();
                MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
            }
        }

        /// <summary>
        /// 设置窗体内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // All five checkboxes share this handler. myCheckBox5 (正文) is disabled and always
            // checked, and SetValue never reads it.
            SetValue();
        }

        /// <summary>
        /// 移动窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myPanel2_MouseMove(object sender, MouseEventArgs e)
        {
            // Mouse movement over the title strip is passed to OnFormMouseMove.
            OnFormMouseMove();
        }

        #region 关闭
        private void myButtonClose_Click(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region 移动窗体
        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // A mouse press on the header also goes to OnFormMouseMove.
            OnFormMouseMove();
        }
        #endregion
    }
}
