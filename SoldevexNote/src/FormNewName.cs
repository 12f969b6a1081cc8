/*
 * Shows a modal-style prompt for a name and accepts it only after checking it: the text is
 * trimmed, blank text is refused, and a name already in Namelist is refused unless it is the name
 * the dialog was opened with. Namelist must be filled before OK is pressed. Read strName only
 * after DialogResult.OK, because it keeps the starting name until a valid entry is confirmed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 方案命名：输入名称，不能为空，也不能与 Namelist 中别的名称重复；确定后 strName 为新名称
    /// </summary>
    public partial class FormNewName : MyForm
    {
        public string strName;
        public List<string> Namelist = new List<string>();
        private string oldName;

        public FormNewName(string name)
        {
            InitializeComponent();
            // oldName is kept apart from strName so that leaving a name unchanged is not reported
            // as a duplicate, even though Namelist holds it.
            this.strName = this.oldName = name;
        }

        /// <summary>
        /// 名称的最大长度
        /// </summary>
        public int MaxLength
        {
            get { return this.txtName.MaxLength; }
            set { this.txtName.MaxLength = value; }
        }

        private void FormNewName_Load(object sender, EventArgs e)
        {
            this.txtName.Text = strName;
            // The starting name is selected, so typing replaces it.
            this.txtName.SelectAll();
            this.txtName.Focus();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Whitespace-only input trims to "" and counts as empty, and "  A " is saved as "A".
            string name = this.txtName.Text.Trim();
            if (name == "")
            {
                NotifyBoxShow("", "名称不能为空！", false);
                return;
            }
            // Contains is an exact, case-sensitive match; for example, with oldName "A" and
            // Namelist {"A","B"}, "A" passes, "B" is refused and "b" passes.
            if (name != oldName && Namelist.Contains(name))
            {
                NotifyBoxShow("", "名称“" + name + "”已经存在！", false);
                return;
            }
            this.strName = name;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }
    }
}
