/*
 * Static helpers for a note application's WinForms screens: an icon catalogue looked up by type
 * code, screen-size scaling, handling for an attachment list, and a builder that fills a panel
 * with controls for custom fields. The icon list is built once, on first use, and shared; the
 * type-code mapping only picks which key to look up in it. Every attachment method works on the
 * same MyListView. Each item's Name is the file name, and the first entry of its string-array Tag
 * is either a server resource id or a local file path. BuildTypeColForm creates the field
 * controls, records each field's starting value in static lists and stores the calling form.
 * Change handlers compare the current values with those starting values to set AppIsEditing, and
 * GetCustomComunValue reads the values back from the same panel; since this state is static, each
 * new build replaces what the previous one recorded.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Generic;
using Soldevex.Win;
using Soldevex.Common;
using Soldevex.Note.Properties;

namespace Soldevex.Note
{
    /// <summary>
    /// Stateless apart from the cached image list, the custom-field lists and the calling form kept
    /// in static fields, so all callers in the process share them.
    /// </summary>
    public class ResSrv
    {
        #region "图形"
        //参照1366分辨率的窗体，元素的宽和高，根据当前环境进行动态调整
        private const int StandScreenWidth = 1366;
        private const int StandScreenHeight = 768;
        /// <summary>
        /// 图形集合
        /// </summary>
        private static ImageList _AppImageList = null;
        public static ImageList AppImageList
        {
            get
            {
                //根据类型，取出图片集合的Key
                if (_AppImageList == null)
                {
                    _AppImageList = new ImageList();
                    // 32-bit depth keeps the alpha channel of the resource images, so their
                    // transparent edges are drawn correctly.
                    _AppImageList.ColorDepth = ColorDepth.Depth32Bit;
                    _AppImageList.Images.Add("990104", Resources._990104);//笔记本组
                    _AppImageList.Images.Add("990201", Resources._990201);//公告
                    _AppImageList.Images.Add("990202", Resources._990202);//个人笔记
                    _AppImageList.Images.Add("990213", Resources._990213);//事务本
                    _AppImageList.Images.Add("990214", Resources._990214);//知识本
                    _AppImageList.Images.Add("990261", Resources._990261);//笔记本
                    _AppImageList.Images.Add("990276", Resources._990276);//任务本
                    _AppImageList.Images.Add("990224", Resources._990224);//客户本
                    _AppImageList.Images.Add("990250", Resources._990250);//客户组
                    _AppImageList.Images.Add("990253", Resources._990253);//客户
                    _AppImageList.Images.Add("990274", Resources._990274);//群组
                    _AppImageList.Images.Add("990275", Resources._990275);//群成员
                    _AppImageList.Images.Add("990301", Resources._990301);//笔记
                    _AppImageList.Images.Add("990302", Resources._990302);//公告
                    _AppImageList.Images.Add("990303", Resources._990303);//私密
                    _AppImageList.Images.Add("990304", Resources._990304);//任务
                    _AppImageList.Images.Add("990305", Resources._990305);//审批
                    _AppImageList.Images.Add("990306", Resources._990306);//项目
                    _AppImageList.Images.Add("990307", Resources._990307);//任务完成
                    _AppImageList.Images.Add("990308", Resources._990308);//任务完成
                    _AppImageList.Images.Add("990309", Resources._990309);//错过任务
                    _AppImageList.Images.Add("990310", Resources._990310);//任务完成
                    _AppImageList.Images.Add("990311", Resources._990311);//任务未完成
                    _AppImageList.Images.Add("990312", Resources._990312);//任务完成
                    _AppImageList.Images.Add("990313", Resources._990313);//任务审批中
                    _AppImageList.Images.Add("990318", Resources._990318);//附件-图片
                    _AppImageList.Images.Add("990320", Resources._990320);//附件
                    _AppImageList.Images.Add("990321", Resources._990321);//附件-WORD
                    _AppImageList.Images.Add("990322", Resources._990322);//附件-EXCEL
                    _AppImageList.Images.Add("990323", Resources._990323);//附件-PPT
                    _AppImageList.Images.Add("990324", Resources._990324);//附件-PDF
                    _AppImageList.Images.Add("990325", Resources._990325);//附件-EXE
                    _AppImageList.Images.Add("990326", Resources._990326);//附件-ZIP
                    _AppImageList.Images.Add("990330", Resources._990330);//笔记-图片文件
                    _AppImageList.Images.Add("990331", Resources._990331);//笔记-WORD文件
                    _AppImageList.Images.Add("990332", Resources._990332);//笔记-EXCEL文件
                    _AppImageList.Images.Add("990333", Resources._990333);//笔记-PPT文件
                    _AppImageList.Images.Add("990334", Resources._990334);//笔记-PDF文件
                    _AppImageList.Images.Add("990335", Resources._990335);//笔记-EXE文件
                    _AppImageList.Images.Add("990336", Resources._990336);//笔记-ZIP文件
                    _AppImageList.Images.Add("990338", Resources._990338);//点子 990338.png 点子
                    _AppImageList.Images.Add("990339", Resources._990339);//任务进行中
                    _AppImageList.Images.Add("990340", Resources._990340);//任务进行中
                    _AppImageList.Images.Add("990341", Resources._990341);//错过任务
                    _AppImageList.Images.Add("990342", Resources._990342);//任务未开始

                    _AppImageList.Images.Add("990350", Resources._990350);//下设会
                    _AppImageList.Images.Add("990352", Resources._990352);//会议
                    _AppImageList.Images.Add("990353", Resources._990353);//会议审批中
                    _AppImageList.Images.Add("990354", Resources._990354);//报名中
                    _AppImageList.Images.Add("990356", Resources._990356);//签到中
                    _AppImageList.Images.Add("990358", Resources._990358);//进行中
                    _AppImageList.Images.Add("990359", Resources._990359);//取消 990359.png 取消
                    _AppImageList.Images.Add("990360", Resources._990360);//结束
                    _AppImageList.Images.Add("990361", Resources._990361);//延迟 990361.png 延迟
                    _AppImageList.Images.Add("990362", Resources._990362);//会议
                    _AppImageList.Images.Add("990363", Resources._990363);//草稿
                    _AppImageList.Images.Add("990364", Resources._990364);//己驳
                    _AppImageList.Images.Add("990365", Resources._990365);//已批
                    _AppImageList.Images.Add("990366", Resources._990366);//邀请函
                    _AppImageList.Images.Add("990371", Resources._990371);//议题
                    _AppImageList.Images.Add("990372", Resources._990372);//个签
                    _AppImageList.Images.Add("990373", Resources._990373);//申请
                    _AppImageList.Images.Add("990374", Resources._990374);//邀请
                    _AppImageList.Images.Add("990375", Resources._990375);//分配
                    _AppImageList.Images.Add("990376", Resources._990376);//分享
                    _AppImageList.Images.Add("990378", Resources._990378);//分组
                    _AppImageList.Images.Add("990390", Resources._990390);//统计
                    _AppImageList.Images.Add("Tag", Resources.Tag);//标签 Tag.png 标签
                    
                }
                return _AppImageList;
            }
        }

        /// <summary>
        /// 通过传递的类型，取得需要使用的图形
        /// </summary>
        /// <param name="itemType"></param>
        /// <returns></returns>
        public static string GetImageKey(string itemType)
        {
            // Default key, returned for any code not matched below, including null, because ==
            // comparisons with null are simply false. Several codes deliberately share one key,
            // for example B92 and B08, or Ba1, Ba2 and Ba5.
            string key = "990301";
            if (itemType == "B00") //导出文件夹
            {
                key = "990362";
            }
            else if (itemType == "B91") //公告
            {
                key = "990302";
            }
            else if (itemType == "B92") //私密
            {
                key = "990303";
            }
            else if (itemType == "B93") //个人
            {
                key = "990201";
            }
            else if (itemType == "B01") //项目
            {
                key = "990306";
            }
            else if (itemType == "B02") //个人
            {
                key = "990307";
            }
            else if (itemType == "B03") //家庭
            {
                key = "990310";
            }
            else if (itemType == "B04") //团队
            {
                key = "990309";
            }
            else if (itemType == "B05") //机构
            {
                key = "990308";
            }
            else if (itemType == "B06") //今天要做的事
            {
                key = "990311";
            }
            else if (itemType == "B07") //提醒
            {
                key = "990304";
            }
            else if (itemType == "B08") //草稿
            {
                key = "990303";
            }
            else if (itemType == "B09") //写给我自己
            {
                key = "990309";
            }
            else if (itemType == "B10") //笔记本
            {
                key = "990301";
            }
            else if (itemType == "B11") //未进行中
            {
                key = "990312";
            }
            else if (itemType == "B12") //已完成
            {
                key = "990375";
            }
            else if (itemType == "B13") //任务本
            {
                key = "990213";
            }
            else if (itemType == "B15") //客户附件
            {
                key = "990320";
            }
            else if (itemType == "E01") //下设会
            {
                key = "990350";
            }
            else if (itemType == "E02") //待审批
            {
                key = "990352";
            }
            else if (itemType == "E03") //报名中
            {
                key = "990354";
            }
            else if (itemType == "E04") //签到中
            {
                key = "990356";
            }
            else if (itemType == "E05") //进行中
            {
                key = "990358";
            }
            else if (itemType == "E06") //议题记录
            {
                key = "990371";
            }
            else if (itemType == "E07") //出席报名
            {
                key = "990366";
            }
            else if (itemType == "E08") //任务本
            {
                key = "990224";
            }
            else if (itemType == "E09") //设置提醒
            {
                key = "990304";
            }
            else if (itemType == "E10") //未开始
            {
                key = "990374";
            }
            else if (itemType == "E11") //已完成
            {
                key = "990373";
            }
            else if (itemType == "Ba0") //上传资料
            {
                key = "990305";
            }
            else if (itemType == "Ba1") //审核通过
            {
                key = "990320";
            }
            else if (itemType == "Ba2") //审核驳回
            {
                key = "990320";
            }
            else if (itemType == "Ba3") //审媒中
            {
                key = "990305";
            }
            else if (itemType == "Ba4") //请假
            {
                key = "990305";
            }
            else if (itemType == "Ba5") //通知领取
            {
                key = "990320";
            }
            else if (itemType == "B2" || itemType == "B1") //标签
            {
                key = "Tag";
            }

            // Every key this method can return, the default included, is registered in
            // AppImageList, so GetImageFromType finds an image for any input.
            return key;
        }

        /// <summary>
        /// 通过传递的类型，取得需要使用的图形
        /// </summary>
        /// <param name="itemType"></param>
        /// <returns></returns>
        public static Image GetImageFromType(string itemType)
        {
            // Two-step lookup: the type code becomes a key, and the key is resolved against the
            // shared list. This also forces the list to be built if it has not been yet.
            string key = GetImageKey(itemType);
            return GetImageFromKey(key);
        }

        /// <summary>
        /// 取得图形，如果图形不存在，则返回null
        /// </summary>
        /// <param name="imageKey"></param>
        /// <returns></returns>
        public static Image GetImageFromKey(string imageKey)
        {
            // The key is checked against the registered keys first, so a key that was never added
            // gives null rather than an image.
            if (AppImageList.Images.Keys.Contains(imageKey))
            {
                return AppImageList.Images[imageKey];
            }
            return null;
        }

        /// <summary>
        /// 返回类型中文含义
        /// </summary>
        public static string GetItemTypeName(string itemType)
        {
            // Exact, case-sensitive comparison against a fixed set of codes. Any other value, null
            // included, falls through to the fallback text. This mapping is separate from
            // GetImageKey, which reads some of the same codes with its own meaning.
            if (itemType == "B10")//笔记本组
            {
                return "笔记本组";
            }
            else if (itemType == "B11") //笔记本
            {
                return "笔记本";
            }
            else if (itemType == "B12") //笔记
            {
                return "笔记";
            }
            else if (itemType == "B20") //客户本组
            {
                return "客户本组";
            }
            else if (itemType == "B21") //客户本
            {
                return "客户本";
            }
            else if (itemType == "B23") //客户
            {
                return "客户";
            }
            else if (itemType == "B30")//部门
            {
                return "部门";
            }
            else if (itemType == "B31") //管理员
            {
                return "管理员";
            }
            else if (itemType == "B32") //员工
            {
                return "员工";
            }
            else if (itemType == "B51") //审批本
            {
                return "审批本";
            }
            else
            {
                return "未知";
            }
        }
        #endregion

        //当前环境，窗体/元素的长，高
        public static int GetEnvWidth(int standWidth)
        {
            // Only the primary screen's full bounds are used, whichever screen the form appears
            // on.
            int width = Screen.PrimaryScreen.Bounds.Width;
            if (width != StandScreenWidth)
            { 
                // The multiplication and division run on ints, so the result is already truncated
                // before the decimal cast, and Floor changes nothing. Example: standWidth 200 on a
                // 1920-wide screen gives 200 * 1920 = 384000, and 384000 / 1366 = 281.
                return (int)(Math.Floor((decimal)(standWidth * width / StandScreenWidth)));
            }
            else
            {
                return standWidth;
            }
        }

        public static int GetEnvHeight(int standHeight)
        {
            int height = Screen.PrimaryScreen.Bounds.Height;
            if (height != StandScreenHeight)
            {
                // Same integer scaling as the width. Example: standHeight 100 on a 1080-high
                // screen gives 108000 / 768 = 140, with the fraction .625 dropped.
                return (int)(Math.Floor((decimal)(standHeight * height / StandScreenHeight)));
            }
            else
            {
                return standHeight;
            }
        }

        #region "附件事件"

        /// <summary>
        /// Rebuilds the attachment list from the aop_res table. Each row becomes an item showing
        /// its size and any upload progress, and its colour reflects whether the file is still
        /// uploading, is present in the local cache, or has to be downloaded.
        /// </summary>
        public static void AttachmentBuild(MyListView lvAttachment, DataSet AppDataSet)
        {
            // When the data set has no aop_res table, the list is left exactly as it was, without
            // even being cleared.
            if (AppDataSet.Tables.Contains("aop_res"))
            {
                lvAttachment.Clear();
                // A new image list serves both views, keyed by file name. Two attachments with the
                // same name each add an icon, but a lookup by key finds the first one.
                ImageList imgSmall = new ImageList();
                lvAttachment.SmallImageList = imgSmall;
                lvAttachment.LargeImageList = imgSmall;
                foreach (DataRow dr in AppDataSet.Tables["aop_res"].Rows)
                {
                    string res_id = dr["res_id"].ToString();
                    string res_name = dr["res_name"].ToString();
                    // Direct unboxing casts, so res_size and res_pos must hold Int32 values and
                    // res_lastdate a DateTime. A DBNull or another numeric type in these columns
                    // throws InvalidCastException.
                    int res_size = (int)dr["res_size"];
                    int res_pos = (int)dr["res_pos"];
                    DateTime res_lastdate = (DateTime)dr["res_lastdate"];
                    System.Drawing.Icon ico = CommonSrv.GetFileSmallIcon(res_name);
                    imgSmall.Images.Add(res_name, ico);
                    // The percentage is added only while res_pos differs from res_size. Example:
                    // size 3000 and position 1000 gives 100 * 1000 / 3000 = 33.333..., which is
                    // rounded to 33.33 and shown inside the brackets after the formatted size. A
                    // zero size with a nonzero position would throw in the decimal division.
                    ListViewItem lvItem = new ListViewItem(res_name + " (" + CommonSrv.FormatSizeToKB(res_size) + ((res_size != res_pos) ? (" 上传" + Math.Round((decimal)100 * (decimal)res_pos / (decimal)res_size, 2).ToString() + "%") : "") + ")", res_name);
                    lvItem.Name = res_name;
                    // Tag layout read by the open, save and double-click methods: the first entry
                    // is the server resource id, then a fixed code and the size twice.
                    // AttachmentAdd fills the same layout with a local path in the first entry.
                    lvItem.Tag = new string[] { res_id, "E09", res_size.ToString(), res_size.ToString() };
                    lvAttachment.Items.Add(lvItem);
                    // Cached copies live under the app cache path, in a folder named after the
                    // resource id, and keep the original file name.
                    string filename = WinSrv.AppCachePath + res_id + "/" + res_name;
                    // The cache is only consulted when both the id and the name are single, valid
                    // file-name segments, so neither can add a separator or a parent-folder step
                    // to the cache path.
                    bool cacheable = IsCacheName(res_id) && IsCacheName(res_name);
                    //如果是上传中，则优先
                    if (res_pos < res_size)
                    {
                        // Red background with black text marks an upload that has not finished.
                        // This takes priority over the cache state.
                        lvItem.ForeColor = Color.Black;//字体修改为黑色
                        lvItem.BackColor = Color.Red;//背景色修改为红色
                    }
                    else if (cacheable && File.Exists(filename))
                    {
                        // Times are compared to the second as text. A cached copy whose creation
                        // time differs from the server's last date is deleted, so the next open or
                        // save downloads it again, and it is shown grey as not cached.
                        if (res_lastdate.ToString("yyyyMMddHHmmss") != new FileInfo(filename).CreationTime.ToString("yyyyMMddHHmmss"))
                        {
                            File.Delete(filename);//如果则文件有新版本，则删除
                            lvItem.ForeColor = Color.Gray;//字体修改为灰色
                        }
                        else
                        {
                            // Black text marks a cached copy that matches the server version and
                            // can be opened without a download.
                            lvItem.ForeColor = Color.Black;//字体修改为黑色
                        }
                    }
                    else
                    {
                        // Grey text marks a file with no usable cached copy: the name failed
                        // IsCacheName, or no file exists at the cache path.
                        lvItem.ForeColor = Color.Gray;//字体修改为灰色
                    }
                }
                // The list grows to 50 pixels to show items, and collapses to a single 23-pixel
                // line when the table had no rows.
                lvAttachment.Height = lvAttachment.Items.Count > 0 ? 50 : 23;
            }
        }

        /// <summary>
        /// Accepts only a name that can be used as one path segment. Empty, ".", "..", and anything
        /// containing a character Path.GetInvalidFileNameChars reports are rejected.
        /// </summary>
        private static bool IsCacheName(string name)
        {
            return !string.IsNullOrEmpty(name) && name != "." && name != ".."
                && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }

        /// <summary>
        /// Lets the user pick a local file and appends it as a new, not yet uploaded item. Nothing
        /// is sent anywhere here; the item only records the local path.
        /// </summary>
        public static void AttachmentAdd(MyListView lvAttachment)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string filename = openFileDialog1.FileName;
                FileInfo fi = new FileInfo(filename);
                // Read-only files are refused, with a message, before the size is checked.
                if (fi.IsReadOnly)
                {
                    MessageBox.Show("附件为只读文件，无法上传！");
                    return;
                }
                long filesize = new FileInfo(filename).Length;
                // The limit is 30 * 1024 * 1024 = 31,457,280 bytes. A file of exactly that size is
                // accepted, and one byte more is refused.
                if (filesize > 30 * 1024 * 1024)
                {
                    MessageBox.Show("单个附件大小请不要超过30M！");
                    return;
                }
                string size = CommonSrv.FormatSizeToB(filesize);
                string attaName = fi.Name;
                System.Drawing.Icon ico = CommonSrv.GetFileSmallIcon(attaName);
                // Expects SmallImageList to have been assigned already, as AttachmentBuild does.
                // The large list is pointed at the same collection again so both views show the
                // new icon.
                lvAttachment.SmallImageList.Images.Add(attaName, ico);
                lvAttachment.LargeImageList = lvAttachment.SmallImageList;
                ListViewItem lvItem = new ListViewItem(fi.Name + "(" + size + ")", attaName);
                lvItem.Name = attaName;
                // The full local path goes into the first Tag entry. AttachmentOpen and
                // AttachmentSave recognise a rooted path like this and use the local file directly
                // instead of the cache or a download.
                lvItem.Tag = new string[] { filename, "E09", filesize.ToString(), filesize.ToString() };
                lvAttachment.Items.Add(lvItem);
            }
        }

        public static void AttachmentDel(MyListView lvAttachment)
        {
            // Removes only the first selected item and needs at least one selection; with none,
            // indexing SelectedItems throws. The height is then recalculated with the same 50/23
            // rule as AttachmentBuild.
            lvAttachment.SelectedItems[0].Remove();
            lvAttachment.Refresh();
            lvAttachment.Height = lvAttachment.Items.Count > 0 ? 50 : 23;
        }

        public static void AttachmentOpen(MyListView lvAttachment)
        {
            // Acts only when exactly one item is selected. It opens a local file directly, a
            // cached copy from the cache folder, or otherwise downloads the file through
            // FormBarFile and opens the result.
            if (lvAttachment.SelectedItems.Count == 1)
            {
                try
                {
                    string[] tag = lvAttachment.SelectedItems[0].Tag as string[];
                    string res_id = tag[0];
                    string res_name = lvAttachment.SelectedItems[0].Name;
                    // A local file is recognised by a drive-letter separator. Under Mono, detected
                    // by the presence of the Mono.Runtime type, any rooted path counts as local as
                    // well.
                    if (res_id.Contains(":\\") || (Type.GetType("Mono.Runtime") != null && Path.IsPathRooted(res_id))) //打开本地的文件 c:/ (Mono: /home/...)
                    {
                        Process.Start(res_id);
                    }
                    else if (!IsCacheName(res_id) || !IsCacheName(res_name))
                    {
                        // A server item whose id or name fails IsCacheName is neither opened nor
                        // downloaded; the method returns without any message.
                        return;
                    }
                    else if (File.Exists(WinSrv.AppCachePath + res_id + "/" + res_name))
                    {
                        Process.Start(WinSrv.AppCachePath + res_id + "/" + res_name);
                    }
                    else
                    {
                        // FileDownloadLog supplies the path the download will be written to. The
                        // file is started only when the progress dialog closes with OK.
                        string newPath = WinSrv.FileDownloadLog("21", res_id, res_name, "", "");
                        FormBarFile fm = new FormBarFile(res_id, res_name);
                        if (fm.ShowDialog() == DialogResult.OK)
                        {
                            Process.Start(newPath);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Callers receive a plain Exception carrying only the original message, not
                    // the original exception type.
                    throw new Exception(ex.Message);
                }
            }
        }
        
        /// <summary>
        /// Asks for a target file, then copies a local file or cached copy there, or downloads
        /// straight to that target when nothing is cached. Like AttachmentOpen, it acts only when
        /// exactly one item is selected.
        /// </summary>
        public static void AttachmentSave(MyListView lvAttachment)
        {
            if (lvAttachment.SelectedItems.Count == 1)
            {
                string[] tag = lvAttachment.SelectedItems[0].Tag as string[];
                string res_id = tag[0];
                string res_name = lvAttachment.SelectedItems[0].Name;
                try
                {
                    //选择保存文件的路径；
                    string strFileName = "";
                    SaveFileDialog sf = new SaveFileDialog();
                    sf.Filter = "所有文件 (*.*)|*.*";
                    sf.FilterIndex = 1;
                    sf.RestoreDirectory = true;
                    // The dialog suggests the attachment's own name as the file name.
                    sf.FileName = lvAttachment.SelectedItems[0].Name;
                    if (sf.ShowDialog() == DialogResult.OK)
                    {
                        strFileName = sf.FileName;
                    }
                    else
                    {
                        // Cancelling the dialog ends the method before any copy or download is
                        // started.
                        return;
                    }
                    if (res_id.Contains(":\\") || (Type.GetType("Mono.Runtime") != null && Path.IsPathRooted(res_id))) //打开本地的文件 c:/ (Mono: /home/...)
                    {
                        // Copies with overwrite on, so an existing target chosen in the dialog is
                        // replaced.
                        File.Copy(res_id, strFileName, true);
                    }
                    else if (!IsCacheName(res_id) || !IsCacheName(res_name))
                    {
                        return;
                    }
                    else if (File.Exists(WinSrv.AppCachePath + res_id + "/" + res_name))
                    {
                        File.Copy(WinSrv.AppCachePath + res_id + "/" + res_name, strFileName, true);
                    }
                    else
                    {
                        // Here the chosen target path is passed to FileDownloadLog, and its return
                        // value and the dialog result are both ignored.
                        WinSrv.FileDownloadLog("21", res_id, res_name, strFileName, "");
                        FormBarFile fm = new FormBarFile(res_id, res_name);
                        fm.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// Opens FormFileAtta for the single selected item, telling it whether the upload has
        /// finished, then opens or saves the file depending on what the dialog reports.
        /// </summary>
        public static void AttachmentDoubleClick(MyListView lvAttachment)
        {
            if (lvAttachment.SelectedItems.Count == 1)
            {
                string[] tag = lvAttachment.SelectedItems[0].Tag as string[];
                string res_id = tag[0];
                string res_name = lvAttachment.SelectedItems[0].Name;
                // An item still uploading has a percentage in its text. The name is removed first
                // so a "%" inside the file name is not counted. Example: "a.txt (12KB 上传40%)"
                // gives false, and "a.txt (12KB)" gives true.
                bool bolFinshed = (lvAttachment.SelectedItems[0].Text.Replace(res_name, "").Contains("%")) ? false : true;
                FormFileAtta fm = new FormFileAtta(res_id, res_name, bolFinshed);
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    // An empty message from the dialog means open, and any other text means save.
                    // Both then work on the same selected item.
                    string selValue = fm.Message.ToString();
                    if (string.IsNullOrEmpty(selValue))
                    {
                        AttachmentOpen(lvAttachment);
                    }
                    else
                    {
                        AttachmentSave(lvAttachment);
                    }
                }
            }
        }

        #endregion

        public static List<ExpCard> ExpItems = new List<ExpCard>();

        #region "构造自定义表单"

        /// <summary>
        /// 自定义字段的数据结构
        /// </summary>
        public class CustomColumMod
        {
            /// <summary>
            /// One custom field: its column name and a value held as text. The same type is used
            /// both for starting values and for values read back from the panel.
            /// </summary>
            public string strColunmName { get; set; }
            public string strColunmValue { get; set; }
        }
        /// <summary>
        /// 用于记录窗体自定义字段的原始值
        /// </summary>
        private static List<CustomColumMod> CCMOrigionList = new List<CustomColumMod>();
        /// <summary>
        /// 用于记录窗体自定义字段的值
        /// </summary>
        private static List<CustomColumMod> CCMList = new List<CustomColumMod>();
        /// <summary>
        /// 调用本构件的Form，在构建时，记录下触发事件的Form，
        /// </summary>
        private static IForm FormOrigion = null;

        /// <summary>
        /// 读取自定义字段的值
        /// </summary>
        public static List<CustomColumMod> GetCustomComunValue(MyPanel myPanelBody1)
        {
            // Fills in the value of each field listed in CCMList from the controls in the panel
            // and returns that same list instance, with its values overwritten. The panel has to
            // be the one BuildTypeColForm filled, because controls are found by name among its
            // direct children only.
            for (int i = 0; i < CCMList.Count; i++)
            {

                try
                {
                    // The area and the detail address both come from the CustAddr control inside
                    // the panel named item_addr. item_to therefore has a value only when an
                    // item_addr field was built in edit mode.
                    if (CCMList[i].strColunmName == "item_to")
                    {
                        Control[] control = myPanelBody1.Controls.Find("item_addr", false);
                        CCMList[i].strColunmValue = ((CustAddr)control[0].Controls[0]).strArea;
                    }
                    else if (CCMList[i].strColunmName == "item_addr")
                    {
                        Control[] control = myPanelBody1.Controls.Find("item_addr", false);
                        CCMList[i].strColunmValue = ((CustAddr)control[0].Controls[0]).strAddr;
                    }
                    else
                    {
                        // The second argument, false, limits the search to direct children, which
                        // matches how BuildTypeColForm adds each named value control or wrapper
                        // panel to the panel.
                        Control[] control = myPanelBody1.Controls.Find(CCMList[i].strColunmName, false);
                        if (control.Length > 0)
                        {
                            // In edit mode the named control is a wrapper MyPanel, so the text is
                            // taken from its first child. A read-only label is named directly and
                            // read as it is.
                            CCMList[i].strColunmValue = (control[0] is MyPanel) ?
                                control[0].Controls[0].Text : (control[0] as Control).Text;
                        }
                        else
                        {
                            CCMList[i].strColunmValue = string.Empty;
                        }
                    }
                }
                catch
                {
                    // Any failure, such as a cast to CustAddr that does not fit or a missing child
                    // control, leaves an empty value instead of stopping the loop.
                    CCMList[i].strColunmValue = string.Empty;
                }
                // Empty values then get type defaults, based on whether the column name contains a
                // marker anywhere: item_int becomes "0", item_dec becomes "0.0", and item_date
                // becomes today's date as yyyy-MM-dd.
                string colname = CCMList[i].strColunmName;
                //处理为空的整型或浮点的字段
                if (colname.LastIndexOf("item_int") > -1 && CCMList[i].strColunmValue == string.Empty)
                {
                    CCMList[i].strColunmValue = "0";
                }
                //处理为空的整型或浮点的字段
                if (colname.LastIndexOf("item_dec") > -1 && CCMList[i].strColunmValue == string.Empty)
                {
                    CCMList[i].strColunmValue = "0.0";
                }
                //为日期的字段，赋默认值当前日期
                if (colname.LastIndexOf("item_date") > -1 && CCMList[i].strColunmValue == string.Empty)
                {
                    CCMList[i].strColunmValue = DateTime.Now.ToString("yyyy-MM-dd");
                }
            }
            return CCMList;
        }

        /// <summary>
        /// 校验数据
        /// </summary>
        private static void CheckData(string colDbType, string strDefault,
            string colDbDefault, string colDbBox, string colDbFormat, string colDbColumn, Control Ctrl)
        {
            // Normalises a numeric field's displayed text. It runs only when colDbBox is "1" and
            // the data type is "2" or "3", and otherwise leaves Ctrl untouched.
            if (colDbBox == "1")
            {
                if (colDbType == "2" || colDbType == "3")
                {
                    if (colDbColumn.LastIndexOf("item_int") > -1)
                    {
                        if (strDefault != string.Empty)
                        {
                            // A positive stored integer is kept; zero or a negative value shows
                            // colDbDefault instead. Example: "-3" displays the default, and "7"
                            // stays "7". Non-numeric text makes double.Parse throw out of this
                            // method.
                            Ctrl.Text = double.Parse(strDefault) > 0 ? strDefault : colDbDefault;
                        }
                        else
                        {
                            Ctrl.Text = "0";
                        }
                    }
                    if (colDbColumn.LastIndexOf("item_dec") > -1)
                    {
                        if (strDefault != string.Empty)
                        {
                            double dbResult = 0;
                            try { dbResult = double.Parse(strDefault); }
                            catch { }
                            // Text that cannot be parsed becomes 0, so it displays as "0.0" under
                            // the default format.
                            Ctrl.Text = dbResult.ToString();
                            if ((colDbFormat ?? "") == "" || (colDbFormat ?? "") == "0")
                            {
                                Ctrl.Text = dbResult.ToString("f1");
                            }
                            else
                            {
                                try
                                {
                                    // The format value plus one sets the decimal places. Example:
                                    // format "2" gives f3, so 3.14159 shows as "3.142". A
                                    // non-numeric format makes int.Parse throw, and the
                                    // unformatted number from just above is kept.
                                    int dc = int.Parse(colDbFormat) + 1;
                                    Ctrl.Text = dbResult.ToString("f" + dc);
                                }
                                catch
                                { 
                                }
                            }
                        }
                        else
                        {
                            Ctrl.Text = "0";
                        }
                    }
                }
            }
        }



        /// <summary>
        /// 构造表单
        /// </summary>
        /// <param name="dataTableCol">表单字段定义</param>
        /// <param name="parentPanel">创建表单的容器</param>
        /// <param name="FormObj">调用当前构造函数的表单，用于记录下是否编辑窗体</param>
        /// <param name="bol_isSingleColum">单列显示(True/False)</param>
        /// <param name="intTitleWidth">标题控件的宽度</param>
        /// <param name="intContentWidth">内容控件的宽度</param>
        /// <param name="bol_isEdit">控件是否可编辑(True/False)</param>
        /// <param name="dataTableObj">表单数据，如果没有数据，则不传递参数此项</param>
        public static void BuildTypeColForm(IForm FormObj, DataTable dataTableCol, Control parentPanel,
            bool bol_isSingleColum, int intTitleWidth, int intContentWidth, bool bol_isEdit, DataTable dataTableObj, bool bol_IsLoad)
        {
            // margin is the running vertical offset in single-column mode; titletop is the small
            // left inset used for the value controls.
            int margin = 5; int titletop = 2;
            if (parentPanel == null) return;
            // Both static lists are cleared before any early return. A call that builds nothing
            // still wipes the values recorded by the previous form.
            CCMOrigionList.Clear();
            CCMList.Clear();
            #region "支持刷新"
            if (bol_IsLoad)
            {
                // Children are removed from last to first so the indexes still to be visited do
                // not shift. Each is disposed so the replaced controls release their handles.
                for (int i = parentPanel.Controls.Count - 1; i >= 0; i--)
                {
                    Control c = parentPanel.Controls[i];
                    parentPanel.Controls.Remove(c);
                    c.Dispose();
                }
            }
            #endregion
            #region "初始化自定义字段集合"
            // CCMList gets the same fields the layout loop below will build: a non-empty column
            // that is a system field, or is item_body or item_addr.
            for (int i = 0; dataTableCol != null && i < dataTableCol.Rows.Count; i++)
            {
                if (dataTableCol.Rows[i]["typecol_column"].ToString() != string.Empty)
                {
                    if (dataTableCol.Rows[i]["typecol_sys"].ToString() == "1"
                        || dataTableCol.Rows[i]["typecol_column"].ToString() == "item_body"
                        || dataTableCol.Rows[i]["typecol_column"].ToString() == "item_addr")
                    {
                        CustomColumMod ccm = new CustomColumMod();
                        ccm.strColunmName = dataTableCol.Rows[i]["typecol_column"].ToString();
                        CCMList.Add(ccm);
                    }
                }
            }
            // item_to is always appended, even when there is no item_addr field, so
            // GetCustomComunValue always tries to read an area value.
            CustomColumMod to1 = new CustomColumMod();
            to1.strColunmName = "item_to";
            CCMList.Add(to1);
            #endregion
            FormOrigion = FormObj;//IForm
            // Checked only after CCMList is filled, so a missing field table or form hides the
            // panel but still leaves item_to in the list.
            if (dataTableCol == null || FormOrigion == null)
            {
                parentPanel.Visible = false;
                return;
            }
            #region "修改序号"

            for (int i = 0; i < dataTableCol.Rows.Count; i++)
            {
                // Moves item_addr and item_body to fixed order numbers, 1100 and 1200, when they
                // sit below 100, so they sort after normal fields. This changes the caller's
                // DataTable in place, and Convert.ToInt16 throws on a non-numeric value or one
                // outside the Int16 range.
                if (Convert.ToInt16(dataTableCol.Rows[i]["typecol_no"].ToString()) < 100)
                {
                    if (dataTableCol.Rows[i]["typecol_column"].ToString() == "item_addr")
                    {
                        dataTableCol.Rows[i]["typecol_no"] = 1100;
                    }
                    else if (dataTableCol.Rows[i]["typecol_column"].ToString() == "item_body")
                    {
                        dataTableCol.Rows[i]["typecol_no"] = 1200;
                    }
                }
            }

            #endregion

            #region "布局表单"

            int intChildCount = 0;
            int intRowCount = 0;
            DataRow[] drArray;
            // Only rows with typecol_sta '1' are laid out. They are selected in descending order
            // and walked from the end, so fields appear in ascending typecol_no order. Example:
            // order numbers 3, 10 and 1200 are built as 3, then 10, then 1200.
            drArray = dataTableCol.Select("typecol_sta='1'", "typecol_no desc");
            for (int i = drArray.Length - 1; i >= 0; i--)
            {
                DataRow dr = drArray[i];

                string col_type = dr["typecol_type"].ToString();//1=拥有者/分享拥有者写，2=拥与者不可写/分享可写，3=根据用户场所角色不同而不同，4=归档人写/分享人可写，5=系统定义不可写
                string col_dbtype = dr["typecol_dbtype"].ToString();//数据类型（1=整型文本，2=实数文本，3=字符文本，4=代表日期）
                string col_name = dr["typecol_name"].ToString();//字段名称
                string col_column = dr["typecol_column"].ToString();//字段注册
                string col_default = dr["typecol_default"].ToString();//字段默认值
                string col_sys = dr["typecol_sys"].ToString();//是否系统字段（1=系统字段)
                // An integer or decimal column with no default falls back to "0". That value is
                // used both for display and as the replacement for non-positive integers.
                if (dr["typecol_default"].ToString() == string.Empty)
                {
                    if (col_column.LastIndexOf("item_int") > -1 || col_column.LastIndexOf("item_dec") > -1)
                    {
                        col_default = "0";
                    }
                }
                string col_format = dr["typecol_format"].ToString();//数据格式(@,#,@@)@=(123.1),#=(123.1),@@=(123.10)
                string col_box = dr["typecol_box"].ToString();//（0=空间类型,1=只读空件类型,2=下拉框,3=选择框,4=字典,5=文本框,6=超级链接）
                // item_body always becomes a multi-line text box, whatever typecol_box says.
                if (col_column == "item_body")
                {
                    col_box = "5";
                }

                string col_list = dr["typecol_list"].ToString(); //备选项列表
                // Same filter as the one that built CCMList, so every field laid out here can be
                // read back by GetCustomComunValue.
                if (col_column == null || col_column == string.Empty) continue;
                if (!(col_sys == "1" || col_column == "item_body" || col_column == "item_addr"))
                    continue;

                //备选项初始化
                if (!string.IsNullOrEmpty(col_list))
                {
                    // Each of these separators, ASCII and full-width alike, becomes "|". Example:
                    // "a,b；c" becomes "a|b|c" before it goes to HashItemSrv.
                    col_list = col_list.Replace(",", "|").Replace(";", "|").Replace(" ", "|").Replace("，", "|").Replace("；", "|").Replace("、", "|");
                }
                col_list = new HashItemSrv(col_list, false).Join();

                #region "如果不是第一次加载,则只更新数据"
                if (!bol_IsLoad)
                {
                    // When not loading, the existing controls are kept and only their text is
                    // refreshed, from the first data row if it has this column, otherwise from the
                    // default. No controls are created; the original values are recorded again.
                    string load_value = col_default;

                    if (dataTableObj != null && dataTableObj.Rows.Count > 0 && dataTableObj.Columns.Contains(col_column))
                    {
                        load_value = dataTableObj.Rows[0][col_column].ToString().Trim();
                    }
                    // Only direct children named after the column are searched, and only the first
                    // match is updated, because of the break below.
                    for (int j = 0; j < parentPanel.Controls.Count; j++)
                    {
                        if (parentPanel.Controls[j].Name == col_column)
                        {
                            Control target = (parentPanel.Controls[j] is MyPanel && parentPanel.Controls[j].Controls.Count > 0)
                                ? parentPanel.Controls[j].Controls[0] : parentPanel.Controls[j];
                            // An address control gets the loaded text as its detail address, and
                            // its current area is recorded again as the starting value of item_to.
                            if (target is CustAddr)
                            {
                                ((CustAddr)target).strAddr = load_value;
                                CustomColumMod ccmAreaRefresh = new CustomColumMod();
                                ccmAreaRefresh.strColunmName = "item_to";
                                ccmAreaRefresh.strColunmValue = ((CustAddr)target).strArea;
                                CCMOrigionList.Add(ccmAreaRefresh);
                            }
                            else
                            {
                                target.Text = load_value;
                            }
                            try
                            {
                                // Parse errors from CheckData are ignored here, so a bad stored
                                // number leaves the loaded text as it is instead of stopping the
                                // refresh.
                                CheckData(col_dbtype, load_value, col_default, col_box, col_format, col_column, target);
                            }
                            catch
                            {
                            }
                            // The starting value is taken from the control after CheckData has
                            // formatted it, so a change handler does not treat the formatting
                            // itself as an edit.
                            CustomColumMod ccmRefresh = new CustomColumMod();
                            ccmRefresh.strColunmName = col_column;
                            ccmRefresh.strColunmValue = (target is CustAddr) ? ((CustAddr)target).strAddr : target.Text;
                            CCMOrigionList.Add(ccmRefresh);
                            break;
                        }
                    }
                    // The refresh path never reaches the creation code below, so no new controls
                    // are added and margin does not change.
                    continue;
                }
                #endregion

                #region "创建自定义表单"

                string filed_value;
                //单列
                if (bol_isSingleColum)
                {
                    // Each field starts from its default and is replaced by the first data row's
                    // value when the data table has that column. The value is trimmed.
                    filed_value = col_default;
                    if (dataTableObj != null && dataTableObj.Rows.Count > 0
                        && dataTableObj.Columns.Contains(col_column))
                    {
                        filed_value = dataTableObj.Rows[0][col_column].ToString().Trim();
                    }
                    //字段名称
                    MyLabel myLabelCol = new MyLabel();
                    myLabelCol.Font = new Font("微软雅黑", 8);
                    myLabelCol.AutoEllipsis = true;
                    myLabelCol.Text = col_name.Trim() + "：";
                    myLabelCol.AutoSize = true;
                    myLabelCol.ForeColor = Color.FromArgb(117, 117, 117);
                    myLabelCol.TextAlign = ContentAlignment.MiddleRight;
                    // Each field's caption sits 7 pixels below the current margin. Example: the
                    // first field, with margin 5, puts its caption at y 12 and its value at y 30
                    // in edit mode.
                    myLabelCol.Location = new Point(4, margin + 7);
                    parentPanel.Controls.Add(myLabelCol);

                    // Read-only mode shows the value as a label named after the column, with a
                    // thin line under it. No starting value is recorded, so no change is ever
                    // detected.
                    if (!bol_isEdit)
                    {
                        MyLabel myLabelValue = new MyLabel();
                        myLabelValue.Font = new Font("微软雅黑", 10);
                        myLabelValue.Text = filed_value;
                        // Unlike the refresh path, this call is not guarded, so a non-numeric
                        // stored integer throws out of BuildTypeColForm.
                        CheckData(col_dbtype, filed_value, col_default, col_box, col_format, col_column, myLabelValue);
                        myLabelValue.Name = col_column;
                        myLabelValue.AutoSize = true;
                        myLabelValue.Location = new Point(titletop + 2, margin + 28);
                        myLabelValue.ForeColor = Color.Black;
                        parentPanel.Controls.Add(myLabelValue);
                        MyPanel myPanelValue = new MyPanel();
                        myPanelValue.BorderStyle = BorderStyle.None;
                        myPanelValue.Location = new Point(titletop, margin + 48);
                        // A 1-pixel-high panel in a light grey, 10 pixels narrower than the
                        // container, acts as the separator under the value.
                        myPanelValue.Size = new Size(parentPanel.Width - 10, 1);
                        myPanelValue.BackColor = Color.FromArgb(241, 241, 241);
                        parentPanel.Controls.Add(myPanelValue);
                        myLabelValue.FormLoad(FormOrigion);
                    }
                    else
                    {
                        //填写人可写
                        string oridata = string.Empty;
                        // In edit mode the wrapper panel, not the input control, carries the
                        // column name. GetCustomComunValue and the refresh path both rely on that
                        // and look inside it.
                        MyPanel myPanelValue = new MyPanel();
                        myPanelValue.BorderStyle = BorderStyle.None;
                        myPanelValue.BorderColor = Color.Transparent;
                        myPanelValue.AutoSize = false;
                        myPanelValue.Name = col_column;
                        myPanelValue.Location = new Point(titletop + 4, margin + 25);
                        parentPanel.Controls.Add(myPanelValue);
                        if (col_column == "item_addr")
                        {
                            CustAddr myCustAddr = new CustAddr();
                            myCustAddr.Width = intContentWidth - 2;
                            myCustAddr.Location = new Point(1, 1);
                            myCustAddr.Name = col_column;
                            if (dataTableObj != null && dataTableObj.Rows.Count > 0)
                            {
                                // The area comes from the item_to column of the first data row.
                                // That column has to exist whenever the data table has rows, or
                                // the DataRow indexer throws.
                                myCustAddr.strArea = dataTableObj.Rows[0]["item_to"].ToString().Trim();
                            }
                            myCustAddr.strAddr = oridata = filed_value;
                            myCustAddr.Submited += new EventHandler(cad_Submited);
                            myPanelValue.Size = new Size(myCustAddr.Width + 2, myCustAddr.Height + 2);
                            myPanelValue.Controls.Add(myCustAddr);
                            // The address control is taller than other fields, so it adds 58
                            // pixels on top of the 48 added for every field.
                            margin += 58;
                            CustomColumMod ccmArea = new CustomColumMod();
                            ccmArea.strColunmName = "item_to";
                            ccmArea.strColunmValue = myCustAddr.strArea;
                            CCMOrigionList.Add(ccmArea);
                        }
                        else if (col_dbtype == "4")
                        {
                            MyDateTimePicker myDateTimePicker = new MyDateTimePicker();
                            myDateTimePicker.Font = new Font("微软雅黑", 11);
                            myDateTimePicker.Width = intContentWidth;
                            myDateTimePicker.Location = new Point(-1, -1);
                            myDateTimePicker.Name = col_column;
                            myDateTimePicker.Format = DateTimePickerFormat.Custom;
                            myDateTimePicker.CustomFormat = "yyyy-MM-dd HH:mm";
                            //增加数据变化的事件
                            myDateTimePicker.LostFocus += new EventHandler(myDateTimePicker_LostFocus);
                            // An empty date falls back to the first row's item_firstdate column,
                            // or to today's date when there is no data.
                            if ((filed_value.Trim() == ""))
                            {
                                if (dataTableObj != null && dataTableObj.Rows.Count > 0)
                                {
                                    filed_value = dataTableObj.Rows[0]["item_firstdate"].ToString().Trim();
                                }
                                else
                                {
                                    DateTime dt = DateTime.Now;
                                    filed_value = dt.ToString("yyyy-MM-dd");
                                }
                            }

                            // The picker's text, and so the recorded starting value, is set only
                            // when a data row exists. A new record keeps the picker's own starting
                            // value.
                            if (dataTableObj != null && dataTableObj.Rows.Count > 0)
                            {
                                myDateTimePicker.Text = oridata = filed_value;
                            }
                            myPanelValue.Size = new Size(intContentWidth - 2, myDateTimePicker.Height - 2);
                            myPanelValue.Controls.Add(myDateTimePicker);
                            myDateTimePicker.FormLoad(FormOrigion);
                        }
                        else if (col_box == "5")
                        {
                            // The multi-line box is 72 pixels high, so it adds 48 extra pixels of
                            // margin after the usual 48.
                            MyTextBox myTextBox = new MyTextBox();
                            myTextBox.Multiline = true;
                            myTextBox.ScrollBars = ScrollBars.Vertical;
                            myTextBox.Font = new Font("微软雅黑", 11);
                            myTextBox.Width = intContentWidth;
                            myTextBox.Height = 72;
                            myTextBox.BackColor = Color.White;
                            myTextBox.Name = col_column;
                            myTextBox.MaxLength = 250;
                            myTextBox.Location = new Point(-1, -1);
                            //增加数据变化的事件
                            myTextBox.LostFocus += new EventHandler(myTextBox_LostFocus);
                            myTextBox.Text = filed_value;
                            oridata = myTextBox.Text;
                            myPanelValue.Size = new Size(myTextBox.Width - 2, myTextBox.Height - 2);
                            myPanelValue.Controls.Add(myTextBox);
                            myPanelValue.FormLoad(FormOrigion);
                            margin += 48;
                        }
                        else if (col_box == "6")
                        {
                            // A link field shows the value as it is, with no change handler, so
                            // editing it never sets AppIsEditing.
                            LinkCard linkLabel = new LinkCard();
                            linkLabel.Text = oridata = filed_value;
                            linkLabel.Name = col_column;
                            linkLabel.Size = new Size(intContentWidth - 2, 24);
                            linkLabel.Location = new Point(1, 1);
                            myPanelValue.Controls.Add(linkLabel);
                            myPanelValue.Size = new Size(intContentWidth, linkLabel.Height + 2);
                            myPanelValue.FormLoad(FormOrigion);
                        }
                        else if (col_box == "2")
                        {
                            MyComboBox comboBox = new MyComboBox();
                            comboBox.ContextMenuStrip = new ContextMenuStrip();
                            comboBox.Font = new Font("微软雅黑", 11);
                            comboBox.Width = intContentWidth;
                            comboBox.Name = col_column;
                            string[] items;
                            // Each option is split on "="; only the part before the first "=" is
                            // shown. Example: "A=1|B=2" lists A and B.
                            foreach (string aItem in col_list.Split('|'))
                            {
                                items = aItem.Split('=');
                                comboBox.Items.Add(items[0]);
                            }
                            comboBox.Text = oridata = filed_value;
                            comboBox.SelectedValueChanged += new EventHandler(myComboBox_SelectedValueChanged);

                            comboBox.BackColor = Color.White;
                            // Every key press is swallowed, so the value can only be changed by
                            // picking from the list.
                            comboBox.KeyPress += new KeyPressEventHandler(myComboBox_KeyPress);
                            comboBox.Location = new Point(-1, -1);
                            myPanelValue.Size = new Size(comboBox.Width - 2, comboBox.Height - 2);
                            myPanelValue.Controls.Add(comboBox);
                            myPanelValue.FormLoad(FormOrigion);
                        }
                        else if (col_box == "3")
                        {
                            MyOptionBox myOptionBox = new MyOptionBox();
                            myOptionBox.Font = new Font("微软雅黑", 11);
                            myOptionBox.Image = Resources.H060;
                            myOptionBox.Width = intContentWidth;
                            myOptionBox.Location = new Point(-1, -1);
                            // The box is bound by the data table's name; a new record (no data
                            // table) leaves it unbound.
                            myOptionBox.BindTableName = dataTableObj == null ? "" : dataTableObj.TableName;
                            myOptionBox.BindColumnName = col_column;
                            myOptionBox.BorderStyle = BorderStyle.None;
                            myOptionBox.ReadOnly = true;
                            myOptionBox.Name = col_column;
                            myOptionBox.BackColor = Color.White;
                            // The field's caption and type travel in Tag so
                            // myOpteionBox_PopOptionBox can open the right picker. It returns
                            // without a picker if Tag is not exactly two strings.
                            myOptionBox.Tag = new string[] { col_name, col_type };
                            myOptionBox.PopOptionBox += new PopOptionBoxEventHandler(myOpteionBox_PopOptionBox);
                            //增加数据变化的事件
                            myOptionBox.LostFocus += new EventHandler(myOpteionBox_LostFocus);
                            myOptionBox.Height = 28;
                            myOptionBox.Text = oridata = filed_value;
                            myPanelValue.Size = new Size(myOptionBox.Width - 2, myOptionBox.Height - 2);
                            myPanelValue.Controls.Add(myOptionBox);
                            myOptionBox.FormLoad(FormOrigion);
                        }
                        else
                        {
                            MyTextBox myTextBox = new MyTextBox();
                            myTextBox.Font = new Font("微软雅黑", 11);
                            myTextBox.BorderStyle = BorderStyle.None;
                            myTextBox.Width = intContentWidth - 4;
                            myTextBox.BackColor = Color.White;
                            myTextBox.Name = col_column;
                            // A plain field accepts up to 100 characters. Decimal fields narrow
                            // this to 10 below.
                            myTextBox.MaxLength = 100;
                            myTextBox.Location = new Point(2, 2);
                            myTextBox.Text = filed_value;
                            //增加数据变化的事件
                            myTextBox.LostFocus += new EventHandler(myTextBox_LostFocus);

                            // Integer fields disable shortcuts, which blocks pasting, and filter
                            // key presses to digits and backspace. As in CheckData, a non-positive
                            // stored value shows the default instead.
                            if (col_column.LastIndexOf("item_int") > -1)
                            {
                                myTextBox.ShortcutsEnabled = false;
                                if (filed_value != string.Empty)
                                {
                                    myTextBox.Text = double.Parse(filed_value) > 0 ? filed_value : col_default;
                                }
                                else
                                {
                                    myTextBox.Text = "0";
                                }
                                myTextBox.KeyPress += new KeyPressEventHandler(myTextBoxInt_KeyPress);
                            }
                            // Decimal fields use the same rounding rule as CheckData. Example:
                            // format "1" with a stored 12.5 gives f2 and displays "12.50"; an
                            // empty format displays "12.5".
                            if (col_column.LastIndexOf("item_dec") > -1)
                            {
                                myTextBox.ShortcutsEnabled = false;
                                myTextBox.MaxLength = 10;
                                if (filed_value != string.Empty)
                                {
                                    double dbResult = 0;
                                    try { dbResult = double.Parse(filed_value); }
                                    catch { }
                                    myTextBox.Text = dbResult.ToString();
                                    if ((col_format ?? "") == "" || (col_format ?? "") == "0")
                                    {
                                        myTextBox.Text = dbResult.ToString("f1");
                                    }
                                    else
                                    {
                                        try
                                        {
                                            int dc = int.Parse(col_format) + 1;
                                            myTextBox.Text = dbResult.ToString("f" + dc);
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                                else
                                {
                                    myTextBox.Text = "0";
                                }
                                myTextBox.KeyPress += new KeyPressEventHandler(myTextBoxFloat_KeyPress);
                            }
                            // A text field that ends up empty shows the column default instead.
                            if (col_column.LastIndexOf("item_char") > -1)
                            {
                                if (myTextBox.Text == string.Empty)
                                {
                                    myTextBox.Text = col_default;
                                }
                            }
                            oridata = myTextBox.Text;
                            // The wrapper is 4 pixels wider and 8 pixels taller than the text box,
                            // which sits at (2, 2) inside it.
                            myPanelValue.Size = new Size(myTextBox.Width + 4, myTextBox.Height + 8);
                            myPanelValue.Controls.Add(myTextBox);
                            myPanelValue.FormLoad(FormOrigion);
                        }
                        // Records the value as shown after all the defaulting and formatting, so
                        // the LostFocus handlers compare against exactly what the user first saw.
                        CustomColumMod ccm = new CustomColumMod();
                        ccm.strColunmName = col_column;
                        ccm.strColunmValue = oridata;
                        CCMOrigionList.Add(ccm);
                    }
                    // Every edit-mode field adds 48 pixels. Example: starting from 5, the second
                    // field's caption lands at y 60.
                    margin += 48;
                }
                #endregion

                #region "创建多列表单"
                else
                {
                    // Two fields per row. intChildCount is the column, 1 or 2, and intRowCount is
                    // the 25-pixel row. A third field wraps: the count reaches 3, so the row
                    // advances and the column resets to 1.
                    intChildCount += 1;
                    if (intChildCount > 2)
                    {
                        intRowCount += 1;
                        intChildCount = 1;
                    }
                    else if (intChildCount == 2 && col_box == "5") //填写框单占一行
                    {
                        // A multi-line field that would land in the second column starts a new row
                        // instead, so it can span both columns.
                        intRowCount += 1;
                        intChildCount = 1;
                    }
                    filed_value = col_default;
                    if (dataTableObj != null && dataTableObj.Rows.Count > 0
                        && dataTableObj.Columns.Contains(col_column))
                    {
                        filed_value = dataTableObj.Rows[0][col_column].ToString().Trim();
                    }

                    MyLabel myLabelCol = new MyLabel();
                    myLabelCol.AutoEllipsis = true;
                    myLabelCol.Text = col_name.Trim() + "：";
                    myLabelCol.AutoSize = false;
                    myLabelCol.Font = new Font("微软雅黑", 10);
                    myLabelCol.Size = new Size(110, 20);
                    myLabelCol.TextAlign = ContentAlignment.MiddleLeft;
                    myLabelCol.ForeColor = Color.Gray;
                    // Column 1 captions are at x 2 and column 2 at x 322, at y margin plus 25 per
                    // row. Example: the third field sits in row 1, column 1, at (2, 30).
                    myLabelCol.Location = new Point((intChildCount - 1) * 320 + 2, (margin + (intRowCount * 25)));
                    parentPanel.Controls.Add(myLabelCol);

                    string oridata = string.Empty;
                    //Control填写输入框
                    //创建时间
                    if (col_dbtype == "4")
                    {
                        MyDateTimePicker myDateTimePicker = new MyDateTimePicker();
                        myDateTimePicker.Width = intContentWidth;
                        myDateTimePicker.Font = new Font("微软雅黑", 10);
                        myDateTimePicker.Enabled = bol_isEdit;
                        myDateTimePicker.Location = new Point(-1, -1);
                        myDateTimePicker.Name = col_column;
                        myDateTimePicker.TabStop = false;
                        myDateTimePicker.CustomFormat = "yyyy-MM-dd HH:mm";
                        myDateTimePicker.LostFocus += new EventHandler(myDateTimePicker_LostFocus);
                        myDateTimePicker.Format = DateTimePickerFormat.Custom;
                        if (dataTableObj != null && dataTableObj.Rows.Count > 0)
                        {
                            myDateTimePicker.Text = oridata = filed_value;
                        }
                        MyPanel myPanelValue = new MyPanel();
                        myPanelValue.Name = col_column;
                        myPanelValue.BorderColor = Color.White;
                        myPanelValue.Size = new Size(myDateTimePicker.Width - 2, myDateTimePicker.Height - 2);
                        myPanelValue.Controls.Add(myDateTimePicker);
                        // Values start 120 pixels right of their column's start, so column 2's
                        // value is at x 440, one pixel above the caption.
                        myPanelValue.Location = new Point((intChildCount - 1) * 320 + 120, (margin + (intRowCount * 25)) - 1);
                        parentPanel.Controls.Add(myPanelValue);
                        myDateTimePicker.FormLoad(FormOrigion);
                    }
                    //填写代码
                    else if (col_box == "5")
                    {
                        MyTextBox myTextBox = new MyTextBox();
                        myTextBox.Multiline = true;//如此突出填写文本所以在这里用单列模式，适合于编辑窗体
                        myTextBox.Font = new Font("微软雅黑", 10);
                        // Wide enough to cover both columns. Example: a content width of 180 gives
                        // 490, ending at 610, close to where column 2's value ends at 620.
                        myTextBox.Width = intContentWidth * 2 + 130;
                        myTextBox.Height = 50;
                        myTextBox.ScrollBars = ScrollBars.Vertical;
                        myTextBox.BackColor = Color.White;
                        myTextBox.Name = col_column;
                        myTextBox.MaxLength = 250;
                        myTextBox.Location = new Point(-1, -1);
                        //增加数据变化的事件
                        myTextBox.LostFocus += new EventHandler(myTextBox_LostFocus);
                        myTextBox.Text = filed_value;
                        oridata = myTextBox.Text;
                        MyPanel myPanelValue = new MyPanel();
                        myPanelValue.Name = col_column;
                        myPanelValue.BorderColor = Color.White;
                        myPanelValue.Size = new Size(myTextBox.Width - 2, myTextBox.Height - 2);
                        myPanelValue.Controls.Add(myTextBox);
                        myPanelValue.Location = new Point(120, (margin + (intRowCount * 25)) - 1);
                        parentPanel.Controls.Add(myPanelValue);
                        myTextBox.FormLoad(FormOrigion);
                        // Setting the column to 2 and advancing the row makes the next field wrap
                        // once more, so the 50-pixel box takes two 25-pixel rows.
                        intChildCount = 2;//占下两栏
                        intRowCount += 1;
                    }
                    else if (col_box == "6")
                    {
                        LinkCard linkLabel = new LinkCard();
                        linkLabel.Text = oridata = filed_value;
                        linkLabel.Name = col_column;
                        linkLabel.Size = new Size(intContentWidth - 2, 28);
                        linkLabel.Location = new Point(0, -2);
                        MyPanel myPanelValue = new MyPanel();
                        myPanelValue.Name = col_column;
                        myPanelValue.BorderColor = Color.White;
                        myPanelValue.Size = new Size(intContentWidth, linkLabel.Height - 4);
                        myPanelValue.Controls.Add(linkLabel);
                        myPanelValue.Location = new Point((intChildCount - 1) * 320 + 120, (margin + (intRowCount * 25)) - 1);
                        parentPanel.Controls.Add(myPanelValue);
                    }
                    else if (col_box == "2")
                    {
                        MyComboBox comboBox = new MyComboBox();
                        comboBox.Width = intContentWidth;
                        comboBox.Height = 25;
                        // In multi-column mode, edit permission is applied by enabling or
                        // disabling the same controls, not by switching to labels as in
                        // single-column mode.
                        comboBox.Enabled = bol_isEdit;
                        string[] items;
                        foreach (string aItem in col_list.Split('|'))
                        {
                            items = aItem.Split('=');
                            comboBox.Items.Add(items[0]);
                        }

                        comboBox.Text = oridata = filed_value;
                        comboBox.Name = col_column;
                        comboBox.FlatStyle = FlatStyle.Flat;
                        // Tab stops are turned off for the multi-column inputs, so tabbing does
                        // not move into these fields.
                        comboBox.TabStop = false;//不允许通过Tab活动焦点
                        comboBox.BackColor = Color.White;
                        comboBox.KeyPress += new KeyPressEventHandler(myComboBox_KeyPress);
                        //增加数据变化的事件
                        comboBox.LostFocus += new EventHandler(myComboBox_LostFocus);
                        comboBox.SelectedValueChanged += new EventHandler(myComboBox_SelectedValueChanged);
                        comboBox.Font = new Font("微软雅黑", 10);
                        comboBox.Location = new Point(-1, -3);
                        comboBox.ContextMenuStrip = new ContextMenuStrip();
                        MyPanel myPanelValue = new MyPanel();
                        myPanelValue.Name = col_column;
                        myPanelValue.BorderColor = Color.White;
                        myPanelValue.Size = new Size(comboBox.Width - 2, comboBox.Height - 6);
                        myPanelValue.Controls.Add(comboBox);
                        myPanelValue.Location = new Point((intChildCount - 1) * 320 + 120, (margin + (intRowCount * 25)) - 1);
                        comboBox.FormLoad(FormOrigion);
                        parentPanel.Controls.Add(myPanelValue);
                    }
                    //填写3(选择框)
                    else if (col_box == "3")
                    {
                        MyOptionBox myOptionBox = new MyOptionBox();
                        myOptionBox.ReadOnly = true;
                        myOptionBox.Image = Resources.H060;
                        myOptionBox.Width = intContentWidth;
                        myOptionBox.Height = 24;
                        myOptionBox.Location = new Point(-1, -1);
                        myOptionBox.Enabled = bol_isEdit;
                        // As in single-column mode, the box is bound by the data table's name,
                        // and left unbound without one.
                        myOptionBox.BindTableName = dataTableObj == null ? "" : dataTableObj.TableName;
                        myOptionBox.BindColumnName = col_column;
                        myOptionBox.Name = col_column;
                        myOptionBox.TabStop = false;
                        myOptionBox.BackColor = Color.White;
                        // Same Tag layout as in single-column mode: caption, then field type.
                        myOptionBox.Tag = new string[] { col_name, col_type };
                        myOptionBox.PopOptionBox += new PopOptionBoxEventHandler(myOpteionBox_PopOptionBox);
                        //增加数据变化的事件
                        myOptionBox.LostFocus += new EventHandler(myOpteionBox_LostFocus);
                        myOptionBox.Text = oridata = filed_value;
                        myOptionBox.Font = new Font("微软雅黑", 10);
                        MyPanel myPanelValue = new MyPanel();
                        myPanelValue.Name = col_column;
                        myPanelValue.BorderColor = Color.White;
                        myPanelValue.Size = new Size(myOptionBox.Width - 2, myOptionBox.Height - 2);
                        myPanelValue.Controls.Add(myOptionBox);
                        myPanelValue.Location = new Point((intChildCount - 1) * 320 + 120, (margin + (intRowCount * 25)) - 1);
                        parentPanel.Controls.Add(myPanelValue);
                        myOptionBox.FormLoad(FormOrigion);
                    }
                    //填写框
                    else
                    {
                        MyTextBox myTextBox = new MyTextBox();
                        myTextBox.Width = intContentWidth;
                        myTextBox.TabStop = false;//不允许通过Tab活动焦点
                        myTextBox.BackColor = Color.White;
                        myTextBox.MaxLength = 100;
                        myTextBox.Enabled = bol_isEdit;
                        myTextBox.Font = new Font("微软雅黑", 10);
                        // Disabled text boxes get a dark grey text colour in read-only mode.
                        if (!bol_isEdit)
                        {
                            myTextBox.ForeColor = Color.FromArgb(109, 109, 109);
                        }
                        //增加数据变化的事件
                        myTextBox.LostFocus += new EventHandler(myTextBox_LostFocus);
                        myTextBox.Text = filed_value;
                        myTextBox.Name = col_column;
                        myTextBox.Location = new Point(-1, -1);

                        if (col_column.LastIndexOf("item_int") > -1)
                        {
                            myTextBox.ShortcutsEnabled = false;
                            if (filed_value != string.Empty)
                            {
                                myTextBox.Text = double.Parse(filed_value) > 0 ? filed_value : col_default;
                            }
                            else
                            {
                                myTextBox.Text = "0";
                            }
                            myTextBox.KeyPress += new KeyPressEventHandler(myTextBoxInt_KeyPress);
                        }
                        if (col_column.LastIndexOf("item_dec") > -1)
                        {
                            myTextBox.ShortcutsEnabled = false;
                            myTextBox.MaxLength = 10;
                            if (filed_value != string.Empty)
                            {
                                double dbResult = 0;
                                try { dbResult = double.Parse(filed_value); }
                                catch { }
                                myTextBox.Text = dbResult.ToString();
                                if ((col_format ?? "") == "" || (col_format ?? "") == "0")
                                {
                                    myTextBox.Text = dbResult.ToString("f1");
                                }
                                else
                                {
                                    try
                                    {
                                        int dc = int.Parse(col_format) + 1;
                                        myTextBox.Text = dbResult.ToString("f" + dc);
                                    }
                                    catch
                                    { 
                                    }
                                }
                            }
                            else
                            {
                                myTextBox.Text = "0";
                            }
                            myTextBox.KeyPress += new KeyPressEventHandler(myTextBoxFloat_KeyPress);
                        }
                        if (col_column.LastIndexOf("item_char") > -1)
                        {
                            if (myTextBox.Text == string.Empty)
                            {
                                myTextBox.Text = col_default;
                            }
                        }
                        oridata = myTextBox.Text;
                        MyPanel myPanelValue = new MyPanel();
                        myPanelValue.Name = col_column;
                        myPanelValue.BorderColor = Color.White;
                        myPanelValue.Size = new Size(myTextBox.Width - 2, myTextBox.Height - 2);
                        myPanelValue.Controls.Add(myTextBox);
                        // Text boxes sit 2 pixels above the row line rather than 1, unlike the
                        // other controls.
                        myPanelValue.Location = new Point((intChildCount - 1) * 320 + 120, (margin + (intRowCount * 25)) - 2);
                        parentPanel.Controls.Add(myPanelValue);
                        myPanelValue.FormLoad(FormOrigion);
                    }
                    // Starting values are recorded for every multi-column field, read-only ones
                    // included, so the change handlers can compare against them.
                    CustomColumMod ccm = new CustomColumMod();
                    ccm.strColunmName = col_column;
                    ccm.strColunmValue = oridata;
                    CCMOrigionList.Add(ccm);
                }
                #endregion
            }
            #endregion
        }
        #endregion

        #region "局部常用方法"

        /// <summary>
        /// Hands the link label's text to Process.Start, so whatever the text names is launched.
        /// </summary>
        static void MayLab_Content_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start((sender as MyLinkLabel).Text);
        }

        /// <summary>
        /// Runs when an address control submits. It overwrites the recorded starting value of
        /// item_to with the trimmed new area and marks the form as edited, without comparing the
        /// old and new area.
        /// </summary>
        static void cad_Submited(object sender, EventArgs e)
        {
            for (int j = 0; j < CCMOrigionList.Count; j++)
            {
                if (CCMOrigionList[j].strColunmName == "item_to")
                {
                    CCMOrigionList[j].strColunmValue = (sender as CustAddr).strArea.Trim();
                    FormOrigion.AppIsEditing = true;
                }
            }
        }

        /// <summary>
        /// Marks the calling form as edited when the trimmed text differs from the recorded
        /// starting value. Nothing here sets the flag back to false.
        /// </summary>
        static void myComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            //增加数据变化的事件
            for (int i = 0; i < CCMOrigionList.Count; i++)
            {
                if (CCMOrigionList[i].strColunmName == (sender as MyComboBox).Name)
                {
                    if (CCMOrigionList[i].strColunmValue != (sender as MyComboBox).Text.Trim())
                    {
                        FormOrigion.AppIsEditing = true;
                    }
                }
            }
        }
        /// <summary>
        /// Same comparison for text boxes, made when focus leaves. The sender's Name is the column
        /// name, which matches the entry recorded when the box was built.
        /// </summary>
        static void myTextBox_LostFocus(object sender, EventArgs e)
        {
            //增加数据变化的事件
            for (int i = 0; i < CCMOrigionList.Count; i++)
            {
                if (CCMOrigionList[i].strColunmName == (sender as MyTextBox).Name)
                {
                    if (CCMOrigionList[i].strColunmValue != (sender as MyTextBox).Text.Trim())
                    {
                        FormOrigion.AppIsEditing = true;
                    }
                }
            }
        }
        /// <summary>
        /// Same comparison for option boxes. PopOptionBox changes their text, and the check happens
        /// once focus moves away.
        /// </summary>
        static void myOpteionBox_LostFocus(object sender, EventArgs e)
        {
            //增加数据变化的事件
            for (int i = 0; i < CCMOrigionList.Count; i++)
            {
                if (CCMOrigionList[i].strColunmName == (sender as MyOptionBox).Name)
                {
                    if (CCMOrigionList[i].strColunmValue != (sender as MyOptionBox).Text.Trim())
                    {
                        FormOrigion.AppIsEditing = true;
                    }
                }
            }
        }
        static void myComboBox_LostFocus(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Dates are compared at minute precision, so a difference in seconds does not count as an
        /// edit. If either value fails to parse, the exception is swallowed and no change is
        /// flagged.
        /// </summary>
        static void myDateTimePicker_LostFocus(object sender, EventArgs e)
        {
            //增加数据变化的事件
            for (int i = 0; i < CCMOrigionList.Count; i++)
            {
                if (CCMOrigionList[i].strColunmName == (sender as MyDateTimePicker).Name)
                {
                    try
                    {
                        DateTime dt = DateTime.Parse(CCMOrigionList[i].strColunmValue);
                        if (dt.ToString("yyyy-MM-dd HH:mm") != DateTime.Parse((sender as MyDateTimePicker).Text.Trim()).ToString("yyyy-MM-dd HH:mm"))
                        {
                            FormOrigion.AppIsEditing = true;
                        }
                    }
                    catch { }
                }
            }
        }
        /// <summary>
        /// Cancels every typed character, so a combo box can only be changed by choosing an item.
        /// </summary>
        static void myComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Lets through digits, the dot and backspace (code 8); anything else is marked handled and
        /// dropped.
        /// </summary>
        static void myTextBoxFloat_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    if (e.KeyChar != '.' && e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }
            catch
            {
                MessageBox.Show("只能输入整数或小数");
            }
        }
        /// <summary>
        /// Lets through only digits and backspace (code 8), so a minus sign or a dot cannot be
        /// typed.
        /// </summary>
        static void myTextBoxInt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    if (e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }
            catch
            {
                MessageBox.Show("只能输入整数");
            }
        }

        /// <summary>
        /// Handles the option box's pop event. On an action click it opens FormListBusCol for the
        /// field's caption, type and bound column, and returns the resulting value. Any other event
        /// returns an empty string.
        /// </summary>
        private static object myOpteionBox_PopOptionBox(object sender, PopOptionBoxEventArgs e)
        {
            MyOptionBox myOption = sender as MyOptionBox;
            if (myOption != null && e.IsActionClick)
            {
                string strOldValue = (sender as MyOptionBox).Text;
                string[] oTag = myOption.Tag as string[];

                // Tag has to be the caption and type pair set by BuildTypeColForm; otherwise no
                // picker opens.
                if (oTag == null || oTag.Length != 2) { return ""; }
                FormListBusCol frm = new FormListBusCol(oTag[0], oTag[1], myOption.BindColumnName);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    string strNewValue = frm.Message as string;
                    if (strNewValue != null && strNewValue != strOldValue)
                    {
                        if (e.DataRow != null)
                        {
                            // When the event carries a data row, the new value goes into that
                            // row's bound column; otherwise it goes straight into the box's text.
                            e.DataRow[myOption.BindColumnName] = strNewValue;
                        }
                        else
                        {
                            (sender as MyOptionBox).Text = strNewValue;
                        }
                        strOldValue = strNewValue;
                    }
                }
                // The box ends up showing the new value after an accepted change, or the old value
                // after a cancel or no change. It then takes focus, so its LostFocus change check
                // runs once the user moves on.
                myOption.Text = strOldValue;
                myOption.Focus();
                return strOldValue;
            }
            return "";
        }
        #endregion
    }
}
