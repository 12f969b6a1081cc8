/*
 * Provides shared UI helpers: a lazily built image list with lookups from item-type codes to image
 * keys and display names, scaling of sizes against a 1366x768 screen, handling of an attachment
 * list, and a builder for dynamic custom-field forms. The attachment methods share one item
 * layout: Name is the file name, and Tag is a string array whose first entry is either a server
 * resource id or a local path containing ":\\". That entry decides whether open and save use the
 * local file, a cached copy, or a download. BuildTypeColForm must run before GetCustomComunValue
 * and the change handlers. It fills CCMList with column names, records baseline texts in
 * CCMOrigionList and stores the form in FormOrigion; the handlers mark that form as edited when a
 * control's text departs from its baseline. This state is static, so each build replaces the lists
 * and form of the previous one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// Every method and field here is static, so the image list, both column lists and the form
    /// reference are shared by all callers in the process.
    /// </summary>
    public class ResSrv
    {
        /// <summary>
        /// Stays null until AppImageList is first read, then holds the one list built there for the
        /// rest of the run.
        /// </summary>
        private static ImageList _AppImageList = null;
        /// <summary>
        /// Reference screen width in pixels for GetEnvWidth; on a primary screen exactly this wide
        /// the input comes back unchanged.
        /// </summary>
        private const int StandScreenWidth = 1366;
        /// <summary>
        /// Reference screen height in pixels for GetEnvHeight; on a primary screen exactly this
        /// high the input comes back unchanged.
        /// </summary>
        private const int StandScreenHeight = 768;

        /// <summary>
        /// Builds the list on first access and returns the same instance afterwards. Each image is
        /// stored under a string key equal to its resource name without the leading underscore,
        /// plus one image under "Tag". These keys are what GetImageKey returns and what
        /// GetImageFromKey looks up, so a new key must be added here before a type can map to it.
        /// </summary>
        public static ImageList AppImageList
        {
            get
            {
                if (_AppImageList == null)
                {
                    _AppImageList = new ImageList();
                    // 32-bit depth keeps the alpha channel of the added images.
                    _AppImageList.ColorDepth = ColorDepth.Depth32Bit;
                    _AppImageList.Images.Add("990104", Properties.Resources._990104);
                    _AppImageList.Images.Add("990201", Properties.Resources._990201);
                    _AppImageList.Images.Add("990202", Properties.Resources._990202);
                    _AppImageList.Images.Add("990213", Properties.Resources._990213);
                    _AppImageList.Images.Add("990214", Properties.Resources._990214);
                    _AppImageList.Images.Add("990261", Properties.Resources._990261);
                    _AppImageList.Images.Add("990276", Properties.Resources._990276);
                    _AppImageList.Images.Add("990224", Properties.Resources._990224);
                    _AppImageList.Images.Add("990250", Properties.Resources._990250);
                    _AppImageList.Images.Add("990253", Properties.Resources._990253);
                    _AppImageList.Images.Add("990274", Properties.Resources._990274);
                    _AppImageList.Images.Add("990275", Properties.Resources._990275);
                    _AppImageList.Images.Add("990301", Properties.Resources._990301);
                    _AppImageList.Images.Add("990302", Properties.Resources._990302);
                    _AppImageList.Images.Add("990303", Properties.Resources._990303);
                    _AppImageList.Images.Add("990304", Properties.Resources._990304);
                    _AppImageList.Images.Add("990305", Properties.Resources._990305);
                    _AppImageList.Images.Add("990306", Properties.Resources._990306);
                    _AppImageList.Images.Add("990307", Properties.Resources._990307);
                    _AppImageList.Images.Add("990308", Properties.Resources._990308);
                    _AppImageList.Images.Add("990309", Properties.Resources._990309);
                    _AppImageList.Images.Add("990310", Properties.Resources._990310);
                    _AppImageList.Images.Add("990311", Properties.Resources._990311);
                    _AppImageList.Images.Add("990312", Properties.Resources._990312);
                    _AppImageList.Images.Add("990313", Properties.Resources._990313);
                    _AppImageList.Images.Add("990318", Properties.Resources._990318);
                    _AppImageList.Images.Add("990320", Properties.Resources._990320);
                    _AppImageList.Images.Add("990321", Properties.Resources._990321);
                    _AppImageList.Images.Add("990322", Properties.Resources._990322);
                    _AppImageList.Images.Add("990323", Properties.Resources._990323);
                    _AppImageList.Images.Add("990324", Properties.Resources._990324);
                    _AppImageList.Images.Add("990325", Properties.Resources._990325);
                    _AppImageList.Images.Add("990326", Properties.Resources._990326);
                    _AppImageList.Images.Add("990330", Properties.Resources._990330);
                    _AppImageList.Images.Add("990331", Properties.Resources._990331);
                    _AppImageList.Images.Add("990332", Properties.Resources._990332);
                    _AppImageList.Images.Add("990333", Properties.Resources._990333);
                    _AppImageList.Images.Add("990334", Properties.Resources._990334);
                    _AppImageList.Images.Add("990335", Properties.Resources._990335);
                    _AppImageList.Images.Add("990336", Properties.Resources._990336);
                    _AppImageList.Images.Add("990338", Properties.Resources._990338);
                    _AppImageList.Images.Add("990339", Properties.Resources._990339);
                    _AppImageList.Images.Add("990340", Properties.Resources._990340);
                    _AppImageList.Images.Add("990341", Properties.Resources._990341);
                    _AppImageList.Images.Add("990342", Properties.Resources._990342);
                    _AppImageList.Images.Add("990350", Properties.Resources._990350);
                    _AppImageList.Images.Add("990352", Properties.Resources._990352);
                    _AppImageList.Images.Add("990353", Properties.Resources._990353);
                    _AppImageList.Images.Add("990354", Properties.Resources._990354);
                    _AppImageList.Images.Add("990356", Properties.Resources._990356);
                    _AppImageList.Images.Add("990358", Properties.Resources._990358);
                    _AppImageList.Images.Add("990359", Properties.Resources._990359);
                    _AppImageList.Images.Add("990360", Properties.Resources._990360);
                    _AppImageList.Images.Add("990361", Properties.Resources._990361);
                    _AppImageList.Images.Add("990362", Properties.Resources._990362);
                    _AppImageList.Images.Add("990363", Properties.Resources._990363);
                    _AppImageList.Images.Add("990364", Properties.Resources._990364);
                    _AppImageList.Images.Add("990365", Properties.Resources._990365);
                    _AppImageList.Images.Add("990366", Properties.Resources._990366);
                    _AppImageList.Images.Add("990371", Properties.Resources._990371);
                    _AppImageList.Images.Add("990372", Properties.Resources._990372);
                    _AppImageList.Images.Add("990373", Properties.Resources._990373);
                    _AppImageList.Images.Add("990374", Properties.Resources._990374);
                    _AppImageList.Images.Add("990375", Properties.Resources._990375);
                    _AppImageList.Images.Add("990376", Properties.Resources._990376);
                    _AppImageList.Images.Add("990378", Properties.Resources._990378);
                    _AppImageList.Images.Add("990390", Properties.Resources._990390);
                    // The only non-numeric key; GetImageKey returns it for the "B1" and "B2"
                    // codes.
                    _AppImageList.Images.Add("Tag", Properties.Resources.Tag);

                }
                return _AppImageList;
            }
        }
        /// <summary>
        /// 获取文件对应图片 GetImageKey
        /// </summary>
        /// <param name="itemType"></param>
        /// <returns></returns>
        public static string GetImageKey(string itemType)
        {
            // Compares the code exactly and case-sensitively along an if/else chain. A code that
            // is not listed, including null or an empty string, keeps the default "990301", which
            // is also what "B10" maps to. Several codes share a key: "B15", "Ba1", "Ba2" and "Ba5"
            // all give "990320", and "B08" gives the same key as "B92". Each key this method can
            // return is one that AppImageList adds, so GetImageFromKey finds an image for it.
            string imageKey = "990301";
            if (itemType == "B00")
            {
                imageKey = "990362";
            }
            else if (itemType == "B91")
            {
                imageKey = "990302";
            }
            else if (itemType == "B92")
            {
                imageKey = "990303";
            }
            else if (itemType == "B93")
            {
                imageKey = "990201";
            }
            else if (itemType == "B01")
            {
                imageKey = "990306";
            }
            else if (itemType == "B02")
            {
                imageKey = "990307";
            }
            else if (itemType == "B03")
            {
                imageKey = "990310";
            }
            else if (itemType == "B04")
            {
                imageKey = "990309";
            }
            else if (itemType == "B05")
            {
                imageKey = "990308";
            }
            else if (itemType == "B06")
            {
                imageKey = "990311";
            }
            else if (itemType == "B07")
            {
                imageKey = "990304";
            }
            else if (itemType == "B08")
            {
                imageKey = "990303";
            }
            else if (itemType == "B09")
            {
                imageKey = "990309";
            }
            else if (itemType == "B10")
            {
                imageKey = "990301";
            }
            else if (itemType == "B11")
            {
                imageKey = "990312";
            }
            else if (itemType == "B12")
            {
                imageKey = "990375";
            }
            else if (itemType == "B13")
            {
                imageKey = "990213";
            }
            else if (itemType == "B15")
            {
                imageKey = "990320";
            }
            else if (itemType == "E01")
            {
                imageKey = "990350";
            }
            else if (itemType == "E02")
            {
                imageKey = "990352";
            }
            else if (itemType == "E03")
            {
                imageKey = "990354";
            }
            else if (itemType == "E04")
            {
                imageKey = "990356";
            }
            else if (itemType == "E05")
            {
                imageKey = "990358";
            }
            else if (itemType == "E06")
            {
                imageKey = "990371";
            }
            else if (itemType == "E07")
            {
                imageKey = "990366";
            }
            else if (itemType == "E08")
            {
                imageKey = "990224";
            }
            else if (itemType == "E09")
            {
                imageKey = "990304";
            }
            else if (itemType == "E10")
            {
                imageKey = "990374";
            }
            else if (itemType == "E11")
            {
                imageKey = "990373";
            }
            else if (itemType == "Ba0")
            {
                imageKey = "990305";
            }
            else if (itemType == "Ba1")
            {
                imageKey = "990320";
            }
            else if (itemType == "Ba2")
            {
                imageKey = "990320";
            }
            else if (itemType == "Ba3")
            {
                imageKey = "990305";
            }
            else if (itemType == "Ba4")
            {
                imageKey = "990305";
            }
            else if (itemType == "Ba5")
            {
                imageKey = "990320";
            }
            else if (itemType == "B2" || itemType == "B1")
            {
                imageKey = "Tag";
            }
            return imageKey;
        }
        /// <summary>
        /// 从业务类型获取图标
        /// </summary>
        /// <param name="itemType"></param>
        /// <returns></returns>
        public static Image GetImageFromType(string itemType)
        {
            // Chains the two lookups. An unknown type falls back to the default key in
            // GetImageKey, so any type string resolves to an image from AppImageList rather than
            // null.
            string imageKey = GetImageKey(itemType);
            return GetImageFromKey(imageKey);
        }
        /// <summary>
        /// 获取图片资源 GetImageFromKey
        /// </summary>
        /// <param name="imageKey"></param>
        /// <returns></returns>
        public static Image GetImageFromKey(string imageKey)
        {
            // Checks Keys before indexing and returns null for a key that was never added; for
            // example, GetImageFromKey("x") is null. Reading AppImageList here also triggers the
            // first build of the list.
            if (AppImageList.Images.Keys.Contains(imageKey))
            {
                return AppImageList.Images[imageKey];
            }
            return null;
        }
        /// <summary>
        /// 获取业务类型名称
        /// </summary>
        /// <param name="itemType"></param>
        /// <returns></returns>
        public static string GetItemTypeName(string itemType)
        {
            // Returns a display name for ten codes and "未知" for any other string, null included.
            // This code set differs from GetImageKey's: "B20" has a name here but falls to the
            // default image there.
            if (itemType == "B10")
            {
                return "笔记本组";
            }
            else if (itemType == "B11")
            {
                return "笔记本";
            }
            else if (itemType == "B12")
            {
                return "笔记";
            }
            else if (itemType == "B20")
            {
                return "客户本组";
            }
            else if (itemType == "B21")
            {
                return "客户本";
            }
            else if (itemType == "B23")
            {
                return "客户";
            }
            else if (itemType == "B30")
            {
                return "部门";
            }
            else if (itemType == "B31")
            {
                return "管理员";
            }
            else if (itemType == "B32")
            {
                return "员工";
            }
            else if (itemType == "B51")
            {
                return "审批本";
            }
            return "未知";
        }

        /// <summary>
        /// 获取当前环境窗体宽度
        /// </summary>
        /// <param name="standWidth"></param>
        /// <returns></returns>
        public static int GetEnvWidth(int standWidth)
        {
            // Scales a width laid out for a 1366-pixel-wide primary screen to the current primary
            // screen. The product and the division are both done in int before the decimal cast,
            // so the result is the truncated quotient. For example, 800 on a 1920-wide screen
            // gives 1536000 / 1366 = 1124.
            int screenWidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            if (screenWidth == StandScreenWidth)//标准窗体
            {
                return standWidth;
            }
            return (int)Math.Floor((decimal)(standWidth * screenWidth / StandScreenWidth));
        }
        /// <summary>
        /// 获取当前环境窗体高度
        /// </summary>
        /// <param name="standHeight"></param>
        /// <returns></returns>
        public static int GetEnvHeight(int standHeight)
        {
            // Applies the same scaling to heights against 768 pixels. For example, 600 on a
            // 1080-high screen gives 648000 / 768 = 843.75, returned as 843.
            int screenHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            if (screenHeight == StandScreenHeight)//标准窗体
            {
                return standHeight;
            }
            return (int)Math.Floor((decimal)(standHeight * screenHeight / StandScreenHeight));
        }
        /// <summary>
        /// 设置附件
        /// </summary>
        /// <param name="lvAttachment"></param>
        /// <param name="AppDataSet"></param>
        public static void AttachmentBuild(MyListView lvAttachment, DataSet AppDataSet)
        {
            // Rebuilds the list from the "aop_res" table; when that table is absent the list is
            // left exactly as it was. A fresh ImageList is assigned to both the small and large
            // views. Each row's icon is added under its file name, which is also the item's image
            // key and Name.
            if (AppDataSet.Tables.Contains("aop_res"))
            {
                lvAttachment.Clear();
                System.Windows.Forms.ImageList mList = new System.Windows.Forms.ImageList();
                lvAttachment.SmallImageList = mList;
                lvAttachment.LargeImageList = mList;

                // Each row must carry res_id, res_name, res_size and res_pos as int, and
                // res_lastdate as DateTime. The direct casts throw if a column holds another type
                // or DBNull.
                foreach (DataRow dr in AppDataSet.Tables["aop_res"].Rows)
                {
                    string strResID = dr["res_id"].ToString();
                    string strResName = dr["res_name"].ToString();
                    int intResSize = (int)dr["res_size"];
                    int intResPos = (int)dr["res_pos"];
                    DateTime dateResLastDate = (DateTime)dr["res_lastdate"];

                    System.Drawing.Icon smallIcon = Common.CommonSrv.GetFileSmallIcon(strResName);
                    mList.Images.Add(strResName, smallIcon);

                    // The label is "name (size)". While res_pos differs from res_size it also gets
                    // " 上传 N%", where N = (100 * pos) / size in long integer arithmetic. For
                    // example, 512 of 2048 gives "25%", and 1 of 3 gives "33%" because the
                    // division truncates before Math.Round. AttachmentDoubleClick later looks for
                    // that "%" to decide whether the upload finished.
                    ListViewItem LVItem = new ListViewItem(strResName + " (" + Common.CommonSrv.FormatSizeToKB(intResSize) + (intResSize != intResPos ? " 上传" + System.Math.Round((decimal)((100L * intResPos) / intResSize), 2).ToString() + "%" : "") + ")", strResName);
                    // Name holds the plain file name. Open and save use it to build the cache path
                    // and to propose a save name, and AttachmentDoubleClick strips it from the
                    // label.
                    LVItem.Name = strResName;
                    // This Tag layout is shared with AttachmentAdd: resource id or local path, the
                    // code "E09", then the size twice. Open, save and double-click read only entry
                    // 0.
                    LVItem.Tag = new string[] { strResID, "E09", intResSize.ToString(), intResSize.ToString() };

                    lvAttachment.Items.Add(LVItem);

                    // Cached copies are expected at AppCachePath + res_id + "/" + file name. The
                    // id becomes its own folder level only when AppCachePath ends with a
                    // separator.
                    string fullname = WinSrv.AppCachePath + strResID + "/" + strResName;
                    // Colour states: a red background marks a partial upload (pos below size),
                    // black text marks a usable cached copy, and grey marks a file not available
                    // locally.
                    if (intResPos < intResSize)
                    {
                        LVItem.ForeColor = System.Drawing.Color.Black;
                        LVItem.BackColor = System.Drawing.Color.Red;
                    }
                    else if (IsInCachePath(fullname) && File.Exists(fullname))
                    {
                        // Compares times to the second through the yyyyMMddHHmmss strings. A
                        // cached file created at any other second than res_lastdate is treated as
                        // stale: it is deleted and shown grey, so a later AttachmentOpen finds no
                        // file and goes to the download route.
                        string scre = dateResLastDate.ToString("yyyyMMddHHmmss");
                        string dest = new FileInfo(fullname).CreationTime.ToString("yyyyMMddHHmmss");
                        if (scre != dest)
                        {
                            File.Delete(fullname);
                            LVItem.ForeColor = System.Drawing.Color.Gray;
                        }
                        else
                        {
                            LVItem.ForeColor = System.Drawing.Color.Black;
                        }
                    }
                    else
                    {
                        LVItem.ForeColor = System.Drawing.Color.Gray;
                    }
                }

                // Sets the list to 50 pixels high when it has items and 23 when empty;
                // AttachmentDel applies the same rule.
                lvAttachment.Height = lvAttachment.Items.Count > 0 ? 50 : 23;
            }
        }
        /// <summary>
        /// Returns true only when path resolves to a location strictly inside the cache folder.
        /// Both paths are made absolute with Path.GetFullPath and compared by prefix, ignoring
        /// case. The full path must also be longer than the base, so the base itself does not pass.
        /// With base "C:\\cache\\", "C:\\cache\\7/a.txt" resolves to "C:\\cache\\7\\a.txt" and
        /// passes, while "C:\\cache\\..\\x" resolves outside and fails. Any exception while
        /// resolving gives false.
        /// </summary>
        private static bool IsInCachePath(string path)
        {
            try
            {
                string cachePath = WinSrv.AppCachePath;
                // An empty AppCachePath stands for the current directory, and a separator is
                // appended to it. With that separator, a base "C:\\app\\" does not match
                // "C:\\app2\\x". A non-empty AppCachePath is used as it resolves.
                string basePath = Path.GetFullPath(string.IsNullOrEmpty(cachePath) ? "." : cachePath);
                if (string.IsNullOrEmpty(cachePath) && !basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    basePath += Path.DirectorySeparatorChar;
                }
                string fullPath = Path.GetFullPath(path);
                return fullPath.Length > basePath.Length && fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 增加附件
        /// </summary>
        /// <param name="lvAttachment"></param>
        public static void AttachmentAdd(MyListView lvAttachment)
        {
            // Lets the user pick one local file and appends it as an item without contacting the
            // server. Tag entry 0 is the full local path, whose ":\\" later makes open and save
            // use the file directly. SmallImageList must already be set, as AttachmentBuild does,
            // because the icon is added to it.
            OpenFileDialog openfile = new OpenFileDialog();
            if (openfile.ShowDialog() == DialogResult.OK)
            {
                string filepath = openfile.FileName;
                System.IO.FileInfo fi = new System.IO.FileInfo(filepath);
                long fileSize = new System.IO.FileInfo(filepath).Length;

                // Size text here comes from FormatSizeToB, while AttachmentBuild uses
                // FormatSizeToKB, so the two kinds of item can show sizes differently.
                string strfilesize = Common.CommonSrv.FormatSizeToB(fileSize);
                string ImgKey = fi.Name;
                System.Drawing.Icon smallIcon = Common.CommonSrv.GetFileSmallIcon(ImgKey);

                lvAttachment.SmallImageList.Images.Add(ImgKey, smallIcon);
                // Points the large view at the same list so that both views show the newly added
                // icon.
                lvAttachment.LargeImageList = lvAttachment.SmallImageList;

                // The label has no "%" part, so AttachmentDoubleClick treats locally added files
                // as uploaded.
                ListViewItem LVItem = new ListViewItem(fi.Name + "(" + strfilesize + ")", ImgKey);
                LVItem.Name = ImgKey;
                LVItem.Tag = new string[] { filepath, "E09", fileSize.ToString(), fileSize.ToString() };
                lvAttachment.Items.Add(LVItem);
            }
        }
        /// <summary>
        /// 删除附件
        /// </summary>
        /// <param name="lvAttachment"></param>
        public static void AttachmentDel(MyListView lvAttachment)
        {
            // Removes the first selected item; with nothing selected SelectedItems[0] throws, so
            // callers need a selection. Only the list item goes away: its icon stays in the image
            // list, and this method touches no file or server record.
            lvAttachment.SelectedItems[0].Remove();
            lvAttachment.Refresh();
            lvAttachment.Height = lvAttachment.Items.Count > 0 ? 50 : 23;
        }
        /// <summary>
        /// 打开附件
        /// </summary>
        /// <param name="lvAttachment"></param>
        public static void AttachmentOpen(MyListView lvAttachment)
        {
            // Acts only when exactly one item is selected, then takes one of three routes by Tag
            // entry 0. A value containing ":\\" is a local path and is started directly. Otherwise
            // a cached copy inside the cache folder is started. Otherwise FileDownloadLog is
            // called with "21" and its result is used as a URL: the FormBarFile dialog runs, and
            // the URL is started only if that dialog returns OK.
            if (lvAttachment.SelectedItems.Count == 1)
            {
                try
                {
                    string strUrl;
                    string[] tags = lvAttachment.SelectedItems[0].Tag as string[];
                    string resid = tags[0];
                    string resname = lvAttachment.SelectedItems[0].Name;
                    if (resid.Contains(":\\"))
                    {
                        System.Diagnostics.Process.Start(resid);
                    }
                    else if (IsInCachePath(WinSrv.AppCachePath + resid + "/" + resname) && File.Exists(WinSrv.AppCachePath + resid + "/" + resname))
                    {
                        System.Diagnostics.Process.Start(WinSrv.AppCachePath + resid + "/" + resname);
                    }
                    else
                    {
                        strUrl = WinSrv.FileDownloadLog("21", resid, resname, "", "");
                        FormBarFile formBarFile = new FormBarFile(resid, resname);
                        if (formBarFile.ShowDialog() == DialogResult.OK) System.Diagnostics.Process.Start(strUrl);
                    }
                }
                catch (Exception ex)
                {
                    // Callers receive a new Exception that carries only the message text of the
                    // original failure.
                    throw new Exception(ex.Message);
                }
            }
        }
        /// <summary>
        /// 保存附件
        /// </summary>
        /// <param name="lvAttachment"></param>
        public static void AttachmentSave(MyListView lvAttachment)
        {
            // Acts only on a single selection. The save dialog proposes the item's Name, and
            // cancelling returns before anything is copied. The source follows AttachmentOpen's
            // three routes. A local path or a cached copy is copied, overwriting any existing
            // target. Otherwise FileDownloadLog receives the chosen FilePath and the FormBarFile
            // dialog runs, with its result not checked.
            if (lvAttachment.SelectedItems.Count == 1)
            {
                string[] tags = lvAttachment.SelectedItems[0].Tag as string[];
                string resid = tags[0];
                string resname = lvAttachment.SelectedItems[0].Name;
                try
                {
                    string FilePath = "";
                    SaveFileDialog dlg = new SaveFileDialog();
                    dlg.Filter = "所有文件 (*.*)|*.*";
                    dlg.FilterIndex = 1;
                    dlg.RestoreDirectory = true;
                    dlg.FileName = lvAttachment.SelectedItems[0].Name;
                    if (dlg.ShowDialog() == DialogResult.OK)
                        FilePath = dlg.FileName;
                    else return;
                    if (resid.Contains(":\\"))
                    {
                        System.IO.File.Copy(resid, FilePath, true);
                    }
                    else if (IsInCachePath(WinSrv.AppCachePath + resid + "/" + resname) && File.Exists(WinSrv.AppCachePath + resid + "/" + resname))
                    {
                        System.IO.File.Copy(WinSrv.AppCachePath + resid + "/" + resname, FilePath, true);
                    }
                    else
                    {
                        // The chosen target path goes in as the fourth argument, and the returned
                        // value is not used. AttachmentOpen, by contrast, passes "" and starts the
                        // returned URL.
                        WinSrv.FileDownloadLog("21", resid, resname, FilePath, "");
                        FormBarFile formBarFile = new FormBarFile(resid, resname);
                        formBarFile.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
        }
        /// <summary>
        /// 双击打开附件
        /// </summary>
        /// <param name="lvAttachment"></param>
        public static void AttachmentDoubleClick(MyListView lvAttachment)
        {
            // Works out whether the selected attachment is fully uploaded, passes that to
            // FormFileAtta, and on OK dispatches by its Message: an empty message opens the file,
            // any other text saves it.
            if (lvAttachment.SelectedItems.Count == 1)
            {
                string[] tags = lvAttachment.SelectedItems[0].Tag as string[];
                string resid = tags[0];
                string resname = lvAttachment.SelectedItems[0].Name;

                // Removing the file name first means a "%" inside the name does not count. Only
                // the " 上传 N%" suffix from AttachmentBuild marks a file as still uploading, so a
                // label "a%b.txt (size)" counts as uploaded.
                bool uploaded = lvAttachment.SelectedItems[0].Text.Replace(resname, "").Contains("%") ? false : true;

                FormFileAtta fileAtta = new FormFileAtta(resid, resname, uploaded);
                if (fileAtta.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Open and save each check the selection again and do nothing unless exactly
                    // one item is selected.
                    string cmd = fileAtta.Message.ToString();
                    if (string.IsNullOrEmpty(cmd))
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

        /// <summary>
        /// Pairs a column name with control text. The same type holds the baselines in
        /// CCMOrigionList and the values that GetCustomComunValue returns.
        /// </summary>
        public class CustomColumMod
        {
            public System.String strColunmName { get; set; }      //字段英文名
            public System.String strColunmValue { get; set; }     //字段值
        }
        /// <summary>
        /// Baseline text per column, recorded when BuildTypeColForm sets each control; the change
        /// handlers compare the current text against it. Cleared at the start of every build.
        /// </summary>
        private static List<CustomColumMod> CCMOrigionList = new List<CustomColumMod>();//原始数据
        /// <summary>
        /// One entry per typecol_column row in table order, inactive rows included even though they
        /// get no control. GetCustomComunValue fills the values and returns this same list
        /// instance.
        /// </summary>
        private static List<CustomColumMod> CCMList = new List<CustomColumMod>();//返回数据

        /// <summary>
        /// Form passed to the most recent BuildTypeColForm call. The change handlers set
        /// AppIsEditing on it, so they act on whichever form built last.
        /// </summary>
        private static IForm FormOrigion = null;
        /// <summary>
        /// Reads each column's current control text into CCMList and returns that shared list, so a
        /// later call or build changes what an earlier caller holds. Lookup is by Name among the
        /// panel's direct children only. A match that is a MyPanel is an edit-mode wrapper whose
        /// first child holds the text; any other match supplies its own text. No match gives an
        /// empty string.
        /// </summary>
        public static List<CustomColumMod> GetCustomComunValue(MyPanel myPanelBody1)
        {
            for (int i = 0; i < CCMList.Count; i++)
            {
                try
                {
                    Control[] ctrls = myPanelBody1.Controls.Find(CCMList[i].strColunmName, false);
                    if (ctrls.Length > 0)
                    {
                        CCMList[i].strColunmValue = ctrls[0] is MyPanel
                                ? ctrls[0].Controls[0].Text
                                : ctrls[0].Text;
                    }
                    else
                    {
                        CCMList[i].strColunmValue = string.Empty;
                    }
                }
                catch
                {
                    // Any failure gives an empty value; for example, a MyPanel with no child
                    // throws on Controls[0] and lands here.
                    CCMList[i].strColunmValue = string.Empty;
                }
                string strColName = CCMList[i].strColunmName;
                // Empty values get a default chosen by a substring of the column name: "item_int"
                // gives "0", "item_dec" "0.0", and "item_date" "1900-01-01". Once one default is
                // set, the later checks see a non-empty value, so at most one applies. CheckData
                // clears the "1900-01-01" default again for a date column (dbtype "4") on the next
                // refresh.
                if (strColName.LastIndexOf("item_int") > -1 && CCMList[i].strColunmValue == string.Empty)
                {
                    CCMList[i].strColunmValue = "0";
                }
                if (strColName.LastIndexOf("item_dec") > -1 && CCMList[i].strColunmValue == string.Empty)
                {
                    CCMList[i].strColunmValue = "0.0";
                }
                if (strColName.LastIndexOf("item_date") > -1 && CCMList[i].strColunmValue == string.Empty)
                {
                    CCMList[i].strColunmValue = "1900-01-01";
                }
            }
            return CCMList;
        }

        /// <summary>
        /// Adjusts text already placed in Ctrl according to the column type. For a date column
        /// (dbtype "4"), a value that parses to 1900-01-01 empties the control. For box type "1"
        /// with dbtype "2" or "3", it normalises integer and decimal columns, chosen by "item_int"
        /// or "item_dec" in the column name. DateTime.Parse and the integer double.Parse throw on
        /// text they cannot parse; the refresh path in BuildTypeColForm catches that.
        /// </summary>
        private static void CheckData(string colDbType, string strDefault, string colDbDefault, string colDbBox, string colDbFormat, string colDbColumn, Control Ctrl)
        {
            #region 日期类型
            if (colDbType == "4" && strDefault.Trim() != string.Empty)//如果字段是日期类型
            {
                if (DateTime.Parse(strDefault).ToString("yyyy-MM-dd") == "1900-01-01")
                {
                    Ctrl.Text = string.Empty;
                }
            }
            #endregion
            #region 整数类型
            if (colDbBox == "1")
            {
                if (colDbType == "2" || colDbType == "3")
                {
                    if (colDbColumn.LastIndexOf("item_int") > -1)
                    {
                        if (strDefault != string.Empty)
                        {
                            // Only positive values are kept: "0", "-3" and "0.0" are all replaced
                            // by colDbDefault, which BuildTypeColForm sets to "0" when the
                            // column's default is empty.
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
                            // A decimal that does not parse becomes 0 instead of failing.
                            double strResult = 0;
                            try
                            {
                                strResult = double.Parse(strDefault);
                            }
                            catch
                            {
                            }

                            Ctrl.Text = strResult.ToString();
                            // The number of digits shown is typecol_format + 1, and an empty or
                            // "0" format gives one digit. For example, 2.5 with format "2" becomes
                            // "2.500", and with "" or "0" it becomes "2.5". A format that is not
                            // an integer leaves the plain ToString text set just before.
                            if ((colDbFormat ?? "") == "" || (colDbFormat ?? "") == "0")
                            {
                                Ctrl.Text = strResult.ToString("f1");
                                // Returning here skips the parse of colDbFormat below for the
                                // one-digit case.
                                return;
                            }
                            try
                            {
                                int intFormat = int.Parse(colDbFormat) + 1;
                                Ctrl.Text = strResult.ToString("f" + intFormat);
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            Ctrl.Text = "0";
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// 生成动态控件(支持未知类型)(目前支持选项框类型、日期类型、下拉类型、浮点类型[12,4]、整数类型、字符串类型[100])
        /// </summary>
        /// <param name="FormObj"></param>
        /// <param name="dataTableCol"></param>
        /// <param name="parentPanel"></param>
        /// <param name="bol_isSingleColum"></param>
        /// <param name="intTitleWidth"></param>
        /// <param name="intContentWidth"></param>
        /// <param name="bol_isEdit"></param>
        /// <param name="dataTableObj"></param>
        /// <param name="bol_IsLoad"></param>
        public static void BuildTypeColForm(IForm FormObj, DataTable dataTableCol, Control parentPanel, bool bol_isSingleColum, int intTitleWidth
            , int intContentWidth, bool bol_isEdit, DataTable dataTableObj, bool bol_IsLoad)
        {
            #region 变量
            // Builds or refreshes the custom-field editors for one record inside parentPanel. With
            // bol_IsLoad true it disposes the panel's children and creates a title and a value
            // control for each active column, either in one column of 48-pixel rows or in two
            // 320-pixel columns of 25-pixel rows. With bol_IsLoad false it only writes values into
            // existing controls found by name. Values come from the first row of dataTableObj when
            // it has the column, otherwise from the column default.
            int intRowTop = 5;
            int intRowLeft = 2;
            if (parentPanel == null) return;
            Color BackgroundColor = Color.White;
            if (!bol_isEdit)
            {
                BackgroundColor = Color.FromArgb(245, 245, 245);
            }
            // Cleared on every build; refresh-only mode records the baselines again.
            CCMOrigionList.Clear();
            CCMList.Clear();
            #endregion
            #region 清除容器中的控件
            // Walks backwards so that removing a child does not shift the indexes still to be
            // visited, and disposes each child after removal to release its handle.
            if (bol_IsLoad)
            {
                for (int i = parentPanel.Controls.Count - 1; i >= 0; i--)
                {
                    Control c = parentPanel.Controls[i];
                    parentPanel.Controls.Remove(c);
                    c.Dispose();
                }
            }
            #endregion
            #region 构建动态控替列表
            // CCMList receives every row that has a column name, before the form check and before
            // the active filter. So GetCustomComunValue returns entries even for columns that got
            // no control.
            for (int i = 0; dataTableCol != null && i < dataTableCol.Rows.Count; i++)
            {
                if (dataTableCol.Rows[i]["typecol_column"].ToString() != string.Empty)
                {
                    CustomColumMod ccmMod = new CustomColumMod();
                    ccmMod.strColunmName = dataTableCol.Rows[i]["typecol_column"].ToString();
                    CCMList.Add(ccmMod);
                }
            }
            #endregion
            #region 生成表单
            IForm mForm = FormOrigion = FormObj;
            // With no column table or no form, the panel is hidden and no controls are built.
            if (dataTableCol == null || mForm == null)
            {
                parentPanel.Visible = false;
                return;
            }
            string orgType = WinSrv.SessionOrgType;
            int intColcount = 0;
            int intRowcount = 0;
            // Only rows with typecol_sta '1' get controls. Select sorts by typecol_sys ascending,
            // then typecol_no descending, and the loop walks that result backwards. Fields
            // therefore appear by typecol_sys descending, then typecol_no ascending: rows (sys 0,
            // no 1), (0, 2) and (1, 1) are placed as (1, 1), (0, 1), (0, 2).
            DataRow[] dataCols = dataTableCol.Select("typecol_sta='1'", "typecol_sys,typecol_no desc");
            int intIndexRow = 0;
            for (int i = dataCols.Length - 1; i >= 0; i--)
            {
                DataRow dr = dataCols[i];
                intIndexRow++;
                string colType = dr["typecol_type"].ToString();
                string colDbType = dr["typecol_dbtype"].ToString();
                string colTitle = dr["typecol_name"].ToString();
                string colColumn = dr["typecol_column"].ToString();
                string colDefault = dr["typecol_default"].ToString();
                // An empty default becomes "0" for integer and decimal columns. This value is also
                // the fallback that CheckData and the text boxes use for integers that are not
                // positive.
                if (dr["typecol_default"].ToString() == string.Empty)
                {
                    if (colColumn.LastIndexOf("item_int") > -1 || colColumn.LastIndexOf("item_dec") > -1)
                    {
                        colDefault = "0";
                    }
                }
                string colFormat = dr["typecol_format"].ToString();
                string colBox = dr["typecol_box"].ToString();
                string colList = dr["typecol_list"].ToString();
                #region 修改默认记录(处理控件)
                // Rows without a column name are skipped here, so every value control created
                // below has a Name.
                if (colColumn != string.Empty)
                {
                    // Option lists may be separated by ASCII or full-width commas and semicolons,
                    // spaces or "、"; all become "|" before the string goes through HashItemSrv and
                    // its Join. The combo boxes below split the result on "|", and for an item
                    // "text=value" they show only the text before "=".
                    if (!string.IsNullOrEmpty(colList))
                    {
                        colList = colList.Replace(",", "|");
                        colList = colList.Replace(";", "|");
                        colList = colList.Replace(" ", "|");
                        colList = colList.Replace("，", "|");
                        colList = colList.Replace("；", "|");
                        colList = colList.Replace("、", "|");
                    }
                    colList = new Soldevex.Common.HashItemSrv(colList, false).Join();

                    #region 修改默认记录
                    // Refresh mode (bol_IsLoad false) creates nothing; it only updates controls
                    // left by an earlier load with the same columns.
                    if (!bol_IsLoad)
                    {
                        string strResultValue = colDefault;
                        // The record's value, trimmed, wins over the default only when
                        // dataTableObj has a row and contains the column.
                        if (dataTableObj != null && dataTableObj.Rows.Count > 0 && dataTableObj.Columns.Contains(colColumn))
                        {
                            strResultValue = dataTableObj.Rows[0][colColumn].ToString().Trim();
                        }
                        for (int j = 0; j < parentPanel.Controls.Count; j++)
                        {
                            // Refresh-only mode matches on the direct child's Name. In edit
                            // layouts that child is the wrapper panel, so the text is set on the
                            // inner editor, and its baseline is recorded again.
                            if (parentPanel.Controls[j].Name == colColumn)
                            {
                                Control target = (parentPanel.Controls[j] is MyPanel && parentPanel.Controls[j].Controls.Count > 0)
                                    ? parentPanel.Controls[j].Controls[0] : parentPanel.Controls[j];
                                // CheckData may then rewrite this text. The baseline takes the
                                // final control text, so normalised values such as "2.500" are not
                                // seen as edits.
                                target.Text = strResultValue;
                                // Parse errors from CheckData are swallowed here, leaving the raw
                                // value in the control.
                                try
                                {
                                    CheckData(colDbType, strResultValue, colDefault, colBox, colFormat, colColumn, target);
                                }
                                catch (Exception ex) { string exMsg = ex.Message; }
                                CustomColumMod ccmMod = new CustomColumMod();
                                ccmMod.strColunmName = colColumn;
                                ccmMod.strColunmValue = target.Text;
                                CCMOrigionList.Add(ccmMod);
                                // Stops at the first child with the column's name. Title labels
                                // and separator lines have no Name set, so they never match.
                                break;
                            }
                        }
                    }
                    #endregion
                    else
                    {
                        #region 设置动态控件
                        #region 单栏
                        // Single-column layout: each field has its title above its value, and
                        // every field takes one 48-pixel row whether or not it is editable.
                        if (bol_isSingleColum)
                        {
                            #region 初始化值
                            string strValue1 = colDefault;
                            if (dataTableObj != null && dataTableObj.Rows.Count > 0 && dataTableObj.Columns.Contains(colColumn))
                            {
                                strValue1 = dataTableObj.Rows[0][colColumn].ToString().Trim();
                            }
                            #endregion
                            #region 创建控件
                            #region 标题控件
                            MyLabel LabelTitle = new MyLabel();
                            LabelTitle.Font = new System.Drawing.Font("微软雅黑", 8F);
                            LabelTitle.AutoEllipsis = true;
                            LabelTitle.Text = colTitle.Trim() + "：";
                            LabelTitle.AutoSize = true;
                            LabelTitle.ForeColor = System.Drawing.Color.FromArgb(117, 117, 117);
                            LabelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                            LabelTitle.Location = new System.Drawing.Point(4, intRowTop + 7);
                            parentPanel.Controls.Add(LabelTitle);
                            #endregion

                            // Read-only single column shows a plain label and a 1-pixel separator
                            // line and records no baseline, so the change handlers have nothing to
                            // compare for these fields.
                            if (!bol_isEdit)
                            {
                                #region 只读
                                MyLabel label = new MyLabel();
                                label.Font = new System.Drawing.Font("微软雅黑", 10F);
                                label.Text = strValue1;
                                // The label text is normalised like an editor's, for example
                                // emptying a 1900-01-01 date; a parse failure here is not caught.
                                CheckData(colDbType, strValue1, colDefault, colBox, colFormat, colColumn, label);
                                // The label is named after the column itself, so refresh mode and
                                // GetCustomComunValue find it directly rather than through a
                                // wrapper.
                                label.Name = colColumn;
                                label.AutoSize = true;
                                label.Location = new System.Drawing.Point(intRowLeft + 2, intRowTop + 28);

                                label.ForeColor = Color.Black;
                                parentPanel.Controls.Add(label);

                                MyPanel myPanel1 = new MyPanel();
                                myPanel1.BorderStyle = BorderStyle.None;
                                myPanel1.Location = new Point(intRowLeft, intRowTop + 48);
                                myPanel1.Size = new Size(parentPanel.Width - 10, 1);
                                myPanel1.BackColor = Color.FromArgb(241, 241, 241);
                                parentPanel.Controls.Add(myPanel1);
                                label.FormLoad(mForm);
                                #endregion
                            }
                            else
                            {
                                #region 可操作
                                // An editable single-column field wraps its editor in a borderless
                                // MyPanel named after the column, placed 25 pixels into the row.
                                // Refresh and value reads find the wrapper by Name and then use
                                // its first child. strResult collects the text stored as the
                                // baseline.
                                string strResult = string.Empty;
                                MyPanel myPanel = new MyPanel();
                                myPanel.BorderStyle = BorderStyle.None;
                                myPanel.BorderColor = Color.Transparent;
                                myPanel.AutoSize = false;
                                myPanel.Name = colColumn;
                                myPanel.Location = new System.Drawing.Point(intRowLeft + 4, intRowTop + 25 );
                                parentPanel.Controls.Add(myPanel);

                                #region 判断控件类型
                                if (colDbType == "4")//日期
                                {
                                    MyDateTimePicker datePicker = new MyDateTimePicker();
                                    datePicker.Font = new System.Drawing.Font("微软雅黑", 11F);
                                    datePicker.Width = intContentWidth;
                                    datePicker.Location = new Point(-1, -1);
                                    datePicker.Name = colColumn;
                                    datePicker.Format = DateTimePickerFormat.Custom;
                                    datePicker.CustomFormat = "yyyy-MM-dd HH:mm";
                                    datePicker.LostFocus += new EventHandler(myDateTimePicker_LostFocus);
                                    // The picker text is set only when a record row exists. For a
                                    // new record the picker keeps its own value and the baseline
                                    // stays empty, so myDateTimePicker_LostFocus cannot parse the
                                    // baseline and never flags an edit for this field.
                                    if (dataTableObj != null && dataTableObj.Rows.Count > 0)
                                    {
                                        datePicker.Text = strResult = strValue1;
                                    }
                                    // The wrapper is 2 pixels smaller than the picker, which sits
                                    // at (-1, -1), so one outer pixel of the picker falls outside
                                    // the wrapper on every side.
                                    myPanel.Size = new Size(datePicker.Width - 2, datePicker.Height - 2);
                                    myPanel.Controls.Add(datePicker);
                                    datePicker.FormLoad(mForm);
                                }
                                else if (colBox == "2")//下拉
                                {
                                    MyComboBox comboBox = new MyComboBox();
                                    comboBox.Font = new System.Drawing.Font("微软雅黑", 11F);
                                    comboBox.Width = intContentWidth;
                                    comboBox.Name = colColumn;

                                    // Each item keeps only the text before "="; if the joined list
                                    // is empty, Split yields one empty item.
                                    foreach (string parastr in colList.Split(new char[] { '|' }))
                                    {
                                        string[] parastr1 = parastr.Split(new char[] { '=' });
                                        comboBox.Items.Add(parastr1[0]);
                                    }
                                    // The text is set before the handlers are attached, so this
                                    // first assignment cannot trigger the edit check in
                                    // SelectedValueChanged.
                                    comboBox.Text = strResult = strValue1;
                                    comboBox.SelectedValueChanged += new EventHandler(myComboBox_SelectedValueChanged);
                                    comboBox.LostFocus += new EventHandler(myComboBox_LostFocus);
                                    comboBox.BackColor = Color.White;
                                    // myComboBox_KeyPress marks every typed character handled, so
                                    // the value changes through the drop-down list, not the
                                    // keyboard.
                                    comboBox.KeyPress += new KeyPressEventHandler(myComboBox_KeyPress);

                                    myPanel.Size = new Size(comboBox.Width - 2, comboBox.Height - 3);
                                    comboBox.Location = new Point(-1, -1);
                                    myPanel.Controls.Add(comboBox);
                                    // FormLoad is called on the wrapper in this branch and in the
                                    // text branch, but on the editor itself in the date and option
                                    // branches.
                                    myPanel.FormLoad(mForm);
                                }
                                else if (colBox == "3")//选项盒子
                                {
                                    // A read-only option box whose value is chosen in
                                    // FormListBusCol through myOpteionBox_PopOptionBox. Its Tag
                                    // carries the column title and typecol_type, and that handler
                                    // needs exactly these two strings.
                                    MyOptionBox optionBox = new MyOptionBox();
                                    optionBox.Font = new System.Drawing.Font("微软雅黑", 11F);
                                    optionBox.Image = Properties.Resources.H060;
                                    optionBox.Width = intContentWidth;
                                    optionBox.Location = new Point(-1, -1);
                                    // The option box binds to the data table by name; a new
                                    // record (no data table) leaves it unbound.
                                    optionBox.BindTableName = dataTableObj == null ? "" : dataTableObj.TableName;
                                    optionBox.BindColumnName = colColumn;
                                    optionBox.BorderStyle = BorderStyle.None;
                                    optionBox.ReadOnly = true;
                                    optionBox.Name = colColumn;
                                    optionBox.BackColor = Color.White;
                                    optionBox.LostFocus += new EventHandler(myOpteionBox_LostFocus);
                                    optionBox.Tag = new string[] { colTitle, colType };
                                    optionBox.PopOptionBox += new Soldevex.Win.PopOptionBoxEventHandler(myOpteionBox_PopOptionBox);

                                    optionBox.Height = 28;
                                    optionBox.Text = strResult = strValue1;
                                    myPanel.Size = new Size(optionBox.Width - 2, optionBox.Height - 3);
                                    myPanel.Controls.Add(optionBox);
                                    optionBox.FormLoad(mForm);
                                }
                                else//其他文本
                                {
                                    // A text editor limited to 100 characters, with rules chosen
                                    // by the column name. "item_int" keeps only positive values,
                                    // otherwise the default. "item_dec" is formatted to
                                    // typecol_format + 1 digits. "item_char" falls back to the
                                    // default when empty. Other names keep the value as given.
                                    MyTextBox Label1 = new MyTextBox();
                                    Label1.Font = new System.Drawing.Font("微软雅黑", 11F);
                                    Label1.BorderStyle = BorderStyle.None;
                                    Label1.Width = intContentWidth - 4;
                                    Label1.BackColor = BackgroundColor;
                                    Label1.Name = colColumn;
                                    Label1.MaxLength = 100;
                                    Label1.Location = new System.Drawing.Point(2, 4);
                                    Label1.Text = strResult = strValue1;
                                    Label1.LostFocus += new EventHandler(myTextBox_LostFocus);

                                    // Clipboard shortcuts are switched off on numeric fields, so
                                    // pasting cannot go around the per-key digit filter.
                                    if (colColumn.LastIndexOf("item_int") > -1)
                                    {
                                        Label1.ShortcutsEnabled = false;

                                        if (strValue1 != string.Empty)
                                        {
                                            // Same rule as CheckData: "5" stays, while "0" or "-2"
                                            // become colDefault. Record values for item_int
                                            // columns must parse as numbers, otherwise
                                            // double.Parse throws out of the build.
                                            Label1.Text = double.Parse(strValue1) > 0 ? strValue1 : colDefault;
                                        }
                                        else
                                        {
                                            Label1.Text = "0";
                                        }

                                        Label1.KeyPress += new KeyPressEventHandler(myTextBoxInt_KeyPress);
                                    }
                                    if (colColumn.LastIndexOf("item_dec") > -1)
                                    {
                                        Label1.ShortcutsEnabled = false;
                                        if (strValue1 != string.Empty)
                                        {
                                            double strResult1 = 0;
                                            try
                                            {
                                                strResult1 = double.Parse(strValue1);
                                            }
                                            catch
                                            {
                                            }

                                            Label1.Text = strResult1.ToString();
                                            // Uses the same formatting as CheckData; for example,
                                            // 3 with format "1" becomes "3.00".
                                            if ((colFormat ?? "") == "" || (colFormat ?? "") == "0")
                                            {
                                                Label1.Text = strResult1.ToString("f1");
                                            }
                                            else
                                            {
                                                try
                                                {
                                                    int intFormat = int.Parse(colFormat) + 1;
                                                    Label1.Text = strResult1.ToString("f" + intFormat);
                                                }
                                                catch
                                                {
                                                }
                                            }
                                        }
                                        else
                                        {
                                            Label1.Text = "0";
                                        }
                                        Label1.KeyPress += new KeyPressEventHandler(myTextBoxFloat_KeyPress);
                                    }
                                    // Only item_char columns fall back to the default, so an empty
                                    // record value there shows the default instead.
                                    if ((colColumn.LastIndexOf("item_char") > -1) && Label1.Text == string.Empty)
                                    {
                                        Label1.Text = colDefault;
                                    }
                                    // The baseline takes the final normalised text, so formatting
                                    // alone never counts as an edit.
                                    strResult = Label1.Text;
                                    // Unlike the picker, combo and option wrappers, which clip the
                                    // editor's edge, this wrapper is 4 pixels wider and 8 taller
                                    // than the text box, which sits at (2, 4) inside it.
                                    myPanel.Size = new Size(Label1.Width + 4, Label1.Height + 8);
                                    myPanel.Controls.Add(Label1);
                                    myPanel.FormLoad(mForm);
                                }
                                #endregion
                                CustomColumMod ccmMod = new CustomColumMod();
                                ccmMod.strColunmName = colColumn;
                                ccmMod.strColunmValue = strResult;
                                CCMOrigionList.Add(ccmMod);
                                #endregion
                            }
                            // Moves to the next row; field n's title lands at y = 5 + 48 * (n - 1)
                            // + 7, so the third field's title is at 108.
                            intRowTop += 48;
                            #endregion
                        }
                        #endregion
                        #region 分栏(2个)
                        else
                        {
                            #region 行列定值
                            // Two-column layout: intColcount runs 1, 2, 1, 2, and intRowcount
                            // rises each time it wraps. Titles go at x = (col - 1) * 320 + 2,
                            // values at (col - 1) * 320 + 120, and y = intRowTop + row * 25. The
                            // fifth field is column 1 of row 2, so its title is at (2, 55) and a
                            // text box wrapper at (120, 53).
                            intColcount++;
                            if (intColcount > 2)
                            {
                                intRowcount++;
                                intColcount = 1;
                            }
                            #endregion
                            #region 初始化值
                            string strValue1 = colDefault;
                            if (dataTableObj != null && dataTableObj.Rows.Count > 0 && dataTableObj.Columns.Contains(colColumn))
                            {
                                strValue1 = dataTableObj.Rows[0][colColumn].ToString().Trim();
                            }
                            #endregion
                            #region 标题标签
                            // The title has a fixed 110 x 20 size and shows an ellipsis when its
                            // text is longer, leaving a 10-pixel gap before the value column.
                            MyLabel LabelTitle = new MyLabel();
                            LabelTitle.AutoEllipsis = true;
                            LabelTitle.Text = colTitle.Trim() + "：";
                            LabelTitle.AutoSize = false;
                            LabelTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
                            LabelTitle.Size = new System.Drawing.Size(110, 20);
                            LabelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                            LabelTitle.ForeColor = System.Drawing.Color.Gray;
                            LabelTitle.Location = new Point((intColcount - 1) * 320 + 2, intRowTop + intRowcount * 25);
                            parentPanel.Controls.Add(LabelTitle);
                            #endregion
                            #region 值控件
                            string strResult = string.Empty;
                            // In this layout every editor is created even when read-only, and
                            // Enabled = bol_isEdit decides whether it can be used. Each editor has
                            // TabStop off, so tabbing skips the custom fields.
                            if (colDbType == "4")
                            {
                                MyDateTimePicker dateTextBox = new MyDateTimePicker();
                                dateTextBox.Width = intContentWidth;
                                dateTextBox.Font = new System.Drawing.Font("微软雅黑", 10F);
                                dateTextBox.Enabled = bol_isEdit;
                                dateTextBox.Location = new Point(-1, -1);
                                dateTextBox.Name = colColumn;
                                dateTextBox.TabStop = false;
                                dateTextBox.CustomFormat = "yyyy-MM-dd HH:mm";
                                dateTextBox.LostFocus += new EventHandler(myDateTimePicker_LostFocus);
                                dateTextBox.Format = DateTimePickerFormat.Custom;
                                // As in the single-column branch, a new record leaves the date
                                // baseline empty.
                                if (dataTableObj != null && dataTableObj.Rows.Count > 0)
                                {
                                    dateTextBox.Text = strResult = strValue1;
                                }
                                // Each two-column editor gets its own wrapper named after the
                                // column, 2 pixels smaller than the editor at (-1, -1). Refresh
                                // and GetCustomComunValue read the value through this wrapper's
                                // first child.
                                MyPanel mypanel = new MyPanel();
                                mypanel.Name = colColumn;
                                mypanel.BorderColor = Color.White;
                                mypanel.Size = new Size(dateTextBox.Width - 2, dateTextBox.Height - 2);
                                mypanel.Controls.Add(dateTextBox);

                                mypanel.Location = new System.Drawing.Point((intColcount - 1) * 320 + 120, intRowTop + intRowcount * 25 - 2);
                                parentPanel.Controls.Add(mypanel);

                                dateTextBox.FormLoad(mForm);
                            }
                            else if (colBox == "2")
                            {
                                MyComboBox comboBox = new MyComboBox();
                                comboBox.Width = intContentWidth;
                                comboBox.Height = 25;
                                comboBox.Enabled = bol_isEdit;

                                foreach (string parastr in colList.Split(new char[] { '|' }))
                                {
                                    string[] parastr1 = parastr.Split(new char[] { '=' });
                                    comboBox.Items.Add(parastr1[0]);
                                }
                                // The text is assigned before SelectedValueChanged is hooked
                                // further down, so the initial value raises no edit check.
                                comboBox.Text = strResult = strValue1;
                                comboBox.Name = colColumn;
                                comboBox.FlatStyle = FlatStyle.Flat;
                                comboBox.TabStop = false;
                                comboBox.BackColor = Color.White;
                                comboBox.KeyPress  += new KeyPressEventHandler(myComboBox_KeyPress);
                                comboBox.LostFocus += new EventHandler(myComboBox_LostFocus);
                                comboBox.SelectedValueChanged += new EventHandler(myComboBox_SelectedValueChanged);

                                comboBox.Font = new System.Drawing.Font("微软雅黑", 10F);
                                comboBox.Location = new Point(-1, -3);
                                MyPanel panelComboBox = new MyPanel();
                                panelComboBox.Name = colColumn;
                                panelComboBox.BorderColor = Color.White;
                                // The wrapper is 6 pixels shorter than the combo, which sits at y
                                // = -3, so three pixels of its top and bottom fall outside.
                                panelComboBox.Size = new Size(comboBox.Width - 2, comboBox.Height - 6);
                                panelComboBox.Controls.Add(comboBox);
                                panelComboBox.Location = new System.Drawing.Point((intColcount - 1) * 320 + 120, intRowTop + intRowcount * 25 - 1);
                                comboBox.FormLoad(mForm);
                                parentPanel.Controls.Add(panelComboBox);
                            }
                            else if (colBox == "3")
                            {
                                MyOptionBox optionBox = new MyOptionBox();
                                optionBox.Image = Properties.Resources.H060;
                                optionBox.Width = intContentWidth;
                                optionBox.Height = 24;
                                optionBox.Location = new Point(-1, -1);
                                optionBox.Enabled = bol_isEdit;
                                // As in the single-column branch, unbound without a data
                                // table.
                                optionBox.BindTableName = dataTableObj == null ? "" : dataTableObj.TableName;
                                optionBox.BindColumnName = colColumn;
                                optionBox.Name = colColumn;
                                optionBox.TabStop = false;
                                optionBox.BackColor = Color.White;
                                optionBox.Tag = new string[] { colTitle, colType };
                                optionBox.PopOptionBox += new Soldevex.Win.PopOptionBoxEventHandler(myOpteionBox_PopOptionBox);
                                optionBox.LostFocus += new EventHandler(myOpteionBox_LostFocus);
                                optionBox.Text = strResult = strValue1;
                                optionBox.Font = new System.Drawing.Font("微软雅黑", 10F);
                                MyPanel panelOptionBox = new MyPanel();
                                panelOptionBox.Name = colColumn;
                                panelOptionBox.BorderColor = Color.White;
                                panelOptionBox.Size = new Size(optionBox.Width - 2, optionBox.Height - 2);
                                panelOptionBox.Controls.Add(optionBox);
                                panelOptionBox.Location = new System.Drawing.Point((intColcount - 1) * 320 + 120, intRowTop + intRowcount * 25 - 1);
                                parentPanel.Controls.Add(panelOptionBox);
                                optionBox.FormLoad(mForm);
                            }
                            else
                            {
                                MyTextBox Label1 = new MyTextBox();
                                Label1.Width = intContentWidth;
                                Label1.TabStop = false;
                                Label1.BackColor = Color.White;
                                Label1.MaxLength = 100;
                                Label1.Enabled = bol_isEdit;
                                Label1.Font = new System.Drawing.Font("微软雅黑", 10F);
                                // Read-only text is drawn in mid grey on top of being disabled.
                                if (!bol_isEdit)
                                {
                                    Label1.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
                                }
                                Label1.LostFocus += new EventHandler(myTextBox_LostFocus);
                                Label1.Text = strValue1;
                                Label1.Name = colColumn;
                                Label1.Location = new Point(-1, -1);
                                // Integer and decimal normalisation here matches the single-column
                                // text box and CheckData.
                                if (colColumn.LastIndexOf("item_int") > -1)
                                {
                                    Label1.ShortcutsEnabled = false;
                                    if (strValue1 != string.Empty)
                                    {
                                        Label1.Text = double.Parse(strValue1) > 0 ? strValue1 : colDefault;
                                    }
                                    else
                                    {
                                        Label1.Text = "0";
                                    }
                                    Label1.KeyPress += new KeyPressEventHandler(myTextBoxInt_KeyPress);
                                }
                                if (colColumn.LastIndexOf("item_dec") > -1)
                                {
                                    Label1.ShortcutsEnabled = false;
                                    if (strValue1 != string.Empty)
                                    {
                                        double strResult1 = 0;
                                        try
                                        {
                                            strResult1 = double.Parse(strValue1);
                                        }
                                        catch
                                        {
                                        }

                                        Label1.Text = strResult1.ToString();
                                        if ((colFormat ?? "") == "" || (colFormat ?? "") == "0")
                                        {
                                            Label1.Text = strResult1.ToString("f1");
                                        }
                                        else
                                        {
                                            try
                                            {
                                                int intFormat = int.Parse(colFormat) + 1;
                                                Label1.Text = strResult1.ToString("f" + intFormat);
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                    else
                                    {
                                        Label1.Text = "0";
                                    }
                                    Label1.KeyPress += new KeyPressEventHandler(myTextBoxFloat_KeyPress);
                                }
                                if ((colColumn.LastIndexOf("item_char") > -1) && Label1.Text == string.Empty)
                                {
                                    Label1.Text = colDefault;
                                }
                                strResult = Label1.Text;
                                MyPanel panelTextBox = new MyPanel();
                                panelTextBox.Name = colColumn;
                                panelTextBox.BorderColor = Color.White;
                                panelTextBox.Size = new Size(Label1.Width - 2, Label1.Height - 2);
                                panelTextBox.Controls.Add(Label1);
                                panelTextBox.Location = new System.Drawing.Point((intColcount - 1) * 320 + 120, intRowTop + intRowcount * 25 - 2);
                                parentPanel.Controls.Add(panelTextBox);
                                panelTextBox.FormLoad(mForm);
                            }
                            #endregion
                            // In this layout a baseline is recorded for every field, editable or
                            // not.
                            CustomColumMod ccmMod = new CustomColumMod();
                            ccmMod.strColunmName = colColumn;
                            ccmMod.strColunmValue = strResult;
                            CCMOrigionList.Add(ccmMod);
                        }
                        #endregion
                        #endregion
                    }
                }
                #endregion
            }
            #endregion
        }
        /// <summary>
        /// Marks the form as edited once the trimmed selected text differs from the baseline for
        /// the combo's column. It only ever sets AppIsEditing to true; choosing the original value
        /// again does not clear it.
        /// </summary>
        private static void myComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < CCMOrigionList.Count; i++)
            {
                if (CCMOrigionList[i].strColunmName == ((MyComboBox)sender).Name
                    && CCMOrigionList[i].strColunmValue != ((MyComboBox)sender).Text.Trim())
                {
                    FormOrigion.AppIsEditing = true;
                }
            }
        }
        /// <summary>
        /// The same baseline check for text boxes, run when focus leaves. The comparison is on
        /// text, not on numbers, so a baseline "2.500" and a box now showing "2.5" count as an
        /// edit.
        /// </summary>
        private static void myTextBox_LostFocus(object sender, EventArgs e)
        {
            for (int i = 0; i < CCMOrigionList.Count; i++)
            {
                if (CCMOrigionList[i].strColunmName == ((MyTextBox)sender).Name
                    && CCMOrigionList[i].strColunmValue != ((MyTextBox)sender).Text.Trim())
                {
                    FormOrigion.AppIsEditing = true;
                }
            }
        }
        /// <summary>
        /// The same baseline check for option boxes, whose text changes through PopOptionBox.
        /// </summary>
        private static void myOpteionBox_LostFocus(object sender, EventArgs e)
        {
            for (int i = 0; i < CCMOrigionList.Count; i++)
            {
                if (CCMOrigionList[i].strColunmName == ((MyOptionBox)sender).Name
                    && CCMOrigionList[i].strColunmValue != ((MyOptionBox)sender).Text.Trim())
                {
                    FormOrigion.AppIsEditing = true;
                }
            }
        }
        /// <summary>
        /// Does nothing; combo changes are caught by myComboBox_SelectedValueChanged.
        /// </summary>
        private static void myComboBox_LostFocus(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Parses both the baseline and the current picker text and compares them to the minute, so
        /// a difference in seconds alone is not an edit. If either text fails to parse, for example
        /// an empty baseline from a new record, the exception is swallowed and no edit is flagged.
        /// </summary>
        private static void myDateTimePicker_LostFocus(object sender, EventArgs e)
        {
            for (int i = 0; i < CCMOrigionList.Count; i++)
            {
                if (CCMOrigionList[i].strColunmName == ((Soldevex.Win.MyDateTimePicker)sender).Name)
                {
                    try
                    {
                        DateTime dateOld = DateTime.Parse(CCMOrigionList[i].strColunmValue);
                        if (dateOld.ToString("yyyy-MM-dd HH:mm") != DateTime.Parse(((MyDateTimePicker)sender).Text.Trim()).ToString("yyyy-MM-dd HH:mm"))
                        {
                            FormOrigion.AppIsEditing = true;
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Marking every key press handled keeps typed characters out of the combo's text.
        /// </summary>
        private static void myComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Accepts digits, '.' and backspace (char 8); any other character is marked handled and
        /// dropped.
        /// </summary>
        private static void myTextBoxFloat_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '.' || e.KeyChar == (char)8))
                {
                    e.Handled = true;
                }
            }
            catch
            {
                MessageBox.Show("只能输入整数或小数");
            }
        }
        /// <summary>
        /// Integer variant that accepts digits and backspace only, so '-' and '.' are dropped and
        /// negative numbers cannot be typed.
        /// </summary>
        private static void myTextBoxInt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)8))
                {
                    e.Handled = true;
                }
            }
            catch
            {
                MessageBox.Show("只能输入整数");
            }
        }

        /// <summary>
        /// Runs when an option box is clicked. It opens FormListBusCol with the column title and
        /// typecol_type from the Tag, plus BindColumnName, all set in BuildTypeColForm. A non-null
        /// result that differs from the current text goes into e.DataRow's bound column when a row
        /// is supplied, otherwise into the box text. The box then shows the result, takes focus,
        /// and the result is returned. A non-click, another sender, or a Tag that is not two
        /// strings returns "" and changes nothing.
        /// </summary>
        private static object myOpteionBox_PopOptionBox(object sender, PopOptionBoxEventArgs e)
        {

            MyOptionBox optionBox = sender as MyOptionBox;
            if (optionBox != null && e.IsActionClick)
            {
                string strResult = ((MyOptionBox)sender).Text;

                string[] tags = optionBox.Tag as string[];
                if (tags == null || tags.Length != 2)
                {
                    return "";
                }
                FormListBusCol dlgForm = new FormListBusCol(tags[0], tags[1], optionBox.BindColumnName);
                if (dlgForm.ShowDialog() == DialogResult.OK)
                {
                    string strReulst = dlgForm.Message as string;
                    // Cancelling or picking the same value leaves strResult as the original text,
                    // which is written back unchanged.
                    if (strReulst != null && strReulst != strResult)
                    {
                        if (e.DataRow != null)
                        {
                            e.DataRow[optionBox.BindColumnName] = strReulst;
                        }
                        else
                        { ((MyOptionBox)sender).Text = strReulst; }
                        strResult = strReulst;
                    }
                }
                optionBox.Text = strResult;
                // Taking focus means the next focus change raises LostFocus, where
                // myOpteionBox_LostFocus compares the new text with the baseline.
                optionBox.Focus();
                return strResult;
            }
            return "";
        }
    }
}
