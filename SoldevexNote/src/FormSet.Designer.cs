namespace Soldevex.Note
{
    public partial class FormSet
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSet));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.mplBody = new Soldevex.Win.MyPanel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myTabControl1 = new Soldevex.Win.MyTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.myCheckBox1 = new Soldevex.Win.MyCheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.myPanel6 = new Soldevex.Win.MyPanel();
            this.myPanel8 = new Soldevex.Win.MyPanel();
            this.myPanel10 = new Soldevex.Win.MyPanel();
            this.button16 = new System.Windows.Forms.Button();
            this.myLabel3 = new Soldevex.Win.MyLabel();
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
            this.myPanel13 = new Soldevex.Win.MyPanel();
            this.myLabel14 = new Soldevex.Win.MyLabel();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.myPanel9 = new Soldevex.Win.MyPanel();
            this.mytreeNote = new Soldevex.Win.MyTreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.button17 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.mplNote = new Soldevex.Win.MyPanel();
            this.mplDel = new Soldevex.Win.MyPanel();
            this.myPanel41 = new Soldevex.Win.MyPanel();
            this.myBorder10 = new Soldevex.Win.MyBorder();
            this.label10 = new System.Windows.Forms.Label();
            this.mplUsed = new Soldevex.Win.MyPanel();
            this.myPanel42 = new Soldevex.Win.MyPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.myPanel72 = new Soldevex.Win.MyPanel();
            this.myBorder9 = new Soldevex.Win.MyBorder();
            this.AddNote = new System.Windows.Forms.Button();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.mplCust = new Soldevex.Win.MyPanel();
            this.myPanel44 = new Soldevex.Win.MyPanel();
            this.myPanel88 = new Soldevex.Win.MyPanel();
            this.myComboBox2 = new Soldevex.Win.MyComboBox();
            this.lblWidth = new Soldevex.Win.MyLabel();
            this.myPanel82 = new Soldevex.Win.MyPanel();
            this.myLabel17 = new Soldevex.Win.MyLabel();
            this.myBorder17 = new Soldevex.Win.MyBorder();
            this.myPanel85 = new Soldevex.Win.MyPanel();
            this.myPanel84 = new Soldevex.Win.MyPanel();
            this.myComboBox1 = new Soldevex.Win.MyComboBox();
            this.myPanel69 = new Soldevex.Win.MyPanel();
            this.mplCol = new Soldevex.Win.MyPanel();
            this.myPanel70 = new Soldevex.Win.MyPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.myPanel68 = new Soldevex.Win.MyPanel();
            this.myLabel16 = new Soldevex.Win.MyLabel();
            this.myBorder6 = new Soldevex.Win.MyBorder();
            this.myPanel43 = new Soldevex.Win.MyPanel();
            this.myPanel47 = new Soldevex.Win.MyPanel();
            this.myPanel48 = new Soldevex.Win.MyPanel();
            this.myPanel46 = new Soldevex.Win.MyPanel();
            this.myPanel55 = new Soldevex.Win.MyPanel();
            this.myPanel65 = new Soldevex.Win.MyPanel();
            this.myPanel66 = new Soldevex.Win.MyPanel();
            this.myTextBox3 = new Soldevex.Win.MyTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.myPanel60 = new Soldevex.Win.MyPanel();
            this.myPanel64 = new Soldevex.Win.MyPanel();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.myPanel63 = new Soldevex.Win.MyPanel();
            this.myTextBox2 = new Soldevex.Win.MyTextBox();
            this.myPanel59 = new Soldevex.Win.MyPanel();
            this.myPanel62 = new Soldevex.Win.MyPanel();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.myPanel61 = new Soldevex.Win.MyPanel();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.myPanel67 = new Soldevex.Win.MyPanel();
            this.myPanel87 = new Soldevex.Win.MyPanel();
            this.label18 = new System.Windows.Forms.Label();
            this.myPanel86 = new Soldevex.Win.MyPanel();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.myCheckBox2 = new Soldevex.Win.MyCheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.myPanel54 = new Soldevex.Win.MyPanel();
            this.myTextBox1 = new Soldevex.Win.MyTextBox();
            this.myPanel79 = new Soldevex.Win.MyPanel();
            this.label17 = new System.Windows.Forms.Label();
            this.myPanel45 = new Soldevex.Win.MyPanel();
            this.myPanel57 = new Soldevex.Win.MyPanel();
            this.myPanel58 = new Soldevex.Win.MyPanel();
            this.myPanel56 = new Soldevex.Win.MyPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.myPanel53 = new Soldevex.Win.MyPanel();
            this.myPanel52 = new Soldevex.Win.MyPanel();
            this.myPanel51 = new Soldevex.Win.MyPanel();
            this.myPanel50 = new Soldevex.Win.MyPanel();
            this.myPanel49 = new Soldevex.Win.MyPanel();
            this.myPanel71 = new Soldevex.Win.MyPanel();
            this.myBorder18 = new Soldevex.Win.MyBorder();
            this.btnSure = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.mplFlow = new Soldevex.Win.MyPanel();
            this.mplDeflow = new Soldevex.Win.MyPanel();
            this.myPanel75 = new Soldevex.Win.MyPanel();
            this.myBorder12 = new Soldevex.Win.MyBorder();
            this.label11 = new System.Windows.Forms.Label();
            this.mplUsflow = new Soldevex.Win.MyPanel();
            this.myPanel77 = new Soldevex.Win.MyPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.myPanel73 = new Soldevex.Win.MyPanel();
            this.myBorder11 = new Soldevex.Win.MyBorder();
            this.button22 = new System.Windows.Forms.Button();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.mplPro = new Soldevex.Win.MyPanel();
            this.mplDelProj = new Soldevex.Win.MyPanel();
            this.myPanel78 = new Soldevex.Win.MyPanel();
            this.myBorder14 = new Soldevex.Win.MyBorder();
            this.label13 = new System.Windows.Forms.Label();
            this.mplUsProj = new Soldevex.Win.MyPanel();
            this.myPanel80 = new Soldevex.Win.MyPanel();
            this.label14 = new System.Windows.Forms.Label();
            this.myPanel74 = new Soldevex.Win.MyPanel();
            this.myBorder13 = new Soldevex.Win.MyBorder();
            this.button24 = new System.Windows.Forms.Button();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.mplLabel = new Soldevex.Win.MyPanel();
            this.myPanel22 = new Soldevex.Win.MyPanel();
            this.myPanel23 = new Soldevex.Win.MyPanel();
            this.button15 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.trwNote = new Soldevex.Win.MyTreeView();
            this.myPanel7 = new Soldevex.Win.MyPanel();
            this.button10 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.mplWeb = new Soldevex.Win.MyPanel();
            this.mplDelWeb = new Soldevex.Win.MyPanel();
            this.myPanel81 = new Soldevex.Win.MyPanel();
            this.myBorder16 = new Soldevex.Win.MyBorder();
            this.label15 = new System.Windows.Forms.Label();
            this.mplUsWeb = new Soldevex.Win.MyPanel();
            this.myPanel83 = new Soldevex.Win.MyPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.myPanel76 = new Soldevex.Win.MyPanel();
            this.myBorder15 = new Soldevex.Win.MyBorder();
            this.button25 = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.myPanel40 = new Soldevex.Win.MyPanel();
            this.myBorder5 = new Soldevex.Win.MyBorder();
            this.myButton5 = new Soldevex.Win.MyButton();
            this.btnStep = new Soldevex.Win.MyButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.myPanel34 = new Soldevex.Win.MyPanel();
            this.myPanel35 = new Soldevex.Win.MyPanel();
            this.button23 = new System.Windows.Forms.Button();
            this.myBorder2 = new Soldevex.Win.MyBorder();
            this.myPanel32 = new Soldevex.Win.MyPanel();
            this.myPanel33 = new Soldevex.Win.MyPanel();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.myPanel36 = new Soldevex.Win.MyPanel();
            this.myPanel37 = new Soldevex.Win.MyPanel();
            this.myPanel38 = new Soldevex.Win.MyPanel();
            this.myLabel15 = new Soldevex.Win.MyLabel();
            this.myLabel4 = new Soldevex.Win.MyLabel();
            this.myBorder3 = new Soldevex.Win.MyBorder();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.strUType = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.strName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strPlanType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strYear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AllYear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstHalfYear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastFalfYear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FstSeason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScdSeason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ThdSeason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FthSeason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Feb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Apr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.May = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jul = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Aug = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Oct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nov = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myPanel39 = new Soldevex.Win.MyPanel();
            this.myBorder4 = new Soldevex.Win.MyBorder();
            this.myButton3 = new Soldevex.Win.MyButton();
            this.myButton2 = new Soldevex.Win.MyButton();
            this.myLabel9 = new Soldevex.Win.MyLabel();
            this.myLabel13 = new Soldevex.Win.MyLabel();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.myButton1 = new Soldevex.Win.MyButton();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myPanel30 = new Soldevex.Win.MyPanel();
            this.myPanel31 = new Soldevex.Win.MyPanel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.myPanel11 = new Soldevex.Win.MyPanel();
            this.myPanel12 = new Soldevex.Win.MyPanel();
            this.myLabel18 = new Soldevex.Win.MyLabel();
            this.myPanel28 = new Soldevex.Win.MyPanel();
            this.myPanel29 = new Soldevex.Win.MyPanel();
            this.myLabel12 = new Soldevex.Win.MyLabel();
            this.myPanel26 = new Soldevex.Win.MyPanel();
            this.myPanel27 = new Soldevex.Win.MyPanel();
            this.myLabel11 = new Soldevex.Win.MyLabel();
            this.myPanel24 = new Soldevex.Win.MyPanel();
            this.myPanel25 = new Soldevex.Win.MyPanel();
            this.myLabel10 = new Soldevex.Win.MyLabel();
            this.myPanel20 = new Soldevex.Win.MyPanel();
            this.myPanel21 = new Soldevex.Win.MyPanel();
            this.myLabel8 = new Soldevex.Win.MyLabel();
            this.myPanel18 = new Soldevex.Win.MyPanel();
            this.myPanel19 = new Soldevex.Win.MyPanel();
            this.myLabel7 = new Soldevex.Win.MyLabel();
            this.myPanel16 = new Soldevex.Win.MyPanel();
            this.myPanel17 = new Soldevex.Win.MyPanel();
            this.myLabel6 = new Soldevex.Win.MyLabel();
            this.myPanel14 = new Soldevex.Win.MyPanel();
            this.myPanel15 = new Soldevex.Win.MyPanel();
            this.myLabel5 = new Soldevex.Win.MyLabel();
            this.myBorder7 = new Soldevex.Win.MyBorder();
            this.mplHead = new Soldevex.Win.MyPanel();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.myBorder8 = new Soldevex.Win.MyBorder();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.cmsNote = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsNote01 = new System.Windows.Forms.ToolStripSeparator();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.myPanel1.SuspendLayout();
            this.mplBody.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.myPanel6.SuspendLayout();
            this.myPanel8.SuspendLayout();
            this.myPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
            this.myPanel13.SuspendLayout();
            this.myPanel9.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.mplNote.SuspendLayout();
            this.myPanel41.SuspendLayout();
            this.myPanel42.SuspendLayout();
            this.myPanel72.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.mplCust.SuspendLayout();
            this.myPanel44.SuspendLayout();
            this.myPanel88.SuspendLayout();
            this.myPanel82.SuspendLayout();
            this.myPanel84.SuspendLayout();
            this.myPanel69.SuspendLayout();
            this.myPanel70.SuspendLayout();
            this.myPanel68.SuspendLayout();
            this.myPanel43.SuspendLayout();
            this.myPanel47.SuspendLayout();
            this.myPanel46.SuspendLayout();
            this.myPanel55.SuspendLayout();
            this.myPanel65.SuspendLayout();
            this.myPanel66.SuspendLayout();
            this.myPanel60.SuspendLayout();
            this.myPanel64.SuspendLayout();
            this.myPanel63.SuspendLayout();
            this.myPanel59.SuspendLayout();
            this.myPanel62.SuspendLayout();
            this.myPanel61.SuspendLayout();
            this.myPanel67.SuspendLayout();
            this.myPanel87.SuspendLayout();
            this.myPanel86.SuspendLayout();
            this.myPanel54.SuspendLayout();
            this.myPanel79.SuspendLayout();
            this.myPanel45.SuspendLayout();
            this.myPanel57.SuspendLayout();
            this.myPanel71.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.mplFlow.SuspendLayout();
            this.myPanel75.SuspendLayout();
            this.myPanel77.SuspendLayout();
            this.myPanel73.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.mplPro.SuspendLayout();
            this.myPanel78.SuspendLayout();
            this.myPanel80.SuspendLayout();
            this.myPanel74.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.mplLabel.SuspendLayout();
            this.myPanel22.SuspendLayout();
            this.myPanel23.SuspendLayout();
            this.myPanel7.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.mplWeb.SuspendLayout();
            this.myPanel81.SuspendLayout();
            this.myPanel83.SuspendLayout();
            this.myPanel76.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.myPanel40.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.myPanel34.SuspendLayout();
            this.myPanel35.SuspendLayout();
            this.myPanel32.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.myPanel36.SuspendLayout();
            this.myPanel37.SuspendLayout();
            this.myPanel38.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.myPanel39.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanel30.SuspendLayout();
            this.myPanel11.SuspendLayout();
            this.myPanel28.SuspendLayout();
            this.myPanel26.SuspendLayout();
            this.myPanel24.SuspendLayout();
            this.myPanel20.SuspendLayout();
            this.myPanel18.SuspendLayout();
            this.myPanel16.SuspendLayout();
            this.myPanel14.SuspendLayout();
            this.mplHead.SuspendLayout();
            this.cmsNote.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BorderColor = System.Drawing.Color.White;
            this.myPanel1.Controls.Add(this.mplBody);
            this.myPanel1.Controls.Add(this.mplHead);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(900, 730);
            this.myPanel1.TabIndex = 0;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mplBody
            // 
            this.mplBody.BorderColor = System.Drawing.Color.White;
            this.mplBody.Controls.Add(this.myPanel3);
            this.mplBody.Controls.Add(this.myPanel2);
            this.mplBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mplBody.Location = new System.Drawing.Point(0, 36);
            this.mplBody.MouseDownImage = null;
            this.mplBody.MouseEnterImage = null;
            this.mplBody.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplBody.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplBody.Name = "mplBody";
            this.mplBody.Size = new System.Drawing.Size(900, 694);
            this.mplBody.TabIndex = 3;
            this.mplBody.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel3
            // 
            this.myPanel3.BorderColor = System.Drawing.Color.White;
            this.myPanel3.Controls.Add(this.myTabControl1);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel3.Location = new System.Drawing.Point(120, 0);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(780, 694);
            this.myPanel3.TabIndex = 2;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myTabControl1
            // 
            this.myTabControl1.Controls.Add(this.tabPage1);
            this.myTabControl1.Controls.Add(this.tabPage2);
            this.myTabControl1.Controls.Add(this.tabPage3);
            this.myTabControl1.Controls.Add(this.tabPage6);
            this.myTabControl1.Controls.Add(this.tabPage7);
            this.myTabControl1.Controls.Add(this.tabPage8);
            this.myTabControl1.Controls.Add(this.tabPage9);
            this.myTabControl1.Controls.Add(this.tabPage4);
            this.myTabControl1.Controls.Add(this.tabPage5);
            this.myTabControl1.Location = new System.Drawing.Point(-9, -24);
            this.myTabControl1.Name = "myTabControl1";
            this.myTabControl1.SelectedIndex = 0;
            this.myTabControl1.Size = new System.Drawing.Size(799, 727);
            this.myTabControl1.TabIndex = 0;
            this.myTabControl1.Tag = "";
            this.myTabControl1.SelectedIndexChanged += new System.EventHandler(this.myTabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.myPanel5);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(6);
            this.tabPage1.Size = new System.Drawing.Size(791, 701);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "基本设置";
            this.tabPage1.Text = "基本设置";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // myPanel5
            // 
            this.myPanel5.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel5.Controls.Add(this.myCheckBox1);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel5.Location = new System.Drawing.Point(6, 6);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel5.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new System.Drawing.Size(779, 689);
            this.myPanel5.TabIndex = 0;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myCheckBox1
            // 
            this.myCheckBox1.AutoSize = true;
            this.myCheckBox1.CanReadOnly = true;
            this.myCheckBox1.Location = new System.Drawing.Point(17, 15);
            this.myCheckBox1.Name = "myCheckBox1";
            this.myCheckBox1.Size = new System.Drawing.Size(72, 16);
            this.myCheckBox1.TabIndex = 0;
            this.myCheckBox1.Text = "开机启动";
            this.myCheckBox1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.myPanel6);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(6);
            this.tabPage2.Size = new System.Drawing.Size(791, 636);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "权限设置";
            this.tabPage2.Text = "权限设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // myPanel6
            // 
            this.myPanel6.BorderColor = System.Drawing.Color.White;
            this.myPanel6.Controls.Add(this.myPanel8);
            this.myPanel6.Controls.Add(this.myPanel4);
            this.myPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel6.Location = new System.Drawing.Point(6, 6);
            this.myPanel6.MouseDownImage = null;
            this.myPanel6.MouseEnterImage = null;
            this.myPanel6.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel6.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Size = new System.Drawing.Size(779, 624);
            this.myPanel6.TabIndex = 1;
            this.myPanel6.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel8
            // 
            this.myPanel8.BorderColor = System.Drawing.Color.White;
            this.myPanel8.Controls.Add(this.myPanel10);
            this.myPanel8.Controls.Add(this.myPanel9);
            this.myPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel8.Location = new System.Drawing.Point(0, 40);
            this.myPanel8.MouseDownImage = null;
            this.myPanel8.MouseEnterImage = null;
            this.myPanel8.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel8.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel8.Name = "myPanel8";
            this.myPanel8.Size = new System.Drawing.Size(779, 584);
            this.myPanel8.TabIndex = 1;
            this.myPanel8.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel10
            // 
            this.myPanel10.BorderColor = System.Drawing.Color.White;
            this.myPanel10.Controls.Add(this.button16);
            this.myPanel10.Controls.Add(this.myLabel3);
            this.myPanel10.Controls.Add(this.dgvItem);
            this.myPanel10.Controls.Add(this.myPanel13);
            this.myPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel10.Location = new System.Drawing.Point(150, 0);
            this.myPanel10.MouseDownImage = null;
            this.myPanel10.MouseEnterImage = null;
            this.myPanel10.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel10.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel10.Name = "myPanel10";
            this.myPanel10.Size = new System.Drawing.Size(629, 584);
            this.myPanel10.TabIndex = 1;
            this.myPanel10.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // button16
            // 
            this.button16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button16.BackgroundImage")));
            this.button16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button16.FlatAppearance.BorderSize = 0;
            this.button16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button16.Location = new System.Drawing.Point(3, 10);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(22, 22);
            this.button16.TabIndex = 153;
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.myPictureBox2_Click);
            // 
            // myLabel3
            // 
            this.myLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel3.BackColor = System.Drawing.Color.Silver;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.Location = new System.Drawing.Point(-1, 46);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(630, 19);
            this.myLabel3.TabIndex = 152;
            this.myLabel3.Text = "没有可显示的记录,权限继承上级目录(待办、公告默认继承所有笔记的权限)";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvItem
            // 
            this.dgvItem.AllowUserToAddRows = false;
            this.dgvItem.AllowUserToDeleteRows = false;
            this.dgvItem.AllowUserToResizeColumns = false;
            this.dgvItem.AllowUserToResizeRows = false;
            this.dgvItem.BackgroundColor = System.Drawing.Color.White;
            this.dgvItem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvItem.CanReadOnly = true;
            this.dgvItem.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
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
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItem.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItem.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvItem.EnableHeadersVisualStyles = false;
            this.dgvItem.GridColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.dgvItem.Location = new System.Drawing.Point(0, 0);
            this.dgvItem.MultiSelect = false;
            this.dgvItem.Name = "dgvItem";
            this.dgvItem.RowHeadersVisible = false;
            this.dgvItem.RowHeadersWidth = 20;
            this.dgvItem.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 243, 208);
            this.dgvItem.RowTemplate.Height = 23;
            this.dgvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItem.ShowEditingIcon = false;
            this.dgvItem.Size = new System.Drawing.Size(629, 551);
            this.dgvItem.TabIndex = 150;
            this.dgvItem.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItem_CellContentClick);
            this.dgvItem.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItem_CellValueChanged);
            // 
            // itemuser_name
            // 
            this.itemuser_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.itemuser_name.DataPropertyName = "itemuser_name";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.itemuser_name.DefaultCellStyle = dataGridViewCellStyle3;
            this.itemuser_name.Frozen = true;
            this.itemuser_name.HeaderText = "   添加授权对象";
            this.itemuser_name.Name = "itemuser_name";
            this.itemuser_name.ReadOnly = true;
            this.itemuser_name.Width = 125;
            // 
            // itemown_open
            // 
            this.itemown_open.DataPropertyName = "itemown_open";
            this.itemown_open.DefaultItemList = "本人数据=1|本人及下属=2|全部数据=3|无=0";
            this.itemown_open.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.itemown_open.HeaderText = "查看";
            this.itemown_open.HeadImage = null;
            this.itemown_open.Name = "itemown_open";
            this.itemown_open.Width = 90;
            // 
            // itemown_new
            // 
            this.itemown_new.DataPropertyName = "itemown_new";
            this.itemown_new.FalseValue = "0";
            this.itemown_new.HeaderText = "新增";
            this.itemown_new.Name = "itemown_new";
            this.itemown_new.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.itemown_new.TrueValue = "1";
            this.itemown_new.Width = 50;
            // 
            // itemown_edit
            // 
            this.itemown_edit.DataPropertyName = "itemown_edit";
            this.itemown_edit.FalseValue = "0";
            this.itemown_edit.HeaderText = "修改";
            this.itemown_edit.Name = "itemown_edit";
            this.itemown_edit.TrueValue = "1";
            this.itemown_edit.Width = 50;
            // 
            // itemown_move
            // 
            this.itemown_move.DataPropertyName = "itemown_move";
            this.itemown_move.FalseValue = "0";
            this.itemown_move.HeaderText = "转移";
            this.itemown_move.Name = "itemown_move";
            this.itemown_move.TrueValue = "1";
            this.itemown_move.Width = 50;
            // 
            // itemown_delete
            // 
            this.itemown_delete.DataPropertyName = "itemown_delete";
            this.itemown_delete.FalseValue = "0";
            this.itemown_delete.HeaderText = "删除";
            this.itemown_delete.Name = "itemown_delete";
            this.itemown_delete.TrueValue = "1";
            this.itemown_delete.Width = 50;
            // 
            // itemown_share
            // 
            this.itemown_share.DataPropertyName = "itemown_share";
            this.itemown_share.FalseValue = "0";
            this.itemown_share.HeaderText = "参与者";
            this.itemown_share.Name = "itemown_share";
            this.itemown_share.TrueValue = "1";
            this.itemown_share.Width = 50;
            // 
            // itemown_admin
            // 
            this.itemown_admin.DataPropertyName = "itemown_admin";
            this.itemown_admin.FalseValue = "0";
            this.itemown_admin.HeaderText = "管理";
            this.itemown_admin.Name = "itemown_admin";
            this.itemown_admin.TrueValue = "1";
            this.itemown_admin.Width = 50;
            // 
            // itemown_audit
            // 
            this.itemown_audit.DataPropertyName = "itemown_audit";
            this.itemown_audit.FalseValue = "0";
            this.itemown_audit.HeaderText = "导出";
            this.itemown_audit.Name = "itemown_audit";
            this.itemown_audit.TrueValue = "1";
            this.itemown_audit.Width = 50;
            // 
            // delUser
            // 
            this.delUser.HeaderText = "";
            this.delUser.Image = ((System.Drawing.Image)(resources.GetObject("delUser.Image")));
            this.delUser.Name = "delUser";
            this.delUser.Width = 20;
            // 
            // myPanel13
            // 
            this.myPanel13.BorderColor = System.Drawing.Color.White;
            this.myPanel13.Controls.Add(this.myLabel14);
            this.myPanel13.Controls.Add(this.myLabel2);
            this.myPanel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel13.Location = new System.Drawing.Point(0, 551);
            this.myPanel13.MouseDownImage = null;
            this.myPanel13.MouseEnterImage = null;
            this.myPanel13.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel13.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel13.Name = "myPanel13";
            this.myPanel13.Size = new System.Drawing.Size(629, 33);
            this.myPanel13.TabIndex = 1;
            this.myPanel13.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel14
            // 
            this.myLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel14.AutoSize = true;
            this.myLabel14.CanReadOnly = true;
            this.myLabel14.ForeColor = System.Drawing.Color.Red;
            this.myLabel14.Location = new System.Drawing.Point(439, 10);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.Size = new System.Drawing.Size(179, 12);
            this.myLabel14.TabIndex = 3;
            this.myLabel14.Text = "注：仅VIP用户可对权限进行修改";
            // 
            // myLabel2
            // 
            this.myLabel2.BackColor = System.Drawing.Color.FromArgb(255, 157, 69);
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabel2.ForeColor = System.Drawing.Color.White;
            this.myLabel2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myLabel2.Location = new System.Drawing.Point(12, 5);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(101, 23);
            this.myLabel2.TabIndex = 2;
            this.myLabel2.Text = "查看权限清单";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLabel2.Click += new System.EventHandler(this.myLabel2_Click);
            // 
            // myPanel9
            // 
            this.myPanel9.BorderColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myPanel9.Controls.Add(this.mytreeNote);
            this.myPanel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel9.Location = new System.Drawing.Point(0, 0);
            this.myPanel9.MouseDownImage = null;
            this.myPanel9.MouseEnterImage = null;
            this.myPanel9.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel9.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel9.Name = "myPanel9";
            this.myPanel9.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel9.Size = new System.Drawing.Size(150, 584);
            this.myPanel9.TabIndex = 0;
            this.myPanel9.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mytreeNote
            // 
            this.mytreeNote.BackColor = System.Drawing.Color.White;
            this.mytreeNote.BindSource = null;
            this.mytreeNote.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mytreeNote.CanReadOnly = true;
            this.mytreeNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mytreeNote.FullRowSelect = true;
            this.mytreeNote.HideSelection = false;
            this.mytreeNote.HotTracking = true;
            this.mytreeNote.ImageIndex = 0;
            this.mytreeNote.ImageList = this.imageList1;
            this.mytreeNote.ItemHeight = 23;
            this.mytreeNote.LineColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.mytreeNote.Location = new System.Drawing.Point(1, 1);
            this.mytreeNote.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.mytreeNote.Name = "mytreeNote";
            this.mytreeNote.SelectedImageIndex = 0;
            this.mytreeNote.ShowLines = false;
            this.mytreeNote.Size = new System.Drawing.Size(148, 582);
            this.mytreeNote.TabIndex = 1;
            this.mytreeNote.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.myTreeView1_BeforeSelect);
            this.mytreeNote.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.mytreeNote_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Hao066.png");
            this.imageList1.Images.SetKeyName(1, "Hao110.png");
            // 
            // myPanel4
            // 
            this.myPanel4.BorderColor = System.Drawing.Color.White;
            this.myPanel4.Controls.Add(this.button17);
            this.myPanel4.Controls.Add(this.button6);
            this.myPanel4.Controls.Add(this.button5);
            this.myPanel4.Controls.Add(this.button4);
            this.myPanel4.Controls.Add(this.button3);
            this.myPanel4.Controls.Add(this.button2);
            this.myPanel4.Controls.Add(this.button19);
            this.myPanel4.Controls.Add(this.button1);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel4.Location = new System.Drawing.Point(0, 0);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new System.Drawing.Size(779, 40);
            this.myPanel4.TabIndex = 0;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // button17
            // 
            this.button17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.button17.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(233)))));
            this.button17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button17.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.button17.Location = new System.Drawing.Point(504, 5);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(60, 30);
            this.button17.TabIndex = 11;
            this.button17.Text = "生意";
            this.button17.UseVisualStyleBackColor = false;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.button6.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(233)))));
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.button6.Location = new System.Drawing.Point(700, 4);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(60, 30);
            this.button6.TabIndex = 10;
            this.button6.Text = "保存";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.button5.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(233)))));
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.button5.Location = new System.Drawing.Point(421, 5);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(60, 30);
            this.button5.TabIndex = 9;
            this.button5.Text = "项目";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.myLabel15_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.button4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(233)))));
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.button4.Location = new System.Drawing.Point(255, 5);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(60, 30);
            this.button4.TabIndex = 8;
            this.button4.Text = "审批";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.myLabel13_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(233)))));
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.button3.Location = new System.Drawing.Point(172, 5);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(60, 30);
            this.button3.TabIndex = 7;
            this.button3.Text = "待办";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.myLabel14_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(233)))));
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.button2.Location = new System.Drawing.Point(89, 5);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(60, 30);
            this.button2.TabIndex = 3;
            this.button2.Text = "客户";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.myLabel4_Click);
            // 
            // button19
            // 
            this.button19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.button19.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(233)))));
            this.button19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button19.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.button19.Location = new System.Drawing.Point(338, 5);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(60, 30);
            this.button19.TabIndex = 2;
            this.button19.Text = "公告";
            this.button19.UseVisualStyleBackColor = false;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(233)))));
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.button1.Location = new System.Drawing.Point(6, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(60, 30);
            this.button1.TabIndex = 2;
            this.button1.Text = "笔记";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.myLabel1_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.mplNote);
            this.tabPage3.Controls.Add(this.myPanel72);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(6);
            this.tabPage3.Size = new System.Drawing.Size(791, 636);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Tag = "笔记设置";
            this.tabPage3.Text = "笔记设置";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // mplNote
            // 
            this.mplNote.AutoScroll = true;
            this.mplNote.BorderColor = System.Drawing.Color.White;
            this.mplNote.Controls.Add(this.mplDel);
            this.mplNote.Controls.Add(this.myPanel41);
            this.mplNote.Controls.Add(this.mplUsed);
            this.mplNote.Controls.Add(this.myPanel42);
            this.mplNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mplNote.Location = new System.Drawing.Point(6, 42);
            this.mplNote.MouseDownImage = null;
            this.mplNote.MouseEnterImage = null;
            this.mplNote.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplNote.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplNote.Name = "mplNote";
            this.mplNote.Size = new System.Drawing.Size(779, 588);
            this.mplNote.TabIndex = 1;
            this.mplNote.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mplDel
            // 
            this.mplDel.BorderColor = System.Drawing.Color.White;
            this.mplDel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mplDel.Location = new System.Drawing.Point(0, 90);
            this.mplDel.MouseDownImage = null;
            this.mplDel.MouseEnterImage = null;
            this.mplDel.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplDel.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplDel.Name = "mplDel";
            this.mplDel.Size = new System.Drawing.Size(779, 30);
            this.mplDel.TabIndex = 4;
            this.mplDel.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel41
            // 
            this.myPanel41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.myPanel41.BorderColor = System.Drawing.Color.White;
            this.myPanel41.Controls.Add(this.myBorder10);
            this.myPanel41.Controls.Add(this.label10);
            this.myPanel41.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel41.Location = new System.Drawing.Point(0, 60);
            this.myPanel41.MouseDownImage = null;
            this.myPanel41.MouseEnterImage = null;
            this.myPanel41.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel41.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel41.Name = "myPanel41";
            this.myPanel41.Size = new System.Drawing.Size(779, 30);
            this.myPanel41.TabIndex = 1;
            this.myPanel41.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder10
            // 
            this.myBorder10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder10.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder10.Dock = System.Windows.Forms.DockStyle.Top;
            this.myBorder10.Location = new System.Drawing.Point(0, 0);
            this.myBorder10.MouseDownImage = null;
            this.myBorder10.MouseEnterImage = null;
            this.myBorder10.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder10.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder10.Name = "myBorder10";
            this.myBorder10.Size = new System.Drawing.Size(779, 1);
            this.myBorder10.TabIndex = 2;
            this.myBorder10.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label10.Location = new System.Drawing.Point(5, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(84, 20);
            this.label10.TabIndex = 1;
            this.label10.Text = "已停用应用";
            // 
            // mplUsed
            // 
            this.mplUsed.BorderColor = System.Drawing.Color.White;
            this.mplUsed.Dock = System.Windows.Forms.DockStyle.Top;
            this.mplUsed.Location = new System.Drawing.Point(0, 30);
            this.mplUsed.MouseDownImage = null;
            this.mplUsed.MouseEnterImage = null;
            this.mplUsed.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplUsed.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplUsed.Name = "mplUsed";
            this.mplUsed.Size = new System.Drawing.Size(779, 30);
            this.mplUsed.TabIndex = 3;
            this.mplUsed.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel42
            // 
            this.myPanel42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.myPanel42.BorderColor = System.Drawing.Color.White;
            this.myPanel42.Controls.Add(this.label9);
            this.myPanel42.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel42.Location = new System.Drawing.Point(0, 0);
            this.myPanel42.MouseDownImage = null;
            this.myPanel42.MouseEnterImage = null;
            this.myPanel42.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel42.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel42.Name = "myPanel42";
            this.myPanel42.Size = new System.Drawing.Size(779, 30);
            this.myPanel42.TabIndex = 2;
            this.myPanel42.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label9.Location = new System.Drawing.Point(4, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(84, 20);
            this.label9.TabIndex = 0;
            this.label9.Text = "已启用应用";
            // 
            // myPanel72
            // 
            this.myPanel72.BorderColor = System.Drawing.Color.White;
            this.myPanel72.Controls.Add(this.myBorder9);
            this.myPanel72.Controls.Add(this.AddNote);
            this.myPanel72.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel72.Location = new System.Drawing.Point(6, 6);
            this.myPanel72.MouseDownImage = null;
            this.myPanel72.MouseEnterImage = null;
            this.myPanel72.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
