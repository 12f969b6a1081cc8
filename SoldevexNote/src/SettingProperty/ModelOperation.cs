/*
 * Keeps two per-user XML files under WinSrv.BaseDirectory\Data\<user>\ in step with static WinSrv
 * fields, and builds the clickable shortcut panels. ModelConfig.xml holds the shortcut model
 * lists, the first-query choices and the query records. CreateXmlDocument creates or loads it,
 * fills WinSrv from it, and must run before UpdateFristQuery, which expects its nodes to exist.
 * UserMess.xml holds login details; GetUserXmlDoc creates or loads it and SetUserMess/SetUserState
 * edit and save it. The shortcut side adds panels and labels to a container, and a label click
 * highlights its panel and raises OnWinModelClick with the panel's Tag.
 */
using System;
using System.Collections.Generic;
using Soldevex.Win;
using System.Windows;
using System.Windows.Forms;
using Soldevex.Note.Properties;
using System.Drawing;
using System.Xml;
using System.IO;

namespace Soldevex.Note.SettingProperty
{
    public class ModelOperation
    {
        /// <summary>
        /// Handlers receive the clicked panel's Tag as text, which AddSubModelItem sets to the
        /// model ID.
        /// </summary>
        public delegate void WinModelClick(string strUserID);
        /// <summary>
        /// Raised only from pict_ModelCtrl_Click, and invoked there without a null check.
        /// </summary>
        public event WinModelClick OnWinModelClick;

        private string strConfigPath = WinSrv.BaseDirectory + "Data\\" + WinSrv.SessionUserID + "\\ModelConfig.xml";

        #region 更新配置文件

        /// <summary>
        /// Copies the current WinSrv query values into the config file. It loads from disk and does
        /// not use a document returned earlier. It relies on the PageQueryRoot and QueryRecord
        /// nodes written by CreateXmlDocument; if one is missing, the chained SelectSingleNode
        /// calls throw NullReferenceException.
        /// </summary>
        public void UpdateFristQuery()
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(strConfigPath);

            // The FirstQuery attributes of Cust and Note get the values that CreateXmlDocument
            // later reads back into WinSrv.
            xmldoc.SelectSingleNode("Root").SelectSingleNode("PageQueryRoot").SelectSingleNode("Cust").Attributes["FirstQuery"].InnerText = WinSrv.strCustFirstQuery;
            xmldoc.SelectSingleNode("Root").SelectSingleNode("PageQueryRoot").SelectSingleNode("Note").Attributes["FirstQuery"].InnerText = WinSrv.strNoteFirstQuery;

            // Each Record attribute is replaced whole with the WinSrv string; nothing is merged
            // with what the file held.
            xmldoc.SelectSingleNode("Root").SelectSingleNode("QueryRecord").SelectSingleNode("CustRcd").Attributes["Record"].InnerText = WinSrv.strCustRecord;
            xmldoc.SelectSingleNode("Root").SelectSingleNode("QueryRecord").SelectSingleNode("NoteRcd").Attributes["Record"].InnerText = WinSrv.strNoteRecord;
            xmldoc.SelectSingleNode("Root").SelectSingleNode("QueryRecord").SelectSingleNode("UserRcd").Attributes["Record"].InnerText = WinSrv.strUserRecord;
            xmldoc.SelectSingleNode("Root").SelectSingleNode("QueryRecord").SelectSingleNode("FlowRcd").Attributes["Record"].InnerText = WinSrv.strFlowRecord;
            xmldoc.SelectSingleNode("Root").SelectSingleNode("QueryRecord").SelectSingleNode("ProductRcd").Attributes["Record"].InnerText = WinSrv.strProductRecord;

