using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Note;
using Soldevex.Win;
using Xunit;

namespace Soldevex.Tests
{
    /// <summary>
    /// Shared dialogs: the member picker returns the members picked from the organisation's department tree (as the
    /// server stand-in serves it), and the SMS check refuses the words of the list shipped beside the program.
    /// </summary>
    [Collection("WinSrv")]
    public class SharedDialogsTests
    {
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode c in All(n.Nodes)) yield return c;
            }
        }

        [Fact]
        public void TheMemberPickerReturnsThePickedMembersButNoDepartment()
        {
            using (Stand stand = new Stand())
            using (FormListGod picker = new FormListGod(true))
            {
                stand.LogIn("user", "user123");
                bool submited = false;
                picker.Submited += (s, e) => submited = true;
                picker.Show();
                Application.DoEvents();
                foreach (TreeNode n in All(Field<MyTreeView>(picker, "tvUser").Nodes))
                {
                    n.Checked = n.Text == "示例公司" || n.Text == "普通用户";
                }
                Field<Button>(picker, "bOk").PerformClick();

                Assert.True(submited);
                Assert.True(picker.FormReasult);
                HashItem picked = Assert.Single(picker.Message as List<HashItem>);
                Assert.Equal("普通用户", picked.Text);
                Assert.Equal("10000001", picked.Value);
            }
        }

        [Fact]
        public void AnSmsWithAListedWordIsRefusedAndASpaceInsideItLetsItPass()
        {
            string word;
            Assert.True(sensitive.ExistsSensitive("明天可以代开发票吗", out word));
            Assert.Equal("代开发票", word);
            Assert.False(sensitive.ExistsSensitive("明天可以代开 发票吗", out word));
        }
    }
}
