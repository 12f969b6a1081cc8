/*
 * Checks the Win controls on their own, without a server. Each test builds a DataTable in memory,
 * hands it to one control or to a MyForm, and checks what the control shows and writes back. The
 * binding tests follow AppDataSet, then BindData, AppEndEdit and UnBindData in that order. The
 * list, panel, page and tree tests call the controls' own methods and events directly, and Table
 * is the only shared helper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;
using Xunit;

namespace Soldevex.Tests
{
    /// <summary>The rules the Win controls rest on: binding, row lists, paging and trees.</summary>
    public class WinControlsTests
    {
        static DataTable Table(string name, params string[] columns)
        {
            // Columns are added by name only, so each one is typed string.
            DataTable t = new DataTable(name);
            foreach (string c in columns) t.Columns.Add(c);
            return t;
        }

        [Fact]
        public void BindDataFillsABoundBoxAndTheEditGoesBackToTheDataSet()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(Table("aop_item", "item_id", "item_name"));
            ds.Tables[0].Rows.Add("1", "客户甲");
            // AcceptChanges leaves the row unchanged, so the edit below is its only change.
            ds.AcceptChanges();
            using (MyForm form = new MyForm())
            {
                MyTextBox box = new MyTextBox { BindTableName = "aop_item", BindColumnName = "item_name" };
                form.Controls.Add(box);
                form.AppDataSet = ds;
                form.Show();
                // BindData runs once AppDataSet is set and the form is shown; the box names its
                // table and column.
                form.BindData();
                Assert.Equal("客户甲", box.Text);
                // Filling the box by binding does not count as editing.
                Assert.False(form.AppIsEditing);

                box.Focus();
                box.Text = "客户乙";
                // The typed text reaches the row only through AppEndEdit, and afterwards the form
                // counts as editing.
                form.AppEndEdit();
                Assert.Equal("客户乙", ds.Tables[0].Rows[0]["item_name"]);
                Assert.True(form.AppIsEditing);

                // After UnBindData the box is no longer tied to the row, so the next AppEndEdit
                // leaves the row as it was.
                form.UnBindData();
                box.Text = "third";
                form.AppEndEdit();
                Assert.Equal("客户乙", ds.Tables[0].Rows[0]["item_name"]);
            }
        }

        [Fact]
        public void ADatePickerBoundForItsCaptionShowsTheCaption()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(Table("aop_item", "item_id", "item_date"));
            ds.Tables[0].Columns["item_date"].Caption = "开始日期";
            using (MyForm form = new MyForm())
            {
                // BindType Label makes the picker show the column's caption; the table needs no
                // rows for that.
                MyDateTimePicker picker = new MyDateTimePicker { BindTableName = "aop_item", BindColumnName = "item_date", BindType = DataBindType.Label };
                form.Controls.Add(picker);
                form.AppDataSet = ds;
                form.Show();
                form.BindData();
                Assert.Equal("开始日期", picker.Text);
            }
        }

        [Fact]
        public void ATipIsNoTextAndTheFocusComingBackWithoutEnterTakesItAway()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(Table("aop_item", "item_id", "item_name"));
            // An empty name, so the tip is what the box would show.
            ds.Tables[0].Rows.Add("1", "");
            using (MyForm form = new MyForm())
            {
                MyTextBox box = new MyTextBox { BindTableName = "aop_item", BindColumnName = "item_name", InsideTextTip = "客户名称" };
                form.Controls.Add(box);
                form.AppDataSet = ds;
                form.Show();
                form.BindData();
                // Invokes the protected OnLostFocus and OnGotFocus overrides directly, since no
                // real focus change happens in the test.
                Action<string> on = name => typeof(MyTextBox).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
                form.ActiveControl = box;
                on("OnLostFocus");          // a wait bar takes the focus: the tip shows while the box stays the form's active control
                // The tip is not the box's Text, so Text stays empty and AppEndEdit writes no tip
                // into the row.
                Assert.Equal("", box.Text);
                form.AppEndEdit();
                // Adding "" turns a DBNull into an empty string before comparing.
                Assert.Equal("", ds.Tables[0].Rows[0]["item_name"] + "");
                on("OnGotFocus");           // Mono gives the focus back without Enter
                box.AppendText("Beta Corp");
                // Typed text starts from empty, with no tip left in front of it.
                Assert.Equal("Beta Corp", box.Text);
            }
        }

        [Fact]
        public void MyDataListAddsRowsThroughRowDataBoundAndRemovingDeletesTheRow()
        {
            DataTable t = Table("rows", "id");
            t.Rows.Add("a"); t.Rows.Add("b"); t.AcceptChanges();
            MyDataList list = new MyDataList { BindTable = t };
            int changed = 0;
            // Returning null keeps a row out of the list; no row here has id skip, so both are
            // added.
            list.RowDataBound += (s, e) => e.DataRow["id"].ToString() == "skip" ? null : new MyControlChild();
            list.SelectedIndexChanged += (s, e) => changed++;
            // The second argument selects the row, so only b ends up selected.
            foreach (DataRow r in t.Rows) list.Add(r, r["id"].ToString() == "b");

            Assert.Equal(2, list.Items.Count);
            Assert.Same(t.Rows[1], list.Items[1].Row);
            Assert.Same(list, list.Items[0].ParentDataList);
            Assert.Equal(new[] { list.Items[1] }, list.SelectedItems);

            list.Remove(list.Items[0]);
            Assert.Single(list.Items);
            // The row was accepted first, so Remove marks it Deleted; a row still in the Added
            // state would leave the table instead.
            Assert.Equal(DataRowState.Deleted, t.Rows[0].RowState);
            list.OnSelectedIndexChanged(EventArgs.Empty);
            // changed is 1, so neither Add with selection nor Remove raised SelectedIndexChanged;
            // only the direct call did.
            Assert.Equal(1, changed);
        }

        [Fact]
        public void DataPanelViewMakesARowControlPerRowSelectsAndRemoves()
        {
            DataTable t = Table("rows", "id", "name");
            t.Rows.Add("1", "甲"); t.Rows.Add("2", "乙"); t.Rows.Add("3", "丙");
            DataPanelView view = new DataPanelView { Width = 200, Height = 300 };
            int made = 0;
            view.SetItemTemplate += row => { made++; return new DataPanelViewRowControl(); };
            // Each row's Key comes from the id column.
            view.DataSource<DataPanelViewRow>(t, "id");

            Assert.Equal(3, view.Rows.Count);
            Assert.Equal(new[] { "1", "2", "3" }, view.Rows.Select(r => r.Key));
            // Checked as at least one template call per row.
            Assert.True(made >= 3);

            view.SetRowSelected(1);
            Assert.Equal("2", view.SelectedRows.Single().Key);

            // Remove takes row indexes, and the remaining rows are numbered again from 0.
            view.Remove(new List<int> { 0 });
            Assert.Equal(new[] { "2", "3" }, view.Rows.Select(r => r.Key));
            Assert.Equal(0, view.Rows[0].RowIndex);

            view.Clear();
            Assert.Empty(view.Rows);
        }

        [Fact]
        public void MyPageBoxShowsTheRowsAndPageTheServerSent()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(Table("t", "id"));
            DataTableSrv page = new DataTableSrv(ds.Tables[0]);
            // The values set through DataTableSrv survive ds.Clone(), which copies the schema but
            // no rows, so the box reads them from the table itself.
            page.AddPageRows = 45; page.AddPageCount = 3; page.AddPageNum = 2;
            MyPageBox box = new MyPageBox();
            box.FillCountData(ds.Clone());
            Assert.Contains("45", box.lPage.Text);
            Assert.Contains("2/3", box.lPage.Text);
            // With false, the page position is left out of the label.
            box.FillCountData(ds, false);
            Assert.DoesNotContain("2/3", box.lPage.Text);
        }

        [Fact]
        public void MyTreeViewBuildsTheTreeFromParentLinksAndSkipsWhatPreAddRefuses()
        {
            DataTable t = Table("dirs", "id", "item_parent", "name");
            t.Rows.Add("1", "0", "根"); t.Rows.Add("2", "1", "子"); t.Rows.Add("3", "2", "孙"); t.Rows.Add("4", "1", "O'Neil");
            using (Form host = new Form())
            {
                // Nodes link each row's item_parent to another row's id, and show the name column.
                MyTreeView tree = new MyTreeView { BindSource = t, BindParent = "item_parent", BindChild = "id", BindText = "name", TreeDefaultRoot = "" };
                host.Controls.Add(tree);
                host.Show();
                // Starts from the rows whose parent is 0 and recurses into their children;
                // siblings keep table order.
                tree.addMyTreeNode(null, "0", 1);
                Assert.Equal("根", tree.Nodes.Cast<TreeNode>().Single().Text);
                TreeNode root = tree.Nodes[0];
                Assert.Equal(new[] { "子", "O'Neil" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("孙", root.Nodes[0].Nodes[0].Text);

                tree.Nodes.Clear();
                // A 0 from PreAddTreeNode refuses row 2, which drops it from the root's children.
                tree.PreAddTreeNode += (s, e) => e.DataRow["id"].ToString() == "2" ? 0 : 1;
                tree.addMyTreeNode(null, "0", 1);
                Assert.Equal(new[] { "O'Neil" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
        }
    }
}