            // Saving to the same path keeps the load/modify/save cycle symmetric with
            // CreateXmlDocument's read.
            xmldoc.Save(strConfigPath);
        }
        #endregion
        #region
        /// <summary>
        /// 获取登录用户信息
        /// </summary>
        /// <param name="strUserCode">用户ID</param>
        /// <returns></returns>
        public XmlDocument GetUserXmlDoc(string strUserCode)
        {
            // The path is built from the argument rather than the session user, so any user's file
            // can be opened.
            string strXmlPath = WinSrv.BaseDirectory + "Data\\" + strUserCode + "\\UserMess.xml";
            XmlDocument xmldoc = new XmlDocument();
            try
            {
                // A missing file gets a skeleton of empty elements under Root. SetUserMess and
                // SetUserState look these elements up by name.
                if (!File.Exists(strXmlPath))
                {
                    XmlDeclaration xmlDec = xmldoc.CreateXmlDeclaration("1.0", "utf-8", "");
                    xmldoc.AppendChild(xmlDec);
                    XmlElement xmlRoot = xmldoc.CreateElement("Root");
                    xmldoc.AppendChild(xmlRoot);
                    XmlElement xeUserLoginCode = xmldoc.CreateElement("UserLoginCode");
                    xmlRoot.AppendChild(xeUserLoginCode);
                    XmlElement xeUserCode = xmldoc.CreateElement("UserCode");
                    xmlRoot.AppendChild(xeUserCode);
                    XmlElement xeUserName = xmldoc.CreateElement("UserName");
                    xmlRoot.AppendChild(xeUserName);
                    XmlElement xeUserPhoto = xmldoc.CreateElement("UserPhoto");
                    xmlRoot.AppendChild(xeUserPhoto);
                    XmlElement xeUserPwd = xmldoc.CreateElement("UserPwd");
                    xmlRoot.AppendChild(xeUserPwd);
                    XmlElement xeCpuId = xmldoc.CreateElement("CpuId");
                    xmlRoot.AppendChild(xeCpuId);
                    XmlElement xeIsDelete = xmldoc.CreateElement("IsDeleteCode");
                    xmlRoot.AppendChild(xeIsDelete);
                    // The folder has to exist before Save, which cannot write into a missing
                    // directory.
                    if (!Directory.Exists(WinSrv.BaseDirectory + "Data\\" + strUserCode))
                    {
                        //创建临时文夹
                        Directory.CreateDirectory(WinSrv.BaseDirectory + "Data\\" + strUserCode);
                    }
                    xmldoc.Save(strXmlPath);
                }
                else
                {
                    // An existing file is loaded as-is, without checking which elements it
                    // contains.
                    xmldoc.Load(strXmlPath);
                }
            }
            catch
            {
                // If the file is absent, the failure came from building or saving the new file, so
                // it is rethrown. Otherwise the existing file is taken as unreadable and deleted.
                // The recursive call then finds no file and creates a fresh skeleton, so any
                // stored user data is lost, and the recursion goes one level deep unless deletion
                // leaves the file in place.
                if (!File.Exists(strXmlPath)) throw;
                File.Delete(strXmlPath);
                return GetUserXmlDoc(strUserCode);
            }
            return xmldoc;
        }
        #endregion

        #region 设置
        /// <summary>
        /// 登录后设置用户用信息
        /// </summary>
        /// <param name="Xmldoc"></param>
        /// <param name="UserLoginCode"></param>
        /// <param name="strUserCode"></param>
        /// <param name="strUserName"></param>
        /// <param name="PhotoGuid"></param>
        /// <param name="strUserPwd"></param>
        /// <param name="CpuId"></param>
        public void SetUserMess(XmlDocument Xmldoc, string UserLoginCode, string strUserCode, string strUserName, string PhotoGuid, string strUserPwd, string CpuId)
        {
            // The save target comes from strUserCode, not from where Xmldoc was loaded, so passing
            // another code writes the document into that user's folder.
            string strXmlPath = WinSrv.BaseDirectory + "Data\\" + strUserCode + "\\UserMess.xml";

            // These five elements must already exist; on a missing one the chained lookup throws.
            Xmldoc.SelectSingleNode("Root").SelectSingleNode("UserLoginCode").InnerText = UserLoginCode;
            Xmldoc.SelectSingleNode("Root").SelectSingleNode("UserCode").InnerText = strUserCode;
            Xmldoc.SelectSingleNode("Root").SelectSingleNode("UserName").InnerText = strUserName;
            Xmldoc.SelectSingleNode("Root").SelectSingleNode("UserPhoto").InnerText = PhotoGuid;
            Xmldoc.SelectSingleNode("Root").SelectSingleNode("UserPwd").InnerText = strUserPwd;
            // CpuId is the one element created when absent, so files without it still work here.
            if (Xmldoc.SelectSingleNode("Root").SelectSingleNode("CpuId") == null)
            {
                XmlNode xnCpuId = Xmldoc.CreateElement("CpuId");
                xnCpuId.InnerText = CpuId;
                Xmldoc.SelectSingleNode("Root").AppendChild(xnCpuId);
            }
            // Runs in both cases, so an existing CpuId is overwritten and a newly added one is set
            // a second time with the same value.
            Xmldoc.SelectSingleNode("Root").SelectSingleNode("CpuId").InnerText = CpuId;
            Xmldoc.Save(strXmlPath);
        }
        /// <summary>
        /// 登录后设置用户是否可用
        /// </summary>
        /// <param name="Xmldoc"></param>
        /// <param name="strUserCode"></param>
        /// <param name="isDelete"></param>
        public void SetUserState(XmlDocument Xmldoc, string strUserCode, bool isDelete)
        {
            // Same path rule as SetUserMess: the file written belongs to strUserCode.
            string strXmlPath = WinSrv.BaseDirectory + "Data\\" + strUserCode + "\\UserMess.xml";
            if (isDelete)
            {
                // The flag is stored as the text "1" for deleted and "0" otherwise.
                Xmldoc.SelectSingleNode("Root").SelectSingleNode("IsDeleteCode").InnerText = "1";
            }
            else
            {
                Xmldoc.SelectSingleNode("Root").SelectSingleNode("IsDeleteCode").InnerText = "0";
            }
            Xmldoc.Save(strXmlPath);
        }
        #endregion

