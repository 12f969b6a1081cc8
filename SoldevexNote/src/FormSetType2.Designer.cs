namespace Soldevex.Note
{
    partial class FormSetType2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.myPanelHead = new Soldevex.Win.MyPanel();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.TabContrl_Main = new Soldevex.Win.MyTabControl();
            this.mytabTag_Columnname = new System.Windows.Forms.TabPage();
            this.mylab_TitleWidth = new Soldevex.Win.MyLabel();
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.myGroupBox2 = new Soldevex.Win.MyGroupBox();
            this.myGroupBox3 = new Soldevex.Win.MyGroupBox();
            this.mypan_StopColumnBox = new Soldevex.Win.MyPanel();
            this.mypan_DetailedColumnBox = new Soldevex.Win.MyPanel();
            this.mypict_Up = new Soldevex.Win.MyPictureBox();
            this.mypict_Down = new Soldevex.Win.MyPictureBox();
            this.mypan_ColumnBox = new Soldevex.Win.MyGroupBox();
            this.myPanel7 = new Soldevex.Win.MyPanel();
            this.mypan_IsEditBox = new Soldevex.Win.MyPanel();
            this.mypan_Float = new Soldevex.Win.MyPanel();
            this.mycob_Float = new Soldevex.Win.MyComboBox();
            this.mypan_DbTypeColSta = new Soldevex.Win.MyPanel();
            this.DbTypeColSta = new Soldevex.Win.MyComboBox();
            this.mypan_DbTypeColBox = new Soldevex.Win.MyPanel();
            this.DbTypeColBox = new Soldevex.Win.MyComboBox();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.DbTypeColDbtype = new Soldevex.Win.MyComboBox();
            this.mylab_DownTitle = new Soldevex.Win.MyLabel();
            this.myLabel7 = new Soldevex.Win.MyLabel();
            this.DbTypeColDefault = new Soldevex.Win.MyTextBox();
            this.label3 = new Soldevex.Win.MyLabel();
            this.myLabel4 = new Soldevex.Win.MyLabel();
            this.DbTypeColList = new Soldevex.Win.MyTextBox();
            this.myLabel5 = new Soldevex.Win.MyLabel();
            this.myLabel8 = new Soldevex.Win.MyLabel();
            this.DbTypeColName = new Soldevex.Win.MyTextBox();
            this.myLabel9 = new Soldevex.Win.MyLabel();
            this.mychck_Grid = new Soldevex.Win.MyCheckBox();
            this.mylab_Add = new Soldevex.Win.MyLabel();
            this.mylab_Edit = new Soldevex.Win.MyLabel();
            this.mylab_Cancle = new Soldevex.Win.MyLabel();
            this.mylab_Save = new Soldevex.Win.MyLabel();
            this.myGroupBox1 = new Soldevex.Win.MyGroupBox();
            this.myLabel6 = new Soldevex.Win.MyLabel();
            this.mypan_ListColumnBox = new Soldevex.Win.MyPanel();
            this.mylab_AddNum = new Soldevex.Win.MyLinkLabel();
            this.mylab_AddNumTitle = new Soldevex.Win.MyLabel();
            this.mytabTag_Custname = new System.Windows.Forms.TabPage();
            this.myPanel6 = new Soldevex.Win.MyPanel();
            this.myComboBox1 = new Soldevex.Win.MyComboBox();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.btnSure = new Soldevex.Win.MyButton();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.myPanelHead.SuspendLayout();
            this.TabContrl_Main.SuspendLayout();
            this.mytabTag_Columnname.SuspendLayout();
            this.myGroupBox2.SuspendLayout();
            this.myGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Down)).BeginInit();
            this.mypan_ColumnBox.SuspendLayout();
            this.myPanel7.SuspendLayout();
            this.mypan_IsEditBox.SuspendLayout();
            this.mypan_Float.SuspendLayout();
            this.mypan_DbTypeColSta.SuspendLayout();
            this.mypan_DbTypeColBox.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myGroupBox1.SuspendLayout();
            this.mytabTag_Custname.SuspendLayout();
            this.myPanel6.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanelHead
            // 
            this.myPanelHead.BackColor = System.Drawing.Color.Transparent;
            this.myPanelHead.BorderColor = System.Drawing.Color.White;
            this.myPanelHead.Controls.Add(this.myBorder1);
            this.myPanelHead.Controls.Add(this.myHeadControl1);
            this.myPanelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelHead.Location = new System.Drawing.Point(1, 1);
            this.myPanelHead.MouseDownImage = null;
            this.myPanelHead.MouseEnterImage = null;
            this.myPanelHead.Name = "myPanelHead";
            this.myPanelHead.Size = new System.Drawing.Size(828, 52);
            this.myPanelHead.TabIndex = 141;
            this.myPanelHead.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanelHead_MouseDown);
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHeadControl1.Location = new System.Drawing.Point(0, 0);
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(828, 52);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "云记 - 设置扩展字段";
            this.myHeadControl1.Close += new System.EventHandler(this.myHeadControl1_Close);
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // TabContrl_Main
            // 
            this.TabContrl_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TabContrl_Main.Controls.Add(this.mytabTag_Columnname);
            this.TabContrl_Main.Controls.Add(this.mytabTag_Custname);
            this.TabContrl_Main.ItemSize = new System.Drawing.Size(55, 30);
            this.TabContrl_Main.Location = new System.Drawing.Point(0, 0);
            this.TabContrl_Main.Name = "TabContrl_Main";
            this.TabContrl_Main.SelectedIndex = 0;
            this.TabContrl_Main.Size = new System.Drawing.Size(828, 558);
            this.TabContrl_Main.TabIndex = 263;
            // 
            // mytabTag_Columnname
            // 
            this.mytabTag_Columnname.Controls.Add(this.mylab_TitleWidth);
            this.mytabTag_Columnname.Controls.Add(this.myLabel3);
            this.mytabTag_Columnname.Controls.Add(this.myGroupBox2);
            this.mytabTag_Columnname.Controls.Add(this.mypict_Up);
            this.mytabTag_Columnname.Controls.Add(this.mypict_Down);
            this.mytabTag_Columnname.Controls.Add(this.mypan_ColumnBox);
            this.mytabTag_Columnname.Controls.Add(this.myGroupBox1);
            this.mytabTag_Columnname.Controls.Add(this.mylab_AddNum);
            this.mytabTag_Columnname.Controls.Add(this.mylab_AddNumTitle);
            this.mytabTag_Columnname.Location = new System.Drawing.Point(4, 34);
            this.mytabTag_Columnname.Name = "mytabTag_Columnname";
            this.mytabTag_Columnname.Padding = new System.Windows.Forms.Padding(3);
            this.mytabTag_Columnname.Size = new System.Drawing.Size(820, 520);
            this.mytabTag_Columnname.TabIndex = 4;
            this.mytabTag_Columnname.Text = "扩展字段";
            this.mytabTag_Columnname.UseVisualStyleBackColor = true;
            // 
            // mylab_TitleWidth
            // 
            this.mylab_TitleWidth.AutoSize = true;
            this.mylab_TitleWidth.CanReadOnly = true;
            this.mylab_TitleWidth.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylab_TitleWidth.ForeColor = System.Drawing.Color.Blue;
            this.mylab_TitleWidth.Location = new System.Drawing.Point(325, 445);
            this.mylab_TitleWidth.Name = "mylab_TitleWidth";
            this.mylab_TitleWidth.Size = new System.Drawing.Size(59, 17);
            this.mylab_TitleWidth.TabIndex = 308;
            this.mylab_TitleWidth.Text = "标题宽度:";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.ForeColor = System.Drawing.Color.Red;
            this.myLabel3.Location = new System.Drawing.Point(318, 78);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(107, 12);
            this.myLabel3.TabIndex = 307;
            this.myLabel3.Text = "(名称最多显示5字)";
            // 
            // myGroupBox2
            // 
            this.myGroupBox2.Controls.Add(this.myGroupBox3);
            this.myGroupBox2.Controls.Add(this.mypan_DetailedColumnBox);
            this.myGroupBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myGroupBox2.Location = new System.Drawing.Point(436, 26);
            this.myGroupBox2.Name = "myGroupBox2";
            this.myGroupBox2.Padding = new System.Windows.Forms.Padding(6, 10, 6, 3);
            this.myGroupBox2.Size = new System.Drawing.Size(361, 413);
            this.myGroupBox2.TabIndex = 293;
            this.myGroupBox2.TabStop = false;
            this.myGroupBox2.Text = "客户详情预览";
            // 
            // myGroupBox3
            // 
            this.myGroupBox3.Controls.Add(this.mypan_StopColumnBox);
            this.myGroupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myGroupBox3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myGroupBox3.Location = new System.Drawing.Point(6, 302);
            this.myGroupBox3.Name = "myGroupBox3";
            this.myGroupBox3.Padding = new System.Windows.Forms.Padding(6, 10, 6, 3);
            this.myGroupBox3.Size = new System.Drawing.Size(349, 108);
            this.myGroupBox3.TabIndex = 294;
            this.myGroupBox3.TabStop = false;
            this.myGroupBox3.Text = "已停用字段";
            // 
            // mypan_StopColumnBox
            // 
            this.mypan_StopColumnBox.AutoScroll = true;
            this.mypan_StopColumnBox.BorderColor = System.Drawing.Color.White;
            this.mypan_StopColumnBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mypan_StopColumnBox.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mypan_StopColumnBox.Location = new System.Drawing.Point(6, 26);
            this.mypan_StopColumnBox.MouseDownImage = null;
            this.mypan_StopColumnBox.MouseEnterImage = null;
            this.mypan_StopColumnBox.Name = "mypan_StopColumnBox";
            this.mypan_StopColumnBox.Size = new System.Drawing.Size(337, 79);
            this.mypan_StopColumnBox.TabIndex = 297;
            this.mypan_StopColumnBox.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mypan_DetailedColumnBox
            // 
            this.mypan_DetailedColumnBox.AutoScroll = true;
            this.mypan_DetailedColumnBox.BorderColor = System.Drawing.Color.White;
            this.mypan_DetailedColumnBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_DetailedColumnBox.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mypan_DetailedColumnBox.Location = new System.Drawing.Point(6, 26);
            this.mypan_DetailedColumnBox.MouseDownImage = null;
            this.mypan_DetailedColumnBox.MouseEnterImage = null;
            this.mypan_DetailedColumnBox.Name = "mypan_DetailedColumnBox";
            this.mypan_DetailedColumnBox.Size = new System.Drawing.Size(349, 260);
            this.mypan_DetailedColumnBox.TabIndex = 297;
            this.mypan_DetailedColumnBox.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mypict_Up
            // 
            this.mypict_Up.BackgroundImage = global::Soldevex.Note.Properties.Resources.UpDiv;
            this.mypict_Up.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mypict_Up.CanReadOnly = true;
            this.mypict_Up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypict_Up.Location = new System.Drawing.Point(798, 137);
            this.mypict_Up.MouseDownImage = null;
            this.mypict_Up.MouseEnterImage = null;
            this.mypict_Up.Name = "mypict_Up";
            this.mypict_Up.Size = new System.Drawing.Size(20, 29);
            this.mypict_Up.TabIndex = 290;
            this.mypict_Up.TabStop = false;
            this.mypict_Up.TransparentColor = System.Drawing.Color.Transparent;
            this.mypict_Up.Click += new System.EventHandler(this.mypict_Up_Click);
            // 
            // mypict_Down
            // 
            this.mypict_Down.BackgroundImage = global::Soldevex.Note.Properties.Resources.DownDiv;
            this.mypict_Down.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mypict_Down.CanReadOnly = true;
            this.mypict_Down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypict_Down.Location = new System.Drawing.Point(798, 186);
            this.mypict_Down.MouseDownImage = null;
            this.mypict_Down.MouseEnterImage = null;
            this.mypict_Down.Name = "mypict_Down";
            this.mypict_Down.Size = new System.Drawing.Size(20, 29);
            this.mypict_Down.TabIndex = 289;
            this.mypict_Down.TabStop = false;
            this.mypict_Down.TransparentColor = System.Drawing.Color.Transparent;
            this.mypict_Down.Click += new System.EventHandler(this.mypict_Down_Click);
            // 
            // mypan_ColumnBox
            // 
            this.mypan_ColumnBox.Controls.Add(this.myPanel7);
            this.mypan_ColumnBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mypan_ColumnBox.Location = new System.Drawing.Point(3, 26);
            this.mypan_ColumnBox.Name = "mypan_ColumnBox";
            this.mypan_ColumnBox.Padding = new System.Windows.Forms.Padding(6, 15, 6, 3);
            this.mypan_ColumnBox.Size = new System.Drawing.Size(427, 410);
            this.mypan_ColumnBox.TabIndex = 292;
            this.mypan_ColumnBox.TabStop = false;
            this.mypan_ColumnBox.Text = "客户字段编辑";
            // 
            // myPanel7
            // 
            this.myPanel7.BorderColor = System.Drawing.Color.White;
            this.myPanel7.Controls.Add(this.mypan_IsEditBox);
            this.myPanel7.Controls.Add(this.mychck_Grid);
            this.myPanel7.Controls.Add(this.mylab_Add);
            this.myPanel7.Controls.Add(this.mylab_Edit);
            this.myPanel7.Controls.Add(this.mylab_Cancle);
            this.myPanel7.Controls.Add(this.mylab_Save);
            this.myPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myPanel7.Location = new System.Drawing.Point(6, 31);
            this.myPanel7.MinimumSize = new System.Drawing.Size(414, 0);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Size = new System.Drawing.Size(415, 376);
            this.myPanel7.TabIndex = 291;
            this.myPanel7.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mypan_IsEditBox
            // 
            this.mypan_IsEditBox.BorderColor = System.Drawing.Color.White;
            this.mypan_IsEditBox.Controls.Add(this.mypan_Float);
            this.mypan_IsEditBox.Controls.Add(this.mypan_DbTypeColSta);
            this.mypan_IsEditBox.Controls.Add(this.mypan_DbTypeColBox);
            this.mypan_IsEditBox.Controls.Add(this.myPanel3);
            this.mypan_IsEditBox.Controls.Add(this.mylab_DownTitle);
            this.mypan_IsEditBox.Controls.Add(this.myLabel7);
            this.mypan_IsEditBox.Controls.Add(this.DbTypeColDefault);
            this.mypan_IsEditBox.Controls.Add(this.label3);
            this.mypan_IsEditBox.Controls.Add(this.myLabel4);
            this.mypan_IsEditBox.Controls.Add(this.DbTypeColList);
            this.mypan_IsEditBox.Controls.Add(this.myLabel5);
            this.mypan_IsEditBox.Controls.Add(this.myLabel8);
            this.mypan_IsEditBox.Controls.Add(this.DbTypeColName);
            this.mypan_IsEditBox.Controls.Add(this.myLabel9);
            this.mypan_IsEditBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_IsEditBox.Enabled = false;
            this.mypan_IsEditBox.Location = new System.Drawing.Point(0, 0);
            this.mypan_IsEditBox.MouseDownImage = null;
            this.mypan_IsEditBox.MouseEnterImage = null;
            this.mypan_IsEditBox.Name = "mypan_IsEditBox";
            this.mypan_IsEditBox.Size = new System.Drawing.Size(415, 201);
            this.mypan_IsEditBox.TabIndex = 296;
            this.mypan_IsEditBox.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mypan_Float
            // 
            this.mypan_Float.BackColor = System.Drawing.Color.Transparent;
            this.mypan_Float.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.mypan_Float.Controls.Add(this.mycob_Float);
            this.mypan_Float.Location = new System.Drawing.Point(312, 47);
            this.mypan_Float.MouseDownImage = null;
            this.mypan_Float.MouseEnterImage = null;
            this.mypan_Float.Name = "mypan_Float";
            this.mypan_Float.Padding = new System.Windows.Forms.Padding(1);
            this.mypan_Float.Size = new System.Drawing.Size(99, 22);
            this.mypan_Float.TabIndex = 314;
            this.mypan_Float.TransparentColor = System.Drawing.Color.Transparent;
            this.mypan_Float.Visible = false;
            // 
            // mycob_Float
            // 
            this.mycob_Float.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mycob_Float.CanReadOnly = true;
            this.mycob_Float.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mycob_Float.FormattingEnabled = true;
            this.mycob_Float.Items.AddRange(new object[] {
            "小数后1位",
            "小数后2位",
            "小数后3位",
            "小数后4位",
            "小数后5位",
            "小数后6位",
            "小数后7位",
            "小数后8位"});
            this.mycob_Float.Location = new System.Drawing.Point(1, 1);
            this.mycob_Float.Name = "mycob_Float";
            this.mycob_Float.Size = new System.Drawing.Size(97, 20);
            this.mycob_Float.TabIndex = 297;
            this.mycob_Float.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DbTypeColDbtype_KeyPress);
            // 
            // mypan_DbTypeColSta
            // 
            this.mypan_DbTypeColSta.BackColor = System.Drawing.Color.Transparent;
            this.mypan_DbTypeColSta.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.mypan_DbTypeColSta.Controls.Add(this.DbTypeColSta);
            this.mypan_DbTypeColSta.Location = new System.Drawing.Point(312, 80);
            this.mypan_DbTypeColSta.MouseDownImage = null;
            this.mypan_DbTypeColSta.MouseEnterImage = null;
            this.mypan_DbTypeColSta.Name = "mypan_DbTypeColSta";
            this.mypan_DbTypeColSta.Padding = new System.Windows.Forms.Padding(1);
            this.mypan_DbTypeColSta.Size = new System.Drawing.Size(99, 22);
            this.mypan_DbTypeColSta.TabIndex = 313;
            this.mypan_DbTypeColSta.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DbTypeColSta
            // 
            this.DbTypeColSta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColSta.CanReadOnly = true;
            this.DbTypeColSta.DefaultItemList = "启用=1|停用=0";
            this.DbTypeColSta.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbTypeColSta.FormattingEnabled = true;
            this.DbTypeColSta.Location = new System.Drawing.Point(1, 1);
            this.DbTypeColSta.Name = "DbTypeColSta";
            this.DbTypeColSta.Size = new System.Drawing.Size(97, 20);
            this.DbTypeColSta.TabIndex = 298;
            this.DbTypeColSta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DbTypeColDbtype_KeyPress);
            // 
            // mypan_DbTypeColBox
            // 
            this.mypan_DbTypeColBox.BackColor = System.Drawing.Color.Transparent;
            this.mypan_DbTypeColBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.mypan_DbTypeColBox.Controls.Add(this.DbTypeColBox);
            this.mypan_DbTypeColBox.Location = new System.Drawing.Point(77, 80);
            this.mypan_DbTypeColBox.MouseDownImage = null;
            this.mypan_DbTypeColBox.MouseEnterImage = null;
            this.mypan_DbTypeColBox.Name = "mypan_DbTypeColBox";
            this.mypan_DbTypeColBox.Padding = new System.Windows.Forms.Padding(1);
            this.mypan_DbTypeColBox.Size = new System.Drawing.Size(230, 22);
            this.mypan_DbTypeColBox.TabIndex = 311;
            this.mypan_DbTypeColBox.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DbTypeColBox
            // 
            this.DbTypeColBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColBox.CanReadOnly = true;
            this.DbTypeColBox.DefaultItemList = "文本框=1|下拉框=2|候选框=3";
            this.DbTypeColBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbTypeColBox.FormattingEnabled = true;
            this.DbTypeColBox.Location = new System.Drawing.Point(1, 1);
            this.DbTypeColBox.Name = "DbTypeColBox";
            this.DbTypeColBox.Size = new System.Drawing.Size(228, 20);
            this.DbTypeColBox.TabIndex = 300;
            this.DbTypeColBox.SelectedIndexChanged += new System.EventHandler(this.DbTypeColBox_SelectedIndexChanged);
            this.DbTypeColBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DbTypeColDbtype_KeyPress);
            // 
            // myPanel3
            // 
            this.myPanel3.BackColor = System.Drawing.Color.Transparent;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.myPanel3.Controls.Add(this.DbTypeColDbtype);
            this.myPanel3.Location = new System.Drawing.Point(78, 47);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel3.Size = new System.Drawing.Size(230, 22);
            this.myPanel3.TabIndex = 310;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DbTypeColDbtype
            // 
            this.DbTypeColDbtype.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColDbtype.CanReadOnly = true;
            this.DbTypeColDbtype.DefaultItemList = "文本字段(最多80个扩展字段)=1|整数字段(最多5个扩展字段)=2|小数字段(最多5个扩展字段)=3|日期字段(最多5个扩展字段)=4";
            this.DbTypeColDbtype.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbTypeColDbtype.FormattingEnabled = true;
            this.DbTypeColDbtype.Location = new System.Drawing.Point(1, 1);
            this.DbTypeColDbtype.Name = "DbTypeColDbtype";
            this.DbTypeColDbtype.Size = new System.Drawing.Size(228, 20);
            this.DbTypeColDbtype.TabIndex = 296;
            this.DbTypeColDbtype.SelectedIndexChanged += new System.EventHandler(this.DbTypeColDbtype_SelectedIndexChanged);
            this.DbTypeColDbtype.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DbTypeColDbtype_KeyPress);
            // 
            // mylab_DownTitle
            // 
            this.mylab_DownTitle.AutoSize = true;
            this.mylab_DownTitle.CanReadOnly = true;
            this.mylab_DownTitle.ForeColor = System.Drawing.Color.Red;
            this.mylab_DownTitle.Location = new System.Drawing.Point(83, 105);
            this.mylab_DownTitle.Name = "mylab_DownTitle";
            this.mylab_DownTitle.Size = new System.Drawing.Size(233, 12);
            this.mylab_DownTitle.TabIndex = 307;
            this.mylab_DownTitle.Text = "(下拉框预设值： 多个值用 ，或者、隔开)";
            this.mylab_DownTitle.Visible = false;
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel7.Location = new System.Drawing.Point(9, 173);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(65, 12);
            this.myLabel7.TabIndex = 306;
            this.myLabel7.Text = "默 认 值：";
            // 
            // DbTypeColDefault
            // 
            this.DbTypeColDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColDefault.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbTypeColDefault.Location = new System.Drawing.Point(80, 170);
            this.DbTypeColDefault.MaxLength = 50;
            this.DbTypeColDefault.Name = "DbTypeColDefault";
            this.DbTypeColDefault.Size = new System.Drawing.Size(331, 21);
            this.DbTypeColDefault.TabIndex = 299;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.CanReadOnly = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(60, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 294;
            this.label3.Text = "*";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel4.Location = new System.Drawing.Point(9, 19);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(65, 12);
            this.myLabel4.TabIndex = 303;
            this.myLabel4.Text = "字段名称：";
            // 
            // DbTypeColList
            // 
            this.DbTypeColList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColList.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbTypeColList.Location = new System.Drawing.Point(80, 120);
            this.DbTypeColList.MaxLength = 250;
            this.DbTypeColList.Multiline = true;
            this.DbTypeColList.Name = "DbTypeColList";
            this.DbTypeColList.Size = new System.Drawing.Size(331, 41);
            this.DbTypeColList.TabIndex = 301;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel5.Location = new System.Drawing.Point(9, 52);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(65, 12);
            this.myLabel5.TabIndex = 302;
            this.myLabel5.Text = "数据类型：";
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.CanReadOnly = true;
            this.myLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel8.Location = new System.Drawing.Point(8, 120);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(65, 12);
            this.myLabel8.TabIndex = 305;
            this.myLabel8.Text = "预设内容：";
            // 
            // DbTypeColName
            // 
            this.DbTypeColName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbTypeColName.Location = new System.Drawing.Point(80, 16);
            this.DbTypeColName.MaxLength = 20;
            this.DbTypeColName.Name = "DbTypeColName";
            this.DbTypeColName.Size = new System.Drawing.Size(228, 21);
            this.DbTypeColName.TabIndex = 295;
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.CanReadOnly = true;
            this.myLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel9.Location = new System.Drawing.Point(9, 86);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Size = new System.Drawing.Size(65, 12);
            this.myLabel9.TabIndex = 304;
            this.myLabel9.Text = "显示方式：";
            // 
            // mychck_Grid
            // 
            this.mychck_Grid.AutoSize = true;
            this.mychck_Grid.CanReadOnly = true;
            this.mychck_Grid.Enabled = false;
            this.mychck_Grid.Location = new System.Drawing.Point(80, 211);
            this.mychck_Grid.Name = "mychck_Grid";
            this.mychck_Grid.Size = new System.Drawing.Size(96, 16);
            this.mychck_Grid.TabIndex = 295;
            this.mychck_Grid.Text = "是否列表显示";
            this.mychck_Grid.UseVisualStyleBackColor = true;
            // 
            // mylab_Add
            // 
            this.mylab_Add.AutoSize = true;
            this.mylab_Add.CanReadOnly = true;
            this.mylab_Add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mylab_Add.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylab_Add.ForeColor = System.Drawing.Color.Black;
            this.mylab_Add.Image = global::Soldevex.Note.Properties.Resources.Add;
            this.mylab_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mylab_Add.Location = new System.Drawing.Point(49, 274);
            this.mylab_Add.Name = "mylab_Add";
            this.mylab_Add.Size = new System.Drawing.Size(57, 20);
            this.mylab_Add.TabIndex = 292;
            this.mylab_Add.Text = "新增     ";
            this.mylab_Add.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mylab_Add.Click += new System.EventHandler(this.mylab_Add_Click);
            // 
            // mylab_Edit
            // 
            this.mylab_Edit.AutoSize = true;
            this.mylab_Edit.CanReadOnly = true;
            this.mylab_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mylab_Edit.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylab_Edit.ForeColor = System.Drawing.Color.Black;
            this.mylab_Edit.Image = global::Soldevex.Note.Properties.Resources.edit;
            this.mylab_Edit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mylab_Edit.Location = new System.Drawing.Point(133, 274);
            this.mylab_Edit.Name = "mylab_Edit";
            this.mylab_Edit.Size = new System.Drawing.Size(57, 20);
            this.mylab_Edit.TabIndex = 292;
            this.mylab_Edit.Text = "编辑     ";
            this.mylab_Edit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mylab_Edit.Click += new System.EventHandler(this.mylab_Edit_Click);
            // 
            // mylab_Cancle
            // 
            this.mylab_Cancle.AutoSize = true;
            this.mylab_Cancle.CanReadOnly = true;
            this.mylab_Cancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mylab_Cancle.Enabled = false;
            this.mylab_Cancle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylab_Cancle.ForeColor = System.Drawing.Color.Black;
            this.mylab_Cancle.Image = global::Soldevex.Note.Properties.Resources.delete1;
            this.mylab_Cancle.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mylab_Cancle.Location = new System.Drawing.Point(294, 274);
            this.mylab_Cancle.Name = "mylab_Cancle";
            this.mylab_Cancle.Size = new System.Drawing.Size(57, 20);
            this.mylab_Cancle.TabIndex = 292;
            this.mylab_Cancle.Text = "取消     ";
            this.mylab_Cancle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mylab_Cancle.Click += new System.EventHandler(this.mylab_Cancle_Click);
            // 
            // mylab_Save
            // 
            this.mylab_Save.AutoSize = true;
            this.mylab_Save.CanReadOnly = true;
            this.mylab_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mylab_Save.Enabled = false;
            this.mylab_Save.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylab_Save.ForeColor = System.Drawing.Color.Black;
            this.mylab_Save.Image = global::Soldevex.Note.Properties.Resources.Save;
            this.mylab_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mylab_Save.Location = new System.Drawing.Point(217, 274);
            this.mylab_Save.Name = "mylab_Save";
            this.mylab_Save.Size = new System.Drawing.Size(57, 20);
            this.mylab_Save.TabIndex = 292;
            this.mylab_Save.Text = "保存     ";
            this.mylab_Save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mylab_Save.Click += new System.EventHandler(this.mylab_Save_Click);
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.Controls.Add(this.myLabel6);
            this.myGroupBox1.Controls.Add(this.mypan_ListColumnBox);
            this.myGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myGroupBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myGroupBox1.Location = new System.Drawing.Point(3, 435);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.myGroupBox1.Size = new System.Drawing.Size(814, 82);
            this.myGroupBox1.TabIndex = 291;
            this.myGroupBox1.TabStop = false;
            this.myGroupBox1.Text = "客户列表预览";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel6.ForeColor = System.Drawing.Color.Red;
            this.myLabel6.Location = new System.Drawing.Point(98, 3);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(203, 12);
            this.myLabel6.TabIndex = 307;
            this.myLabel6.Text = "( 可用鼠标点击左右拖动 ,调节列宽)";
            // 
            // mypan_ListColumnBox
            // 
            this.mypan_ListColumnBox.AutoScroll = true;
            this.mypan_ListColumnBox.BorderColor = System.Drawing.Color.White;
            this.mypan_ListColumnBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mypan_ListColumnBox.Location = new System.Drawing.Point(6, 19);
            this.mypan_ListColumnBox.MouseDownImage = null;
            this.mypan_ListColumnBox.MouseEnterImage = null;
            this.mypan_ListColumnBox.Name = "mypan_ListColumnBox";
            this.mypan_ListColumnBox.Size = new System.Drawing.Size(802, 60);
            this.mypan_ListColumnBox.TabIndex = 0;
            this.mypan_ListColumnBox.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mylab_AddNum
            // 
            this.mylab_AddNum.ActiveLinkColor = System.Drawing.Color.Red;
            this.mylab_AddNum.AutoSize = true;
            this.mylab_AddNum.CanReadOnly = true;
            this.mylab_AddNum.DefaultLinkData = "http://www.vendor.example/member.html";
            this.mylab_AddNum.Location = new System.Drawing.Point(317, 7);
            this.mylab_AddNum.Name = "mylab_AddNum";
            this.mylab_AddNum.Size = new System.Drawing.Size(113, 12);
            this.mylab_AddNum.TabIndex = 282;
            this.mylab_AddNum.TabStop = true;
            this.mylab_AddNum.Text = "[立即升级到企业版]";
            // 
            // mylab_AddNumTitle
            // 
            this.mylab_AddNumTitle.AutoSize = true;
            this.mylab_AddNumTitle.CanReadOnly = true;
            this.mylab_AddNumTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylab_AddNumTitle.ForeColor = System.Drawing.Color.Red;
            this.mylab_AddNumTitle.Location = new System.Drawing.Point(10, 7);
            this.mylab_AddNumTitle.Name = "mylab_AddNumTitle";
            this.mylab_AddNumTitle.Size = new System.Drawing.Size(263, 12);
            this.mylab_AddNumTitle.TabIndex = 261;
            this.mylab_AddNumTitle.Text = "基础版可新增\"6\"个,商务版新增可达\"95\"个.";
            // 
            // mytabTag_Custname
            // 
            this.mytabTag_Custname.Controls.Add(this.myPanel6);
            this.mytabTag_Custname.Controls.Add(this.myLabel2);
            this.mytabTag_Custname.Location = new System.Drawing.Point(4, 34);
            this.mytabTag_Custname.Name = "mytabTag_Custname";
            this.mytabTag_Custname.Size = new System.Drawing.Size(820, 520);
            this.mytabTag_Custname.TabIndex = 5;
            this.mytabTag_Custname.Text = "重名设置";
            this.mytabTag_Custname.UseVisualStyleBackColor = true;
            // 
            // myPanel6
            // 
            this.myPanel6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myPanel6.Controls.Add(this.myComboBox1);
            this.myPanel6.Location = new System.Drawing.Point(95, 25);
            this.myPanel6.MouseDownImage = null;
            this.myPanel6.MouseEnterImage = null;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel6.Size = new System.Drawing.Size(297, 22);
            this.myPanel6.TabIndex = 288;
            this.myPanel6.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myComboBox1
            // 
            this.myComboBox1.BackColor = System.Drawing.Color.White;
            this.myComboBox1.CanReadOnly = true;
            this.myComboBox1.DefaultItemList = "允许项目重名=0|禁止项目重名(目录范围内)=2|禁止项目重名(系统范围内)=4";
            this.myComboBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox1.FormattingEnabled = true;
            this.myComboBox1.Location = new System.Drawing.Point(1, 1);
            this.myComboBox1.Name = "myComboBox1";
            this.myComboBox1.Size = new System.Drawing.Size(295, 20);
            this.myComboBox1.TabIndex = 287;
            this.myComboBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.myComboBox1_KeyPress);
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Location = new System.Drawing.Point(21, 30);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(59, 12);
            this.myLabel2.TabIndex = 286;
            this.myLabel2.Text = "客户重名:";
            // 
            // myPanel5
            // 
            this.myPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myPanel5.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel5.Controls.Add(this.btnSure);
            this.myPanel5.Controls.Add(this.TabContrl_Main);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel5.Location = new System.Drawing.Point(0, 0);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new System.Drawing.Size(828, 591);
            this.myPanel5.TabIndex = 265;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnSure
            // 
            this.btnSure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSure.BackColor = System.Drawing.Color.White;
            this.btnSure.CanReadOnly = true;
            this.btnSure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSure.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnSure.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSure.Location = new System.Drawing.Point(746, 561);
            this.btnSure.MouseDownImage = null;
            this.btnSure.MouseEnterImage = null;
            this.btnSure.Name = "btnSure";
            this.btnSure.Selected = false;
            this.btnSure.Size = new System.Drawing.Size(75, 26);
            this.btnSure.TabIndex = 264;
            this.btnSure.Text = "确 定";
            this.btnSure.TransparentColor = System.Drawing.Color.Transparent;
            this.btnSure.UseVisualStyleBackColor = false;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.myPanel2.BorderColor = System.Drawing.Color.White;
            this.myPanel2.Controls.Add(this.myPanel5);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(828, 591);
            this.myPanel2.TabIndex = 1;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel1
            // 
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.myPanel1.Controls.Add(this.myPanel4);
            this.myPanel1.Controls.Add(this.myPanelHead);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel1.Size = new System.Drawing.Size(830, 645);
            this.myPanel1.TabIndex = 142;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel4
            // 
            this.myPanel4.BorderColor = System.Drawing.Color.White;
            this.myPanel4.Controls.Add(this.myPanel2);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel4.Location = new System.Drawing.Point(1, 53);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new System.Drawing.Size(828, 591);
            this.myPanel4.TabIndex = 142;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder1.Location = new System.Drawing.Point(0, 51);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(828, 1);
            this.myBorder1.TabIndex = 288;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // FormSetType2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(830, 645);
            this.Controls.Add(this.myPanel1);
            this.Name = "FormSetType2";
            this.Text = "云记 - 设置扩展字段";
            this.Load += new System.EventHandler(this.FormSetType2_Load);
            this.myPanelHead.ResumeLayout(false);
            this.TabContrl_Main.ResumeLayout(false);
            this.mytabTag_Columnname.ResumeLayout(false);
            this.mytabTag_Columnname.PerformLayout();
            this.myGroupBox2.ResumeLayout(false);
            this.myGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Down)).EndInit();
            this.mypan_ColumnBox.ResumeLayout(false);
            this.myPanel7.ResumeLayout(false);
            this.myPanel7.PerformLayout();
            this.mypan_IsEditBox.ResumeLayout(false);
            this.mypan_IsEditBox.PerformLayout();
            this.mypan_Float.ResumeLayout(false);
            this.mypan_DbTypeColSta.ResumeLayout(false);
            this.mypan_DbTypeColBox.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox1.PerformLayout();
            this.mytabTag_Custname.ResumeLayout(false);
            this.mytabTag_Custname.PerformLayout();
            this.myPanel6.ResumeLayout(false);
            this.myPanel5.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Soldevex.Win.MyPanel myPanelHead;
        private System.Windows.Forms.ToolTip toolTip1;
        private Soldevex.Win.MyTabControl TabContrl_Main;
        private System.Windows.Forms.TabPage mytabTag_Columnname;
        private Soldevex.Win.MyLinkLabel mylab_AddNum;
        private Soldevex.Win.MyLabel mylab_AddNumTitle;
        private System.Windows.Forms.TabPage mytabTag_Custname;
        private Soldevex.Win.MyComboBox myComboBox1;
        private Soldevex.Win.MyLabel myLabel2;
        private Soldevex.Win.MyPanel myPanel5;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyPanel myPanel4;
        private Soldevex.Win.MyPanel myPanel6;
        private Soldevex.Win.MyGroupBox myGroupBox1;
        private Soldevex.Win.MyGroupBox mypan_ColumnBox;
        private Soldevex.Win.MyPanel myPanel7;
        private Soldevex.Win.MyPictureBox mypict_Down;
        private Soldevex.Win.MyPictureBox mypict_Up;
        private Soldevex.Win.MyLabel mylab_Add;
        private Soldevex.Win.MyGroupBox myGroupBox2;
        private Soldevex.Win.MyLabel mylab_Save;
        private Soldevex.Win.MyCheckBox mychck_Grid;
        private Soldevex.Win.MyPanel mypan_ListColumnBox;
        private Soldevex.Win.MyPanel mypan_IsEditBox;
        private Soldevex.Win.MyLabel myLabel7;
        private Soldevex.Win.MyTextBox DbTypeColDefault;
        private Soldevex.Win.MyLabel label3;
        private Soldevex.Win.MyLabel myLabel4;
        private Soldevex.Win.MyTextBox DbTypeColList;
        private Soldevex.Win.MyLabel myLabel5;
        private Soldevex.Win.MyLabel myLabel8;
        private Soldevex.Win.MyTextBox DbTypeColName;
        private Soldevex.Win.MyComboBox DbTypeColDbtype;
        private Soldevex.Win.MyLabel myLabel9;
        private Soldevex.Win.MyComboBox DbTypeColBox;
        private Soldevex.Win.MyLabel mylab_Edit;
        private Soldevex.Win.MyPanel mypan_DetailedColumnBox;
        private Soldevex.Win.MyLabel mylab_DownTitle;
        private Soldevex.Win.MyLabel myLabel3;
        private Soldevex.Win.MyLabel myLabel6;
        private Soldevex.Win.MyPanel myPanel3;
        private Soldevex.Win.MyPanel mypan_DbTypeColBox;
        private Soldevex.Win.MyPanel mypan_Float;
        private Soldevex.Win.MyComboBox mycob_Float;
        private Soldevex.Win.MyPanel mypan_DbTypeColSta;
        private Soldevex.Win.MyComboBox DbTypeColSta;
        private Soldevex.Win.MyButton btnSure;
        private Soldevex.Win.MyGroupBox myGroupBox3;
        private Soldevex.Win.MyPanel mypan_StopColumnBox;
        private Soldevex.Win.MyLabel mylab_Cancle;
        private Soldevex.Win.MyLabel mylab_TitleWidth;
        private Soldevex.Win.MyHeadControl myHeadControl1;
        private Soldevex.Win.MyBorder myBorder1;
    }
}
