/*
 * A strip of tab headers kept in step with a TabControl. AddTabPage creates a header, SelectedTab
 * highlights one header and switches the bound control's page, and CloseItem removes both the
 * header and its page. A click on × or a menu item only raises Close or CloseOther; the real
 * removal happens when CloseItem or CloseOtherItem is called. The items list holds the
 * left-to-right order that ResortItems uses to place the headers, with the "+" label always last.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// FormWorkbenchPlat 的页签条：每个 TabPage 一个 BrowerItem，末尾是 "+"。
    /// 事件的 sender 是相应的 BrowerItem（AddTab 的 sender 是 "+" 按钮）
    /// </summary>
    public class BrowerItemList : MyControl
    {
        /// <summary>
        /// This list holds the header order, left to right, and also serves as the lookup from a
        /// TabPage to its header.
        /// </summary>
        private List<BrowerItem> items = new List<BrowerItem>();
        private MyLabel lblAdd;

        /// <summary>
        /// 页签条所控制的 TabControl
        /// </summary>
        public TabControl BindTabControl { get; set; }

        /// <summary>
        /// 点击页签（已选中该页）
        /// </summary>
        public event EventHandler ClickTab;
        /// <summary>
        /// 请求关闭页签
        /// </summary>
        public event EventHandler Close;
        /// <summary>
        /// 请求关闭其他页签
        /// </summary>
        public event EventHandler CloseOther;
        /// <summary>
        /// 点击 "+"
        /// </summary>
        public event EventHandler AddTab;

        public BrowerItemList()
        {
            this.lblAdd = new MyLabel();
            this.lblAdd.AutoSize = false;
            this.lblAdd.Cursor = Cursors.Hand;
            this.lblAdd.Size = new Size(29, 29);
            this.lblAdd.Text = "+";
            this.lblAdd.TextAlign = ContentAlignment.MiddleCenter;
            // The sender is the "+" label itself, not a header.
            this.lblAdd.Click += delegate(object sender, EventArgs e)
            {
                if (this.AddTab != null)
                    this.AddTab(this.lblAdd, e);
            };
            this.Controls.Add(this.lblAdd);
        }

        /// <summary>
        /// 为 tabPage 加一个页签并标为选中（页本身由调用者加入 BindTabControl）
        /// </summary>
        public void AddTabPage(TabPage tabPage)
        {
            BrowerItem item = new BrowerItem(tabPage);
            item.Height = this.Height;
            // The handler uses MouseDown, so the page switches as soon as the button goes down.
            // ClickTab fires only after the selection has changed.
            item.lblTitle.MouseDown += delegate(object sender, MouseEventArgs e)
            {
                this.SelectedTab(item);
                if (this.ClickTab != null)
                    this.ClickTab(item, e);
            };
            // Both the × label and the menu item only raise Close. Nothing is removed here.
            item.lblClose.Click += delegate(object sender, EventArgs e) { this.OnItemClose(item); };
            item.tsmClose.Click += delegate(object sender, EventArgs e) { this.OnItemClose(item); };
            item.tsmCloseOther.Click += delegate(object sender, EventArgs e)
            {
                if (this.CloseOther != null)
                    this.CloseOther(item, e);
            };
            this.items.Add(item);
            this.Controls.Add(item);
            // The new header becomes the only highlighted one, but BindTabControl's page is not
            // switched here.
            foreach (BrowerItem one in this.items)
                one.Selected = one == item;
            this.ResortItems();
        }

        private void OnItemClose(BrowerItem item)
        {
            if (this.Close != null)
                this.Close(item, EventArgs.Empty);
        }

        /// <summary>
        /// 名称为 formName 的页已打开时返回它的页签，否则 null
        /// </summary>
        public BrowerItem IsOpenedPage(string formName)
        {
            // Headers are matched by TabPage.Name. If names repeat, the first header found wins.
            return this.items.Find(t => t.SelectedTab.Name == formName);
        }

        /// <summary>
        /// 选中页签及其页
        /// </summary>
        public void SelectedTab(BrowerItem item)
        {
            foreach (BrowerItem one in this.items)
                one.Selected = one == item;
            if (this.BindTabControl != null)
                this.BindTabControl.SelectedTab = item.SelectedTab;
        }

        /// <summary>
        /// 关闭页签和它的页；关闭的是选中页时选中相邻的页
        /// </summary>
        public void CloseItem(TabPage tabPage)
        {
            BrowerItem item = this.items.Find(t => t.SelectedTab == tabPage);
            if (item == null)
                return;
            int index = this.items.IndexOf(item);
            // Without a bound control, the closed page counts as selected, so a neighbour still
            // gets highlighted.
            bool wasSelected = this.BindTabControl == null || this.BindTabControl.SelectedTab == tabPage;
            this.items.Remove(item);
            this.Controls.Remove(item);
            // Both the header and the TabPage are disposed here, so the page cannot be used again
            // after closing.
            item.Dispose();
            if (this.BindTabControl != null)
                this.BindTabControl.TabPages.Remove(tabPage);
            tabPage.Dispose();
            if (wasSelected && this.items.Count > 0)
                this.SelectedTab(this.items[Math.Min(index, this.items.Count - 1)]);
            this.ResortItems();
        }

        /// <summary>
        /// 关闭 tabPage 以外的页签和页
        /// </summary>
        public void CloseOtherItem(TabPage tabPage)
        {
            // The loop runs over a copy because CloseItem removes entries from items while it
            // runs.
            foreach (BrowerItem item in this.items.ToArray())
            {
                if (item.SelectedTab != tabPage)
                    this.CloseItem(item.SelectedTab);
            }
            // The kept page is selected again at the end, because each CloseItem call may have
            // moved the selection.
            BrowerItem rest = this.items.Find(t => t.SelectedTab == tabPage);
            if (rest != null)
                this.SelectedTab(rest);
        }

        /// <summary>
        /// 页签数
        /// </summary>
        public int Count()
        {
            return this.items.Count;
        }

        /// <summary>
        /// 页签从左到右排开，"+" 跟在最后
        /// </summary>
        private void ResortItems()
        {
            // Headers are placed with a 1 px gap. For example, widths 82 and 60 put headers at x =
            // 0 and 83, and "+" at 144.
            int left = 0;
            foreach (BrowerItem item in this.items)
            {
                item.Location = new Point(left, 0);
                left += item.Width + 1;
            }
            this.lblAdd.Location = new Point(left, 0);
        }
    }
}