        #region 私有
        /// <summary>
        /// 创建配置文件
        /// </summary>
        /// <returns></returns>
        public XmlDocument CreateXmlDocument()
        {

            // Returns the config document. A new file gets defaults; an existing file gets any new
            // models appended. The create branch sets only the two FirstQuery fields in WinSrv and
            // leaves the five Record fields as they were, while the load branch sets all seven
            // from the file.
            XmlDocument xmldoc = new XmlDocument();

            try
            {
                if (!File.Exists(strConfigPath))
                {
                    XmlDeclaration xmlDec = xmldoc.CreateXmlDeclaration("1.0", "utf-8", "");
                    xmldoc.AppendChild(xmlDec);
                    XmlElement xmlRoot = xmldoc.CreateElement("Root");
                    xmldoc.AppendChild(xmlRoot);

                    #region 应用快捷模型
                    XmlElement xe1 = xmldoc.CreateElement("UseredModelRoot");
                    xmlRoot.AppendChild(xe1);
                    XmlElement xe2 = xmldoc.CreateElement("OldModelRoot");
                    xmlRoot.AppendChild(xe2);
                    // The first six keys, in the order UserModelList.Keys yields them, go to
                    // UseredModelRoot with ModelIndex 1 to 6. Later keys go to OldModelRoot
                    // without an index. With 8 keys, indexes 1 to 6 are used and 2 models land in
                    // OldModelRoot.
                    int iIndex = 1;
                    foreach (string strModelID in WinSrv.UserModelList.Keys)
                    {
                        if (iIndex < 7)
                        {
                            XmlElement xeModel = xmldoc.CreateElement("Model");
                            xeModel.SetAttribute("ModelIndex", "" + iIndex);
                            xeModel.SetAttribute("UserID", strModelID);
                            xeModel.SetAttribute("UserName", WinSrv.UserModelList[strModelID]);
                            xe1.AppendChild(xeModel);
                        }
                        else
                        {
                            XmlElement xeModel = xmldoc.CreateElement("Model");
                            xeModel.SetAttribute("UserID", strModelID);
                            xeModel.SetAttribute("UserName", WinSrv.UserModelList[strModelID]);
                            xe2.AppendChild(xeModel);
                        }
                        iIndex++;
                    } 
                    #endregion

                    #region 查询记录
                    XmlElement xePageQueryRoot = xmldoc.CreateElement("PageQueryRoot");
                    xmlRoot.AppendChild(xePageQueryRoot);
                    XmlElement xeCust = xmldoc.CreateElement("Cust");
                    // The same default as WinSrv receives below, so file and memory agree after
                    // creation.
                    xeCust.SetAttribute("FirstQuery", "我的");
                    xePageQueryRoot.AppendChild(xeCust);
                    XmlElement xeNote = xmldoc.CreateElement("Note");
                    xeNote.SetAttribute("FirstQuery", "我的");
                    xePageQueryRoot.AppendChild(xeNote);
                    XmlElement xeQueryRecord = xmldoc.CreateElement("QueryRecord");
                    xmlRoot.AppendChild(xeQueryRecord);
                    XmlElement xeCustRcd = xmldoc.CreateElement("CustRcd");
                    // Every record starts as an empty attribute, which UpdateFristQuery overwrites
                    // later.
                    xeCustRcd.SetAttribute("Record", "");
                    xeQueryRecord.AppendChild(xeCustRcd);
                    XmlElement xeNoteRcd = xmldoc.CreateElement("NoteRcd");
                    xeNoteRcd.SetAttribute("Record", "");
                    xeQueryRecord.AppendChild(xeNoteRcd);
                    XmlElement xeUserRcd = xmldoc.CreateElement("UserRcd");
                    xeUserRcd.SetAttribute("Record", "");
                    xeQueryRecord.AppendChild(xeUserRcd);
                    XmlElement xeFlowRcd = xmldoc.CreateElement("FlowRcd");
                    xeFlowRcd.SetAttribute("Record", "");
                    xeQueryRecord.AppendChild(xeFlowRcd);
                    XmlElement xeOpportunityRcd = xmldoc.CreateElement("ProductRcd");
                    xeOpportunityRcd.SetAttribute("Record", "");
                    xeQueryRecord.AppendChild(xeOpportunityRcd);

                    // Mirrors the defaults just written into the file.
                    WinSrv.strCustFirstQuery = "我的";
                    WinSrv.strNoteFirstQuery = "我的";
                    #endregion

                    // Created only on this branch, because a loaded file already implies the
                    // folder exists.
                    if (!Directory.Exists(WinSrv.BaseDirectory + "Data\\" + WinSrv.SessionUserID))
                    {
                        //创建临时文夹
                        Directory.CreateDirectory(WinSrv.BaseDirectory + "Data\\" + WinSrv.SessionUserID);
                    }
                    xmldoc.Save(strConfigPath);
                }
                else
                {
                    xmldoc.Load(strConfigPath);

                    // Records whether any model was appended, so the file is rewritten only when
                    // it changed.
                    bool bl = false;
                    // Holds the IDs already present in either list; models no longer in
                    // UserModelList are kept in the file, not removed.
                    List<string> lstNoNewModel = GetNoNewModel(xmldoc);
                    foreach (string strModelID in WinSrv.UserModelList.Keys)
                    {
                        // Only keys found in neither list are appended.
                        if (!lstNoNewModel.Contains(strModelID))
                        {
                            XmlNode xmlRoot = xmldoc.SelectSingleNode("Root");
                            XmlNode xmlUseredModelRoot = xmlRoot.SelectSingleNode("UseredModelRoot");
                            XmlNode xmlOldModelRoot = xmlRoot.SelectSingleNode("OldModelRoot");
                            // Counted again on each pass, so several new models fill the used list
                            // in turn. With 4 used entries, the next model gets index 5, the one
                            // after gets 6, and a third goes to OldModelRoot because 7 is not
                            // below 7.
                            int iUseredModelCount = xmlUseredModelRoot.SelectNodes("Model").Count;
                            int iIndex = iUseredModelCount + 1;
                            if (iIndex < 7)
                            {
                                XmlElement xeModel = xmldoc.CreateElement("Model");
                                xeModel.SetAttribute("ModelIndex", "" + iIndex);
                                xeModel.SetAttribute("UserID", strModelID);
                                xeModel.SetAttribute("UserName", WinSrv.UserModelList[strModelID]);
                                xmlUseredModelRoot.AppendChild(xeModel);
                            }
                            else
                            {
                                XmlElement xeModel = xmldoc.CreateElement("Model");
                                xeModel.SetAttribute("UserID", strModelID);
                                xeModel.SetAttribute("UserName", WinSrv.UserModelList[strModelID]);
                                xmlOldModelRoot.AppendChild(xeModel);
                            }
                            bl = true;
                        }
                    }

                    if (bl)
                    {
                        xmldoc.Save(strConfigPath);
                    }

                    // A missing node or attribute here throws. The catch then deletes the file and
                    // rebuilds it with defaults.
                    XmlNode cust = xmldoc.SelectSingleNode("Root").SelectSingleNode("PageQueryRoot").SelectSingleNode("Cust");
                    XmlNode note = xmldoc.SelectSingleNode("Root").SelectSingleNode("PageQueryRoot").SelectSingleNode("Note");
                    WinSrv.strCustFirstQuery = cust.Attributes["FirstQuery"].InnerText;
                    WinSrv.strNoteFirstQuery = note.Attributes["FirstQuery"].InnerText;

                    XmlNode xmlCustRecord = xmldoc.SelectSingleNode("Root").SelectSingleNode("QueryRecord").SelectSingleNode("CustRcd");
                    XmlNode xmlNoteRecord = xmldoc.SelectSingleNode("Root").SelectSingleNode("QueryRecord").SelectSingleNode("NoteRcd");
                    XmlNode xmlUserRecord = xmldoc.SelectSingleNode("Root").SelectSingleNode("QueryRecord").SelectSingleNode("UserRcd");
                    XmlNode xmlFlowRecord = xmldoc.SelectSingleNode("Root").SelectSingleNode("QueryRecord").SelectSingleNode("FlowRcd");
                    XmlNode xmlProductRecord = xmldoc.SelectSingleNode("Root").SelectSingleNode("QueryRecord").SelectSingleNode("ProductRcd");
                    WinSrv.strCustRecord = xmlCustRecord.Attributes["Record"].InnerText;
                    WinSrv.strNoteRecord = xmlNoteRecord.Attributes["Record"].InnerText;
                    WinSrv.strUserRecord = xmlUserRecord.Attributes["Record"].InnerText;
                    WinSrv.strFlowRecord = xmlFlowRecord.Attributes["Record"].InnerText;
                    WinSrv.strProductRecord = xmlProductRecord.Attributes["Record"].InnerText;
                }
            }
            catch
            {
                // The same recovery as GetUserXmlDoc: rethrow when there is no file, otherwise
                // delete it and regenerate. Stored records and list order are discarded in that
                // case.
                if (!File.Exists(strConfigPath)) throw;
                File.Delete(strConfigPath);

                return CreateXmlDocument();
            }

            return xmldoc;
        }

