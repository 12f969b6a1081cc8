using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;
namespace Soldevex.Note
{
    partial class FormProperty2
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProperty2));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.myPanelBottom = new Soldevex.Win.MyPanel();
            this.myLinkLabel1 = new Soldevex.Win.MyLinkLabel();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.bOk = new Soldevex.Win.MyButton();
            this.bCancel = new Soldevex.Win.MyButton();
            this.mpleftbottom = new Soldevex.Win.MyPanel();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.mytreeCust = new Soldevex.Win.MyTreeView();
            this.mytreeNote = new Soldevex.Win.MyTreeView();
            this.mplefh = new Soldevex.Win.MyPanel();
            this.myTab2 = new Soldevex.Win.MyButton();
            this.myTab1 = new Soldevex.Win.MyButton();
            this.mprightbuttom = new Soldevex.Win.MyPanel();
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myButton1 = new Soldevex.Win.MyButton();
            this.myPictureBox2 = new Soldevex.Win.MyPictureBox();
            this.dgvItem = new Soldevex.Win.MyDataGridView();
            this.itemuser_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemown_open = new Soldevex.Win.MyDataGridViewComboBoxColumn();
            this.itemown_new = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.itemown_edit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.itemown_move = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.itemown_delete = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.itemown_share = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.itemown_admin = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.itemown_audit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.delUser = new System.Windows.Forms.DataGridViewImageColumn();
            this.myPanelHead = new Soldevex.Win.MyPanel();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.myPanelBottom.SuspendLayout();
            this.mpleftbottom.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.mplefh.SuspendLayout();
            this.mprightbuttom.SuspendLayout();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
            this.myPanelHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Hao066.png");
            this.imageList1.Images.SetKeyName(1, "Hao110.png");
            // 
            // myPanelBottom
            // 
            this.myPanelBottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myPanelBottom.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myPanelBottom.Controls.Add(this.myLinkLabel1);
            this.myPanelBottom.Controls.Add(this.myLabel2);
            this.myPanelBottom.Controls.Add(this.bOk);
            this.myPanelBottom.Controls.Add(this.bCancel);
            this.myPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanelBottom.Location = new System.Drawing.Point(0, 437);
            this.myPanelBottom.MouseDownImage = null;
            this.myPanelBottom.MouseEnterImage = null;
            this.myPanelBottom.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBottom.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBottom.Name = "myPanelBottom";
            this.myPanelBottom.Size = new System.Drawing.Size(896, 49);
            this.myPanelBottom.TabIndex = 144;
            this.myPanelBottom.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLinkLabel1
            // 
            this.myLinkLabel1.ActiveLinkColor = System.Drawing.Color.Red;
            this.myLinkLabel1.AutoSize = true;
            this.myLinkLabel1.CanReadOnly = true;
            this.myLinkLabel1.DefaultLinkData = "http://www.vendor.example/member.html";
            this.myLinkLabel1.Location = new System.Drawing.Point(288, 18);
            this.myLinkLabel1.Name = "myLinkLabel1";
            this.myLinkLabel1.Size = new System.Drawing.Size(113, 12);
            this.myLinkLabel1.TabIndex = 139;
            this.myLinkLabel1.TabStop = true;
            this.myLinkLabel1.Text = "[立即升级到企业版]";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel2.ForeColor = System.Drawing.Color.Black;
            this.myLabel2.Location = new System.Drawing.Point(20, 17);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(275, 12);
            this.myLabel2.TabIndex = 138;
            this.myLabel2.Text = "免基础版为默认权限,企业版VIP用户可自定义权限.";
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.bOk.BackColor = System.Drawing.Color.White;
            this.bOk.CanReadOnly = true;
            this.bOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.bOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOk.ForeColor = System.Drawing.Color.Black;
            this.bOk.Location = new System.Drawing.Point(721, 16);
            this.bOk.MouseDownImage = null;
            this.bOk.MouseEnterImage = null;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 136;
            this.bOk.Text = "确认";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = false;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.bCancel.BackColor = System.Drawing.Color.White;
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.ForeColor = System.Drawing.Color.Black;
            this.bCancel.Location = new System.Drawing.Point(802, 16);
            this.bCancel.MouseDownImage = null;
            this.bCancel.MouseEnterImage = null;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 137;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = false;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // mpleftbottom
            // 
            this.mpleftbottom.BackColor = System.Drawing.Color.Transparent;
            this.mpleftbottom.BorderColor = System.Drawing.Color.Transparent;
            this.mpleftbottom.Controls.Add(this.myPanel4);
            this.mpleftbottom.Controls.Add(this.myPanelHead);
            this.mpleftbottom.Controls.Add(this.myPanelBottom);
            this.mpleftbottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mpleftbottom.Location = new System.Drawing.Point(2, 1);
            this.mpleftbottom.MouseDownImage = null;
            this.mpleftbottom.MouseEnterImage = null;
            this.mpleftbottom.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mpleftbottom.MouseOnColor = System.Drawing.Color.Transparent;
            this.mpleftbottom.Name = "mpleftbottom";
            this.mpleftbottom.Size = new System.Drawing.Size(896, 486);
            this.mpleftbottom.TabIndex = 143;
            this.mpleftbottom.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel4
            // 
            this.myPanel4.BorderColor = System.Drawing.Color.White;
            this.myPanel4.Controls.Add(this.splitContainer1);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel4.Location = new System.Drawing.Point(0, 34);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new System.Drawing.Size(896, 403);
            this.myPanel4.TabIndex = 147;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(177)))), ((int)(((byte)(238)))));
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Panel1.Controls.Add(this.myPanel5);
            this.splitContainer1.Panel1.Controls.Add(this.mplefh);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Panel2.Controls.Add(this.mprightbuttom);
            this.splitContainer1.Size = new System.Drawing.Size(896, 403);
            this.splitContainer1.SplitterDistance = 218;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 145;
            // 
            // myPanel5
            // 
            this.myPanel5.BorderColor = System.Drawing.Color.White;
            this.myPanel5.Controls.Add(this.myPanel2);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel5.Location = new System.Drawing.Point(0, 45);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel5.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new System.Drawing.Size(218, 358);
            this.myPanel5.TabIndex = 159;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myPanel2.Controls.Add(this.mytreeCust);
            this.myPanel2.Controls.Add(this.mytreeNote);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(218, 358);
            this.myPanel2.TabIndex = 157;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mytreeCust
            // 
            this.mytreeCust.BackColor = System.Drawing.Color.White;
            this.mytreeCust.BindSource = null;
            this.mytreeCust.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mytreeCust.CanReadOnly = true;
            this.mytreeCust.FullRowSelect = true;
            this.mytreeCust.HideSelection = false;
            this.mytreeCust.HotTracking = true;
            this.mytreeCust.ImageIndex = 1;
            this.mytreeCust.ImageList = this.imageList1;
            this.mytreeCust.ItemHeight = 23;
            this.mytreeCust.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.mytreeCust.Location = new System.Drawing.Point(10, 118);
            this.mytreeCust.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.mytreeCust.Name = "mytreeCust";
            this.mytreeCust.SelectedImageIndex = 1;
            this.mytreeCust.ShowLines = false;
            this.mytreeCust.Size = new System.Drawing.Size(121, 97);
            this.mytreeCust.TabIndex = 1;
            this.mytreeCust.Visible = false;
            this.mytreeCust.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.mytreeCust_BeforeSelect);
            this.mytreeCust.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.mytreeCust_AfterSelect);
            // 
            // mytreeNote
            // 
            this.mytreeNote.BackColor = System.Drawing.Color.White;
            this.mytreeNote.BindSource = null;
            this.mytreeNote.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mytreeNote.CanReadOnly = true;
            this.mytreeNote.FullRowSelect = true;
            this.mytreeNote.HideSelection = false;
            this.mytreeNote.HotTracking = true;
            this.mytreeNote.ImageIndex = 0;
            this.mytreeNote.ImageList = this.imageList1;
            this.mytreeNote.ItemHeight = 23;
            this.mytreeNote.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.mytreeNote.Location = new System.Drawing.Point(11, 6);
            this.mytreeNote.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.mytreeNote.Name = "mytreeNote";
            this.mytreeNote.SelectedImageIndex = 0;
            this.mytreeNote.ShowLines = false;
            this.mytreeNote.Size = new System.Drawing.Size(121, 97);
            this.mytreeNote.TabIndex = 0;
            this.mytreeNote.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.mytreeNote_BeforeSelect);
            this.mytreeNote.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.mytreeNote_AfterSelect);
            // 
            // mplefh
            // 
            this.mplefh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.mplefh.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.mplefh.Controls.Add(this.myTab2);
            this.mplefh.Controls.Add(this.myTab1);
            this.mplefh.Dock = System.Windows.Forms.DockStyle.Top;
            this.mplefh.Location = new System.Drawing.Point(0, 0);
            this.mplefh.MouseDownImage = null;
            this.mplefh.MouseEnterImage = null;
            this.mplefh.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplefh.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplefh.Name = "mplefh";
            this.mplefh.Size = new System.Drawing.Size(218, 45);
            this.mplefh.TabIndex = 158;
            this.mplefh.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myTab2
            // 
            this.myTab2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.myTab2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.myTab2.BackgroundImage = global::Soldevex.Note.Properties.Resources.Hao086;
            this.myTab2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTab2.CanReadOnly = true;
            this.myTab2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.myTab2.FlatAppearance.BorderSize = 0;
            this.myTab2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.myTab2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.myTab2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myTab2.Location = new System.Drawing.Point(105, 13);
            this.myTab2.MouseDownImage = global::Soldevex.Note.Properties.Resources.Hao085;
            this.myTab2.MouseEnterImage = global::Soldevex.Note.Properties.Resources.Hao087;
            this.myTab2.Name = "myTab2";
            this.myTab2.Selected = false;
            this.myTab2.Size = new System.Drawing.Size(78, 32);
            this.myTab2.TabIndex = 144;
            this.myTab2.Text = "客户本";
            this.myTab2.TransparentColor = System.Drawing.Color.Transparent;
            this.myTab2.UseVisualStyleBackColor = false;
            this.myTab2.Click += new System.EventHandler(this.myTab2_Click);
            // 
            // myTab1
            // 
            this.myTab1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.myTab1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.myTab1.BackgroundImage = global::Soldevex.Note.Properties.Resources.Hao086;
            this.myTab1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTab1.CanReadOnly = true;
            this.myTab1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.myTab1.FlatAppearance.BorderSize = 0;
            this.myTab1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.myTab1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.myTab1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myTab1.Location = new System.Drawing.Point(21, 13);
            this.myTab1.MouseDownImage = global::Soldevex.Note.Properties.Resources.Hao085;
            this.myTab1.MouseEnterImage = global::Soldevex.Note.Properties.Resources.Hao087;
            this.myTab1.Name = "myTab1";
            this.myTab1.Selected = true;
            this.myTab1.Size = new System.Drawing.Size(78, 32);
            this.myTab1.TabIndex = 143;
            this.myTab1.Text = "笔记本";
            this.myTab1.TransparentColor = System.Drawing.Color.Transparent;
            this.myTab1.UseVisualStyleBackColor = false;
            this.myTab1.Click += new System.EventHandler(this.myTab1_Click);
            // 
            // mprightbuttom
            // 
            this.mprightbuttom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(177)))), ((int)(((byte)(238)))));
            this.mprightbuttom.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(106)))), ((int)(((byte)(177)))));
            this.mprightbuttom.Controls.Add(this.myLabel3);
            this.mprightbuttom.Controls.Add(this.myPanel1);
            this.mprightbuttom.Controls.Add(this.myPictureBox2);
            this.mprightbuttom.Controls.Add(this.dgvItem);
            this.mprightbuttom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mprightbuttom.Location = new System.Drawing.Point(0, 0);
            this.mprightbuttom.MouseDownImage = null;
            this.mprightbuttom.MouseEnterImage = null;
            this.mprightbuttom.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mprightbuttom.MouseOnColor = System.Drawing.Color.Transparent;
            this.mprightbuttom.Name = "mprightbuttom";
            this.mprightbuttom.Size = new System.Drawing.Size(677, 403);
            this.mprightbuttom.TabIndex = 156;
            this.mprightbuttom.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel3
            // 
            this.myLabel3.BackColor = System.Drawing.Color.Silver;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.Location = new System.Drawing.Point(3, 48);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(670, 19);
            this.myLabel3.TabIndex = 151;
            this.myLabel3.Text = "没有可显示的记录,权限继承上级目录.";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLabel3.Visible = false;
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.White;
            this.myPanel1.BorderColor = System.Drawing.Color.White;
            this.myPanel1.Controls.Add(this.myButton1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 374);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(677, 29);
            this.myPanel1.TabIndex = 150;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myButton1
            // 
            this.myButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.myButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myButton1.CanReadOnly = true;
            this.myButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton1.ForeColor = System.Drawing.Color.Black;
            this.myButton1.Location = new System.Drawing.Point(7, 3);
            this.myButton1.MouseDownImage = null;
            this.myButton1.MouseEnterImage = null;
            this.myButton1.Name = "myButton1";
            this.myButton1.Selected = false;
            this.myButton1.Size = new System.Drawing.Size(116, 23);
            this.myButton1.TabIndex = 137;
            this.myButton1.Text = "查看权限清单";
            this.myButton1.TransparentColor = System.Drawing.Color.Transparent;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // myPictureBox2
            // 
            this.myPictureBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.myPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPictureBox2.CanReadOnly = true;
            this.myPictureBox2.Location = new System.Drawing.Point(14, 10);
            this.myPictureBox2.MouseDownImage = null;
            this.myPictureBox2.MouseEnterImage = null;
            this.myPictureBox2.Name = "myPictureBox2";
            this.myPictureBox2.Size = new System.Drawing.Size(24, 24);
            this.myPictureBox2.TabIndex = 148;
            this.myPictureBox2.TabStop = false;
            this.myPictureBox2.TransparentColor = System.Drawing.Color.Transparent;
            this.myPictureBox2.Click += new System.EventHandler(this.myPictureBox2_Click);
            this.myPictureBox2.MouseLeave += new System.EventHandler(this.myPictureBox2_MouseLeave);
            this.myPictureBox2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myPictureBox2_MouseMove);
            // 
            // dgvItem
            // 
            this.dgvItem.AllowUserToAddRows = false;
            this.dgvItem.AllowUserToDeleteRows = false;
            this.dgvItem.AllowUserToResizeColumns = false;
            this.dgvItem.AllowUserToResizeRows = false;
            this.dgvItem.BackgroundColor = System.Drawing.Color.White;
            this.dgvItem.BindTableName = "aop_itemown";
            this.dgvItem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvItem.CanReadOnly = true;
            this.dgvItem.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItem.ColumnHeadersHeight = 45;
            this.dgvItem.ColumnImageList = null;
            this.dgvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemuser_name,
            this.itemown_open,
            this.itemown_new,
            this.itemown_edit,
            this.itemown_move,
            this.itemown_delete,
            this.itemown_share,
            this.itemown_admin,
            this.itemown_audit,
            this.delUser});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItem.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItem.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvItem.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvItem.EnableHeadersVisualStyles = false;
            this.dgvItem.Location = new System.Drawing.Point(0, 0);
            this.dgvItem.MultiSelect = false;
            this.dgvItem.Name = "dgvItem";
            this.dgvItem.RowHeadersVisible = false;
            this.dgvItem.RowHeadersWidth = 20;
            this.dgvItem.RowTemplate.Height = 23;
            this.dgvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItem.ShowEditingIcon = false;
            this.dgvItem.Size = new System.Drawing.Size(677, 374);
            this.dgvItem.TabIndex = 149;
            this.dgvItem.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItem_CellContentClick);
            // 
            // itemuser_name
            // 
            this.itemuser_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.itemuser_name.DataPropertyName = "itemuser_name";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.itemuser_name.DefaultCellStyle = dataGridViewCellStyle3;
            this.itemuser_name.HeaderText = "      添加授权对象";
            this.itemuser_name.Name = "itemuser_name";
            this.itemuser_name.ReadOnly = true;
            this.itemuser_name.Width = 150;
            // 
            // itemown_open
            // 
            this.itemown_open.DataPropertyName = "itemown_open";
            this.itemown_open.DefaultItemList = "本人数据=1|本人及下属=2|全部数据=3|无=0";
            this.itemown_open.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.itemown_open.HeaderText = "查看";
            this.itemown_open.HeadImage = null;
            this.itemown_open.Name = "itemown_open";
            // 
            // itemown_new
            // 
            this.itemown_new.DataPropertyName = "itemown_new";
            this.itemown_new.FalseValue = "0";
            this.itemown_new.HeaderText = "新增";
            this.itemown_new.Name = "itemown_new";
            this.itemown_new.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.itemown_new.TrueValue = "1";
            this.itemown_new.Width = 55;
            // 
            // itemown_edit
            // 
            this.itemown_edit.DataPropertyName = "itemown_edit";
            this.itemown_edit.FalseValue = "0";
            this.itemown_edit.HeaderText = "修改";
            this.itemown_edit.Name = "itemown_edit";
            this.itemown_edit.TrueValue = "1";
            this.itemown_edit.Width = 55;
            // 
            // itemown_move
            // 
            this.itemown_move.DataPropertyName = "itemown_move";
            this.itemown_move.FalseValue = "0";
            this.itemown_move.HeaderText = "转移";
            this.itemown_move.Name = "itemown_move";
            this.itemown_move.TrueValue = "1";
            this.itemown_move.Width = 55;
            // 
            // itemown_delete
            // 
            this.itemown_delete.DataPropertyName = "itemown_delete";
            this.itemown_delete.FalseValue = "0";
            this.itemown_delete.HeaderText = "删除";
            this.itemown_delete.Name = "itemown_delete";
            this.itemown_delete.TrueValue = "1";
            this.itemown_delete.Width = 55;
            // 
            // itemown_share
            // 
            this.itemown_share.DataPropertyName = "itemown_share";
            this.itemown_share.FalseValue = "0";
            this.itemown_share.HeaderText = "参与者";
            this.itemown_share.Name = "itemown_share";
            this.itemown_share.TrueValue = "1";
            this.itemown_share.Width = 55;
            // 
            // itemown_admin
            // 
            this.itemown_admin.DataPropertyName = "itemown_admin";
            this.itemown_admin.FalseValue = "0";
            this.itemown_admin.HeaderText = "管理";
            this.itemown_admin.Name = "itemown_admin";
            this.itemown_admin.TrueValue = "1";
            this.itemown_admin.Width = 55;
            // 
            // itemown_audit
            // 
            this.itemown_audit.DataPropertyName = "itemown_audit";
            this.itemown_audit.FalseValue = "0";
            this.itemown_audit.HeaderText = "导出";
            this.itemown_audit.Name = "itemown_audit";
            this.itemown_audit.TrueValue = "1";
            this.itemown_audit.Width = 55;
            // 
            // delUser
            // 
            this.delUser.HeaderText = "";
            this.delUser.Image = ((System.Drawing.Image)(resources.GetObject("delUser.Image")));
            this.delUser.Name = "delUser";
            this.delUser.Width = 20;
            // 
            // myPanelHead
            // 
            this.myPanelHead.BackColor = System.Drawing.Color.Transparent;
            this.myPanelHead.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelHead.Controls.Add(this.myLabel1);
            this.myPanelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelHead.Location = new System.Drawing.Point(0, 0);
            this.myPanelHead.MouseDownImage = null;
            this.myPanelHead.MouseEnterImage = null;
            this.myPanelHead.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelHead.Name = "myPanelHead";
            this.myPanelHead.Size = new System.Drawing.Size(896, 34);
            this.myPanelHead.TabIndex = 146;
            this.myPanelHead.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanelHead_MouseDown);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "1.png");
            this.imageList2.Images.SetKeyName(1, "2.png");
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel1.ForeColor = System.Drawing.Color.Black;
            this.myLabel1.Location = new System.Drawing.Point(6, 10);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(71, 15);
            this.myLabel1.TabIndex = 77;
            this.myLabel1.Text = "权限设置";
            // 
            // FormProperty2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ClientSize = new System.Drawing.Size(899, 488);
            this.Controls.Add(this.mpleftbottom);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormProperty2";
            this.Padding = new System.Windows.Forms.Padding(2, 1, 1, 1);
            this.Text = "权限设置";
            this.Load += new System.EventHandler(this.FormProperty2_Load);
            this.myPanelBottom.ResumeLayout(false);
            this.myPanelBottom.PerformLayout();
            this.mpleftbottom.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.myPanel5.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.mplefh.ResumeLayout(false);
            this.mprightbuttom.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            this.myPanelHead.ResumeLayout(false);
            this.myPanelHead.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MyPictureBox myPictureBox2;
        private MyPanel myPanel1;
        public MyButton myButton1;
        private MyLabel myLabel3;
        public MyDataGridView dgvItem;
        private ImageList imageList2;
        #region  new
        private ImageList imageList1;
        #endregion
        private ToolTip toolTip1;
        private MyPanel myPanelBottom;
        private MyLinkLabel myLinkLabel1;
        private MyLabel myLabel2;
        private MyButton bCancel;
        private MyPanel mpleftbottom;
        private SplitContainer splitContainer1;
        private MyPanel mprightbuttom;
        private MyPanel mplefh;
        private MyButton myTab2;
        private MyButton myTab1;
        private MyPanel myPanel2;
        private MyTreeView mytreeCust;
        private MyTreeView mytreeNote;
        public MyButton bOk; 
        private MyPanel myPanel4;
        private MyPanel myPanel5;
        private MyPanel myPanelHead;
        private DataGridViewTextBoxColumn itemuser_name;
        private MyDataGridViewComboBoxColumn itemown_open;
        private DataGridViewCheckBoxColumn itemown_new;
        private DataGridViewCheckBoxColumn itemown_edit;
        private DataGridViewCheckBoxColumn itemown_move;
        private DataGridViewCheckBoxColumn itemown_delete;
        private DataGridViewCheckBoxColumn itemown_share;
        private DataGridViewCheckBoxColumn itemown_admin;
        private DataGridViewCheckBoxColumn itemown_audit;
        private DataGridViewImageColumn delUser;
        private MyLabel myLabel1;
    }
}
