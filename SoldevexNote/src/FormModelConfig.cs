/*
 * Lets the user place application modules into a row of six slots (mypan_Model1 to mypan_Model6,
 * whose Tag holds "1" to "6") by dragging them from a pool or adding them, and keeps that layout
 * in a per-user ModelConfig.xml. Load fills the pool and replays the saved slot assignments
 * without writing anything back. Each mouse-down handler stores the dragged control in timer1.Tag,
 * swaps in a drag cursor and starts timer1, whose ticks record the last pointer position over the
 * slot area in MouseStopPoint. The matching mouse-up handler hit-tests that point against the
 * slots, moves controls, rewrites the XML through SettingModelNode and raises this form's events
 * so the owner can mirror the change. Removing a module sends it back to the pool and shifts every
 * later slot down by one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Soldevex.Note.SettingProperty;
using Soldevex.Win;

namespace Soldevex.Note
{
    public partial class FormModelConfig : MyForm
    {
        /// <summary>
        /// Read and rewritten by SettingModelNode: Root/UseredModelRoot holds one node per slot
        /// with ModelIndex, UserID and UserName attributes, and Root/OldModelRoot holds pool
        /// entries with UserID and UserName.
        /// </summary>
        string strConfigPath = WinSrv.BaseDirectory + "//Data//" + WinSrv.SessionUserID + "//ModelConfig.xml";

        /// <summary>
        /// These events report each layout change to the owner: a removal, a module landing in a
        /// slot during a drag (slot index, new ID and name), a placement made after Load, and a
        /// double click on a pool module.
        /// </summary>
        public delegate void DeleteModel(UseredModel UM);
        public event DeleteModel OnDeleteModel;
        public delegate void MoveModel(string strSelectIndex, string strNewUserID, string strNewUserName);
        public event MoveModel OnMoveModel;
        public delegate void AddModel(UseredModel UM);
        public event AddModel OnAddModel;
        public delegate void StartNoShowModel(string strModelID, string strModelName);
        public event StartNoShowModel OnStartNoShowModel;
        public delegate void WinClosed();
        public event WinClosed OnWinClosed;

        /// <summary>
        /// Every slot loop runs i from 1 to intShowCount - 1, so 7 covers exactly the six slot
        /// panels.
        /// </summary>
        private int intShowCount = 7;
        private ModelOperation MP = new ModelOperation();
        /// <summary>
        /// Stays (0,0) until a tick sees the pointer inside the slot area; every hit test uses
        /// strict comparisons, so (0,0) matches no slot and a release without movement drops
        /// nothing.
        /// </summary>
        Point MouseStopPoint = new Point(0, 0);

        public FormModelConfig()
        {
            InitializeComponent();
        }
        private void myPanelHead_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnFormMouseMove();
        }
        private void myButtonClose_Click(object sender, EventArgs e)
        {
            this.IsClosed = true;
            this.Close();
        }

        /// <summary>
        /// 设置模块值
        /// </summary>
        /// <param name="ModelID"></param>
        /// <param name="ModelName"></param>
        /// <param name="isUsered">正在使用</param>
        /// <param name="ModelIndex"></param>
        private void SettingModelNode(string ModelID, string ModelName, bool isUsered, string ModelIndex, bool isBottom)
        {
            XmlDocument MXD = new XmlDocument();
            MXD.Load(strConfigPath);
            // With isBottom set, the change is made among the slots; without it, a pool entry is
            // moved into a slot and isUsered is not read.
            if (isBottom)
            {
                // Overwrites the slot whose ModelIndex matches, with no check on what it held
                // before.
                if (isUsered)
                {
                    foreach (XmlNode XN in MXD.SelectSingleNode("Root").SelectSingleNode("UseredModelRoot").ChildNodes)
                    {
                        if (XN.Attributes["ModelIndex"].InnerText == ModelIndex)
                        {
                            XN.Attributes["UserID"].InnerText = ModelID;
                            XN.Attributes["UserName"].InnerText = ModelName;
                            break;
                        }
                    }
                }
                else
                {
                    // Moves the slot holding ModelID into slot ModelIndex. When both are the same
                    // node, its own values go to the pool and the slot ends up empty, which is how
                    // the last filled slot is cleared on removal.
                    foreach (XmlNode OldXN in MXD.SelectSingleNode("Root").SelectSingleNode("UseredModelRoot").ChildNodes)
                    {
                        if (OldXN.Attributes["UserID"].InnerText == ModelID)
                        {
                            foreach (XmlNode XN in MXD.SelectSingleNode("Root").SelectSingleNode("UseredModelRoot").ChildNodes)
                            {
                                if (XN.Attributes["ModelIndex"].InnerText == ModelIndex)
                                {
                                    // A module already in the target slot is not lost: it is
                                    // appended to the pool before being overwritten.
                                    if (XN.Attributes["UserID"].Value != string.Empty)
                                    {
                                        //旧模块添加
                                        XmlElement XE = MXD.CreateElement("Model");
                                        XE.SetAttribute("UserID", XN.Attributes["UserID"].Value);
                                        XE.SetAttribute("UserName", XN.Attributes["UserName"].Value);
                                        MXD.SelectSingleNode("Root").SelectSingleNode("OldModelRoot").AppendChild(XE);
                                    }

                                    // The values are read into locals before the target is
                                    // overwritten, so the move still works when source and target
                                    // are the same node.
                                    string TempUserID = OldXN.Attributes["UserID"].InnerText;
                                    string TempUserName = OldXN.Attributes["UserName"].InnerText;
                                    XN.Attributes["UserID"].InnerText = TempUserID;
                                    XN.Attributes["UserName"].InnerText = TempUserName;
                                    OldXN.Attributes["UserID"].InnerText = string.Empty;
                                    OldXN.Attributes["UserName"].InnerText = string.Empty;
                                    break;
                                }
                            }
                            break;
                        }
                    }
                }
            }
            else
            {
                // Finds the pool entry for ModelID, copies it into the slot and removes it from
                // the pool; if ModelID is not in the pool, the file is saved unchanged.
                foreach (XmlNode oldXN in MXD.SelectSingleNode("Root").SelectSingleNode("OldModelRoot").ChildNodes)
                {
                    if (oldXN.Attributes["UserID"].InnerText == ModelID)
                    {
                        foreach (XmlNode XN in MXD.SelectSingleNode("Root").SelectSingleNode("UseredModelRoot").ChildNodes)
                        {
                            if (XN.Attributes["ModelIndex"].InnerText == ModelIndex)
                            {
                                XN.Attributes["UserID"].InnerText = oldXN.Attributes["UserID"].InnerText;
                                XN.Attributes["UserName"].InnerText = oldXN.Attributes["UserName"].InnerText;
                                break;
                            }
                        }
                        oldXN.ParentNode.RemoveChild(oldXN);
                        break;
                    }
                }
            }
            MXD.Save(strConfigPath);
        }

        public bool IsClosed = false;
        bool bol_isLoadOver = false;
        /// <summary>
        /// Builds three groups in turn: pool modules from OldModelRoot into mypan_WinModel, keys of
        /// WinSrv.UserModelList not returned by GetNoNewModel into the hidden mypan_WinNewModel,
        /// then the saved slot assignments.
        /// </summary>
        private void FormModelConfig_Load(object sender, EventArgs e)
        {
            this.bol_isEllipse = true;
            IsClosed = false;

            //未使用的权限模块
            XmlDocument XD = MP.CreateXmlDocument();
            foreach (XmlNode XN in XD.SelectSingleNode("Root").SelectSingleNode("OldModelRoot").ChildNodes)
            {
                // The pool entry with UserID "Model8" is never shown.
                if (XN.Attributes["UserID"].Value != "Model8")
                {
                    // The last constructor argument is false when the ID is a key of
                    // WinSrv.UserModelList, and true otherwise.
                    bool isAdd = true;
                    if (WinSrv.UserModelList.ContainsKey(XN.Attributes["UserID"].Value))
                    {
                        isAdd = false;
                    }
                    NewSingleModel NSM = new NewSingleModel(MP.GetModelImage(XN.Attributes["UserID"].Value), XN.Attributes["UserID"].Value, XN.Attributes["UserName"].Value, isAdd);
                    NSM.Name = XN.Attributes["UserID"].InnerText;
                    NSM.Dock = System.Windows.Forms.DockStyle.Left;
                    NSM.OnWinMouseDown += new NewSingleModel.WinMouseDown(NSM_OnWinMouseDown);
                    NSM.OnWinMouseUp += new NewSingleModel.WinMouseUp(NSM_OnWinMouseUp);
                    NSM.OnAddModel += new NewSingleModel.AddModel(NSM_OnAddModel);
                    NSM.OnWinDoubleClick += new NewSingleModel.WinDoubleClick(NSM_OnWinDoubleClick);
                    NSM.Margin = new System.Windows.Forms.Padding(10, 0, 15, 0);
                    mypan_WinModel.Controls.Add(NSM);
                }
            }

            //新添加的模块
            List<string> list_oldModelNode = MP.GetNoNewModel(XD);
            // Every module created here is passed true as its last constructor argument.
            foreach (string Key in WinSrv.UserModelList.Keys)
            {
                if (!list_oldModelNode.Contains(Key))
                {
                    NewSingleModel NSM = new NewSingleModel(MP.GetModelImage(Key), Key, WinSrv.UserModelList[Key], true);
                    NSM.Name = Key;
                    NSM.Dock = System.Windows.Forms.DockStyle.Left;
                    NSM.OnWinMouseDown += new NewSingleModel.WinMouseDown(NSM_OnWinMouseDown);
                    NSM.OnWinMouseUp += new NewSingleModel.WinMouseUp(NSM_OnWinMouseUp);
                    NSM.OnAddModel += new NewSingleModel.AddModel(NSM_OnAddModel);
                    NSM.OnWinDoubleClick += new NewSingleModel.WinDoubleClick(NSM_OnWinDoubleClick);
                    NSM.Margin = new System.Windows.Forms.Padding(10, 0, 15, 0);
                    mypan_WinNewModel.Controls.Add(NSM);
                }
            }

            //用户使用模块
            foreach (XmlNode XN in XD.SelectSingleNode("Root").SelectSingleNode("UseredModelRoot").ChildNodes)
            {
                // Find(...)[0] throws when the file names a ModelIndex with no matching panel.
                Control UserModelBox = mypan_UserModelBox.Controls.Find("mypan_Model" + XN.Attributes["ModelIndex"].Value, false)[0];
                if (XN.Attributes["UserID"].Value != string.Empty)
                {
                    // bol_isLoadOver is still false here, so placing a saved module neither writes
                    // the XML back nor raises OnAddModel.
                    ModelDragDrop(MP.GetModelImage(XN.Attributes["UserID"].Value), XN.Attributes["UserID"].Value, XN.Attributes["UserName"].Value, UserModelBox);
                }
            }
            // From here on, every placement is saved and reported to the owner.
            bol_isLoadOver = true;
        }
        void NSM_OnWinDoubleClick(NewSingleModel NSM)
        {
            OnStartNoShowModel(NSM.strUserID, NSM.strUserName);
        }
        /// <summary>
        /// Each timer tick from now on (Interval 10 ms) updates MouseStopPoint until the mouse-up
        /// handler stops the timer.
        /// </summary>
        void NSM_OnWinMouseDown(NewSingleModel NSM, Point KeyPoint)
        {
            timer1.Tag = NSM;
            SetCursor(NSM.ImageModel, KeyPoint);
            timer1.Enabled = true;
        }
        void NSM_OnWinMouseUp()
        {
            // The slot under the pointer only decides whether a drop happens: the NewSingleModel
            // overload of ModelDragDrop puts the module into the lowest-numbered empty slot, so a
            // drop on empty slot 4 lands in slot 2 if slot 2 is empty.
            NewSingleModel NSM = timer1.Tag as NewSingleModel;
            for (int i = 1; i < intShowCount; i++)
            {
                Control UserModelBox = mypan_UserModelBox.Controls.Find("mypan_Model" + i, false)[0];
                // Occupied slots are skipped, so a drop onto a filled slot changes nothing.
                if (MouseStopPoint.X > UserModelBox.Location.X && MouseStopPoint.X < UserModelBox.Location.X + UserModelBox.Width)
                {
                    if (MouseStopPoint.Y > UserModelBox.Location.Y && MouseStopPoint.Y < UserModelBox.Location.Y + UserModelBox.Height)
                    {
                        if (UserModelBox.Controls.Count == 0)
                        {
                            ModelDragDrop(NSM, UserModelBox);
                            break;
                        }
                    }
                }
            }
            // Cleanup runs whether or not a drop happened, so the next drag starts from (0,0).
            this.Cursor = Cursors.Default;
            timer1.Enabled = false;
            MouseStopPoint = new Point(0, 0);
        }
        void NSM_OnAddModel(NewSingleModel NSM)
        {
            bool isAdd = false;
            // Adds to the first empty slot in order 1 to 6; when all six are filled, a
            // notification is shown and the layout stays as it was.
            for (int i = 1; i < intShowCount; i++)
            {
                Control UserModelBox = mypan_UserModelBox.Controls.Find("mypan_Model" + i, false)[0];
                if (UserModelBox.Controls.Count == 0)
                {
                    ModelDragDrop(NSM, UserModelBox);
                    isAdd = true;
                    break;
                }
            }
            if (!isAdd)
            {
                base.NotifyBoxShow("模块变更", "模块位置已满，请先移除再添加", false);
            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // The screen pointer position minus the form location and the 42-pixel header
                // gives roughly mypan_UserModelBox coordinates. Example: pointer at (500,700) with
                // the form at (100,300) gives (400,358), which falls inside slot 4 (x 377 to 440,
                // y 342 to 389).
                Point MouseControlPoint = new Point(System.Windows.Forms.Control.MousePosition.X - this.Location.X, System.Windows.Forms.Control.MousePosition.Y - this.Location.Y - myPanelHead.Height);
                // A point outside the box, or within 45 pixels of its right edge, leaves the
                // previous MouseStopPoint in place, so the last valid position wins.
                if (MouseControlPoint.X > 0 && MouseControlPoint.X < mypan_UserModelBox.Width - 45 && MouseControlPoint.Y > 0 && MouseControlPoint.Y < mypan_UserModelBox.Height)
                {
                    MouseStopPoint = MouseControlPoint;
                }
            }
            catch (Exception ex)
            {
                string s = ex.Message;
            }
        }

        /// <summary>
        /// 未使用模块拖进已使用模块
        /// </summary>
        /// <param name="NSM"></param>
        /// <param name="UserModelBox"></param>
        private void ModelDragDrop(NewSingleModel NSM, Control UserModelBox)
        {
            // The UserModelBox argument is not used; the module goes to the first empty slot, and
            // nothing happens when all six are full.
            for (int i = 1; i < intShowCount; i++)
            {
                Control UserModelBoxTemp = mypan_UserModelBox.Controls.Find("mypan_Model" + i, false)[0];
                if (UserModelBoxTemp.Controls.Count == 0)
                {
                    ModelDragDrop(NSM.ImageModel, NSM.strUserID, NSM.strUserName, UserModelBoxTemp);
                    // Removed from both pool panels because it could sit in either one.
                    mypan_WinModel.Controls.Remove(NSM);
                    mypan_WinNewModel.Controls.Remove(NSM);
                    break;
                }
            }
        }
        private void ModelDragDrop(Image Image_Model, string strModelID, string strModelname, Control UserModelBox)
        {
            // The slot's Tag becomes the module's strModelIndex, which the other handlers later
            // use to find the slot by name.
            UseredModel UM = new UseredModel(Image_Model, strModelID, strModelname, UserModelBox.Tag + "");
            UM.Margin = new System.Windows.Forms.Padding(0);
            UM.OnDeleteModel += new UseredModel.DeleteModel(UM_OnDeleteModel);
            UM.OnWinMouseDown += new UseredModel.WinMouseDown(UM_OnWinMouseDown);
            UM.OnWinMouseUp += new UseredModel.WinMouseUp(UM_OnWinMouseUp);
            UM.OnWinMouseMove += new UseredModel.WinMouseMove(UM_OnWinMouseMove);
            UM.OnWinMouseLeave += new UseredModel.WinMouseLeave(UM_OnWinMouseLeave);
            // Clears the placeholder image that marks an empty slot.
            UserModelBox.BackgroundImage = null;
            UserModelBox.Controls.Add(UM);
            if (bol_isLoadOver)
            {
                // This call runs first so that a pool entry is moved into the slot and removed
                // from the pool; the next call then writes the slot directly, which also covers
                // modules that were never in the pool.
                SettingModelNode(strModelID, strModelname, true, UserModelBox.Tag + "", false);
                SettingModelNode(strModelID, strModelname, true, UserModelBox.Tag + "", true);
                OnAddModel(UM);
            }
        }
        void UM_OnWinMouseLeave(string strUsername)
        {
            mylab_Modelname.Visible = false;
        }
        void UM_OnWinMouseMove(string strUsername, string strModelIndex)
        {
            // 389 is the bottom edge of the slot row (342 + 47), so the name appears just under
            // the hovered slot.
            mylab_Modelname.Location = new Point(mypan_UserModelBox.Controls.Find("mypan_Model" + strModelIndex, false)[0].Location.X, 389);
            mylab_Modelname.Visible = true;
            mylab_Modelname.Text = strUsername;
        }
        /// <summary>
        /// Puts the removed module back into mypan_WinModel, then shifts each later slot down by
        /// one. Example: slots 1 to 4 hold A, B, C, D and B is removed. At i=2, C moves to slot 2
        /// and the XML sends B to the pool. At i=3, D moves to slot 3. At i=4 and i=5 the slots
        /// only get the placeholder. At i=6 there is no slot 7.
        /// </summary>
        void UM_OnDeleteModel(UseredModel UM)
        {
            NewSingleModel NSM = new NewSingleModel(UM.ImageModel, UM.strUserID, UM.strUserName, false);
            NSM.Name = UM.strUserID;
            NSM.Dock = System.Windows.Forms.DockStyle.Left;
            NSM.OnWinMouseDown += new NewSingleModel.WinMouseDown(NSM_OnWinMouseDown);
            NSM.OnWinMouseUp += new NewSingleModel.WinMouseUp(NSM_OnWinMouseUp);
            NSM.OnAddModel += new NewSingleModel.AddModel(NSM_OnAddModel);
            NSM.OnWinDoubleClick += new NewSingleModel.WinDoubleClick(NSM_OnWinDoubleClick);
            NSM.Margin = new System.Windows.Forms.Padding(10, 0, 15, 0);
            mypan_WinModel.Controls.Add(NSM);
            int intSelectMouseIndex = int.Parse(UM.strModelIndex);
            for (int i = intSelectMouseIndex; i < intShowCount; i++)
            {
                Control OldCtrl = mypan_UserModelBox.Controls.Find("mypan_Model" + i, false)[0];
                // Slot 7 does not exist, so on the last pass NewCtrl is null and the slot is
                // simply emptied.
                Control NewCtrl = mypan_UserModelBox.Controls.Find("mypan_Model" + (i + 1), false).Length > 0 ? mypan_UserModelBox.Controls.Find("mypan_Model" + (i + 1), false)[0] : null;
                UseredModel OldUM = OldCtrl.Controls.Count > 0 ? OldCtrl.Controls[0] as UseredModel : null;
                UseredModel NewUM = NewCtrl != null && NewCtrl.Controls.Count > 0 ? NewCtrl.Controls[0] as UseredModel : null;
                MovingModelDelete(OldUM, OldCtrl, NewUM, NewCtrl);
                if (NewUM != null)
                {
                    // SettingModelNode looks up the module now being moved by its ID, and the
                    // first pass also pushes the removed module to the pool, because its slot is
                    // still filled in the file. The name argument is not read in this branch.
                    SettingModelNode(NewUM.strUserID, UM.strUserName, false, OldCtrl.Tag + "", true);
                }
                else
                {
                    // Clears the removed module's slot in the file only when nothing was shifted
                    // into it; once it has gone to the pool, no slot matches its ID and the file
                    // is saved unchanged.
                    SettingModelNode(UM.strUserID, UM.strUserName, false, UM.strModelIndex, true);
                }
            }
            OnDeleteModel(UM);
        }
        void UM_OnWinMouseUp()
        {
            // Tag stays null until the first drag; a release before any drag does nothing.
            if (timer1.Tag == null) return;
            bool isBacrViable = false;
            UseredModel TempTimerTag = timer1.Tag as UseredModel;
            for (int i = 1; i < intShowCount; i++)
            {
                Control MouseSelectedCtrl = mypan_UserModelBox.Controls.Find("mypan_Model" + i, false)[0];
                if (MouseStopPoint.X > MouseSelectedCtrl.Location.X && MouseStopPoint.X < MouseSelectedCtrl.Location.X + MouseSelectedCtrl.Width)
                {
                    if (MouseStopPoint.Y > MouseSelectedCtrl.Location.Y && MouseStopPoint.Y < MouseSelectedCtrl.Location.Y + MouseSelectedCtrl.Height)
                    {
                        // Only an occupied slot other than the dragged module's own slot counts as
                        // a target; an empty target or the source slot leads to the restore step
                        // below.
                        if (TempTimerTag.strModelIndex != MouseSelectedCtrl.Tag + "" && MouseSelectedCtrl.Controls.Count > 0)
                        {
                            UseredModel OwnUseredModel = MouseSelectedCtrl.Controls[0] as UseredModel;
                            // A slot holding the module with UserID "Model1" cannot be a drop
                            // target; the drag is undone.
                            if (OwnUseredModel.strUserID == "Model1")
                            {
                                break;
                            }
                            int intSelectMouseIndex = int.Parse(MouseSelectedCtrl.Tag + "");
                            int intDragFormIndex = int.Parse(TempTimerTag.strModelIndex);

                            // Modules between source and target move one step toward the source to
                            // fill the gap. Example: dragging from slot 5 to slot 2 fills slot 5
                            // from 4, then 4 from 3, then 3 from 2, and the dragged module goes
                            // into slot 2.
                            if (intSelectMouseIndex < intDragFormIndex)
                            {
                                // BottomModelMove clears slot y first; on the first pass that
                                // removes the hidden dragged module, which is put back into the
                                // target slot after the loop.
                                for (int y = intDragFormIndex; y > intSelectMouseIndex; y--)
                                {
                                    Control ResultSelectMouseCtrl = mypan_UserModelBox.Controls.Find("mypan_Model" + y, false)[0];//鼠标选中的ctrl
                                    Control ResultOwnRecordCtrl = mypan_UserModelBox.Controls.Find("mypan_Model" + (y - 1), false)[0];
                                    UseredModel ResultOwnUseredModel = ResultOwnRecordCtrl.Controls[0] as UseredModel;
                                    OnMoveModel(y + "", ResultOwnUseredModel.strUserID, ResultOwnUseredModel.strUserName);
                                    BottomModelMove(ResultSelectMouseCtrl, ResultOwnUseredModel);
                                    SettingModelNode(ResultOwnUseredModel.strUserID, ResultOwnUseredModel.strUserName, true, ResultSelectMouseCtrl.Tag + "", true);
                                }
                            }
                            else
                            {
                                // Mirror case, target to the right: slot j takes the module from
                                // j+1, from the source slot up to target - 1.
                                for (int j = intDragFormIndex; j < intSelectMouseIndex; j++)
                                {
                                    Control ResultSelectMouseCtrl = mypan_UserModelBox.Controls.Find("mypan_Model" + j, false)[0];//鼠标选中的ctrl
                                    Control ResultOwnRecordCtrl = mypan_UserModelBox.Controls.Find("mypan_Model" + (j + 1), false)[0];
                                    UseredModel ResultOwnUseredModel = ResultOwnRecordCtrl.Controls[0] as UseredModel;
                                    OnMoveModel(j + "", ResultOwnUseredModel.strUserID, ResultOwnUseredModel.strUserName);
                                    BottomModelMove(ResultSelectMouseCtrl, ResultOwnUseredModel);
                                    SettingModelNode(ResultOwnUseredModel.strUserID, ResultOwnUseredModel.strUserName, true, ResultSelectMouseCtrl.Tag + "", true);
                                }
                            }
                            // Marks the drop as done, so the restore step below is skipped.
                            isBacrViable = true;
                            OnMoveModel(MouseSelectedCtrl.Tag + "", TempTimerTag.strUserID, TempTimerTag.strUserName);
                            BottomModelMove(MouseSelectedCtrl, TempTimerTag);
                            SettingModelNode(TempTimerTag.strUserID, TempTimerTag.strUserName, true, MouseSelectedCtrl.Tag + "", true);
                            break;
                        }
                    }
                }
            }
            // An aborted drag shows the module again in its old slot and clears the placeholder
            // set at mouse down.
            if (!isBacrViable)
            {
                (timer1.Tag as UseredModel).Visible = true;
                (timer1.Tag as UseredModel).Parent.BackgroundImage = null;
            }
            this.Cursor = Cursors.Default;
            timer1.Enabled = false;
            MouseStopPoint = new Point(0, 0);
        }
        void UM_OnWinMouseDown(UseredModel UM, Point KeyPoint)
        {
            timer1.Tag = UM;
            // The source slot shows the empty-slot placeholder while its module is hidden during
            // the drag.
            mypan_UserModelBox.Controls.Find("mypan_Model" + UM.strModelIndex, false)[0].BackgroundImage = Soldevex.Note.Properties.Resources.ModelAdd;
            SetCursor(UM.ImageModel, KeyPoint);
            UM.Visible = false;
            timer1.Enabled = true;
        }

        //移动时的设置
        private void MovingModelDelete(UseredModel OldUM, Control OldCtrl, UseredModel NewUM, Control NewCtrl)
        {
            // Removing OldUM is enough; the module is then moved into the slot or the slot keeps
            // only the placeholder.
            OldCtrl.Controls.Clear();
            if (NewUM != null)
            {
                NewCtrl.Controls.Clear();
                // The slot the module came from is marked empty; if a later pass moves a module
                // into it, that pass clears the image again.
                NewCtrl.BackgroundImage = Soldevex.Note.Properties.Resources.ModelAdd;
                NewUM.strModelIndex = OldCtrl.Tag + "";
                OldCtrl.BackgroundImage = null;
                OldCtrl.Controls.Add(NewUM);

            }
            else
            {
                OldCtrl.BackgroundImage = Soldevex.Note.Properties.Resources.ModelAdd;
            }
        }

        //移动时的设置
        private void BottomModelMove(Control SelectedCtrl, UseredModel NewUM)
        {
            // Any module already in the slot is removed; adding NewUM here also takes it out of
            // its previous slot.
            SelectedCtrl.Controls.Clear();
            SelectedCtrl.BackgroundImage = null;
            // Needed for the dragged module, which UM_OnWinMouseDown hid.
            NewUM.Visible = true;
            NewUM.strModelIndex = SelectedCtrl.Tag + "";
            SelectedCtrl.Controls.Add(NewUM);
        }

        private void SetCursor(Image cursor, Point hotPoint)
        {
            // Builds a transparent bitmap where the image is drawn so the pressed point always
            // lands at (width, height). Example: a 60x40 image pressed at (20,10) gives a 100x70
            // bitmap with the image at (40,30), so the pressed point sits at (60,40).
            Bitmap CursorImg = new Bitmap(cursor.Width * 2 - hotPoint.X, cursor.Height * 2 - hotPoint.Y);
            Graphics CursourGp = Graphics.FromImage(CursorImg);
            CursourGp.Clear(Color.FromArgb(0, 0, 0, 0));
            CursourGp.DrawImage(cursor, cursor.Width - hotPoint.X, cursor.Height - hotPoint.Y, cursor.Width, cursor.Height);
            // The icon handle is created before the Graphics and Bitmap are disposed, so the
            // cursor stays valid after they are gone.
            this.Cursor = new Cursor(CursorImg.GetHicon());
            CursourGp.Dispose();
            CursorImg.Dispose();
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnFormMouseMove();
        }
    }
}