        /// <summary>
        /// 获取配置文件中的快捷方式
        /// </summary>
        /// <param name="xmldoc"></param>
        /// <returns></returns>
        public List<string> GetNoNewModel(XmlDocument xmldoc)
        {
            // Collects the UserID of every child of both lists, used list first. Duplicates are
            // kept.
            List<string> lstModelID = new List<string>();
            XmlNodeList xnlU = xmldoc.SelectSingleNode("Root").SelectSingleNode("UseredModelRoot").ChildNodes;
            foreach (XmlNode xn in xnlU)
            {
                // When Value is null, an empty string is added instead.
                lstModelID.Add(xn.Attributes["UserID"].Value == null ? "" : xn.Attributes["UserID"].Value);
            }
            XmlNodeList xnlO = xmldoc.SelectSingleNode("Root").SelectSingleNode("OldModelRoot").ChildNodes;
            foreach (XmlNode xn in xnlO)
            {
                lstModelID.Add(xn.Attributes["UserID"].Value == null ? "" : xn.Attributes["UserID"].Value);
            }
            return lstModelID;
        }

        /// <summary>
        /// 保存配置文件
        /// </summary>
        /// <param name="xmldoc"></param>
        public void SaveDocument(XmlDocument xmldoc)
        {
            // Writes whatever document is passed to this instance's config path, overwriting the
            // file.
            xmldoc.Save(strConfigPath);
        }
        #endregion


