/*
 * A ToolStrip that turns tab buttons into a tab strip. When a MyToolStripButton flagged TabButton
 * with a string Tag is added, the strip inserts a separator before it and appends a hidden close
 * button, linking the three by tag suffixes "__1" and "__3". Clicking a close button removes every
 * item sharing its base tag. Clicking a check-on-click button makes it the only checked one and
 * shows only its own close button. The item handlers are hooked only in FormLoad, so items added
 * before that call get none of this treatment.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Soldevex.Common;
using System.Drawing;

namespace Soldevex.Win
{
    /// <summary>
    /// 自定义ToolStrip
    /// </summary>
    public class MyToolStrip : ToolStrip, ICommonControl
    {
        #region ICommonControl 成员
        [Description("定义当前控件所属的权限")]
        [Category("Soldevex"), DefaultValue(RightType.空)]
        [DisplayName("5.RightType")]
        public RightType RightType
        {
            set
            {
                _RightType = value;
            }
            get
            {
                return _RightType;
            }
        }

        /// <summary>
        /// SetReadOnly can clear this on its first call, so a value set here may not last.
        /// </summary>
        [Description("定义当前控件是否参与只读控制中"), DefaultValue(true)]
        [Category("Soldevex")]
        [DisplayName("4.CanReadOnly")]
        public bool CanReadOnly
        {
            set
            {
                _CanReadOnly = value;
            }
            get
            {
                return _CanReadOnly;
            }
        }

        /// <summary>
        /// On the first call this records whether the strip is already disabled. If so, the strip
        /// leaves read-only control for good, so a strip disabled in advance is never re-enabled
        /// when read-only is lifted. After that, a participating strip gets Enabled = !readOnly.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            if (!_ReadOnly)
            {
                if (!this.Enabled) _CanReadOnly = false;
                _ReadOnly = true;
            }

            if (_CanReadOnly)
            {
                this.Enabled = !readOnly;
            }
        }
        #endregion

        private IForm _iForm = null;
        private RightType _RightType = RightType.空;
        private bool _CanReadOnly = true;
        /// <summary>
        /// Set on the first SetReadOnly call and never reset, so the initial Enabled state is
        /// captured only once.
        /// </summary>
        private bool _ReadOnly = false;
        public MyToolStrip()
            : base()
        {
        }

        public virtual void FormLoad(IForm iForm)
        {
            _iForm = iForm;

            this.ItemAdded += new ToolStripItemEventHandler(MyToolStrip_ItemAdded);
            this.ItemRemoved += new ToolStripItemEventHandler(MyToolStrip_ItemRemoved);
            this.ItemClicked += new ToolStripItemClickedEventHandler(MyToolStrip_ItemClicked);
        }

        void MyToolStrip_ItemAdded(object sender, ToolStripItemEventArgs e)
        {
            MyToolStripButton button = e.Item as MyToolStripButton;
            if (button != null && button.TabButton && button.Tag != null)
            {
                string t = button.Tag as string;
                // The index is read before inserting, so the separator lands directly in front of
                // the button and shifts it one place right.
                int i = Items.IndexOf(button);
                ToolStripSeparator sep = new ToolStripSeparator();
                sep.Tag = t + "__1";
                sep.Margin = new Padding(0, 6, 0, 6);
                Items.Insert(i, sep);

                button.CheckOnClick = true;
                button.Margin = new Padding(0, 2, 0, 5);
                button.Padding = new Padding(5, 0, 0, 0);
                button.ImageAlign = ContentAlignment.MiddleRight;
                button.TextAlign = ContentAlignment.MiddleRight;
                button.Font = new Font("宋体", 9f);

                // The close button is appended at the end of Items, not beside its tab. It is tied
                // to the tab only by the "__3" tag and stays hidden until that tab is checked.
                MyToolStripButton button_x = new MyToolStripButton("", Win.Properties.Resources._990209);
                button_x.Tag = t + "__3";
                button_x.ImageScaling = ToolStripItemImageScaling.None;
                button_x.Margin = new Padding(0, 5, 0, 7);
                button_x.Visible = false;
                Items.Add(button_x);

                // A button that arrives already checked takes the selection at once, unchecking
                // the others.
                if (button.Checked) SwitchChecked(button, true);
            }
        }

        void MyToolStrip_ItemRemoved(object sender, ToolStripItemEventArgs e)
        {
        }

        void MyToolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            MyToolStripButton button = e.ClickedItem as MyToolStripButton;
            if (button != null && button.Tag != null)
            {
                string tag = button.Tag.ToString();
                int c = Items.Count;
                if (tag.EndsWith("__3"))
                {
                    // Drops the suffix to get the base tag, for example "doc__3" gives "doc". The
                    // loop runs backwards so that RemoveAt does not shift indices still to be
                    // visited.
                    tag = tag.Substring(0, tag.Length - 3);
                    for (int i = c - 1; i >= 0; i--)
                    {
                        if (Items[i].Tag != null && (Items[i].Tag.ToString() == tag || Items[i].Tag.ToString() == tag + "__1" || Items[i].Tag.ToString() == tag + "__3"))
                        {
                            Items.RemoveAt(i);
                        }
                    }
                }
                else if (button.CheckOnClick)
                {
                    SwitchChecked(button, true);
                }
            }
        }

        /// <summary>
        /// Each check-on-click MyToolStripButton ends up checked only if it is toolStripButton.
        /// Each "__3" close button is visible only if its tag equals this button's tag plus "__3".
        /// toolStripButton.Tag must be non-null.
        /// </summary>
        public void SwitchChecked(MyToolStripButton toolStripButton, bool Checked)
        {
            int c = Items.Count;
            string tag = toolStripButton.Tag.ToString();
            for (int i = 0; i < c; i++)
            {
                MyToolStripButton button_i = Items[i] as MyToolStripButton;
                if (button_i != null && button_i.CheckOnClick)
                {
                    button_i.Checked = (button_i == toolStripButton);
                }
                if (button_i != null && button_i.Tag != null && button_i.Tag.ToString().EndsWith("__3"))
                {
                    button_i.Visible = (button_i.Tag.ToString() == tag + "__3");
                }
            }
        }

    }
}
