/*
 * Provides a customer-address control: a three-level province, city and district picker built from
 * menu items, plus a free-text detail box. Region rows come from WinSrv.AreaMsg as a JArray with
 * PARENT_ID, REGION_ID, REGION_CODE and REGION_NAME. Top-level rows (PARENT_ID 0) fill the
 * province menu at construction, and each level's TextChanged handler refills the next level's
 * drop-down from the rows whose PARENT_ID equals the chosen ID. Each selection is stored in the
 * menu item's Tag as a string[] {id, code, name, parentId}, and Tag must be set before Text
 * because changing Text is what triggers the cascade. strArea and SetAera drive the same handlers
 * from code.
 */
using Soldevex.Win;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Soldevex.Note
{
    /// <summary>
    /// 地址选择控件
    /// </summary>
    public class CustAddr : MyControl
    {
        /// <summary>
        /// 设计器变量
        /// </summary>
        private IContainer components = null;
        private LinkLabel linkLabel1;
        private MyPanel myPanel32;
        private MyPanel myPanel24;
        private MenuStrip menuStrip1;
        /// <summary>
        /// tsm01, tsm02 and tsm03 hold province, city and district; a null Tag means nothing is
        /// chosen at that level, and the Text then shows a dashed placeholder.
        /// </summary>
        private ToolStripMenuItem tsm01;
        private ToolStripMenuItem tsm02;
        private ToolStripMenuItem tsm03;
        private MyTextBox myTextBox1;

        /// <summary>
        /// Region rows shared by every cascade handler, which iterate it directly; CreatCityMsg and
        /// SetAera reload it from WinSrv.AreaMsg.
        /// </summary>
        public JArray ja = null;
        IForm _iForm;
        /// <summary>
        /// 地址控件
        /// </summary>
        public CustAddr()
        {
            InitializeComponent();

            this.myTextBox1.LostFocus += new EventHandler(myTextBox1_LostFocus);

            // Fills only the province menu; the city and district menus stay empty until a
            // province is chosen.
            CreatCityMsg();
        }

        #region  控件方法
        void myTextBox1_LostFocus(object sender, EventArgs e)
        {
            // Leaving the detail box raises OnSubmited, just as a region selection does.
            base.OnSubmited();
        }

        private void tsm01_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            //点击省份
            this.tsm01.Tag = e.ClickedItem.Tag;
            // Tag is assigned before Text on purpose: setting Text raises tsm01_TextChanged, which
            // reads Tag to build the city list, so the reverse order would load cities for the
            // previous province.
            this.tsm01.Text = e.ClickedItem.Text;
        }

        private void tsm02_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            //点击城市
            this.tsm02.Tag = e.ClickedItem.Tag;
            this.tsm02.Text = e.ClickedItem.Text;
        }

        private void tsm03_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            //点击区
            this.tsm03.Tag = e.ClickedItem.Tag;
            this.tsm03.Text = e.ClickedItem.Text;
        }

        private void tsm01_TextChanged(object sender, EventArgs e)
        {
            //选择省份后，赋值地区ID，读取下级
            if (this.tsm01.Tag == null)
            {
                WinSrv.AeraId = "";
            }
            else
            {
                // Tag[0] is the REGION_ID; WinSrv.AeraId follows the deepest level just chosen and
                // is cleared when no province is selected.
                WinSrv.AeraId = ((string[])this.tsm01.Tag)[0];
            }
            this.tsm02.DropDownItems.Clear();
            this.tsm02.Tag = null;
            // Resetting the city text raises tsm02_TextChanged, which, with the now-null Tag,
            // clears the district menu, so one province change resets both lower levels.
            this.tsm02.Text = "---市---";

            base.OnSubmited();
            if (this.tsm01.Tag != null)
            {
                //读取城市列表
                string[] ss = (string[])this.tsm01.Tag;
                string sparent = ss[0];     //上级ID
                foreach (JToken jo in this.ja)
                {
                    // IDs are compared as strings after an int round trip, e.g. PARENT_ID "11"
                    // becomes 11 and then "11" again, matching a Tag ID that was built the same
                    // way; a non-numeric value makes Convert.ToInt32 throw FormatException.
                    int tmp_parent_id = Convert.ToInt32(jo["PARENT_ID"].ToString());
                    if (tmp_parent_id.ToString() == sparent)
                    {
                        int tmp_region_id = Convert.ToInt32(jo["REGION_ID"].ToString());
                        string tmp_region_code = jo["REGION_CODE"].ToString();
                        string tmp_region_name = jo["REGION_NAME"].ToString();
                        ToolStripMenuItem mii1 = new ToolStripMenuItem();
                        mii1.Text = tmp_region_name;
                        mii1.Tag = new string[] { tmp_region_id.ToString(), tmp_region_code, tmp_region_name, tmp_parent_id.ToString() };
                        this.tsm02.DropDownItems.Add(mii1);
                    }
                }

            }
            if (this._iForm!=null)
            {
                this._iForm.AppIsEditing = true;
            }
        }

        /// <summary>
        /// 生成地区省市级别
        /// </summary>
        private void CreatCityMsg()
        {
            // With Tag null, any TextChanged raised here only clears the city level and never
            // reads ja, which is still null on first construction.
            this.tsm01.Tag = null;
            this.tsm01.Text = "---省---";
            this.tsm01.DropDownItems.Clear();

            //加载地区程序
            ja = WinSrv.AreaMsg;
            foreach (JToken jo in this.ja)
            {
                int tmp_parent_id = Convert.ToInt32(jo["PARENT_ID"].ToString());
                // PARENT_ID 0 marks a top-level province row.
                if (tmp_parent_id == 0)
                {
                    int tmp_region_id = Convert.ToInt32(jo["REGION_ID"].ToString());
                    string tmp_region_code = jo["REGION_CODE"].ToString();
                    string tmp_region_name = jo["REGION_NAME"].ToString();
                    ToolStripMenuItem mii1 = new ToolStripMenuItem();
                    mii1.Text = tmp_region_name;
                    mii1.Tag = new string[] { tmp_region_id.ToString(), tmp_region_code, tmp_region_name, tmp_parent_id.ToString() };
                    this.tsm01.DropDownItems.Add(mii1);
                }
            }
        }

        #endregion

        #region  属性区

        /// <summary>
        /// 获取或设置客户所在地区（省-市-区编号）
        /// </summary>
        public string strArea
        {
            get
            {
                // Joins each Tag[0] with dashes; e.g. IDs 11, 1101 and 110105 give
                // "11-1101-110105", while a province alone gives "11-" with a trailing dash.
                string st1 = this.tsm01.Tag == null ? "" : ((string[])this.tsm01.Tag)[0] + "-";
                string st2 = this.tsm02.Tag == null ? "" : ((string[])this.tsm02.Tag)[0] + "-";
                string st3 = this.tsm03.Tag == null ? "" : ((string[])this.tsm03.Tag)[0];
                return st1 + st2 + st3;
            }
            set
            {
                //选择省-市-区
                string[] ss = value.Trim() == "" ? new string[0] : value.Split('-');
                if (ss.Length > 0 && ss[0].Trim() != "")
                {
                    for (int i = 0; i < this.tsm01.DropDownItems.Count; i++)
                    {
                        if (((string[])this.tsm01.DropDownItems[i].Tag)[0] == ss[0])
                        {
                            this.tsm01.Tag = this.tsm01.DropDownItems[i].Tag;
                            // Setting Text here runs tsm01_TextChanged before the loop exits, and
                            // that handler fills the city menu the next loop searches; an ID with
                            // no match leaves the province as it was, and the city search then
                            // runs over the old list.
                            this.tsm01.Text = this.tsm01.DropDownItems[i].Text;
                            break;
                        }
                    }

                    if (ss.Length > 1 && ss[1].Trim() != "")
                    {
                        for (int i = 0; i < this.tsm02.DropDownItems.Count; i++)
                        {
                            if (((string[])this.tsm02.DropDownItems[i].Tag)[0] == ss[1])
                            {
                                this.tsm02.Tag = this.tsm02.DropDownItems[i].Tag;
                                this.tsm02.Text = this.tsm02.DropDownItems[i].Text;
                                break;
                            }
                        }
                        // Same pattern for districts, which exist only once the city Text change
                        // above has filled tsm03's menu.
                        if (ss.Length > 2 && ss[2].Trim() != "")
                        {
                            for (int i = 0; i < this.tsm03.DropDownItems.Count; i++)
                            {
                                if (((string[])this.tsm03.DropDownItems[i].Tag)[0] == ss[2])
                                {
                                    this.tsm03.Tag = this.tsm03.DropDownItems[i].Tag;
                                    this.tsm03.Text = this.tsm03.DropDownItems[i].Text;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 获取或设置客户联系地址
        /// </summary>
        public string strAddr
        {
            get
            {
                // Placeholder text counts as empty, so an untouched box reads as "".
                if (this.myTextBox1.Text.Trim() == this.myTextBox1.InsideTextTip)
                {
                    return "";
                }
                else
                {
                    return this.myTextBox1.Text.Trim();
                }
            }
            set
            {
                this.myTextBox1.Text = value;
            }
        }

        private void tsm02_TextChanged(object sender, EventArgs e)
        {
            //选择市之后，赋值地区ID，读取下级
            if (tsm02.Tag != null)
            {
                // Unlike the province handler, a null city Tag leaves WinSrv.AeraId at the
                // province ID set just before rather than clearing it.
                WinSrv.AeraId = ((string[])this.tsm02.Tag)[0];
            }

            this.tsm03.Tag = null;
            // Resetting the district raises tsm03_TextChanged, which does nothing while its Tag is
            // null.
            this.tsm03.Text = "---区---";
            this.tsm03.DropDownItems.Clear();

            base.OnSubmited();
            if (this.tsm02.Tag != null)
            {
                //读取区列表
                string[] ss = (string[])this.tsm02.Tag;
                string sparent = ss[0];     //上级ID
                foreach (JToken jo in this.ja)
                {
                    int tmp_parent_id = Convert.ToInt32(jo["PARENT_ID"].ToString());
                    if (tmp_parent_id.ToString() == sparent)
                    {
                        int tmp_region_id = Convert.ToInt32(jo["REGION_ID"].ToString());
                        string tmp_region_code = jo["REGION_CODE"].ToString();
                        string tmp_region_name = jo["REGION_NAME"].ToString();
                        ToolStripMenuItem mii1 = new ToolStripMenuItem();
                        mii1.Text = tmp_region_name;
                        mii1.Tag = new string[] { tmp_region_id.ToString(), tmp_region_code, tmp_region_name, tmp_parent_id.ToString() };
                        this.tsm03.DropDownItems.Add(mii1);
                    }
                }
            }
        }

        private void tsm03_TextChanged(object sender, EventArgs e)
        {
            // Only a real district selection updates AeraId and raises OnSubmited; the placeholder
            // reset from the city handler does not.
            if (tsm03.Tag != null)
            {
                WinSrv.AeraId = ((string[])this.tsm03.Tag)[0];
                base.OnSubmited();
            }
        }

        private void linkLabel1_Click(object sender, EventArgs e)
        {
            // FormAera is shown modeless, and the chosen region arrives later through its Submited
            // event.
            FormAera far = new FormAera();
            far.Submited += new EventHandler(far_Submited);
            far.Show();
        }

        void far_Submited(object sender, EventArgs e)
        {
            FormAera far = sender as FormAera;
            // Only a positive result is applied; objRst's first element is a region ID, which
            // SetAera resolves at whichever of the three levels it belongs to.
            if (far.FormReasult)
            {
                string[] st = (string[])far.objRst;
                this.SetAera(st[0]);
            }
        }

        /// <summary>
        /// 设置表单文本模式
        /// </summary>
        public bool ReadOnly
        {
            get { return this.myTextBox1.ReadOnly; }
            set
            {
                this.myTextBox1.ReadOnly = value;
                // BackColor is forced to white so a read-only box keeps the same look instead of
                // the grey read-only default.
                this.myTextBox1.BackColor = Color.White;
                // Read-only also disables the region menus and the search link, so the region
                // cannot be re-picked either.
                this.myPanel32.Enabled = this.linkLabel1.Enabled = !value;
            }
        }

        /// <summary>
        /// 设置地区
        /// </summary>
        private void SetAera(string strid)
        {
            // Province is cleared first, so an ID that is never found leaves no province chosen.
            this.tsm01.Tag = null;
            this.tsm01.Text = "---省---";

            //加载地区
            ja = WinSrv.AreaMsg;
            string st_p = "", st_p_name = "";
            string[] s_p = new string[] { };
            string st_c = "", st_c_name = "";
            string[] s_c = new string[] { };

            // The scan relies on row order: each province row must come before its cities and each
            // city before its districts, because st_p and st_c remember only the latest province
            // and city. Example: rows {1, parent 0, code 110000}, {2, parent 1, code 110100}, {3,
            // parent 2, code 110101} with strid "3" set st_p=1, then st_c=2, then match the
            // district and fill all three levels.
            foreach (JToken jo in ja)
            {
                if (jo["PARENT_ID"].ToString() == "0")
                {
                    //省级
                    st_p = jo["REGION_ID"].ToString();
                    st_p_name = jo["REGION_NAME"].ToString();
                    s_p = new string[] { jo["REGION_ID"].ToString(), jo["REGION_CODE"].ToString(), jo["REGION_NAME"].ToString(), jo["PARENT_ID"].ToString() };
                    if (jo["REGION_ID"].ToString() == strid)
                    {
                        this.tsm01.Tag = s_p;
                        this.tsm01.Text = st_p_name;
                        break;
                    }
                }
                else if (jo["PARENT_ID"].ToString() == st_p)
                {
                    //市级
                    if (jo["REGION_CODE"].ToString().EndsWith("00"))
                    {
                        st_c_name = jo["REGION_NAME"].ToString();
                        st_c = jo["REGION_ID"].ToString();
                        s_c = new string[] { jo["REGION_ID"].ToString(), jo["REGION_CODE"].ToString(), jo["REGION_NAME"].ToString(), jo["PARENT_ID"].ToString() };
                        if (jo["REGION_ID"].ToString() == strid)
                        {
                            // Province is set before city because each Text change rebuilds the
                            // next menu and resets that level; the reverse order would wipe the
                            // city just set.
                            this.tsm01.Tag = s_p;
                            this.tsm01.Text = st_p_name;

                            this.tsm02.Tag = s_c;
                            this.tsm02.Text = st_c_name;
                            break;
                        }
                    }
                }
                else if (jo["PARENT_ID"].ToString() == st_c)
                {
                    //区级
                    if (jo["REGION_ID"].ToString() == strid)
                    {
                        this.tsm01.Tag = s_p;
                        this.tsm01.Text = st_p_name;

                        this.tsm02.Tag = s_c;
                        this.tsm02.Text = st_c_name;

                        // District Tag is built inline since no district array is kept; setting
                        // its Text then raises tsm03_TextChanged, which updates AeraId and raises
                        // OnSubmited.
                        this.tsm03.Tag = new string[] { jo["REGION_ID"].ToString(), jo["REGION_CODE"].ToString(), jo["REGION_NAME"].ToString(), jo["PARENT_ID"].ToString() };
                        this.tsm03.Text = jo["REGION_NAME"].ToString();
                        break;
                    }
                }
            }
        }


        #endregion

        #region 代码类

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are released here; the base call disposes the child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.myPanel32 = new Soldevex.Win.MyPanel();
            this.myPanel24 = new Soldevex.Win.MyPanel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsm01 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm02 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm03 = new System.Windows.Forms.ToolStripMenuItem();
            this.myTextBox1 = new Soldevex.Win.MyTextBox();
            this.myPanel32.SuspendLayout();
            this.myPanel24.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // linkLabel1
            // 
            this.linkLabel1.ActiveLinkColor = System.Drawing.Color.Black;
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.linkLabel1.Location = new System.Drawing.Point(356, 9);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(29, 12);
            this.linkLabel1.TabIndex = 371;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "检索";
            this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);
            // 
            // myPanel32
            // 
            this.myPanel32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel32.BorderColor = System.Drawing.Color.White;
            this.myPanel32.Controls.Add(this.myPanel24);
            this.myPanel32.Location = new System.Drawing.Point(0, 1);
            this.myPanel32.MouseDownImage = null;
            this.myPanel32.MouseEnterImage = null;
            this.myPanel32.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel32.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel32.Name = "myPanel32";
            this.myPanel32.Size = new System.Drawing.Size(349, 28);
            this.myPanel32.TabIndex = 370;
            this.myPanel32.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel24
            // 
            this.myPanel24.AutoSize = true;
            this.myPanel24.BorderColor = System.Drawing.Color.White;
            this.myPanel24.Controls.Add(this.menuStrip1);
            this.myPanel24.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel24.Location = new System.Drawing.Point(0, 0);
            this.myPanel24.MouseDownImage = null;
            this.myPanel24.MouseEnterImage = null;
            this.myPanel24.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel24.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel24.Name = "myPanel24";
            this.myPanel24.Size = new System.Drawing.Size(262, 28);
            this.myPanel24.TabIndex = 367;
            this.myPanel24.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm01,
            this.tsm02,
            this.tsm03});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.menuStrip1.Size = new System.Drawing.Size(262, 28);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsm01
            // 
            this.tsm01.BackColor = System.Drawing.Color.White;
            this.tsm01.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.tsm01.Name = "tsm01";
            this.tsm01.Padding = new System.Windows.Forms.Padding(0);
            this.tsm01.Size = new System.Drawing.Size(54, 26);
            this.tsm01.Text = "---省---";
            this.tsm01.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsm01_DropDownItemClicked);
            this.tsm01.TextChanged += new System.EventHandler(this.tsm01_TextChanged);
            // 
            // tsm02
            // 
            this.tsm02.BackColor = System.Drawing.Color.White;
            this.tsm02.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.tsm02.Name = "tsm02";
            this.tsm02.Padding = new System.Windows.Forms.Padding(0);
            this.tsm02.Size = new System.Drawing.Size(54, 26);
            this.tsm02.Text = "---市---";
            this.tsm02.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsm02_DropDownItemClicked);
            this.tsm02.TextChanged += new System.EventHandler(this.tsm02_TextChanged);
            // 
            // tsm03
            // 
            this.tsm03.BackColor = System.Drawing.Color.White;
            this.tsm03.Margin = new System.Windows.Forms.Padding(1, 0, -1, 0);
            this.tsm03.Name = "tsm03";
            this.tsm03.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.tsm03.Size = new System.Drawing.Size(58, 26);
            this.tsm03.Text = "---区---";
            this.tsm03.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsm03_DropDownItemClicked);
            this.tsm03.TextChanged += new System.EventHandler(this.tsm03_TextChanged);
            // 
            // myTextBox1
            // 
            this.myTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myTextBox1.InsideTextTip = "客户详细地址";
            this.myTextBox1.Location = new System.Drawing.Point(0, 35);
            this.myTextBox1.MaxLength = 100;
            this.myTextBox1.Multiline = true;
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.myTextBox1.Size = new System.Drawing.Size(388, 43);
            this.myTextBox1.TabIndex = 372;
            // 
            // CustAddr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.myTextBox1);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.myPanel32);
            this.Name = "CustAddr";
            this.Size = new System.Drawing.Size(388, 84);
            this.myPanel32.ResumeLayout(false);
            this.myPanel32.PerformLayout();
            this.myPanel24.ResumeLayout(false);
            this.myPanel24.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        #endregion
    }
}