        #region 添加模型
        /// <summary>
        /// 添加快捷模型;
        /// </summary>
        /// <param name="strUserID"></param>
        /// <param name="strUserName"></param>
        ///<param name="strModelIndex"></param>
        ///<param name="ModelBox"></param>
        public void AddModelFunction(string strUserID, string strUserName, string strModelIndex, Control ModelBox)
        {
            // An empty ID adds no panel at all.
            if (strUserID == string.Empty) return;
            MyPanel myPanelModel = new MyPanel();
            // Name carries the slot index text and Tag the model ID that the click event later
            // reports.
            myPanelModel.Name = strModelIndex;
            myPanelModel.Tag = strUserID;
            myPanelModel.Size = new Size(92, 66);
            // Panels are 92 pixels wide and placed edge to edge in one row: index 1 sits at x 0
            // and index 3 at x 184. A non-numeric index makes Int32.Parse throw FormatException.
            myPanelModel.Location = new Point((Int32.Parse(strModelIndex) - 1) * 92, 0);
            AddSubModelItem(strUserID, strUserName, myPanelModel);

            ModelBox.Controls.Add(myPanelModel);
        }

        /// <summary>
        /// 添加快捷模型组件
        /// </summary>
        /// <param name="strModelID"></param>
        /// <param name="strModelName"></param>
        /// <param name="myPanelModel"></param>
        public void AddSubModelItem(string strModelID, string strModelName, Control myPanelModel)
        {
            // Tag is set before the empty check, so an empty ID still clears the panel's Tag but
            // adds no label.
            myPanelModel.Tag = strModelID;

            if (strModelID == string.Empty) return;

            // The label is the clickable part of the panel; the shown code gives the panel no
            // click handler of its own.
            MyLabel labModelCtrl = new MyLabel();
            labModelCtrl.Name = "ModelText";
            labModelCtrl.Text = strModelName;
            labModelCtrl.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular);
            labModelCtrl.Location = new System.Drawing.Point(26, 22);
            labModelCtrl.ForeColor = System.Drawing.Color.White;
            labModelCtrl.Cursor = System.Windows.Forms.Cursors.Hand;
            labModelCtrl.AutoSize = true;
            // This handler finds the panel through the label's Parent, so the label must stay a
            // direct child of its panel.
            labModelCtrl.Click += new EventHandler(pict_ModelCtrl_Click);

            myPanelModel.Controls.Add(labModelCtrl);
        }

        /// <summary>
        /// 返回快捷模型图片；
        /// </summary>
        /// <param name="strModelID"></param>
        /// <returns></returns>
        public Image GetModelImage(string strModelID)
        {
            // Any ID not listed returns null, and "Model9" maps to the RePort resource rather than
            // a numbered image.
            Image img = null;
            switch (strModelID)
            {
                case "Model1":
                    img = Resources.Model1;
                    break;
                case "Model2":
                    img = Resources.Model2;
                    break;
                case "Model3":
                    img = Resources.Model3;
                    break;
                case "Model4":
                    img = Resources.Model4;
                    break;
                case "Model5":
                    img = Resources.Model5;
                    break;
                case "Model6":
                    img = Resources.Model6;
                    break;
                case "Model7":
                    img = Resources.Model7;
                    break;
                case "Model8":
                    img = Resources.Model8;
                    break;
                case "Model9":
                    img = Resources.RePort;
                    break;
            }

            return img;
        }

        /// <summary>
        /// 还原快捷模型背景颜色
        /// </summary>
        /// <param name="CtrlParentObj"></param>
        public void ReductionModel(Control CtrlParentObj)
        {
            // Clears the highlight on each direct child except the one named myPanelMore. Children
            // with no controls of their own, such as empty slots, keep their current color.
            for (int i = 0; i < CtrlParentObj.Controls.Count; i++)
            {
                if (CtrlParentObj.Controls[i].Name != "myPanelMore" && CtrlParentObj.Controls[i].Controls.Count > 0)
                {
                    CtrlParentObj.Controls[i].BackColor = Color.Transparent;
                }
            }
        }

        /// <summary>
        /// Expects the sender's parent to be the panel and the panel's parent to be the row that
        /// holds every panel. Only MyLabel senders are wired up in this code.
        /// </summary>
        private void pict_ModelCtrl_Click(object sender, EventArgs e)
        {
            Control myPanelModel = null;
            if (sender is MyLabel)
            {
                MyLabel labModelCtrl = (MyLabel)sender;
                myPanelModel = labModelCtrl.Parent;
            }
            else if (sender is MyPictureBox)
            {
                MyPictureBox picModelCtrl = (MyPictureBox)sender;
                myPanelModel = picModelCtrl.Parent;
            }

            // Every sibling in the row is reset first. myPanelMore is always cleared, and other
            // panels are cleared only if they have children, matching ReductionModel.
            Control myPanelFootNav = myPanelModel.Parent;
            for (int i = 0; i < myPanelFootNav.Controls.Count; i++)
            {
                if (myPanelFootNav.Controls[i].Name != "myPanelMore")
                {
                    if (myPanelFootNav.Controls[i].Controls.Count > 0)
                    {
                        myPanelFootNav.Controls[i].BackColor = Color.Transparent;
                    }
                }
                else
                {
                    myPanelFootNav.Controls[i].BackColor = Color.Transparent;
                }
            }

            // Highlights only the clicked panel, then raises the event with the panel's Tag; the
            // string concatenation turns a null Tag into an empty string.
            myPanelModel.BackColor = Color.FromArgb(29, 117, 224);

            //WinModelClick一定要在初始化中赋值
            OnWinModelClick(myPanelModel.Tag + "");
        }
        #endregion


    }
}
